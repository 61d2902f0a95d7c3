namespace Galbemex.Advisor.InvoiceBasisService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InvoiceBasisServiceClient : System.ServiceModel.ClientBase<IInvoiceBasisService>, IInvoiceBasisService {
        
        private BeginOperationDelegate onBeginGetInvoiceBasisDelegate;
        
        private EndOperationDelegate onEndGetInvoiceBasisDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceBasisCompletedDelegate;
        
        private BeginOperationDelegate onBeginAvailableInvoiceBasisDelegate;
        
        private EndOperationDelegate onEndAvailableInvoiceBasisDelegate;
        
        private System.Threading.SendOrPostCallback onAvailableInvoiceBasisCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSubCompaniesDelegate;

        private EndOperationDelegate onEndGetSubCompaniesDelegate;
        
        private System.Threading.SendOrPostCallback onGetSubCompaniesCompletedDelegate;
        
        private BeginOperationDelegate onBeginPingDelegate;

        private EndOperationDelegate onEndPingDelegate;
        
        private System.Threading.SendOrPostCallback onPingCompletedDelegate;
        
        public InvoiceBasisServiceClient() {
        }
        
        public InvoiceBasisServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public InvoiceBasisServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InvoiceBasisServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InvoiceBasisServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetInvoiceBasisCompletedEventArgs> GetInvoiceBasisCompleted;
        
        public event System.EventHandler<AvailableInvoiceBasisCompletedEventArgs> AvailableInvoiceBasisCompleted;
        
        public event System.EventHandler<GetSubCompaniesCompletedEventArgs> GetSubCompaniesCompleted;
        
        public event System.EventHandler<PingCompletedEventArgs> PingCompleted;
        
        public GetInvoiceBasisResponse GetInvoiceBasis(InvoiceBasisRequest request) {
            return base.Channel.GetInvoiceBasis(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetInvoiceBasis(InvoiceBasisRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceBasis(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetInvoiceBasisResponse EndGetInvoiceBasis(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceBasis(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoiceBasis(object[] inValues, System.AsyncCallback callback, object asyncState) {
            InvoiceBasisRequest request = ((InvoiceBasisRequest)(inValues[0]));
            return this.BeginGetInvoiceBasis(request, callback, asyncState);
        }
        
        private object[] OnEndGetInvoiceBasis(System.IAsyncResult result) {
            GetInvoiceBasisResponse retVal = this.EndGetInvoiceBasis(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoiceBasisCompleted(object state) {
            if ((this.GetInvoiceBasisCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceBasisCompleted(this, new GetInvoiceBasisCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceBasisAsync(InvoiceBasisRequest request) {
            this.GetInvoiceBasisAsync(request, null);
        }
        
        public void GetInvoiceBasisAsync(InvoiceBasisRequest request, object userState) {
            if ((this.onBeginGetInvoiceBasisDelegate == null)) {
                this.onBeginGetInvoiceBasisDelegate = new BeginOperationDelegate(this.OnBeginGetInvoiceBasis);
            }
            if ((this.onEndGetInvoiceBasisDelegate == null)) {
                this.onEndGetInvoiceBasisDelegate = new EndOperationDelegate(this.OnEndGetInvoiceBasis);
            }
            if ((this.onGetInvoiceBasisCompletedDelegate == null)) {
                this.onGetInvoiceBasisCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceBasisCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoiceBasisDelegate, new object[] {
                        request}, this.onEndGetInvoiceBasisDelegate, this.onGetInvoiceBasisCompletedDelegate, userState);
        }
        
        public AvailableInvoiceBasisResponse AvailableInvoiceBasis(InvoiceBasisRequest request) {
            return base.Channel.AvailableInvoiceBasis(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAvailableInvoiceBasis(InvoiceBasisRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAvailableInvoiceBasis(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AvailableInvoiceBasisResponse EndAvailableInvoiceBasis(System.IAsyncResult result) {
            return base.Channel.EndAvailableInvoiceBasis(result);
        }
        
        private System.IAsyncResult OnBeginAvailableInvoiceBasis(object[] inValues, System.AsyncCallback callback, object asyncState) {
            InvoiceBasisRequest request = ((InvoiceBasisRequest)(inValues[0]));
            return this.BeginAvailableInvoiceBasis(request, callback, asyncState);
        }
        
        private object[] OnEndAvailableInvoiceBasis(System.IAsyncResult result) {
            AvailableInvoiceBasisResponse retVal = this.EndAvailableInvoiceBasis(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAvailableInvoiceBasisCompleted(object state) {
            if ((this.AvailableInvoiceBasisCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AvailableInvoiceBasisCompleted(this, new AvailableInvoiceBasisCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AvailableInvoiceBasisAsync(InvoiceBasisRequest request) {
            this.AvailableInvoiceBasisAsync(request, null);
        }
        
        public void AvailableInvoiceBasisAsync(InvoiceBasisRequest request, object userState) {
            if ((this.onBeginAvailableInvoiceBasisDelegate == null)) {
                this.onBeginAvailableInvoiceBasisDelegate = new BeginOperationDelegate(this.OnBeginAvailableInvoiceBasis);
            }
            if ((this.onEndAvailableInvoiceBasisDelegate == null)) {
                this.onEndAvailableInvoiceBasisDelegate = new EndOperationDelegate(this.OnEndAvailableInvoiceBasis);
            }
            if ((this.onAvailableInvoiceBasisCompletedDelegate == null)) {
                this.onAvailableInvoiceBasisCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAvailableInvoiceBasisCompleted);
            }
            base.InvokeAsync(this.onBeginAvailableInvoiceBasisDelegate, new object[] {
                        request}, this.onEndAvailableInvoiceBasisDelegate, this.onAvailableInvoiceBasisCompletedDelegate, userState);
        }
        
        public GetSubCompaniesResponse GetSubCompanies(BaseRequest request) {
            return base.Channel.GetSubCompanies(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSubCompanies(BaseRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubCompanies(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetSubCompaniesResponse EndGetSubCompanies(System.IAsyncResult result) {
            return base.Channel.EndGetSubCompanies(result);
        }
        
        private System.IAsyncResult OnBeginGetSubCompanies(object[] inValues, System.AsyncCallback callback, object asyncState) {
            BaseRequest request = ((BaseRequest)(inValues[0]));
            return this.BeginGetSubCompanies(request, callback, asyncState);
        }
        
        private object[] OnEndGetSubCompanies(System.IAsyncResult result) {
            GetSubCompaniesResponse retVal = this.EndGetSubCompanies(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSubCompaniesCompleted(object state) {
            if ((this.GetSubCompaniesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSubCompaniesCompleted(this, new GetSubCompaniesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSubCompaniesAsync(BaseRequest request) {
            this.GetSubCompaniesAsync(request, null);
        }
        
        public void GetSubCompaniesAsync(BaseRequest request, object userState) {
            if ((this.onBeginGetSubCompaniesDelegate == null)) {
                this.onBeginGetSubCompaniesDelegate = new BeginOperationDelegate(this.OnBeginGetSubCompanies);
            }
            if ((this.onEndGetSubCompaniesDelegate == null)) {
                this.onEndGetSubCompaniesDelegate = new EndOperationDelegate(this.OnEndGetSubCompanies);
            }
            if ((this.onGetSubCompaniesCompletedDelegate == null)) {
                this.onGetSubCompaniesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSubCompaniesCompleted);
            }
            base.InvokeAsync(this.onBeginGetSubCompaniesDelegate, new object[] {
                        request}, this.onEndGetSubCompaniesDelegate, this.onGetSubCompaniesCompletedDelegate, userState);
        }
        
        public BaseResponse Ping(string username, string companyId, string sessionKey, string identityProvider) {
            return base.Channel.Ping(username, companyId, sessionKey, identityProvider);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPing(string username, string companyId, string sessionKey, string identityProvider, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPing(username, companyId, sessionKey, identityProvider, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public BaseResponse EndPing(System.IAsyncResult result) {
            return base.Channel.EndPing(result);
        }
        
        private System.IAsyncResult OnBeginPing(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string companyId = ((string)(inValues[1]));
            string sessionKey = ((string)(inValues[2]));
            string identityProvider = ((string)(inValues[3]));
            return this.BeginPing(username, companyId, sessionKey, identityProvider, callback, asyncState);
        }
        
        private object[] OnEndPing(System.IAsyncResult result) {
            BaseResponse retVal = this.EndPing(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPingCompleted(object state) {
            if ((this.PingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PingCompleted(this, new PingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PingAsync(string username, string companyId, string sessionKey, string identityProvider) {
            this.PingAsync(username, companyId, sessionKey, identityProvider, null);
        }
        
        public void PingAsync(string username, string companyId, string sessionKey, string identityProvider, object userState) {
            if ((this.onBeginPingDelegate == null)) {
                this.onBeginPingDelegate = new BeginOperationDelegate(this.OnBeginPing);
            }
            if ((this.onEndPingDelegate == null)) {
                this.onEndPingDelegate = new EndOperationDelegate(this.OnEndPing);
            }
            if ((this.onPingCompletedDelegate == null)) {
                this.onPingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPingCompleted);
            }
            base.InvokeAsync(this.onBeginPingDelegate, new object[] {
                        username,
                        companyId,
                        sessionKey,
                        identityProvider}, this.onEndPingDelegate, this.onPingCompletedDelegate, userState);
        }
    }
}
