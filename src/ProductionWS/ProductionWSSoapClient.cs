namespace dalteTra.ProductionWS {
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ProductionWSSoapClient : System.ServiceModel.ClientBase<dalteTra.ProductionWS.ProductionWSSoap>, dalteTra.ProductionWS.ProductionWSSoap {
        
        public ProductionWSSoapClient() {
        }
        
        public ProductionWSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ProductionWSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProductionWSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProductionWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int GetProofTicketId(string username, string password, int orderProductId, int NumberOfRecords) {
            return base.Channel.GetProofTicketId(username, password, orderProductId, NumberOfRecords);
        }
        
        public System.Threading.Tasks.Task<int> GetProofTicketIdAsync(string username, string password, int orderProductId, int NumberOfRecords) {
            return base.Channel.GetProofTicketIdAsync(username, password, orderProductId, NumberOfRecords);
        }
        
        public int GetProcessTicketId(string username, string password, int orderProductId) {
            return base.Channel.GetProcessTicketId(username, password, orderProductId);
        }
        
        public System.Threading.Tasks.Task<int> GetProcessTicketIdAsync(string username, string password, int orderProductId) {
            return base.Channel.GetProcessTicketIdAsync(username, password, orderProductId);
        }
        
        public byte[][] DownloadProof(string username, string password, int proofId) {
            return base.Channel.DownloadProof(username, password, proofId);
        }
        
        public System.Threading.Tasks.Task<byte[][]> DownloadProofAsync(string username, string password, int proofId) {
            return base.Channel.DownloadProofAsync(username, password, proofId);
        }
        
        public void SendToProduction(string username, string password, int orderProductId) {
            base.Channel.SendToProduction(username, password, orderProductId);
        }
        
        public System.Threading.Tasks.Task SendToProductionAsync(string username, string password, int orderProductId) {
            return base.Channel.SendToProductionAsync(username, password, orderProductId);
        }
        
        public string GetProductionOutputUrl(string username, string password, int orderProductId) {
            return base.Channel.GetProductionOutputUrl(username, password, orderProductId);
        }
        
        public System.Threading.Tasks.Task<string> GetProductionOutputUrlAsync(string username, string password, int orderProductId) {
            return base.Channel.GetProductionOutputUrlAsync(username, password, orderProductId);
        }
        
        public dalteTra.ProductionWS.ProductionStatus GetProductionStatus(string username, string password, int orderProductId) {
            return base.Channel.GetProductionStatus(username, password, orderProductId);
        }
        
        public System.Threading.Tasks.Task<dalteTra.ProductionWS.ProductionStatus> GetProductionStatusAsync(string username, string password, int orderProductId) {
            return base.Channel.GetProductionStatusAsync(username, password, orderProductId);
        }
        
        public void SendToProductionOneCopy(string username, string password, int orderProductId) {
            base.Channel.SendToProductionOneCopy(username, password, orderProductId);
        }
        
        public System.Threading.Tasks.Task SendToProductionOneCopyAsync(string username, string password, int orderProductId) {
            return base.Channel.SendToProductionOneCopyAsync(username, password, orderProductId);
        }
        
        public void LaunchCircleProjectOrderProduct(string username, string password, int orderProductId) {
            base.Channel.LaunchCircleProjectOrderProduct(username, password, orderProductId);
        }
        
        public System.Threading.Tasks.Task LaunchCircleProjectOrderProductAsync(string username, string password, int orderProductId) {
            return base.Channel.LaunchCircleProjectOrderProductAsync(username, password, orderProductId);
        }
        
        public void TerminateCircleProjectOrderProduct(string username, string password, int orderProductId) {
            base.Channel.TerminateCircleProjectOrderProduct(username, password, orderProductId);
        }
        
        public System.Threading.Tasks.Task TerminateCircleProjectOrderProductAsync(string username, string password, int orderProductId) {
            return base.Channel.TerminateCircleProjectOrderProductAsync(username, password, orderProductId);
        }
    }
}
