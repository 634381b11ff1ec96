namespace dalteTra.TriggerWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InvokeEvent", WrapperNamespace="uStoreWSAPI", IsWrapped=true)]
    public class InvokeEventRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="uStoreWSAPI", Order=0)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="uStoreWSAPI", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="uStoreWSAPI", Order=2)]
        public int eventId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="uStoreWSAPI", Order=3)]
        public int storeId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="uStoreWSAPI", Order=4)]
        public int cultureId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="uStoreWSAPI", Order=5)]
        public int productId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="uStoreWSAPI", Order=6)]
        public int orderProductId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="uStoreWSAPI", Order=7)]
        public int orderId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="uStoreWSAPI", Order=8)]
        public int userid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="uStoreWSAPI", Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Parameter[] additionalParameters;
        
        public InvokeEventRequest() {
        }
        
        public InvokeEventRequest(string username, string password, int eventId, int storeId, int cultureId, int productId, int orderProductId, int orderId, int userid, Parameter[] additionalParameters) {
            this.username = username;
            this.password = password;
            this.eventId = eventId;
            this.storeId = storeId;
            this.cultureId = cultureId;
            this.productId = productId;
            this.orderProductId = orderProductId;
            this.orderId = orderId;
            this.userid = userid;
            this.additionalParameters = additionalParameters;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TriggerWSSoapClient : System.ServiceModel.ClientBase<TriggerWSSoap>, TriggerWSSoap {
        
        public TriggerWSSoapClient() {
        }
        
        public TriggerWSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TriggerWSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TriggerWSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TriggerWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void InvokeCustomerRegistrationEvent(string username, string password, int userId, int storeId, int cultureId) {
            base.Channel.InvokeCustomerRegistrationEvent(username, password, userId, storeId, cultureId);
        }
        
        public System.Threading.Tasks.Task InvokeCustomerRegistrationEventAsync(string username, string password, int userId, int storeId, int cultureId) {
            return base.Channel.InvokeCustomerRegistrationEventAsync(username, password, userId, storeId, cultureId);
        }
        
        public void InvokeCustomerUpdateEvent(string username, string password, int userId, int storeId, int cultureId) {
            base.Channel.InvokeCustomerUpdateEvent(username, password, userId, storeId, cultureId);
        }
        
        public System.Threading.Tasks.Task InvokeCustomerUpdateEventAsync(string username, string password, int userId, int storeId, int cultureId) {
            return base.Channel.InvokeCustomerUpdateEventAsync(username, password, userId, storeId, cultureId);
        }
        
        public void InvokeOrderSubmissionEvent(string username, string password, int orderId, int storeId, int cultureId) {
            base.Channel.InvokeOrderSubmissionEvent(username, password, orderId, storeId, cultureId);
        }
        
        public System.Threading.Tasks.Task InvokeOrderSubmissionEventAsync(string username, string password, int orderId, int storeId, int cultureId) {
            return base.Channel.InvokeOrderSubmissionEventAsync(username, password, orderId, storeId, cultureId);
        }
        
        public void InvokeReorderEvent(string username, string password, int oldOrderProductId, int newOrderProductId, int storeId, int cultureId) {
            base.Channel.InvokeReorderEvent(username, password, oldOrderProductId, newOrderProductId, storeId, cultureId);
        }
        
        public System.Threading.Tasks.Task InvokeReorderEventAsync(string username, string password, int oldOrderProductId, int newOrderProductId, int storeId, int cultureId) {
            return base.Channel.InvokeReorderEventAsync(username, password, oldOrderProductId, newOrderProductId, storeId, cultureId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InvokeEventResponse TriggerWS.TriggerWSSoap.InvokeEvent(InvokeEventRequest request) {
            return base.Channel.InvokeEvent(request);
        }
        
        public void InvokeEvent(string username, string password, int eventId, int storeId, int cultureId, int productId, int orderProductId, int orderId, int userid, Parameter[] additionalParameters) {
            InvokeEventRequest inValue = new InvokeEventRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.eventId = eventId;
            inValue.storeId = storeId;
            inValue.cultureId = cultureId;
            inValue.productId = productId;
            inValue.orderProductId = orderProductId;
            inValue.orderId = orderId;
            inValue.userid = userid;
            inValue.additionalParameters = additionalParameters;
            InvokeEventResponse retVal = ((TriggerWS.TriggerWSSoap)(this)).InvokeEvent(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<InvokeEventResponse> TriggerWS.TriggerWSSoap.InvokeEventAsync(InvokeEventRequest request) {
            return base.Channel.InvokeEventAsync(request);
        }
        
        public System.Threading.Tasks.Task<InvokeEventResponse> InvokeEventAsync(string username, string password, int eventId, int storeId, int cultureId, int productId, int orderProductId, int orderId, int userid, Parameter[] additionalParameters) {
            InvokeEventRequest inValue = new InvokeEventRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.eventId = eventId;
            inValue.storeId = storeId;
            inValue.cultureId = cultureId;
            inValue.productId = productId;
            inValue.orderProductId = orderProductId;
            inValue.orderId = orderId;
            inValue.userid = userid;
            inValue.additionalParameters = additionalParameters;
            return ((TriggerWS.TriggerWSSoap)(this)).InvokeEventAsync(inValue);
        }
    }
}
