namespace dalteTra.TaxWS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TaxWSSoapClient : System.ServiceModel.ClientBase<TaxWSSoap>, TaxWSSoap {
        
        public TaxWSSoapClient() {
        }
        
        public TaxWSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TaxWSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TaxWSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TaxWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public decimal CalculateTax(string username, string password, decimal subtotalPrice, decimal recipientListPrice, decimal mailingPrice, int productId) {
            return base.Channel.CalculateTax(username, password, subtotalPrice, recipientListPrice, mailingPrice, productId);
        }
        
        public System.Threading.Tasks.Task<decimal> CalculateTaxAsync(string username, string password, decimal subtotalPrice, decimal recipientListPrice, decimal mailingPrice, int productId) {
            return base.Channel.CalculateTaxAsync(username, password, subtotalPrice, recipientListPrice, mailingPrice, productId);
        }
    }
}
