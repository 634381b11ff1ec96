namespace dalteTra.UserWS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UserWSSoapClient : System.ServiceModel.ClientBase<UserWSSoap>, UserWSSoap {
        
        public UserWSSoapClient() {
        }
        
        public UserWSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UserWSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserWSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public User GetUserByEmail(string username, string password, string email) {
            return base.Channel.GetUserByEmail(username, password, email);
        }
        
        public System.Threading.Tasks.Task<User> GetUserByEmailAsync(string username, string password, string email) {
            return base.Channel.GetUserByEmailAsync(username, password, email);
        }
        
        public User GetUserByEmailAndStore(string username, string password, string email, int assignedToStoreId) {
            return base.Channel.GetUserByEmailAndStore(username, password, email, assignedToStoreId);
        }
        
        public System.Threading.Tasks.Task<User> GetUserByEmailAndStoreAsync(string username, string password, string email, int assignedToStoreId) {
            return base.Channel.GetUserByEmailAndStoreAsync(username, password, email, assignedToStoreId);
        }
        
        public User GetUser(string username, string password, int userId) {
            return base.Channel.GetUser(username, password, userId);
        }
        
        public System.Threading.Tasks.Task<User> GetUserAsync(string username, string password, int userId) {
            return base.Channel.GetUserAsync(username, password, userId);
        }
        
        public User GetUserByExternalID(string username, string password, string externalID) {
            return base.Channel.GetUserByExternalID(username, password, externalID);
        }
        
        public System.Threading.Tasks.Task<User> GetUserByExternalIDAsync(string username, string password, string externalID) {
            return base.Channel.GetUserByExternalIDAsync(username, password, externalID);
        }
        
        public bool ValidateUser(string username, string password, string email, string userPassword) {
            return base.Channel.ValidateUser(username, password, email, userPassword);
        }
        
        public System.Threading.Tasks.Task<bool> ValidateUserAsync(string username, string password, string email, string userPassword) {
            return base.Channel.ValidateUserAsync(username, password, email, userPassword);
        }
        
        public bool ValidateUserInStore(string username, string password, string email, string userPassword, int assignedToStoreID) {
            return base.Channel.ValidateUserInStore(username, password, email, userPassword, assignedToStoreID);
        }
        
        public System.Threading.Tasks.Task<bool> ValidateUserInStoreAsync(string username, string password, string email, string userPassword, int assignedToStoreID) {
            return base.Channel.ValidateUserInStoreAsync(username, password, email, userPassword, assignedToStoreID);
        }
        
        public User GetUserByCustomer(string username, string password, int customerId) {
            return base.Channel.GetUserByCustomer(username, password, customerId);
        }
        
        public System.Threading.Tasks.Task<User> GetUserByCustomerAsync(string username, string password, int customerId) {
            return base.Channel.GetUserByCustomerAsync(username, password, customerId);
        }
        
        public int AddCustomer(string username, string password, string firstName, string lastName, string email, string userPassword, string externalId) {
            return base.Channel.AddCustomer(username, password, firstName, lastName, email, userPassword, externalId);
        }
        
        public System.Threading.Tasks.Task<int> AddCustomerAsync(string username, string password, string firstName, string lastName, string email, string userPassword, string externalId) {
            return base.Channel.AddCustomerAsync(username, password, firstName, lastName, email, userPassword, externalId);
        }
        
        public int AddUser(string username, string password, string firstName, string lastName, string email, string userPassword, string externalId) {
            return base.Channel.AddUser(username, password, firstName, lastName, email, userPassword, externalId);
        }
        
        public System.Threading.Tasks.Task<int> AddUserAsync(string username, string password, string firstName, string lastName, string email, string userPassword, string externalId) {
            return base.Channel.AddUserAsync(username, password, firstName, lastName, email, userPassword, externalId);
        }
        
        public int AddUserInStore(string username, string password, string firstName, string lastName, string email, string userPassword, string externalId, int assignedToStoreId) {
            return base.Channel.AddUserInStore(username, password, firstName, lastName, email, userPassword, externalId, assignedToStoreId);
        }
        
        public System.Threading.Tasks.Task<int> AddUserInStoreAsync(string username, string password, string firstName, string lastName, string email, string userPassword, string externalId, int assignedToStoreId) {
            return base.Channel.AddUserInStoreAsync(username, password, firstName, lastName, email, userPassword, externalId, assignedToStoreId);
        }
        
        public void UpdateCustomer(string username, string password, int userId, string firstName, string lastName, string email, string userPassword, string externalId) {
            base.Channel.UpdateCustomer(username, password, userId, firstName, lastName, email, userPassword, externalId);
        }
        
        public System.Threading.Tasks.Task UpdateCustomerAsync(string username, string password, int userId, string firstName, string lastName, string email, string userPassword, string externalId) {
            return base.Channel.UpdateCustomerAsync(username, password, userId, firstName, lastName, email, userPassword, externalId);
        }
        
        public void UpdateUser(string username, string password, int userId, string firstName, string lastName, string email, string userPassword, string externalId) {
            base.Channel.UpdateUser(username, password, userId, firstName, lastName, email, userPassword, externalId);
        }
        
        public System.Threading.Tasks.Task UpdateUserAsync(string username, string password, int userId, string firstName, string lastName, string email, string userPassword, string externalId) {
            return base.Channel.UpdateUserAsync(username, password, userId, firstName, lastName, email, userPassword, externalId);
        }
        
        public void UpdateUserDetails(string username, string password, User user) {
            base.Channel.UpdateUserDetails(username, password, user);
        }
        
        public System.Threading.Tasks.Task UpdateUserDetailsAsync(string username, string password, User user) {
            return base.Channel.UpdateUserDetailsAsync(username, password, user);
        }
        
        public User[] GetStoreAdministratorList(string username, string password, int storeId) {
            return base.Channel.GetStoreAdministratorList(username, password, storeId);
        }
        
        public System.Threading.Tasks.Task<User[]> GetStoreAdministratorListAsync(string username, string password, int storeId) {
            return base.Channel.GetStoreAdministratorListAsync(username, password, storeId);
        }
        
        public User[] GetStoreOperatorList(string username, string password, int storeId) {
            return base.Channel.GetStoreOperatorList(username, password, storeId);
        }
        
        public System.Threading.Tasks.Task<User[]> GetStoreOperatorListAsync(string username, string password, int storeId) {
            return base.Channel.GetStoreOperatorListAsync(username, password, storeId);
        }
        
        public User[] GetSuperUserList(string username, string password) {
            return base.Channel.GetSuperUserList(username, password);
        }
        
        public System.Threading.Tasks.Task<User[]> GetSuperUserListAsync(string username, string password) {
            return base.Channel.GetSuperUserListAsync(username, password);
        }
        
        public string GetSingleSignonUrlToWelcomePage(string username, string password, string email, int storeId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId) {
            return base.Channel.GetSingleSignonUrlToWelcomePage(username, password, email, storeId, cultureId, addToCartUrl, logoutUrl, cancelUrl, currencyId);
        }
        
        public System.Threading.Tasks.Task<string> GetSingleSignonUrlToWelcomePageAsync(string username, string password, string email, int storeId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId) {
            return base.Channel.GetSingleSignonUrlToWelcomePageAsync(username, password, email, storeId, cultureId, addToCartUrl, logoutUrl, cancelUrl, currencyId);
        }
        
        public string GetSingleSignonUrlToProductGroup(string username, string password, string email, int productGroupId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId) {
            return base.Channel.GetSingleSignonUrlToProductGroup(username, password, email, productGroupId, cultureId, addToCartUrl, logoutUrl, cancelUrl, currencyId);
        }
        
        public System.Threading.Tasks.Task<string> GetSingleSignonUrlToProductGroupAsync(string username, string password, string email, int productGroupId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId) {
            return base.Channel.GetSingleSignonUrlToProductGroupAsync(username, password, email, productGroupId, cultureId, addToCartUrl, logoutUrl, cancelUrl, currencyId);
        }
        
        public string GetSingleSignonUrlToProductDetails(string username, string password, string email, int productId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId) {
            return base.Channel.GetSingleSignonUrlToProductDetails(username, password, email, productId, cultureId, addToCartUrl, logoutUrl, cancelUrl, currencyId);
        }
        
        public System.Threading.Tasks.Task<string> GetSingleSignonUrlToProductDetailsAsync(string username, string password, string email, int productId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId) {
            return base.Channel.GetSingleSignonUrlToProductDetailsAsync(username, password, email, productId, cultureId, addToCartUrl, logoutUrl, cancelUrl, currencyId);
        }
        
        public string GetSingleSignonUrlToProductDetailsUsingExternalId(string username, string password, string email, int storeId, string externalProductId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId) {
            return base.Channel.GetSingleSignonUrlToProductDetailsUsingExternalId(username, password, email, storeId, externalProductId, cultureId, addToCartUrl, logoutUrl, cancelUrl, currencyId);
        }
        
        public System.Threading.Tasks.Task<string> GetSingleSignonUrlToProductDetailsUsingExternalIdAsync(string username, string password, string email, int storeId, string externalProductId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId) {
            return base.Channel.GetSingleSignonUrlToProductDetailsUsingExternalIdAsync(username, password, email, storeId, externalProductId, cultureId, addToCartUrl, logoutUrl, cancelUrl, currencyId);
        }
        
        public string GetSingleSigonUrlToOrderWizard(string username, string password, string email, int productId, int orderProductId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId) {
            return base.Channel.GetSingleSigonUrlToOrderWizard(username, password, email, productId, orderProductId, cultureId, addToCartUrl, logoutUrl, cancelUrl, currencyId);
        }
        
        public System.Threading.Tasks.Task<string> GetSingleSigonUrlToOrderWizardAsync(string username, string password, string email, int productId, int orderProductId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId) {
            return base.Channel.GetSingleSigonUrlToOrderWizardAsync(username, password, email, productId, orderProductId, cultureId, addToCartUrl, logoutUrl, cancelUrl, currencyId);
        }
        
        public string GetSingleSignonUrlToFinalizePage(string username, string password, string email, int orderProductId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId) {
            return base.Channel.GetSingleSignonUrlToFinalizePage(username, password, email, orderProductId, cultureId, addToCartUrl, logoutUrl, cancelUrl, currencyId);
        }
        
        public System.Threading.Tasks.Task<string> GetSingleSignonUrlToFinalizePageAsync(string username, string password, string email, int orderProductId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId) {
            return base.Channel.GetSingleSignonUrlToFinalizePageAsync(username, password, email, orderProductId, cultureId, addToCartUrl, logoutUrl, cancelUrl, currencyId);
        }
        
        public string GetSingleSignOnUrl(string username, string password, string email, string userPassword, int storeId, int productId, int cultureId, string logoutUrl) {
            return base.Channel.GetSingleSignOnUrl(username, password, email, userPassword, storeId, productId, cultureId, logoutUrl);
        }
        
        public System.Threading.Tasks.Task<string> GetSingleSignOnUrlAsync(string username, string password, string email, string userPassword, int storeId, int productId, int cultureId, string logoutUrl) {
            return base.Channel.GetSingleSignOnUrlAsync(username, password, email, userPassword, storeId, productId, cultureId, logoutUrl);
        }
        
        public void MergeUserData(string username, string password, int fromUserId, int toUserId, int storeId, int cultureId) {
            base.Channel.MergeUserData(username, password, fromUserId, toUserId, storeId, cultureId);
        }
        
        public System.Threading.Tasks.Task MergeUserDataAsync(string username, string password, int fromUserId, int toUserId, int storeId, int cultureId) {
            return base.Channel.MergeUserDataAsync(username, password, fromUserId, toUserId, storeId, cultureId);
        }
    }
}
