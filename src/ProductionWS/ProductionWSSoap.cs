namespace dalteTra.ProductionWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="uStoreWSAPI", ConfigurationName="ProductionWS.ProductionWSSoap")]
    public interface ProductionWSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProofTicketId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetProofTicketId(string username, string password, int orderProductId, int NumberOfRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProofTicketId", ReplyAction="*")]
        System.Threading.Tasks.Task<int> GetProofTicketIdAsync(string username, string password, int orderProductId, int NumberOfRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProcessTicketId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetProcessTicketId(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProcessTicketId", ReplyAction="*")]
        System.Threading.Tasks.Task<int> GetProcessTicketIdAsync(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/DownloadProof", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        byte[][] DownloadProof(string username, string password, int proofId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/DownloadProof", ReplyAction="*")]
        System.Threading.Tasks.Task<byte[][]> DownloadProofAsync(string username, string password, int proofId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/SendToProduction", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SendToProduction(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/SendToProduction", ReplyAction="*")]
        System.Threading.Tasks.Task SendToProductionAsync(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductionOutputUrl", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetProductionOutputUrl(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductionOutputUrl", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetProductionOutputUrlAsync(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductionStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ProductionStatus GetProductionStatus(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetProductionStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<ProductionStatus> GetProductionStatusAsync(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/SendToProductionOneCopy", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SendToProductionOneCopy(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/SendToProductionOneCopy", ReplyAction="*")]
        System.Threading.Tasks.Task SendToProductionOneCopyAsync(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/LaunchCircleProjectOrderProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void LaunchCircleProjectOrderProduct(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/LaunchCircleProjectOrderProduct", ReplyAction="*")]
        System.Threading.Tasks.Task LaunchCircleProjectOrderProductAsync(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/TerminateCircleProjectOrderProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void TerminateCircleProjectOrderProduct(string username, string password, int orderProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/TerminateCircleProjectOrderProduct", ReplyAction="*")]
        System.Threading.Tasks.Task TerminateCircleProjectOrderProductAsync(string username, string password, int orderProductId);
    }
}
