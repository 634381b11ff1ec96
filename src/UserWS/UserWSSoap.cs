namespace dalteTra.UserWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="uStoreWSAPI", ConfigurationName="UserWS.UserWSSoap")]
    public interface UserWSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetUserByEmail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]        
        User GetUserByEmail(string username, string password, string email);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetUserByEmail", ReplyAction="*")]
        System.Threading.Tasks.Task<User> GetUserByEmailAsync(string username, string password, string email);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetUserByEmailAndStore", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        User GetUserByEmailAndStore(string username, string password, string email, int assignedToStoreId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetUserByEmailAndStore", ReplyAction="*")]
        System.Threading.Tasks.Task<User> GetUserByEmailAndStoreAsync(string username, string password, string email, int assignedToStoreId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        User GetUser(string username, string password, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetUser", ReplyAction="*")]
        System.Threading.Tasks.Task<User> GetUserAsync(string username, string password, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetUserByExternalID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        User GetUserByExternalID(string username, string password, string externalID);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetUserByExternalID", ReplyAction="*")]
        System.Threading.Tasks.Task<User> GetUserByExternalIDAsync(string username, string password, string externalID);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/ValidateUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        bool ValidateUser(string username, string password, string email, string userPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/ValidateUser", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> ValidateUserAsync(string username, string password, string email, string userPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/ValidateUserInStore", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        bool ValidateUserInStore(string username, string password, string email, string userPassword, int assignedToStoreID);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/ValidateUserInStore", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> ValidateUserInStoreAsync(string username, string password, string email, string userPassword, int assignedToStoreID);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetUserByCustomer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        User GetUserByCustomer(string username, string password, int customerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetUserByCustomer", ReplyAction="*")]
        System.Threading.Tasks.Task<User> GetUserByCustomerAsync(string username, string password, int customerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/AddCustomer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        int AddCustomer(string username, string password, string firstName, string lastName, string email, string userPassword, string externalId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/AddCustomer", ReplyAction="*")]
        System.Threading.Tasks.Task<int> AddCustomerAsync(string username, string password, string firstName, string lastName, string email, string userPassword, string externalId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/AddUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        int AddUser(string username, string password, string firstName, string lastName, string email, string userPassword, string externalId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/AddUser", ReplyAction="*")]
        System.Threading.Tasks.Task<int> AddUserAsync(string username, string password, string firstName, string lastName, string email, string userPassword, string externalId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/AddUserInStore", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        int AddUserInStore(string username, string password, string firstName, string lastName, string email, string userPassword, string externalId, int assignedToStoreId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/AddUserInStore", ReplyAction="*")]
        System.Threading.Tasks.Task<int> AddUserInStoreAsync(string username, string password, string firstName, string lastName, string email, string userPassword, string externalId, int assignedToStoreId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/UpdateCustomer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        void UpdateCustomer(string username, string password, int userId, string firstName, string lastName, string email, string userPassword, string externalId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/UpdateCustomer", ReplyAction="*")]
        System.Threading.Tasks.Task UpdateCustomerAsync(string username, string password, int userId, string firstName, string lastName, string email, string userPassword, string externalId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/UpdateUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        void UpdateUser(string username, string password, int userId, string firstName, string lastName, string email, string userPassword, string externalId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/UpdateUser", ReplyAction="*")]
        System.Threading.Tasks.Task UpdateUserAsync(string username, string password, int userId, string firstName, string lastName, string email, string userPassword, string externalId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/UpdateUserDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        void UpdateUserDetails(string username, string password, User user);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/UpdateUserDetails", ReplyAction="*")]
        System.Threading.Tasks.Task UpdateUserDetailsAsync(string username, string password, User user);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetStoreAdministratorList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        User[] GetStoreAdministratorList(string username, string password, int storeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetStoreAdministratorList", ReplyAction="*")]
        System.Threading.Tasks.Task<User[]> GetStoreAdministratorListAsync(string username, string password, int storeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetStoreOperatorList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        User[] GetStoreOperatorList(string username, string password, int storeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetStoreOperatorList", ReplyAction="*")]
        System.Threading.Tasks.Task<User[]> GetStoreOperatorListAsync(string username, string password, int storeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetSuperUserList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        User[] GetSuperUserList(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetSuperUserList", ReplyAction="*")]
        System.Threading.Tasks.Task<User[]> GetSuperUserListAsync(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetSingleSignonUrlToWelcomePage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        string GetSingleSignonUrlToWelcomePage(string username, string password, string email, int storeId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetSingleSignonUrlToWelcomePage", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetSingleSignonUrlToWelcomePageAsync(string username, string password, string email, int storeId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetSingleSignonUrlToProductGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        string GetSingleSignonUrlToProductGroup(string username, string password, string email, int productGroupId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetSingleSignonUrlToProductGroup", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetSingleSignonUrlToProductGroupAsync(string username, string password, string email, int productGroupId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetSingleSignonUrlToProductDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        string GetSingleSignonUrlToProductDetails(string username, string password, string email, int productId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetSingleSignonUrlToProductDetails", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetSingleSignonUrlToProductDetailsAsync(string username, string password, string email, int productId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetSingleSignonUrlToProductDetailsUsingExternalId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        string GetSingleSignonUrlToProductDetailsUsingExternalId(string username, string password, string email, int storeId, string externalProductId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetSingleSignonUrlToProductDetailsUsingExternalId", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetSingleSignonUrlToProductDetailsUsingExternalIdAsync(string username, string password, string email, int storeId, string externalProductId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetSingleSigonUrlToOrderWizard", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        string GetSingleSigonUrlToOrderWizard(string username, string password, string email, int productId, int orderProductId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetSingleSigonUrlToOrderWizard", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetSingleSigonUrlToOrderWizardAsync(string username, string password, string email, int productId, int orderProductId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetSingleSignonUrlToFinalizePage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        string GetSingleSignonUrlToFinalizePage(string username, string password, string email, int orderProductId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetSingleSignonUrlToFinalizePage", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetSingleSignonUrlToFinalizePageAsync(string username, string password, string email, int orderProductId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetSingleSignOnUrl", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        string GetSingleSignOnUrl(string username, string password, string email, string userPassword, int storeId, int productId, int cultureId, string logoutUrl);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/GetSingleSignOnUrl", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetSingleSignOnUrlAsync(string username, string password, string email, string userPassword, int storeId, int productId, int cultureId, string logoutUrl);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/MergeUserData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(ReturnObject))]
        void MergeUserData(string username, string password, int fromUserId, int toUserId, int storeId, int cultureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="uStoreWSAPI/MergeUserData", ReplyAction="*")]
        System.Threading.Tasks.Task MergeUserDataAsync(string username, string password, int fromUserId, int toUserId, int storeId, int cultureId);
    }
}
