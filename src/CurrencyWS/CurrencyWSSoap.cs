namespace dalteTra.CurrencyWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="uStoreWSAPI", ConfigurationName="CurrencyWS.CurrencyWSSoap")]
    public interface CurrencyWSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCurrency", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CurrencyInfo GetCurrency(string username, string password, int currencyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCurrency", ReplyAction="*")]
        System.Threading.Tasks.Task<CurrencyInfo> GetCurrencyAsync(string username, string password, int currencyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCurrencyByAbbreviation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CurrencyInfo GetCurrencyByAbbreviation(string username, string password, string abbreviation);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetCurrencyByAbbreviation", ReplyAction="*")]
        System.Threading.Tasks.Task<CurrencyInfo> GetCurrencyByAbbreviationAsync(string username, string password, string abbreviation);
    }
}
