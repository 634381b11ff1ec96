namespace dalteTra.TriggerWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InvokeEventResponse", WrapperNamespace="uStoreWSAPI", IsWrapped=true)]
    public class InvokeEventResponse {
        
        public InvokeEventResponse() {
        }
    }
}
