namespace dalteTra.UserGroupWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="uStoreWSAPI", ConfigurationName="UserGroupWS.UserGroupWSSoap")]
    public interface UserGroupWSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetUserGroupListForUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        UserGroup[] GetUserGroupListForUser(string username, string password, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetUserGroupList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        UserGroup[] GetUserGroupList(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/RemoveUserFromGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        void RemoveUserFromGroup(string username, string password, int userId, int userGroupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/AddUserToGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnObject))]
        void AddUserToGroup(string username, string password, int userId, int userGroupId);
    }
}
