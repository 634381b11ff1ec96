namespace dalteTra.PermissionsWS {
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PermissionsWSSoapClient : System.ServiceModel.ClientBase<dalteTra.PermissionsWS.PermissionsWSSoap>, dalteTra.PermissionsWS.PermissionsWSSoap {
        
        public PermissionsWSSoapClient() {
        }
        
        public PermissionsWSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PermissionsWSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PermissionsWSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PermissionsWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool IsAllowed(string username, string password, int userId, int resourceTypeId, int resourceId, int actionId) {
            return base.Channel.IsAllowed(username, password, userId, resourceTypeId, resourceId, actionId);
        }
        
        public System.Threading.Tasks.Task<bool> IsAllowedAsync(string username, string password, int userId, int resourceTypeId, int resourceId, int actionId) {
            return base.Channel.IsAllowedAsync(username, password, userId, resourceTypeId, resourceId, actionId);
        }
        
        public void AddPermission(string username, string password, string name, string description, int userTypeId, int userId, int resourceTypeId, int resourceId, int actionId, bool isAllowed) {
            base.Channel.AddPermission(username, password, name, description, userTypeId, userId, resourceTypeId, resourceId, actionId, isAllowed);
        }
        
        public System.Threading.Tasks.Task AddPermissionAsync(string username, string password, string name, string description, int userTypeId, int userId, int resourceTypeId, int resourceId, int actionId, bool isAllowed) {
            return base.Channel.AddPermissionAsync(username, password, name, description, userTypeId, userId, resourceTypeId, resourceId, actionId, isAllowed);
        }
        
        public bool IsStoreFrontAccessAllowed(string username, string password, int userId, int permissionTypeId, int entityId, int storeId) {
            return base.Channel.IsStoreFrontAccessAllowed(username, password, userId, permissionTypeId, entityId, storeId);
        }
        
        public System.Threading.Tasks.Task<bool> IsStoreFrontAccessAllowedAsync(string username, string password, int userId, int permissionTypeId, int entityId, int storeId) {
            return base.Channel.IsStoreFrontAccessAllowedAsync(username, password, userId, permissionTypeId, entityId, storeId);
        }
        
        public bool IsAccessAllowed(string username, string password, int userId, int permissionTypeId, int entityId) {
            return base.Channel.IsAccessAllowed(username, password, userId, permissionTypeId, entityId);
        }
        
        public System.Threading.Tasks.Task<bool> IsAccessAllowedAsync(string username, string password, int userId, int permissionTypeId, int entityId) {
            return base.Channel.IsAccessAllowedAsync(username, password, userId, permissionTypeId, entityId);
        }
    }
}
