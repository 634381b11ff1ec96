namespace dalteTra.CustomizationStepWS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CustomizationStepWSSoapClient : System.ServiceModel.ClientBase<CustomizationStepWSSoap>, CustomizationStepWSSoap {
        
        public CustomizationStepWSSoapClient() {
        }
        
        public CustomizationStepWSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CustomizationStepWSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CustomizationStepWSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CustomizationStepWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public CustomizationStep[] GetCustomizationStepList(string username, string password, int productId, int cultureId) {
            return base.Channel.GetCustomizationStepList(username, password, productId, cultureId);
        }
        
        public System.Threading.Tasks.Task<CustomizationStep[]> GetCustomizationStepListAsync(string username, string password, int productId, int cultureId) {
            return base.Channel.GetCustomizationStepListAsync(username, password, productId, cultureId);
        }
        
        public CustomizationStep GetCustomizationStep(string username, string password, int customizationStepId, int cultureId) {
            return base.Channel.GetCustomizationStep(username, password, customizationStepId, cultureId);
        }
        
        public System.Threading.Tasks.Task<CustomizationStep> GetCustomizationStepAsync(string username, string password, int customizationStepId, int cultureId) {
            return base.Channel.GetCustomizationStepAsync(username, password, customizationStepId, cultureId);
        }
    }
}
