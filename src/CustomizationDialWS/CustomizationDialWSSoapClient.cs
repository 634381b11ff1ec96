namespace dalteTra.CustomizationDialWS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CustomizationDialWSSoapClient : System.ServiceModel.ClientBase<CustomizationDialWSSoap>, CustomizationDialWSSoap {
        
        public CustomizationDialWSSoapClient() {
        }
        
        public CustomizationDialWSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CustomizationDialWSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CustomizationDialWSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CustomizationDialWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public CustomizationDial[] GetCustomizationDialList(string username, string password, int customizationStepId, int cultureId) {
            return base.Channel.GetCustomizationDialList(username, password, customizationStepId, cultureId);
        }
        
        public System.Threading.Tasks.Task<CustomizationDial[]> GetCustomizationDialListAsync(string username, string password, int customizationStepId, int cultureId) {
            return base.Channel.GetCustomizationDialListAsync(username, password, customizationStepId, cultureId);
        }
        
        public CustomizationDial GetCustomizationDial(string username, string password, int customizationDialId, int cultureId) {
            return base.Channel.GetCustomizationDial(username, password, customizationDialId, cultureId);
        }
        
        public System.Threading.Tasks.Task<CustomizationDial> GetCustomizationDialAsync(string username, string password, int customizationDialId, int cultureId) {
            return base.Channel.GetCustomizationDialAsync(username, password, customizationDialId, cultureId);
        }
        
        public CustomizationDialValue[] GetCustomizationDialValueList(string username, string password, int orderProductId) {
            return base.Channel.GetCustomizationDialValueList(username, password, orderProductId);
        }
        
        public System.Threading.Tasks.Task<CustomizationDialValue[]> GetCustomizationDialValueListAsync(string username, string password, int orderProductId) {
            return base.Channel.GetCustomizationDialValueListAsync(username, password, orderProductId);
        }
        
        public CustomizationDialValue GetCustomizationDialValue(string username, string password, int orderProductId, int customizationDialId) {
            return base.Channel.GetCustomizationDialValue(username, password, orderProductId, customizationDialId);
        }
        
        public System.Threading.Tasks.Task<CustomizationDialValue> GetCustomizationDialValueAsync(string username, string password, int orderProductId, int customizationDialId) {
            return base.Channel.GetCustomizationDialValueAsync(username, password, orderProductId, customizationDialId);
        }
    }
}
