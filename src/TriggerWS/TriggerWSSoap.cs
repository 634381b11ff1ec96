namespace dalteTra.TriggerWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="uStoreWSAPI", ConfigurationName="TriggerWS.TriggerWSSoap")]
    public interface TriggerWSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/InvokeCustomerRegistrationEvent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void InvokeCustomerRegistrationEvent(string username, string password, int userId, int storeId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/InvokeCustomerRegistrationEvent", ReplyAction="*")]
        System.Threading.Tasks.Task InvokeCustomerRegistrationEventAsync(string username, string password, int userId, int storeId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/InvokeCustomerUpdateEvent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void InvokeCustomerUpdateEvent(string username, string password, int userId, int storeId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/InvokeCustomerUpdateEvent", ReplyAction="*")]
        System.Threading.Tasks.Task InvokeCustomerUpdateEventAsync(string username, string password, int userId, int storeId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/InvokeOrderSubmissionEvent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void InvokeOrderSubmissionEvent(string username, string password, int orderId, int storeId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/InvokeOrderSubmissionEvent", ReplyAction="*")]
        System.Threading.Tasks.Task InvokeOrderSubmissionEventAsync(string username, string password, int orderId, int storeId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/InvokeReorderEvent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void InvokeReorderEvent(string username, string password, int oldOrderProductId, int newOrderProductId, int storeId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/InvokeReorderEvent", ReplyAction="*")]
        System.Threading.Tasks.Task InvokeReorderEventAsync(string username, string password, int oldOrderProductId, int newOrderProductId, int storeId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/InvokeEvent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InvokeEventResponse InvokeEvent(InvokeEventRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/InvokeEvent", ReplyAction="*")]
        System.Threading.Tasks.Task<InvokeEventResponse> InvokeEventAsync(InvokeEventRequest request);
    }
}
