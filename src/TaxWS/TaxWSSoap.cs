namespace dalteTra.TaxWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="uStoreWSAPI", ConfigurationName="TaxWS.TaxWSSoap")]
    public interface TaxWSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/CalculateTax", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        decimal CalculateTax(string username, string password, decimal subtotalPrice, decimal recipientListPrice, decimal mailingPrice, int productId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/CalculateTax", ReplyAction="*")]
        System.Threading.Tasks.Task<decimal> CalculateTaxAsync(string username, string password, decimal subtotalPrice, decimal recipientListPrice, decimal mailingPrice, int productId);
    }
}
