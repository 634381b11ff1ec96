namespace dalteTra.PermissionsWS {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.ServiceModel.Description;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="uStoreWSAPI", ConfigurationName="PermissionsWS.PermissionsWSSoap")]
    public interface PermissionsWSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/IsAllowed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsAllowed(string username, string password, int userId, int resourceTypeId, int resourceId, int actionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/IsAllowed", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> IsAllowedAsync(string username, string password, int userId, int resourceTypeId, int resourceId, int actionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/AddPermission", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AddPermission(string username, string password, string name, string description, int userTypeId, int userId, int resourceTypeId, int resourceId, int actionId, bool isAllowed);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/AddPermission", ReplyAction="*")]
        System.Threading.Tasks.Task AddPermissionAsync(string username, string password, string name, string description, int userTypeId, int userId, int resourceTypeId, int resourceId, int actionId, bool isAllowed);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/IsStoreFrontAccessAllowed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsStoreFrontAccessAllowed(string username, string password, int userId, int permissionTypeId, int entityId, int storeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/IsStoreFrontAccessAllowed", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> IsStoreFrontAccessAllowedAsync(string username, string password, int userId, int permissionTypeId, int entityId, int storeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/IsAccessAllowed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsAccessAllowed(string username, string password, int userId, int permissionTypeId, int entityId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/IsAccessAllowed", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> IsAccessAllowedAsync(string username, string password, int userId, int permissionTypeId, int entityId);
    }
}
