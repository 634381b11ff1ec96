namespace dalteTra.LocalizationWS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LocalizationWSSoapClient : System.ServiceModel.ClientBase<LocalizationWSSoap>, LocalizationWSSoap {
        
        public LocalizationWSSoapClient() {
        }
        
        public LocalizationWSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LocalizationWSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LocalizationWSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LocalizationWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetLocalizedString(string username, string password, string stringId, int cultureId) {
            return base.Channel.GetLocalizedString(username, password, stringId, cultureId);
        }
        
        public System.Threading.Tasks.Task<string> GetLocalizedStringAsync(string username, string password, string stringId, int cultureId) {
            return base.Channel.GetLocalizedStringAsync(username, password, stringId, cultureId);
        }
        
        public LocalizationResource[] GetPageResources(string username, string password, string project, string page, int cultureId) {
            return base.Channel.GetPageResources(username, password, project, page, cultureId);
        }
        
        public System.Threading.Tasks.Task<LocalizationResource[]> GetPageResourcesAsync(string username, string password, string project, string page, int cultureId) {
            return base.Channel.GetPageResourcesAsync(username, password, project, page, cultureId);
        }
    }
}
