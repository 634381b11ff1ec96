namespace dalteTra.CurrencyWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CurrencyWSSoapClient : System.ServiceModel.ClientBase<CurrencyWSSoap>, CurrencyWSSoap {
        public CurrencyWSSoapClient() {
        }
        
        public CurrencyWSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CurrencyWSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CurrencyWSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CurrencyWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public CurrencyInfo GetCurrency(string username, string password, int currencyId) {
            return base.Channel.GetCurrency(username, password, currencyId);
        }
        
        public System.Threading.Tasks.Task<CurrencyInfo> GetCurrencyAsync(string username, string password, int currencyId) {
            return base.Channel.GetCurrencyAsync(username, password, currencyId);
        }
        
        public CurrencyInfo GetCurrencyByAbbreviation(string username, string password, string abbreviation) {
            return base.Channel.GetCurrencyByAbbreviation(username, password, abbreviation);
        }
        
        public System.Threading.Tasks.Task<CurrencyInfo> GetCurrencyByAbbreviationAsync(string username, string password, string abbreviation) {
            return base.Channel.GetCurrencyByAbbreviationAsync(username, password, abbreviation);
        }
    }
}
