namespace dalteTra.OrderProductWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    public partial class OrderProduct : ReturnObject {
        
        private int orderProductIDField;
        
        private int orderIDField;
        
        private int productIDField;
        
        private int quantityPerRecipientField;
        
        private int numRecipientsField;
        
        private int totalQuantityField;
        
        private decimal productUnitPriceField;
        
        private decimal pricePerRecipientField;
        
        private decimal productPriceSubtotalField;
        
        private decimal totalPriceField;
        
        private int recipientListIDField;
        
        private bool recipientListGdprDeletedField;
        
        private int recipientDataSourceIDField;
        
        private int recipientFilterIDField;
        
        private int recipientDataSourceTableIDField;
        
        private bool isDraftField;
        
        private bool isSavedDraftField;
        
        private string extraParamsXmlField;
        
        private System.DateTime dateAddedField;
        
        private int orderQueueIDField;
        
        private int uproduceJobIDField;
        
        private int statusIDField;
        
        private int recipientListModelIDField;
        
        private string documentXmlField;
        
        private string aggregationCriteriaField;
        
        private int jobGroupIDField;
        
        private string docAggregationCriteriaField;
        
        private string flatCsvxFilePathField;
        
        private int uproduceHandlingFlatJobIDField;
        
        private int deliveryMethodField;
        
        private int deliveryServiceIDField;
        
        private decimal deliveryPriceField;
        
        private int parentOrderProductIDField;
        
        private decimal costField;
        
        private CircleProjectOrderProductDetails circleInfoField;
        
        private int storeIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int OrderProductID {
            get {
                return this.orderProductIDField;
            }
            set {
                this.orderProductIDField = value;
                this.RaisePropertyChanged("OrderProductID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
                this.RaisePropertyChanged("OrderID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
                this.RaisePropertyChanged("ProductID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int QuantityPerRecipient {
            get {
                return this.quantityPerRecipientField;
            }
            set {
                this.quantityPerRecipientField = value;
                this.RaisePropertyChanged("QuantityPerRecipient");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int NumRecipients {
            get {
                return this.numRecipientsField;
            }
            set {
                this.numRecipientsField = value;
                this.RaisePropertyChanged("NumRecipients");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int TotalQuantity {
            get {
                return this.totalQuantityField;
            }
            set {
                this.totalQuantityField = value;
                this.RaisePropertyChanged("TotalQuantity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal ProductUnitPrice {
            get {
                return this.productUnitPriceField;
            }
            set {
                this.productUnitPriceField = value;
                this.RaisePropertyChanged("ProductUnitPrice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal PricePerRecipient {
            get {
                return this.pricePerRecipientField;
            }
            set {
                this.pricePerRecipientField = value;
                this.RaisePropertyChanged("PricePerRecipient");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal ProductPriceSubtotal {
            get {
                return this.productPriceSubtotalField;
            }
            set {
                this.productPriceSubtotalField = value;
                this.RaisePropertyChanged("ProductPriceSubtotal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal TotalPrice {
            get {
                return this.totalPriceField;
            }
            set {
                this.totalPriceField = value;
                this.RaisePropertyChanged("TotalPrice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int RecipientListID {
            get {
                return this.recipientListIDField;
            }
            set {
                this.recipientListIDField = value;
                this.RaisePropertyChanged("RecipientListID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool RecipientListGdprDeleted {
            get {
                return this.recipientListGdprDeletedField;
            }
            set {
                this.recipientListGdprDeletedField = value;
                this.RaisePropertyChanged("RecipientListGdprDeleted");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int RecipientDataSourceID {
            get {
                return this.recipientDataSourceIDField;
            }
            set {
                this.recipientDataSourceIDField = value;
                this.RaisePropertyChanged("RecipientDataSourceID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int RecipientFilterID {
            get {
                return this.recipientFilterIDField;
            }
            set {
                this.recipientFilterIDField = value;
                this.RaisePropertyChanged("RecipientFilterID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public int RecipientDataSourceTableID {
            get {
                return this.recipientDataSourceTableIDField;
            }
            set {
                this.recipientDataSourceTableIDField = value;
                this.RaisePropertyChanged("RecipientDataSourceTableID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool IsDraft {
            get {
                return this.isDraftField;
            }
            set {
                this.isDraftField = value;
                this.RaisePropertyChanged("IsDraft");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool IsSavedDraft {
            get {
                return this.isSavedDraftField;
            }
            set {
                this.isSavedDraftField = value;
                this.RaisePropertyChanged("IsSavedDraft");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string ExtraParamsXml {
            get {
                return this.extraParamsXmlField;
            }
            set {
                this.extraParamsXmlField = value;
                this.RaisePropertyChanged("ExtraParamsXml");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public System.DateTime DateAdded {
            get {
                return this.dateAddedField;
            }
            set {
                this.dateAddedField = value;
                this.RaisePropertyChanged("DateAdded");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public int OrderQueueID {
            get {
                return this.orderQueueIDField;
            }
            set {
                this.orderQueueIDField = value;
                this.RaisePropertyChanged("OrderQueueID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public int UproduceJobID {
            get {
                return this.uproduceJobIDField;
            }
            set {
                this.uproduceJobIDField = value;
                this.RaisePropertyChanged("UproduceJobID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public int StatusID {
            get {
                return this.statusIDField;
            }
            set {
                this.statusIDField = value;
                this.RaisePropertyChanged("StatusID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public int RecipientListModelID {
            get {
                return this.recipientListModelIDField;
            }
            set {
                this.recipientListModelIDField = value;
                this.RaisePropertyChanged("RecipientListModelID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string DocumentXml {
            get {
                return this.documentXmlField;
            }
            set {
                this.documentXmlField = value;
                this.RaisePropertyChanged("DocumentXml");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string AggregationCriteria {
            get {
                return this.aggregationCriteriaField;
            }
            set {
                this.aggregationCriteriaField = value;
                this.RaisePropertyChanged("AggregationCriteria");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public int JobGroupID {
            get {
                return this.jobGroupIDField;
            }
            set {
                this.jobGroupIDField = value;
                this.RaisePropertyChanged("JobGroupID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string DocAggregationCriteria {
            get {
                return this.docAggregationCriteriaField;
            }
            set {
                this.docAggregationCriteriaField = value;
                this.RaisePropertyChanged("DocAggregationCriteria");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string FlatCsvxFilePath {
            get {
                return this.flatCsvxFilePathField;
            }
            set {
                this.flatCsvxFilePathField = value;
                this.RaisePropertyChanged("FlatCsvxFilePath");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public int UproduceHandlingFlatJobID {
            get {
                return this.uproduceHandlingFlatJobIDField;
            }
            set {
                this.uproduceHandlingFlatJobIDField = value;
                this.RaisePropertyChanged("UproduceHandlingFlatJobID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public int DeliveryMethod {
            get {
                return this.deliveryMethodField;
            }
            set {
                this.deliveryMethodField = value;
                this.RaisePropertyChanged("DeliveryMethod");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public int DeliveryServiceID {
            get {
                return this.deliveryServiceIDField;
            }
            set {
                this.deliveryServiceIDField = value;
                this.RaisePropertyChanged("DeliveryServiceID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public decimal DeliveryPrice {
            get {
                return this.deliveryPriceField;
            }
            set {
                this.deliveryPriceField = value;
                this.RaisePropertyChanged("DeliveryPrice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public int ParentOrderProductID {
            get {
                return this.parentOrderProductIDField;
            }
            set {
                this.parentOrderProductIDField = value;
                this.RaisePropertyChanged("ParentOrderProductID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public decimal Cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
                this.RaisePropertyChanged("Cost");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public CircleProjectOrderProductDetails CircleInfo {
            get {
                return this.circleInfoField;
            }
            set {
                this.circleInfoField = value;
                this.RaisePropertyChanged("CircleInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public int StoreID {
            get {
                return this.storeIDField;
            }
            set {
                this.storeIDField = value;
                this.RaisePropertyChanged("StoreID");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    public partial class CircleProjectOrderProductDetails : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Guid circleProjectIDField;
        
        private System.Guid circleFamilyIDField;
        
        private System.Guid circleTouchPointIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid CircleProjectID {
            get {
                return this.circleProjectIDField;
            }
            set {
                this.circleProjectIDField = value;
                this.RaisePropertyChanged("CircleProjectID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.Guid CircleFamilyID {
            get {
                return this.circleFamilyIDField;
            }
            set {
                this.circleFamilyIDField = value;
                this.RaisePropertyChanged("CircleFamilyID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.Guid CircleTouchPointID {
            get {
                return this.circleTouchPointIDField;
            }
            set {
                this.circleTouchPointIDField = value;
                this.RaisePropertyChanged("CircleTouchPointID");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    public partial class DocumentPage : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int pageNumberField;
        
        private double heightField;
        
        private double widthField;
        
        private int colorTypeIDField;
        
        private bool isRotatedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int PageNumber {
            get {
                return this.pageNumberField;
            }
            set {
                this.pageNumberField = value;
                this.RaisePropertyChanged("PageNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
                this.RaisePropertyChanged("Height");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("Width");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int ColorTypeID {
            get {
                return this.colorTypeIDField;
            }
            set {
                this.colorTypeIDField = value;
                this.RaisePropertyChanged("ColorTypeID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool IsRotated {
            get {
                return this.isRotatedField;
            }
            set {
                this.isRotatedField = value;
                this.RaisePropertyChanged("IsRotated");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    public partial class FileSubmissionDocument : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int subOrderProductIDField;
        
        private string titleField;
        
        private string filePathField;
        
        private DocumentPage[] documentPagesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int SubOrderProductID {
            get {
                return this.subOrderProductIDField;
            }
            set {
                this.subOrderProductIDField = value;
                this.RaisePropertyChanged("SubOrderProductID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("Title");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string FilePath {
            get {
                return this.filePathField;
            }
            set {
                this.filePathField = value;
                this.RaisePropertyChanged("FilePath");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public DocumentPage[] DocumentPages {
            get {
                return this.documentPagesField;
            }
            set {
                this.documentPagesField = value;
                this.RaisePropertyChanged("DocumentPages");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Proof))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderProduct))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    public abstract partial class ReturnObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uStoreWSAPI")]
    public partial class Proof : ReturnObject {
        
        private int proofIDField;
        
        private int orderProductIDField;
        
        private System.DateTime proofDateField;
        
        private int uProduceProofJobIDField;
        
        private bool isProofSuccessfulField;
        
        private int recipientCountField;
        
        private bool isProofSeenField;

        private string fileExtensionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ProofID {
            get {
                return this.proofIDField;
            }
            set {
                this.proofIDField = value;
                this.RaisePropertyChanged("ProofID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int OrderProductID {
            get {
                return this.orderProductIDField;
            }
            set {
                this.orderProductIDField = value;
                this.RaisePropertyChanged("OrderProductID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ProofDate {
            get {
                return this.proofDateField;
            }
            set {
                this.proofDateField = value;
                this.RaisePropertyChanged("ProofDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int UProduceProofJobID {
            get {
                return this.uProduceProofJobIDField;
            }
            set {
                this.uProduceProofJobIDField = value;
                this.RaisePropertyChanged("UProduceProofJobID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool IsProofSuccessful {
            get {
                return this.isProofSuccessfulField;
            }
            set {
                this.isProofSuccessfulField = value;
                this.RaisePropertyChanged("IsProofSuccessful");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int RecipientCount {
            get {
                return this.recipientCountField;
            }
            set {
                this.recipientCountField = value;
                this.RaisePropertyChanged("RecipientCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool IsProofSeen {
            get {
                return this.isProofSeenField;
            }
            set {
                this.isProofSeenField = value;
                this.RaisePropertyChanged("IsProofSeen");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string FileExtension {
            get {
                return this.fileExtensionField;
            }
            set {
                this.fileExtensionField = value;
                this.RaisePropertyChanged("FileExtension");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Reorder", WrapperNamespace = "uStoreWSAPI", IsWrapped = true)]
    public partial class ReorderRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "uStoreWSAPI", Order = 0)]
        public string username;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "uStoreWSAPI", Order = 1)]
        public string password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "uStoreWSAPI", Order = 2)]
        public int orderProductId;

        public ReorderRequest()
        {
        }

        public ReorderRequest(string username, string password, int orderProductId)
        {
            this.username = username;
            this.password = password;
            this.orderProductId = orderProductId;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ReorderResponse", WrapperNamespace = "uStoreWSAPI", IsWrapped = true)]
    public partial class ReorderResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "uStoreWSAPI", Order = 0)]
        public int ReorderResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "uStoreWSAPI", Order = 1)]
        public bool isSuccessful;

        public ReorderResponse()
        {
        }

        public ReorderResponse(int ReorderResult, bool isSuccessful)
        {
            this.ReorderResult = ReorderResult;
            this.isSuccessful = isSuccessful;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class OrderProductWSSoapClient : System.ServiceModel.ClientBase<dalteTra.OrderProductWS.OrderProductWSSoap>, dalteTra.OrderProductWS.OrderProductWSSoap {
        
        public OrderProductWSSoapClient() {
        }
        
        public OrderProductWSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public OrderProductWSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OrderProductWSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OrderProductWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public dalteTra.OrderProductWS.OrderProduct[] GetOrderProductList(string username, string password, int orderId, bool isReturnDrafts) {
            return base.Channel.GetOrderProductList(username, password, orderId, isReturnDrafts);
        }
        
        public System.Threading.Tasks.Task<dalteTra.OrderProductWS.OrderProduct[]> GetOrderProductListAsync(string username, string password, int orderId, bool isReturnDrafts) {
            return base.Channel.GetOrderProductListAsync(username, password, orderId, isReturnDrafts);
        }
        
        public dalteTra.OrderProductWS.OrderProduct[] GetOrderProductListByQueue(string username, string password, int queueId) {
            return base.Channel.GetOrderProductListByQueue(username, password, queueId);
        }
        
        public System.Threading.Tasks.Task<dalteTra.OrderProductWS.OrderProduct[]> GetOrderProductListByQueueAsync(string username, string password, int queueId) {
            return base.Channel.GetOrderProductListByQueueAsync(username, password, queueId);
        }
        
        public dalteTra.OrderProductWS.OrderProduct[] GetOrderProductHistory(string username, string password, int storeId, int userId) {
            return base.Channel.GetOrderProductHistory(username, password, storeId, userId);
        }
        
        public System.Threading.Tasks.Task<dalteTra.OrderProductWS.OrderProduct[]> GetOrderProductHistoryAsync(string username, string password, int storeId, int userId) {
            return base.Channel.GetOrderProductHistoryAsync(username, password, storeId, userId);
        }
        
        public dalteTra.OrderProductWS.OrderProduct GetOrderProduct(string username, string password, int orderProductId) {
            return base.Channel.GetOrderProduct(username, password, orderProductId);
        }
        
        public System.Threading.Tasks.Task<dalteTra.OrderProductWS.OrderProduct> GetOrderProductAsync(string username, string password, int orderProductId) {
            return base.Channel.GetOrderProductAsync(username, password, orderProductId);
        }
        
        public dalteTra.OrderProductWS.Proof[] GetProofList(string username, string password, int orderProductId) {
            return base.Channel.GetProofList(username, password, orderProductId);
        }
        
        public System.Threading.Tasks.Task<dalteTra.OrderProductWS.Proof[]> GetProofListAsync(string username, string password, int orderProductId) {
            return base.Channel.GetProofListAsync(username, password, orderProductId);
        }
        
        public dalteTra.OrderProductWS.OrderProduct[] GetDraftOrderProductList(string username, string password, int storeId, int userId, int count) {
            return base.Channel.GetDraftOrderProductList(username, password, storeId, userId, count);
        }
        
        public System.Threading.Tasks.Task<dalteTra.OrderProductWS.OrderProduct[]> GetDraftOrderProductListAsync(string username, string password, int storeId, int userId, int count) {
            return base.Channel.GetDraftOrderProductListAsync(username, password, storeId, userId, count);
        }
        
        public void DeleteOrderProduct(string username, string password, int orderProductId) {
            base.Channel.DeleteOrderProduct(username, password, orderProductId);
        }
        
        public System.Threading.Tasks.Task DeleteOrderProductAsync(string username, string password, int orderProductId) {
            return base.Channel.DeleteOrderProductAsync(username, password, orderProductId);
        }
        
        public dalteTra.OrderProductWS.OrderProduct RecalculatePrice(string username, string password, int orderProductId) {
            return base.Channel.RecalculatePrice(username, password, orderProductId);
        }
        
        public System.Threading.Tasks.Task<dalteTra.OrderProductWS.OrderProduct> RecalculatePriceAsync(string username, string password, int orderProductId) {
            return base.Channel.RecalculatePriceAsync(username, password, orderProductId);
        }
        
        public dalteTra.OrderProductWS.OrderProduct UpdateQuantityPerRecipeint(string username, string password, int orderProductId, int quantityPerRecipient) {
            return base.Channel.UpdateQuantityPerRecipeint(username, password, orderProductId, quantityPerRecipient);
        }
        
        public System.Threading.Tasks.Task<dalteTra.OrderProductWS.OrderProduct> UpdateQuantityPerRecipeintAsync(string username, string password, int orderProductId, int quantityPerRecipient) {
            return base.Channel.UpdateQuantityPerRecipeintAsync(username, password, orderProductId, quantityPerRecipient);
        }
        
        public dalteTra.OrderProductWS.OrderProduct[] GetCompositeSubOrderProductsList(string username, string password, int orderProductId) {
            return base.Channel.GetCompositeSubOrderProductsList(username, password, orderProductId);
        }

        public System.Threading.Tasks.Task<dalteTra.OrderProductWS.OrderProduct[]> GetCompositeSubOrderProductsListAsync(string username, string password, int orderProductId) {
            return base.Channel.GetCompositeSubOrderProductsListAsync(username, password, orderProductId);
        }
        
        public dalteTra.OrderProductWS.FileSubmissionDocument GetFileSubmissionDocument(string username, string password, int subOrderProductId) {
            return base.Channel.GetFileSubmissionDocument(username, password, subOrderProductId);
        }
        
        public System.Threading.Tasks.Task<dalteTra.OrderProductWS.FileSubmissionDocument> GetFileSubmissionDocumentAsync(string username, string password, int subOrderProductId) {
            return base.Channel.GetFileSubmissionDocumentAsync(username, password, subOrderProductId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        dalteTra.OrderProductWS.ReorderResponse dalteTra.OrderProductWS.OrderProductWSSoap.Reorder(dalteTra.OrderProductWS.ReorderRequest request) {
            return base.Channel.Reorder(request);
        }
        
        public int Reorder(string username, string password, int orderProductId, out bool isSuccessful) {
            dalteTra.OrderProductWS.ReorderRequest inValue = new dalteTra.OrderProductWS.ReorderRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.orderProductId = orderProductId;
            dalteTra.OrderProductWS.ReorderResponse retVal = ((dalteTra.OrderProductWS.OrderProductWSSoap)(this)).Reorder(inValue);
            isSuccessful = retVal.isSuccessful;
            return retVal.ReorderResult;
        }
        
        public System.Threading.Tasks.Task<dalteTra.OrderProductWS.ReorderResponse> ReorderAsync(dalteTra.OrderProductWS.ReorderRequest request) {
            return base.Channel.ReorderAsync(request);
        }
        
        public void MoveToQueue(string username, string password, int orderProductId, int queueId) {
            base.Channel.MoveToQueue(username, password, orderProductId, queueId);
        }
        
        public System.Threading.Tasks.Task MoveToQueueAsync(string username, string password, int orderProductId, int queueId) {
            return base.Channel.MoveToQueueAsync(username, password, orderProductId, queueId);
        }
        
        public int[] ListOrderProductJobStatus(string username, string password, int[] orderProductIds) {
            return base.Channel.ListOrderProductJobStatus(username, password, orderProductIds);
        }
        
        public System.Threading.Tasks.Task<int[]> ListOrderProductJobStatusAsync(string username, string password, int[] orderProductIds) {
            return base.Channel.ListOrderProductJobStatusAsync(username, password, orderProductIds);
        }
        
        public int CreateOrderProduct(string username, string password, int productId, int orderId) {
            return base.Channel.CreateOrderProduct(username, password, productId, orderId);
        }
        
        public System.Threading.Tasks.Task<int> CreateOrderProductAsync(string username, string password, int productId, int orderId) {
            return base.Channel.CreateOrderProductAsync(username, password, productId, orderId);
        }
        
        public void AddOrderProductToCart(string username, string password, int orderProductId, int orderId) {
            base.Channel.AddOrderProductToCart(username, password, orderProductId, orderId);
        }
        
        public System.Threading.Tasks.Task AddOrderProductToCartAsync(string username, string password, int orderProductId, int orderId) {
            return base.Channel.AddOrderProductToCartAsync(username, password, orderProductId, orderId);
        }
        
        public void AddQuantityOfOrderProductToCart(string username, string password, int orderProductId, int orderId, int quantity) {
            base.Channel.AddQuantityOfOrderProductToCart(username, password, orderProductId, orderId, quantity);
        }
        
        public System.Threading.Tasks.Task AddQuantityOfOrderProductToCartAsync(string username, string password, int orderProductId, int orderId, int quantity) {
            return base.Channel.AddQuantityOfOrderProductToCartAsync(username, password, orderProductId, orderId, quantity);
        }
        
        public int DecryptOrderProductId(string username, string password, string encryptedOrderProductId) {
            return base.Channel.DecryptOrderProductId(username, password, encryptedOrderProductId);
        }
        
        public System.Threading.Tasks.Task<int> DecryptOrderProductIdAsync(string username, string password, string encryptedOrderProductId) {
            return base.Channel.DecryptOrderProductIdAsync(username, password, encryptedOrderProductId);
        }
        
        public void SetDelivery(string username, string password, int orderProductId, int deliveryMethod, int deliveryServiceId) {
            base.Channel.SetDelivery(username, password, orderProductId, deliveryMethod, deliveryServiceId);
        }
        
        public System.Threading.Tasks.Task SetDeliveryAsync(string username, string password, int orderProductId, int deliveryMethod, int deliveryServiceId) {
            return base.Channel.SetDeliveryAsync(username, password, orderProductId, deliveryMethod, deliveryServiceId);
        }
    }
}
