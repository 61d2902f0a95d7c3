namespace Galbemex.MobileScanner.PhotoService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DraneTiaPhotoServiceClient : System.ServiceModel.ClientBase<DraneTiaPhotoService>, DraneTiaPhotoService {
        
        private System.ServiceModel.ClientBase<DraneTiaPhotoService>.BeginOperationDelegate onBeginGetPhotoDelegate;
        
        private System.ServiceModel.ClientBase<DraneTiaPhotoService>.EndOperationDelegate onEndGetPhotoDelegate;
        
        private System.Threading.SendOrPostCallback onGetPhotoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DraneTiaPhotoService>.BeginOperationDelegate onBeginDeletePhotoDelegate;
        
        private System.ServiceModel.ClientBase<DraneTiaPhotoService>.EndOperationDelegate onEndDeletePhotoDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePhotoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DraneTiaPhotoService>.BeginOperationDelegate onBeginSetPhotoUsedDelegate;
        
        private System.ServiceModel.ClientBase<DraneTiaPhotoService>.EndOperationDelegate onEndSetPhotoUsedDelegate;
        
        private System.Threading.SendOrPostCallback onSetPhotoUsedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DraneTiaPhotoService>.BeginOperationDelegate onBeginGetMetaDataListDelegate;
        
        private System.ServiceModel.ClientBase<DraneTiaPhotoService>.EndOperationDelegate onEndGetMetaDataListDelegate;
        
        private System.Threading.SendOrPostCallback onGetMetaDataListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DraneTiaPhotoService>.BeginOperationDelegate onBeginGetMetaDataListForUnusedPhotosDelegate;
        
        private System.ServiceModel.ClientBase<DraneTiaPhotoService>.EndOperationDelegate onEndGetMetaDataListForUnusedPhotosDelegate;
        
        private System.Threading.SendOrPostCallback onGetMetaDataListForUnusedPhotosCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DraneTiaPhotoService>.BeginOperationDelegate onBeginGetMetadataListForSpecifiedPhotosDelegate;
        
        private System.ServiceModel.ClientBase<DraneTiaPhotoService>.EndOperationDelegate onEndGetMetadataListForSpecifiedPhotosDelegate;
        
        private System.Threading.SendOrPostCallback onGetMetadataListForSpecifiedPhotosCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DraneTiaPhotoService>.BeginOperationDelegate onBeginGetNumberOfUnusedPhotosDelegate;
        
        private System.ServiceModel.ClientBase<DraneTiaPhotoService>.EndOperationDelegate onEndGetNumberOfUnusedPhotosDelegate;
        
        private System.Threading.SendOrPostCallback onGetNumberOfUnusedPhotosCompletedDelegate;
        
        public DraneTiaPhotoServiceClient() {
        }
        
        public DraneTiaPhotoServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DraneTiaPhotoServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DraneTiaPhotoServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DraneTiaPhotoServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetPhotoCompletedEventArgs> GetPhotoCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePhotoCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetPhotoUsedCompleted;
        
        public event System.EventHandler<GetMetaDataListCompletedEventArgs> GetMetaDataListCompleted;
        
        public event System.EventHandler<GetMetaDataListForUnusedPhotosCompletedEventArgs> GetMetaDataListForUnusedPhotosCompleted;
        
        public event System.EventHandler<GetMetadataListForSpecifiedPhotosCompletedEventArgs> GetMetadataListForSpecifiedPhotosCompleted;
        
        public event System.EventHandler<GetNumberOfUnusedPhotosCompletedEventArgs> GetNumberOfUnusedPhotosCompleted;
        
        public GetPhotoResponse GetPhoto(string token, System.Guid companyId, System.Guid userId, System.Guid photoId) {
            return base.Channel.GetPhoto(token, companyId, userId, photoId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPhoto(string token, System.Guid companyId, System.Guid userId, System.Guid photoId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPhoto(token, companyId, userId, photoId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetPhotoResponse EndGetPhoto(System.IAsyncResult result) {
            return base.Channel.EndGetPhoto(result);
        }
        
        private System.IAsyncResult OnBeginGetPhoto(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid companyId = ((System.Guid)(inValues[1]));
            System.Guid userId = ((System.Guid)(inValues[2]));
            System.Guid photoId = ((System.Guid)(inValues[3]));
            return this.BeginGetPhoto(token, companyId, userId, photoId, callback, asyncState);
        }
        
        private object[] OnEndGetPhoto(System.IAsyncResult result) {
            GetPhotoResponse retVal = this.EndGetPhoto(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPhotoCompleted(object state) {
            if ((this.GetPhotoCompleted != null)) {
                System.ServiceModel.ClientBase<DraneTiaPhotoService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DraneTiaPhotoService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPhotoCompleted(this, new GetPhotoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPhotoAsync(string token, System.Guid companyId, System.Guid userId, System.Guid photoId) {
            this.GetPhotoAsync(token, companyId, userId, photoId, null);
        }
        
        public void GetPhotoAsync(string token, System.Guid companyId, System.Guid userId, System.Guid photoId, object userState) {
            if ((this.onBeginGetPhotoDelegate == null)) {
                this.onBeginGetPhotoDelegate = new System.ServiceModel.ClientBase<DraneTiaPhotoService>.BeginOperationDelegate(this.OnBeginGetPhoto);
            }
            if ((this.onEndGetPhotoDelegate == null)) {
                this.onEndGetPhotoDelegate = new System.ServiceModel.ClientBase<DraneTiaPhotoService>.EndOperationDelegate(this.OnEndGetPhoto);
            }
            if ((this.onGetPhotoCompletedDelegate == null)) {
                this.onGetPhotoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPhotoCompleted);
            }
            base.InvokeAsync(this.onBeginGetPhotoDelegate, new object[] {
                        token,
                        companyId,
                        userId,
                        photoId}, this.onEndGetPhotoDelegate, this.onGetPhotoCompletedDelegate, userState);
        }
        
        public void DeletePhoto(string token, System.Guid companyId, System.Guid userId, System.Guid photoId) {
            base.Channel.DeletePhoto(token, companyId, userId, photoId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeletePhoto(string token, System.Guid companyId, System.Guid userId, System.Guid photoId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePhoto(token, companyId, userId, photoId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndDeletePhoto(System.IAsyncResult result) {
            base.Channel.EndDeletePhoto(result);
        }
        
        private System.IAsyncResult OnBeginDeletePhoto(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid companyId = ((System.Guid)(inValues[1]));
            System.Guid userId = ((System.Guid)(inValues[2]));
            System.Guid photoId = ((System.Guid)(inValues[3]));
            return this.BeginDeletePhoto(token, companyId, userId, photoId, callback, asyncState);
        }
        
        private object[] OnEndDeletePhoto(System.IAsyncResult result) {
            this.EndDeletePhoto(result);
            return null;
        }
        
        private void OnDeletePhotoCompleted(object state) {
            if ((this.DeletePhotoCompleted != null)) {
                System.ServiceModel.ClientBase<DraneTiaPhotoService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DraneTiaPhotoService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePhotoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePhotoAsync(string token, System.Guid companyId, System.Guid userId, System.Guid photoId) {
            this.DeletePhotoAsync(token, companyId, userId, photoId, null);
        }
        
        public void DeletePhotoAsync(string token, System.Guid companyId, System.Guid userId, System.Guid photoId, object userState) {
            if ((this.onBeginDeletePhotoDelegate == null)) {
                this.onBeginDeletePhotoDelegate = new System.ServiceModel.ClientBase<DraneTiaPhotoService>.BeginOperationDelegate(this.OnBeginDeletePhoto);
            }
            if ((this.onEndDeletePhotoDelegate == null)) {
                this.onEndDeletePhotoDelegate = new System.ServiceModel.ClientBase<DraneTiaPhotoService>.EndOperationDelegate(this.OnEndDeletePhoto);
            }
            if ((this.onDeletePhotoCompletedDelegate == null)) {
                this.onDeletePhotoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePhotoCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePhotoDelegate, new object[] {
                        token,
                        companyId,
                        userId,
                        photoId}, this.onEndDeletePhotoDelegate, this.onDeletePhotoCompletedDelegate, userState);
        }
        
        public void SetPhotoUsed(string token, System.Guid companyId, System.Guid userId, System.Guid photoId, bool flag) {
            base.Channel.SetPhotoUsed(token, companyId, userId, photoId, flag);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetPhotoUsed(string token, System.Guid companyId, System.Guid userId, System.Guid photoId, bool flag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPhotoUsed(token, companyId, userId, photoId, flag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetPhotoUsed(System.IAsyncResult result) {
            base.Channel.EndSetPhotoUsed(result);
        }
        
        private System.IAsyncResult OnBeginSetPhotoUsed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid companyId = ((System.Guid)(inValues[1]));
            System.Guid userId = ((System.Guid)(inValues[2]));
            System.Guid photoId = ((System.Guid)(inValues[3]));
            bool flag = ((bool)(inValues[4]));
            return this.BeginSetPhotoUsed(token, companyId, userId, photoId, flag, callback, asyncState);
        }
        
        private object[] OnEndSetPhotoUsed(System.IAsyncResult result) {
            this.EndSetPhotoUsed(result);
            return null;
        }
        
        private void OnSetPhotoUsedCompleted(object state) {
            if ((this.SetPhotoUsedCompleted != null)) {
                System.ServiceModel.ClientBase<DraneTiaPhotoService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DraneTiaPhotoService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetPhotoUsedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetPhotoUsedAsync(string token, System.Guid companyId, System.Guid userId, System.Guid photoId, bool flag) {
            this.SetPhotoUsedAsync(token, companyId, userId, photoId, flag, null);
        }
        
        public void SetPhotoUsedAsync(string token, System.Guid companyId, System.Guid userId, System.Guid photoId, bool flag, object userState) {
            if ((this.onBeginSetPhotoUsedDelegate == null)) {
                this.onBeginSetPhotoUsedDelegate = new System.ServiceModel.ClientBase<DraneTiaPhotoService>.BeginOperationDelegate(this.OnBeginSetPhotoUsed);
            }
            if ((this.onEndSetPhotoUsedDelegate == null)) {
                this.onEndSetPhotoUsedDelegate = new System.ServiceModel.ClientBase<DraneTiaPhotoService>.EndOperationDelegate(this.OnEndSetPhotoUsed);
            }
            if ((this.onSetPhotoUsedCompletedDelegate == null)) {
                this.onSetPhotoUsedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetPhotoUsedCompleted);
            }
            base.InvokeAsync(this.onBeginSetPhotoUsedDelegate, new object[] {
                        token,
                        companyId,
                        userId,
                        photoId,
                        flag}, this.onEndSetPhotoUsedDelegate, this.onSetPhotoUsedCompletedDelegate, userState);
        }
        
        public PhotoMetadataDto[] GetMetaDataList(string token, System.Guid companyId, System.Guid userId, int pageNumber, int pageSize) {
            return base.Channel.GetMetaDataList(token, companyId, userId, pageNumber, pageSize);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMetaDataList(string token, System.Guid companyId, System.Guid userId, int pageNumber, int pageSize, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMetaDataList(token, companyId, userId, pageNumber, pageSize, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PhotoMetadataDto[] EndGetMetaDataList(System.IAsyncResult result) {
            return base.Channel.EndGetMetaDataList(result);
        }
        
        private System.IAsyncResult OnBeginGetMetaDataList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid companyId = ((System.Guid)(inValues[1]));
            System.Guid userId = ((System.Guid)(inValues[2]));
            int pageNumber = ((int)(inValues[3]));
            int pageSize = ((int)(inValues[4]));
            return this.BeginGetMetaDataList(token, companyId, userId, pageNumber, pageSize, callback, asyncState);
        }
        
        private object[] OnEndGetMetaDataList(System.IAsyncResult result) {
            PhotoMetadataDto[] retVal = this.EndGetMetaDataList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMetaDataListCompleted(object state) {
            if ((this.GetMetaDataListCompleted != null)) {
                System.ServiceModel.ClientBase<DraneTiaPhotoService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DraneTiaPhotoService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMetaDataListCompleted(this, new GetMetaDataListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMetaDataListAsync(string token, System.Guid companyId, System.Guid userId, int pageNumber, int pageSize) {
            this.GetMetaDataListAsync(token, companyId, userId, pageNumber, pageSize, null);
        }
        
        public void GetMetaDataListAsync(string token, System.Guid companyId, System.Guid userId, int pageNumber, int pageSize, object userState) {
            if ((this.onBeginGetMetaDataListDelegate == null)) {
                this.onBeginGetMetaDataListDelegate = new System.ServiceModel.ClientBase<DraneTiaPhotoService>.BeginOperationDelegate(this.OnBeginGetMetaDataList);
            }
            if ((this.onEndGetMetaDataListDelegate == null)) {
                this.onEndGetMetaDataListDelegate = new System.ServiceModel.ClientBase<DraneTiaPhotoService>.EndOperationDelegate(this.OnEndGetMetaDataList);
            }
            if ((this.onGetMetaDataListCompletedDelegate == null)) {
                this.onGetMetaDataListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMetaDataListCompleted);
            }
            base.InvokeAsync(this.onBeginGetMetaDataListDelegate, new object[] {
                        token,
                        companyId,
                        userId,
                        pageNumber,
                        pageSize}, this.onEndGetMetaDataListDelegate, this.onGetMetaDataListCompletedDelegate, userState);
        }
        
        public PhotoMetadataDto[] GetMetaDataListForUnusedPhotos(string token, System.Guid companyId, System.Guid userId, int pageNumber, int pageSize) {
            return base.Channel.GetMetaDataListForUnusedPhotos(token, companyId, userId, pageNumber, pageSize);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMetaDataListForUnusedPhotos(string token, System.Guid companyId, System.Guid userId, int pageNumber, int pageSize, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMetaDataListForUnusedPhotos(token, companyId, userId, pageNumber, pageSize, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PhotoMetadataDto[] EndGetMetaDataListForUnusedPhotos(System.IAsyncResult result) {
            return base.Channel.EndGetMetaDataListForUnusedPhotos(result);
        }
        
        private System.IAsyncResult OnBeginGetMetaDataListForUnusedPhotos(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid companyId = ((System.Guid)(inValues[1]));
            System.Guid userId = ((System.Guid)(inValues[2]));
            int pageNumber = ((int)(inValues[3]));
            int pageSize = ((int)(inValues[4]));
            return this.BeginGetMetaDataListForUnusedPhotos(token, companyId, userId, pageNumber, pageSize, callback, asyncState);
        }
        
        private object[] OnEndGetMetaDataListForUnusedPhotos(System.IAsyncResult result) {
            PhotoMetadataDto[] retVal = this.EndGetMetaDataListForUnusedPhotos(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMetaDataListForUnusedPhotosCompleted(object state) {
            if ((this.GetMetaDataListForUnusedPhotosCompleted != null)) {
                System.ServiceModel.ClientBase<DraneTiaPhotoService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DraneTiaPhotoService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMetaDataListForUnusedPhotosCompleted(this, new GetMetaDataListForUnusedPhotosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMetaDataListForUnusedPhotosAsync(string token, System.Guid companyId, System.Guid userId, int pageNumber, int pageSize) {
            this.GetMetaDataListForUnusedPhotosAsync(token, companyId, userId, pageNumber, pageSize, null);
        }
        
        public void GetMetaDataListForUnusedPhotosAsync(string token, System.Guid companyId, System.Guid userId, int pageNumber, int pageSize, object userState) {
            if ((this.onBeginGetMetaDataListForUnusedPhotosDelegate == null)) {
                this.onBeginGetMetaDataListForUnusedPhotosDelegate = new System.ServiceModel.ClientBase<DraneTiaPhotoService>.BeginOperationDelegate(this.OnBeginGetMetaDataListForUnusedPhotos);
            }
            if ((this.onEndGetMetaDataListForUnusedPhotosDelegate == null)) {
                this.onEndGetMetaDataListForUnusedPhotosDelegate = new System.ServiceModel.ClientBase<DraneTiaPhotoService>.EndOperationDelegate(this.OnEndGetMetaDataListForUnusedPhotos);
            }
            if ((this.onGetMetaDataListForUnusedPhotosCompletedDelegate == null)) {
                this.onGetMetaDataListForUnusedPhotosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMetaDataListForUnusedPhotosCompleted);
            }
            base.InvokeAsync(this.onBeginGetMetaDataListForUnusedPhotosDelegate, new object[] {
                        token,
                        companyId,
                        userId,
                        pageNumber,
                        pageSize}, this.onEndGetMetaDataListForUnusedPhotosDelegate, this.onGetMetaDataListForUnusedPhotosCompletedDelegate, userState);
        }
        
        public PhotoMetadataDto[] GetMetadataListForSpecifiedPhotos(string token, System.Guid companyId, System.Guid userId, System.Guid[] photoIds) {
            return base.Channel.GetMetadataListForSpecifiedPhotos(token, companyId, userId, photoIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMetadataListForSpecifiedPhotos(string token, System.Guid companyId, System.Guid userId, System.Guid[] photoIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMetadataListForSpecifiedPhotos(token, companyId, userId, photoIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PhotoMetadataDto[] EndGetMetadataListForSpecifiedPhotos(System.IAsyncResult result) {
            return base.Channel.EndGetMetadataListForSpecifiedPhotos(result);
        }
        
        private System.IAsyncResult OnBeginGetMetadataListForSpecifiedPhotos(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid companyId = ((System.Guid)(inValues[1]));
            System.Guid userId = ((System.Guid)(inValues[2]));
            System.Guid[] photoIds = ((System.Guid[])(inValues[3]));
            return this.BeginGetMetadataListForSpecifiedPhotos(token, companyId, userId, photoIds, callback, asyncState);
        }
        
        private object[] OnEndGetMetadataListForSpecifiedPhotos(System.IAsyncResult result) {
            PhotoMetadataDto[] retVal = this.EndGetMetadataListForSpecifiedPhotos(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMetadataListForSpecifiedPhotosCompleted(object state) {
            if ((this.GetMetadataListForSpecifiedPhotosCompleted != null)) {
                System.ServiceModel.ClientBase<DraneTiaPhotoService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DraneTiaPhotoService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMetadataListForSpecifiedPhotosCompleted(this, new GetMetadataListForSpecifiedPhotosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMetadataListForSpecifiedPhotosAsync(string token, System.Guid companyId, System.Guid userId, System.Guid[] photoIds) {
            this.GetMetadataListForSpecifiedPhotosAsync(token, companyId, userId, photoIds, null);
        }
        
        public void GetMetadataListForSpecifiedPhotosAsync(string token, System.Guid companyId, System.Guid userId, System.Guid[] photoIds, object userState) {
            if ((this.onBeginGetMetadataListForSpecifiedPhotosDelegate == null)) {
                this.onBeginGetMetadataListForSpecifiedPhotosDelegate = new System.ServiceModel.ClientBase<DraneTiaPhotoService>.BeginOperationDelegate(this.OnBeginGetMetadataListForSpecifiedPhotos);
            }
            if ((this.onEndGetMetadataListForSpecifiedPhotosDelegate == null)) {
                this.onEndGetMetadataListForSpecifiedPhotosDelegate = new System.ServiceModel.ClientBase<DraneTiaPhotoService>.EndOperationDelegate(this.OnEndGetMetadataListForSpecifiedPhotos);
            }
            if ((this.onGetMetadataListForSpecifiedPhotosCompletedDelegate == null)) {
                this.onGetMetadataListForSpecifiedPhotosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMetadataListForSpecifiedPhotosCompleted);
            }
            base.InvokeAsync(this.onBeginGetMetadataListForSpecifiedPhotosDelegate, new object[] {
                        token,
                        companyId,
                        userId,
                        photoIds}, this.onEndGetMetadataListForSpecifiedPhotosDelegate, this.onGetMetadataListForSpecifiedPhotosCompletedDelegate, userState);
        }
        
        public int GetNumberOfUnusedPhotos(string token, System.Guid companyId, System.Guid userId) {
            return base.Channel.GetNumberOfUnusedPhotos(token, companyId, userId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetNumberOfUnusedPhotos(string token, System.Guid companyId, System.Guid userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNumberOfUnusedPhotos(token, companyId, userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndGetNumberOfUnusedPhotos(System.IAsyncResult result) {
            return base.Channel.EndGetNumberOfUnusedPhotos(result);
        }
        
        private System.IAsyncResult OnBeginGetNumberOfUnusedPhotos(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            System.Guid companyId = ((System.Guid)(inValues[1]));
            System.Guid userId = ((System.Guid)(inValues[2]));
            return this.BeginGetNumberOfUnusedPhotos(token, companyId, userId, callback, asyncState);
        }
        
        private object[] OnEndGetNumberOfUnusedPhotos(System.IAsyncResult result) {
            int retVal = this.EndGetNumberOfUnusedPhotos(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetNumberOfUnusedPhotosCompleted(object state) {
            if ((this.GetNumberOfUnusedPhotosCompleted != null)) {
                System.ServiceModel.ClientBase<DraneTiaPhotoService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DraneTiaPhotoService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetNumberOfUnusedPhotosCompleted(this, new GetNumberOfUnusedPhotosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetNumberOfUnusedPhotosAsync(string token, System.Guid companyId, System.Guid userId) {
            this.GetNumberOfUnusedPhotosAsync(token, companyId, userId, null);
        }
        
        public void GetNumberOfUnusedPhotosAsync(string token, System.Guid companyId, System.Guid userId, object userState) {
            if ((this.onBeginGetNumberOfUnusedPhotosDelegate == null)) {
                this.onBeginGetNumberOfUnusedPhotosDelegate = new System.ServiceModel.ClientBase<DraneTiaPhotoService>.BeginOperationDelegate(this.OnBeginGetNumberOfUnusedPhotos);
            }
            if ((this.onEndGetNumberOfUnusedPhotosDelegate == null)) {
                this.onEndGetNumberOfUnusedPhotosDelegate = new System.ServiceModel.ClientBase<DraneTiaPhotoService>.EndOperationDelegate(this.OnEndGetNumberOfUnusedPhotos);
            }
            if ((this.onGetNumberOfUnusedPhotosCompletedDelegate == null)) {
                this.onGetNumberOfUnusedPhotosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNumberOfUnusedPhotosCompleted);
            }
            base.InvokeAsync(this.onBeginGetNumberOfUnusedPhotosDelegate, new object[] {
                        token,
                        companyId,
                        userId}, this.onEndGetNumberOfUnusedPhotosDelegate, this.onGetNumberOfUnusedPhotosCompletedDelegate, userState);
        }
    }
}
