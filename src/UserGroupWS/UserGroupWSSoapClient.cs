namespace dalteTra.UserGroupWS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UserGroupWSSoapClient : System.ServiceModel.ClientBase<UserGroupWSSoap>, UserGroupWSSoap {
        
        public UserGroupWSSoapClient() {
        }
        
        public UserGroupWSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UserGroupWSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserGroupWSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserGroupWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public UserGroup[] GetUserGroupListForUser(string username, string password, int userId) {
            return base.Channel.GetUserGroupListForUser(username, password, userId);
        }
        
        public UserGroup[] GetUserGroupList(string username, string password) {
            return base.Channel.GetUserGroupList(username, password);
        }
        
        public void RemoveUserFromGroup(string username, string password, int userId, int userGroupId) {
            base.Channel.RemoveUserFromGroup(username, password, userId, userGroupId);
        }
        
        public void AddUserToGroup(string username, string password, int userId, int userGroupId) {
            base.Channel.AddUserToGroup(username, password, userId, userGroupId);
        }
    }
}
