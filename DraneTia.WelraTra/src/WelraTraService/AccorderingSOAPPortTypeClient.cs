namespace DraneTia.WelraTra.WelraTraService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class AccorderingSOAPPortTypeClient : System.ServiceModel.ClientBase<AccorderingSOAPPortType>, AccorderingSOAPPortType {
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate onBeginsendClientsAndUsersDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate onEndsendClientsAndUsersDelegate;
        
        private System.Threading.SendOrPostCallback onsendClientsAndUsersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate onBegingetClientsDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate onEndgetClientsDelegate;
        
        private System.Threading.SendOrPostCallback ongetClientsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate onBeginresetClientLegalNumbersDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate onEndresetClientLegalNumbersDelegate;
        
        private System.Threading.SendOrPostCallback onresetClientLegalNumbersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate onBegindeleteUserDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate onEnddeleteUserDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate onBeginunlinkUserDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate onEndunlinkUserDelegate;
        
        private System.Threading.SendOrPostCallback onunlinkUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate onBegingetClientsWithUsersDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate onEndgetClientsWithUsersDelegate;
        
        private System.Threading.SendOrPostCallback ongetClientsWithUsersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate onBeginsetClientsPermissionsDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate onEndsetClientsPermissionsDelegate;
        
        private System.Threading.SendOrPostCallback onsetClientsPermissionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate onBegindeleteClientsDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate onEnddeleteClientsDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteClientsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate onBeginsendOfficeUsersDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate onEndsendOfficeUsersDelegate;
        
        private System.Threading.SendOrPostCallback onsendOfficeUsersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate onBegingetClientGroupsDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate onEndgetClientGroupsDelegate;
        
        private System.Threading.SendOrPostCallback ongetClientGroupsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate onBeginsetClientsGroupsDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate onEndsetClientsGroupsDelegate;
        
        private System.Threading.SendOrPostCallback onsetClientsGroupsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate onBegingetUserTodoListDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate onEndgetUserTodoListDelegate;
        
        private System.Threading.SendOrPostCallback ongetUserTodoListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate onBeginsendDocumentsDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate onEndsendDocumentsDelegate;
        
        private System.Threading.SendOrPostCallback onsendDocumentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate onBeginsendAutodetectDocumentsDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate onEndsendAutodetectDocumentsDelegate;
        
        private System.Threading.SendOrPostCallback onsendAutodetectDocumentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate onBegingetStatusDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate onEndgetStatusDelegate;
        
        private System.Threading.SendOrPostCallback ongetStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate onBeginsetStatusDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate onEndsetStatusDelegate;
        
        private System.Threading.SendOrPostCallback onsetStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate onBegingetDeliveryStatussenDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate onEndgetDeliveryStatussenDelegate;
        
        private System.Threading.SendOrPostCallback ongetDeliveryStatussenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate onBegingetDeliveryMededelingenDelegate;
        
        private System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate onEndgetDeliveryMededelingenDelegate;
        
        private System.Threading.SendOrPostCallback ongetDeliveryMededelingenCompletedDelegate;
        
        public AccorderingSOAPPortTypeClient() {
        }
        
        public AccorderingSOAPPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AccorderingSOAPPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AccorderingSOAPPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AccorderingSOAPPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<sendClientsAndUsersCompletedEventArgs> sendClientsAndUsersCompleted;
        
        public event System.EventHandler<getClientsCompletedEventArgs> getClientsCompleted;
        
        public event System.EventHandler<resetClientLegalNumbersCompletedEventArgs> resetClientLegalNumbersCompleted;
        
        public event System.EventHandler<deleteUserCompletedEventArgs> deleteUserCompleted;
        
        public event System.EventHandler<unlinkUserCompletedEventArgs> unlinkUserCompleted;
        
        public event System.EventHandler<getClientsWithUsersCompletedEventArgs> getClientsWithUsersCompleted;
        
        public event System.EventHandler<setClientsPermissionsCompletedEventArgs> setClientsPermissionsCompleted;
        
        public event System.EventHandler<deleteClientsCompletedEventArgs> deleteClientsCompleted;
        
        public event System.EventHandler<sendOfficeUsersCompletedEventArgs> sendOfficeUsersCompleted;
        
        public event System.EventHandler<getClientGroupsCompletedEventArgs> getClientGroupsCompleted;
        
        public event System.EventHandler<setClientsGroupsCompletedEventArgs> setClientsGroupsCompleted;
        
        public event System.EventHandler<getUserTodoListCompletedEventArgs> getUserTodoListCompleted;
        
        public event System.EventHandler<sendDocumentsCompletedEventArgs> sendDocumentsCompleted;
        
        public event System.EventHandler<sendAutodetectDocumentsCompletedEventArgs> sendAutodetectDocumentsCompleted;
        
        public event System.EventHandler<getStatusCompletedEventArgs> getStatusCompleted;
        
        public event System.EventHandler<setStatusCompletedEventArgs> setStatusCompleted;
        
        public event System.EventHandler<getDeliveryStatussenCompletedEventArgs> getDeliveryStatussenCompleted;
        
        public event System.EventHandler<getDeliveryMededelingenCompletedEventArgs> getDeliveryMededelingenCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendClientsAndUsersResponse AccorderingSOAPPortType.sendClientsAndUsers(sendClientsAndUsersRequest request) {
            return base.Channel.sendClientsAndUsers(request);
        }
        
        public send_clients_response sendClientsAndUsers(send_clients_request send_clients_request) {
            sendClientsAndUsersRequest inValue = new sendClientsAndUsersRequest();
            inValue.send_clients_request = send_clients_request;
            sendClientsAndUsersResponse retVal = ((AccorderingSOAPPortType)(this)).sendClientsAndUsers(inValue);
            return retVal.send_clients_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccorderingSOAPPortType.BeginsendClientsAndUsers(sendClientsAndUsersRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsendClientsAndUsers(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsendClientsAndUsers(send_clients_request send_clients_request, System.AsyncCallback callback, object asyncState) {
            sendClientsAndUsersRequest inValue = new sendClientsAndUsersRequest();
            inValue.send_clients_request = send_clients_request;
            return ((AccorderingSOAPPortType)(this)).BeginsendClientsAndUsers(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendClientsAndUsersResponse AccorderingSOAPPortType.EndsendClientsAndUsers(System.IAsyncResult result) {
            return base.Channel.EndsendClientsAndUsers(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public send_clients_response EndsendClientsAndUsers(System.IAsyncResult result) {
            sendClientsAndUsersResponse retVal = ((AccorderingSOAPPortType)(this)).EndsendClientsAndUsers(result);
            return retVal.send_clients_response;
        }
        
        private System.IAsyncResult OnBeginsendClientsAndUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            send_clients_request send_clients_request = ((send_clients_request)(inValues[0]));
            return this.BeginsendClientsAndUsers(send_clients_request, callback, asyncState);
        }
        
        private object[] OnEndsendClientsAndUsers(System.IAsyncResult result) {
            send_clients_response retVal = this.EndsendClientsAndUsers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsendClientsAndUsersCompleted(object state) {
            if ((this.sendClientsAndUsersCompleted != null)) {
                System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.sendClientsAndUsersCompleted(this, new sendClientsAndUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void sendClientsAndUsersAsync(send_clients_request send_clients_request) {
            this.sendClientsAndUsersAsync(send_clients_request, null);
        }
        
        public void sendClientsAndUsersAsync(send_clients_request send_clients_request, object userState) {
            if ((this.onBeginsendClientsAndUsersDelegate == null)) {
                this.onBeginsendClientsAndUsersDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate(this.OnBeginsendClientsAndUsers);
            }
            if ((this.onEndsendClientsAndUsersDelegate == null)) {
                this.onEndsendClientsAndUsersDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate(this.OnEndsendClientsAndUsers);
            }
            if ((this.onsendClientsAndUsersCompletedDelegate == null)) {
                this.onsendClientsAndUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsendClientsAndUsersCompleted);
            }
            base.InvokeAsync(this.onBeginsendClientsAndUsersDelegate, new object[] {
                        send_clients_request}, this.onEndsendClientsAndUsersDelegate, this.onsendClientsAndUsersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getClientsResponse AccorderingSOAPPortType.getClients(getClientsRequest request) {
            return base.Channel.getClients(request);
        }
        
        public get_clients_response getClients(get_clients_request get_clients_request) {
            getClientsRequest inValue = new getClientsRequest();
            inValue.get_clients_request = get_clients_request;
            getClientsResponse retVal = ((AccorderingSOAPPortType)(this)).getClients(inValue);
            return retVal.get_clients_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccorderingSOAPPortType.BegingetClients(getClientsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetClients(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetClients(get_clients_request get_clients_request, System.AsyncCallback callback, object asyncState) {
            getClientsRequest inValue = new getClientsRequest();
            inValue.get_clients_request = get_clients_request;
            return ((AccorderingSOAPPortType)(this)).BegingetClients(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getClientsResponse AccorderingSOAPPortType.EndgetClients(System.IAsyncResult result) {
            return base.Channel.EndgetClients(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public get_clients_response EndgetClients(System.IAsyncResult result) {
            getClientsResponse retVal = ((AccorderingSOAPPortType)(this)).EndgetClients(result);
            return retVal.get_clients_response;
        }
        
        private System.IAsyncResult OnBegingetClients(object[] inValues, System.AsyncCallback callback, object asyncState) {
            get_clients_request get_clients_request = ((get_clients_request)(inValues[0]));
            return this.BegingetClients(get_clients_request, callback, asyncState);
        }
        
        private object[] OnEndgetClients(System.IAsyncResult result) {
            get_clients_response retVal = this.EndgetClients(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetClientsCompleted(object state) {
            if ((this.getClientsCompleted != null)) {
                System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getClientsCompleted(this, new getClientsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getClientsAsync(get_clients_request get_clients_request) {
            this.getClientsAsync(get_clients_request, null);
        }
        
        public void getClientsAsync(get_clients_request get_clients_request, object userState) {
            if ((this.onBegingetClientsDelegate == null)) {
                this.onBegingetClientsDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate(this.OnBegingetClients);
            }
            if ((this.onEndgetClientsDelegate == null)) {
                this.onEndgetClientsDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate(this.OnEndgetClients);
            }
            if ((this.ongetClientsCompletedDelegate == null)) {
                this.ongetClientsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetClientsCompleted);
            }
            base.InvokeAsync(this.onBegingetClientsDelegate, new object[] {
                        get_clients_request}, this.onEndgetClientsDelegate, this.ongetClientsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        resetClientLegalNumbersResponse AccorderingSOAPPortType.resetClientLegalNumbers(resetClientLegalNumbersRequest request) {
            return base.Channel.resetClientLegalNumbers(request);
        }
        
        public reset_client_legal_numbers_response resetClientLegalNumbers(reset_client_legal_numbers_request reset_client_legal_numbers_request) {
            resetClientLegalNumbersRequest inValue = new resetClientLegalNumbersRequest();
            inValue.reset_client_legal_numbers_request = reset_client_legal_numbers_request;
            resetClientLegalNumbersResponse retVal = ((AccorderingSOAPPortType)(this)).resetClientLegalNumbers(inValue);
            return retVal.reset_client_legal_numbers_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccorderingSOAPPortType.BeginresetClientLegalNumbers(resetClientLegalNumbersRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginresetClientLegalNumbers(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresetClientLegalNumbers(reset_client_legal_numbers_request reset_client_legal_numbers_request, System.AsyncCallback callback, object asyncState) {
            resetClientLegalNumbersRequest inValue = new resetClientLegalNumbersRequest();
            inValue.reset_client_legal_numbers_request = reset_client_legal_numbers_request;
            return ((AccorderingSOAPPortType)(this)).BeginresetClientLegalNumbers(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        resetClientLegalNumbersResponse AccorderingSOAPPortType.EndresetClientLegalNumbers(System.IAsyncResult result) {
            return base.Channel.EndresetClientLegalNumbers(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public reset_client_legal_numbers_response EndresetClientLegalNumbers(System.IAsyncResult result) {
            resetClientLegalNumbersResponse retVal = ((AccorderingSOAPPortType)(this)).EndresetClientLegalNumbers(result);
            return retVal.reset_client_legal_numbers_response;
        }
        
        private System.IAsyncResult OnBeginresetClientLegalNumbers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            reset_client_legal_numbers_request reset_client_legal_numbers_request = ((reset_client_legal_numbers_request)(inValues[0]));
            return this.BeginresetClientLegalNumbers(reset_client_legal_numbers_request, callback, asyncState);
        }
        
        private object[] OnEndresetClientLegalNumbers(System.IAsyncResult result) {
            reset_client_legal_numbers_response retVal = this.EndresetClientLegalNumbers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnresetClientLegalNumbersCompleted(object state) {
            if ((this.resetClientLegalNumbersCompleted != null)) {
                System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.resetClientLegalNumbersCompleted(this, new resetClientLegalNumbersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void resetClientLegalNumbersAsync(reset_client_legal_numbers_request reset_client_legal_numbers_request) {
            this.resetClientLegalNumbersAsync(reset_client_legal_numbers_request, null);
        }
        
        public void resetClientLegalNumbersAsync(reset_client_legal_numbers_request reset_client_legal_numbers_request, object userState) {
            if ((this.onBeginresetClientLegalNumbersDelegate == null)) {
                this.onBeginresetClientLegalNumbersDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate(this.OnBeginresetClientLegalNumbers);
            }
            if ((this.onEndresetClientLegalNumbersDelegate == null)) {
                this.onEndresetClientLegalNumbersDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate(this.OnEndresetClientLegalNumbers);
            }
            if ((this.onresetClientLegalNumbersCompletedDelegate == null)) {
                this.onresetClientLegalNumbersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresetClientLegalNumbersCompleted);
            }
            base.InvokeAsync(this.onBeginresetClientLegalNumbersDelegate, new object[] {
                        reset_client_legal_numbers_request}, this.onEndresetClientLegalNumbersDelegate, this.onresetClientLegalNumbersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteUserResponse AccorderingSOAPPortType.deleteUser(deleteUserRequest request) {
            return base.Channel.deleteUser(request);
        }
        
        public userType[][] deleteUser(delete_user_request delete_user_request) {
            deleteUserRequest inValue = new deleteUserRequest();
            inValue.delete_user_request = delete_user_request;
            deleteUserResponse retVal = ((AccorderingSOAPPortType)(this)).deleteUser(inValue);
            return retVal.delete_user_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccorderingSOAPPortType.BegindeleteUser(deleteUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteUser(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteUser(delete_user_request delete_user_request, System.AsyncCallback callback, object asyncState) {
            deleteUserRequest inValue = new deleteUserRequest();
            inValue.delete_user_request = delete_user_request;
            return ((AccorderingSOAPPortType)(this)).BegindeleteUser(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteUserResponse AccorderingSOAPPortType.EnddeleteUser(System.IAsyncResult result) {
            return base.Channel.EnddeleteUser(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public userType[][] EnddeleteUser(System.IAsyncResult result) {
            deleteUserResponse retVal = ((AccorderingSOAPPortType)(this)).EnddeleteUser(result);
            return retVal.delete_user_response;
        }
        
        private System.IAsyncResult OnBegindeleteUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            delete_user_request delete_user_request = ((delete_user_request)(inValues[0]));
            return this.BegindeleteUser(delete_user_request, callback, asyncState);
        }
        
        private object[] OnEnddeleteUser(System.IAsyncResult result) {
            userType[][] retVal = this.EnddeleteUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OndeleteUserCompleted(object state) {
            if ((this.deleteUserCompleted != null)) {
                System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteUserCompleted(this, new deleteUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteUserAsync(delete_user_request delete_user_request) {
            this.deleteUserAsync(delete_user_request, null);
        }
        
        public void deleteUserAsync(delete_user_request delete_user_request, object userState) {
            if ((this.onBegindeleteUserDelegate == null)) {
                this.onBegindeleteUserDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate(this.OnBegindeleteUser);
            }
            if ((this.onEnddeleteUserDelegate == null)) {
                this.onEnddeleteUserDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate(this.OnEnddeleteUser);
            }
            if ((this.ondeleteUserCompletedDelegate == null)) {
                this.ondeleteUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteUserCompleted);
            }
            base.InvokeAsync(this.onBegindeleteUserDelegate, new object[] {
                        delete_user_request}, this.onEnddeleteUserDelegate, this.ondeleteUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        unlinkUserResponse AccorderingSOAPPortType.unlinkUser(unlinkUserRequest request) {
            return base.Channel.unlinkUser(request);
        }
        
        public unlinkUserResponseType[] unlinkUser(unlink_user_request unlink_user_request) {
            unlinkUserRequest inValue = new unlinkUserRequest();
            inValue.unlink_user_request = unlink_user_request;
            unlinkUserResponse retVal = ((AccorderingSOAPPortType)(this)).unlinkUser(inValue);
            return retVal.unlink_user_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccorderingSOAPPortType.BeginunlinkUser(unlinkUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginunlinkUser(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginunlinkUser(unlink_user_request unlink_user_request, System.AsyncCallback callback, object asyncState) {
            unlinkUserRequest inValue = new unlinkUserRequest();
            inValue.unlink_user_request = unlink_user_request;
            return ((AccorderingSOAPPortType)(this)).BeginunlinkUser(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        unlinkUserResponse AccorderingSOAPPortType.EndunlinkUser(System.IAsyncResult result) {
            return base.Channel.EndunlinkUser(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public unlinkUserResponseType[] EndunlinkUser(System.IAsyncResult result) {
            unlinkUserResponse retVal = ((AccorderingSOAPPortType)(this)).EndunlinkUser(result);
            return retVal.unlink_user_response;
        }
        
        private System.IAsyncResult OnBeginunlinkUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            unlink_user_request unlink_user_request = ((unlink_user_request)(inValues[0]));
            return this.BeginunlinkUser(unlink_user_request, callback, asyncState);
        }
        
        private object[] OnEndunlinkUser(System.IAsyncResult result) {
            unlinkUserResponseType[] retVal = this.EndunlinkUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnunlinkUserCompleted(object state) {
            if ((this.unlinkUserCompleted != null)) {
                System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.unlinkUserCompleted(this, new unlinkUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void unlinkUserAsync(unlink_user_request unlink_user_request) {
            this.unlinkUserAsync(unlink_user_request, null);
        }
        
        public void unlinkUserAsync(unlink_user_request unlink_user_request, object userState) {
            if ((this.onBeginunlinkUserDelegate == null)) {
                this.onBeginunlinkUserDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate(this.OnBeginunlinkUser);
            }
            if ((this.onEndunlinkUserDelegate == null)) {
                this.onEndunlinkUserDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate(this.OnEndunlinkUser);
            }
            if ((this.onunlinkUserCompletedDelegate == null)) {
                this.onunlinkUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnunlinkUserCompleted);
            }
            base.InvokeAsync(this.onBeginunlinkUserDelegate, new object[] {
                        unlink_user_request}, this.onEndunlinkUserDelegate, this.onunlinkUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getClientsWithUsersResponse AccorderingSOAPPortType.getClientsWithUsers(getClientsWithUsersRequest request) {
            return base.Channel.getClientsWithUsers(request);
        }
        
        public get_clients_with_users_response getClientsWithUsers(get_clients_with_users_request get_clients_with_users_request) {
            getClientsWithUsersRequest inValue = new getClientsWithUsersRequest();
            inValue.get_clients_with_users_request = get_clients_with_users_request;
            getClientsWithUsersResponse retVal = ((AccorderingSOAPPortType)(this)).getClientsWithUsers(inValue);
            return retVal.get_clients_with_users_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccorderingSOAPPortType.BegingetClientsWithUsers(getClientsWithUsersRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetClientsWithUsers(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetClientsWithUsers(get_clients_with_users_request get_clients_with_users_request, System.AsyncCallback callback, object asyncState) {
            getClientsWithUsersRequest inValue = new getClientsWithUsersRequest();
            inValue.get_clients_with_users_request = get_clients_with_users_request;
            return ((AccorderingSOAPPortType)(this)).BegingetClientsWithUsers(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getClientsWithUsersResponse AccorderingSOAPPortType.EndgetClientsWithUsers(System.IAsyncResult result) {
            return base.Channel.EndgetClientsWithUsers(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public get_clients_with_users_response EndgetClientsWithUsers(System.IAsyncResult result) {
            getClientsWithUsersResponse retVal = ((AccorderingSOAPPortType)(this)).EndgetClientsWithUsers(result);
            return retVal.get_clients_with_users_response;
        }
        
        private System.IAsyncResult OnBegingetClientsWithUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            get_clients_with_users_request get_clients_with_users_request = ((get_clients_with_users_request)(inValues[0]));
            return this.BegingetClientsWithUsers(get_clients_with_users_request, callback, asyncState);
        }
        
        private object[] OnEndgetClientsWithUsers(System.IAsyncResult result) {
            get_clients_with_users_response retVal = this.EndgetClientsWithUsers(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetClientsWithUsersCompleted(object state) {
            if ((this.getClientsWithUsersCompleted != null)) {
                System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getClientsWithUsersCompleted(this, new getClientsWithUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getClientsWithUsersAsync(get_clients_with_users_request get_clients_with_users_request) {
            this.getClientsWithUsersAsync(get_clients_with_users_request, null);
        }
        
        public void getClientsWithUsersAsync(get_clients_with_users_request get_clients_with_users_request, object userState) {
            if ((this.onBegingetClientsWithUsersDelegate == null)) {
                this.onBegingetClientsWithUsersDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate(this.OnBegingetClientsWithUsers);
            }
            if ((this.onEndgetClientsWithUsersDelegate == null)) {
                this.onEndgetClientsWithUsersDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate(this.OnEndgetClientsWithUsers);
            }
            if ((this.ongetClientsWithUsersCompletedDelegate == null)) {
                this.ongetClientsWithUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetClientsWithUsersCompleted);
            }
            base.InvokeAsync(this.onBegingetClientsWithUsersDelegate, new object[] {
                        get_clients_with_users_request}, this.onEndgetClientsWithUsersDelegate, this.ongetClientsWithUsersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setClientsPermissionsResponse AccorderingSOAPPortType.setClientsPermissions(setClientsPermissionsRequest request) {
            return base.Channel.setClientsPermissions(request);
        }
        
        public set_client_permissions_response setClientsPermissions(set_client_permissions_request set_client_permissions_request) {
            setClientsPermissionsRequest inValue = new setClientsPermissionsRequest();
            inValue.set_client_permissions_request = set_client_permissions_request;
            setClientsPermissionsResponse retVal = ((AccorderingSOAPPortType)(this)).setClientsPermissions(inValue);
            return retVal.set_client_permissions_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccorderingSOAPPortType.BeginsetClientsPermissions(setClientsPermissionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetClientsPermissions(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetClientsPermissions(set_client_permissions_request set_client_permissions_request, System.AsyncCallback callback, object asyncState) {
            setClientsPermissionsRequest inValue = new setClientsPermissionsRequest();
            inValue.set_client_permissions_request = set_client_permissions_request;
            return ((AccorderingSOAPPortType)(this)).BeginsetClientsPermissions(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setClientsPermissionsResponse AccorderingSOAPPortType.EndsetClientsPermissions(System.IAsyncResult result) {
            return base.Channel.EndsetClientsPermissions(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public set_client_permissions_response EndsetClientsPermissions(System.IAsyncResult result) {
            setClientsPermissionsResponse retVal = ((AccorderingSOAPPortType)(this)).EndsetClientsPermissions(result);
            return retVal.set_client_permissions_response;
        }
        
        private System.IAsyncResult OnBeginsetClientsPermissions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            set_client_permissions_request set_client_permissions_request = ((set_client_permissions_request)(inValues[0]));
            return this.BeginsetClientsPermissions(set_client_permissions_request, callback, asyncState);
        }
        
        private object[] OnEndsetClientsPermissions(System.IAsyncResult result) {
            set_client_permissions_response retVal = this.EndsetClientsPermissions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsetClientsPermissionsCompleted(object state) {
            if ((this.setClientsPermissionsCompleted != null)) {
                System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setClientsPermissionsCompleted(this, new setClientsPermissionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setClientsPermissionsAsync(set_client_permissions_request set_client_permissions_request) {
            this.setClientsPermissionsAsync(set_client_permissions_request, null);
        }
        
        public void setClientsPermissionsAsync(set_client_permissions_request set_client_permissions_request, object userState) {
            if ((this.onBeginsetClientsPermissionsDelegate == null)) {
                this.onBeginsetClientsPermissionsDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate(this.OnBeginsetClientsPermissions);
            }
            if ((this.onEndsetClientsPermissionsDelegate == null)) {
                this.onEndsetClientsPermissionsDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate(this.OnEndsetClientsPermissions);
            }
            if ((this.onsetClientsPermissionsCompletedDelegate == null)) {
                this.onsetClientsPermissionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetClientsPermissionsCompleted);
            }
            base.InvokeAsync(this.onBeginsetClientsPermissionsDelegate, new object[] {
                        set_client_permissions_request}, this.onEndsetClientsPermissionsDelegate, this.onsetClientsPermissionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteClientsResponse AccorderingSOAPPortType.deleteClients(deleteClientsRequest request) {
            return base.Channel.deleteClients(request);
        }
        
        public delete_clients_response deleteClients(delete_clients_request delete_clients_request) {
            deleteClientsRequest inValue = new deleteClientsRequest();
            inValue.delete_clients_request = delete_clients_request;
            deleteClientsResponse retVal = ((AccorderingSOAPPortType)(this)).deleteClients(inValue);
            return retVal.delete_clients_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccorderingSOAPPortType.BegindeleteClients(deleteClientsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteClients(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteClients(delete_clients_request delete_clients_request, System.AsyncCallback callback, object asyncState) {
            deleteClientsRequest inValue = new deleteClientsRequest();
            inValue.delete_clients_request = delete_clients_request;
            return ((AccorderingSOAPPortType)(this)).BegindeleteClients(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteClientsResponse AccorderingSOAPPortType.EnddeleteClients(System.IAsyncResult result) {
            return base.Channel.EnddeleteClients(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public delete_clients_response EnddeleteClients(System.IAsyncResult result) {
            deleteClientsResponse retVal = ((AccorderingSOAPPortType)(this)).EnddeleteClients(result);
            return retVal.delete_clients_response;
        }
        
        private System.IAsyncResult OnBegindeleteClients(object[] inValues, System.AsyncCallback callback, object asyncState) {
            delete_clients_request delete_clients_request = ((delete_clients_request)(inValues[0]));
            return this.BegindeleteClients(delete_clients_request, callback, asyncState);
        }
        
        private object[] OnEnddeleteClients(System.IAsyncResult result) {
            delete_clients_response retVal = this.EnddeleteClients(result);
            return new object[] {
                    retVal};
        }
        
        private void OndeleteClientsCompleted(object state) {
            if ((this.deleteClientsCompleted != null)) {
                System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteClientsCompleted(this, new deleteClientsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteClientsAsync(delete_clients_request delete_clients_request) {
            this.deleteClientsAsync(delete_clients_request, null);
        }
        
        public void deleteClientsAsync(delete_clients_request delete_clients_request, object userState) {
            if ((this.onBegindeleteClientsDelegate == null)) {
                this.onBegindeleteClientsDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate(this.OnBegindeleteClients);
            }
            if ((this.onEnddeleteClientsDelegate == null)) {
                this.onEnddeleteClientsDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate(this.OnEnddeleteClients);
            }
            if ((this.ondeleteClientsCompletedDelegate == null)) {
                this.ondeleteClientsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteClientsCompleted);
            }
            base.InvokeAsync(this.onBegindeleteClientsDelegate, new object[] {
                        delete_clients_request}, this.onEnddeleteClientsDelegate, this.ondeleteClientsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendOfficeUsersResponse AccorderingSOAPPortType.sendOfficeUsers(sendOfficeUsersRequest request) {
            return base.Channel.sendOfficeUsers(request);
        }
        
        public send_office_users_response sendOfficeUsers(send_office_users_request send_office_users_request) {
            sendOfficeUsersRequest inValue = new sendOfficeUsersRequest();
            inValue.send_office_users_request = send_office_users_request;
            sendOfficeUsersResponse retVal = ((AccorderingSOAPPortType)(this)).sendOfficeUsers(inValue);
            return retVal.send_office_users_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccorderingSOAPPortType.BeginsendOfficeUsers(sendOfficeUsersRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsendOfficeUsers(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsendOfficeUsers(send_office_users_request send_office_users_request, System.AsyncCallback callback, object asyncState) {
            sendOfficeUsersRequest inValue = new sendOfficeUsersRequest();
            inValue.send_office_users_request = send_office_users_request;
            return ((AccorderingSOAPPortType)(this)).BeginsendOfficeUsers(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendOfficeUsersResponse AccorderingSOAPPortType.EndsendOfficeUsers(System.IAsyncResult result) {
            return base.Channel.EndsendOfficeUsers(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public send_office_users_response EndsendOfficeUsers(System.IAsyncResult result) {
            sendOfficeUsersResponse retVal = ((AccorderingSOAPPortType)(this)).EndsendOfficeUsers(result);
            return retVal.send_office_users_response;
        }
        
        private System.IAsyncResult OnBeginsendOfficeUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            send_office_users_request send_office_users_request = ((send_office_users_request)(inValues[0]));
            return this.BeginsendOfficeUsers(send_office_users_request, callback, asyncState);
        }
        
        private object[] OnEndsendOfficeUsers(System.IAsyncResult result) {
            send_office_users_response retVal = this.EndsendOfficeUsers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsendOfficeUsersCompleted(object state) {
            if ((this.sendOfficeUsersCompleted != null)) {
                System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.sendOfficeUsersCompleted(this, new sendOfficeUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void sendOfficeUsersAsync(send_office_users_request send_office_users_request) {
            this.sendOfficeUsersAsync(send_office_users_request, null);
        }
        
        public void sendOfficeUsersAsync(send_office_users_request send_office_users_request, object userState) {
            if ((this.onBeginsendOfficeUsersDelegate == null)) {
                this.onBeginsendOfficeUsersDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate(this.OnBeginsendOfficeUsers);
            }
            if ((this.onEndsendOfficeUsersDelegate == null)) {
                this.onEndsendOfficeUsersDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate(this.OnEndsendOfficeUsers);
            }
            if ((this.onsendOfficeUsersCompletedDelegate == null)) {
                this.onsendOfficeUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsendOfficeUsersCompleted);
            }
            base.InvokeAsync(this.onBeginsendOfficeUsersDelegate, new object[] {
                        send_office_users_request}, this.onEndsendOfficeUsersDelegate, this.onsendOfficeUsersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getClientGroupsResponse AccorderingSOAPPortType.getClientGroups(getClientGroupsRequest request) {
            return base.Channel.getClientGroups(request);
        }
        
        public get_client_groups_response getClientGroups(get_client_groups_request get_client_groups_request) {
            getClientGroupsRequest inValue = new getClientGroupsRequest();
            inValue.get_client_groups_request = get_client_groups_request;
            getClientGroupsResponse retVal = ((AccorderingSOAPPortType)(this)).getClientGroups(inValue);
            return retVal.get_client_groups_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccorderingSOAPPortType.BegingetClientGroups(getClientGroupsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetClientGroups(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetClientGroups(get_client_groups_request get_client_groups_request, System.AsyncCallback callback, object asyncState) {
            getClientGroupsRequest inValue = new getClientGroupsRequest();
            inValue.get_client_groups_request = get_client_groups_request;
            return ((AccorderingSOAPPortType)(this)).BegingetClientGroups(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getClientGroupsResponse AccorderingSOAPPortType.EndgetClientGroups(System.IAsyncResult result) {
            return base.Channel.EndgetClientGroups(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public get_client_groups_response EndgetClientGroups(System.IAsyncResult result) {
            getClientGroupsResponse retVal = ((AccorderingSOAPPortType)(this)).EndgetClientGroups(result);
            return retVal.get_client_groups_response;
        }
        
        private System.IAsyncResult OnBegingetClientGroups(object[] inValues, System.AsyncCallback callback, object asyncState) {
            get_client_groups_request get_client_groups_request = ((get_client_groups_request)(inValues[0]));
            return this.BegingetClientGroups(get_client_groups_request, callback, asyncState);
        }
        
        private object[] OnEndgetClientGroups(System.IAsyncResult result) {
            get_client_groups_response retVal = this.EndgetClientGroups(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetClientGroupsCompleted(object state) {
            if ((this.getClientGroupsCompleted != null)) {
                System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getClientGroupsCompleted(this, new getClientGroupsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getClientGroupsAsync(get_client_groups_request get_client_groups_request) {
            this.getClientGroupsAsync(get_client_groups_request, null);
        }
        
        public void getClientGroupsAsync(get_client_groups_request get_client_groups_request, object userState) {
            if ((this.onBegingetClientGroupsDelegate == null)) {
                this.onBegingetClientGroupsDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate(this.OnBegingetClientGroups);
            }
            if ((this.onEndgetClientGroupsDelegate == null)) {
                this.onEndgetClientGroupsDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate(this.OnEndgetClientGroups);
            }
            if ((this.ongetClientGroupsCompletedDelegate == null)) {
                this.ongetClientGroupsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetClientGroupsCompleted);
            }
            base.InvokeAsync(this.onBegingetClientGroupsDelegate, new object[] {
                        get_client_groups_request}, this.onEndgetClientGroupsDelegate, this.ongetClientGroupsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setClientsGroupsResponse AccorderingSOAPPortType.setClientsGroups(setClientsGroupsRequest request) {
            return base.Channel.setClientsGroups(request);
        }
        
        public set_clients_groups_response setClientsGroups(set_clients_groups_request set_clients_groups_request) {
            setClientsGroupsRequest inValue = new setClientsGroupsRequest();
            inValue.set_clients_groups_request = set_clients_groups_request;
            setClientsGroupsResponse retVal = ((AccorderingSOAPPortType)(this)).setClientsGroups(inValue);
            return retVal.set_clients_groups_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccorderingSOAPPortType.BeginsetClientsGroups(setClientsGroupsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetClientsGroups(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetClientsGroups(set_clients_groups_request set_clients_groups_request, System.AsyncCallback callback, object asyncState) {
            setClientsGroupsRequest inValue = new setClientsGroupsRequest();
            inValue.set_clients_groups_request = set_clients_groups_request;
            return ((AccorderingSOAPPortType)(this)).BeginsetClientsGroups(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setClientsGroupsResponse AccorderingSOAPPortType.EndsetClientsGroups(System.IAsyncResult result) {
            return base.Channel.EndsetClientsGroups(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public set_clients_groups_response EndsetClientsGroups(System.IAsyncResult result) {
            setClientsGroupsResponse retVal = ((AccorderingSOAPPortType)(this)).EndsetClientsGroups(result);
            return retVal.set_clients_groups_response;
        }
        
        private System.IAsyncResult OnBeginsetClientsGroups(object[] inValues, System.AsyncCallback callback, object asyncState) {
            set_clients_groups_request set_clients_groups_request = ((set_clients_groups_request)(inValues[0]));
            return this.BeginsetClientsGroups(set_clients_groups_request, callback, asyncState);
        }
        
        private object[] OnEndsetClientsGroups(System.IAsyncResult result) {
            set_clients_groups_response retVal = this.EndsetClientsGroups(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsetClientsGroupsCompleted(object state) {
            if ((this.setClientsGroupsCompleted != null)) {
                System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setClientsGroupsCompleted(this, new setClientsGroupsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setClientsGroupsAsync(set_clients_groups_request set_clients_groups_request) {
            this.setClientsGroupsAsync(set_clients_groups_request, null);
        }
        
        public void setClientsGroupsAsync(set_clients_groups_request set_clients_groups_request, object userState) {
            if ((this.onBeginsetClientsGroupsDelegate == null)) {
                this.onBeginsetClientsGroupsDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate(this.OnBeginsetClientsGroups);
            }
            if ((this.onEndsetClientsGroupsDelegate == null)) {
                this.onEndsetClientsGroupsDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate(this.OnEndsetClientsGroups);
            }
            if ((this.onsetClientsGroupsCompletedDelegate == null)) {
                this.onsetClientsGroupsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetClientsGroupsCompleted);
            }
            base.InvokeAsync(this.onBeginsetClientsGroupsDelegate, new object[] {
                        set_clients_groups_request}, this.onEndsetClientsGroupsDelegate, this.onsetClientsGroupsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUserTodoListResponse AccorderingSOAPPortType.getUserTodoList(getUserTodoListRequest request) {
            return base.Channel.getUserTodoList(request);
        }
        
        public get_user_todo_list_response getUserTodoList(get_user_todo_list_request get_user_todo_list_request) {
            getUserTodoListRequest inValue = new getUserTodoListRequest();
            inValue.get_user_todo_list_request = get_user_todo_list_request;
            getUserTodoListResponse retVal = ((AccorderingSOAPPortType)(this)).getUserTodoList(inValue);
            return retVal.get_user_todo_list_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccorderingSOAPPortType.BegingetUserTodoList(getUserTodoListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetUserTodoList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUserTodoList(get_user_todo_list_request get_user_todo_list_request, System.AsyncCallback callback, object asyncState) {
            getUserTodoListRequest inValue = new getUserTodoListRequest();
            inValue.get_user_todo_list_request = get_user_todo_list_request;
            return ((AccorderingSOAPPortType)(this)).BegingetUserTodoList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUserTodoListResponse AccorderingSOAPPortType.EndgetUserTodoList(System.IAsyncResult result) {
            return base.Channel.EndgetUserTodoList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public get_user_todo_list_response EndgetUserTodoList(System.IAsyncResult result) {
            getUserTodoListResponse retVal = ((AccorderingSOAPPortType)(this)).EndgetUserTodoList(result);
            return retVal.get_user_todo_list_response;
        }
        
        private System.IAsyncResult OnBegingetUserTodoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            get_user_todo_list_request get_user_todo_list_request = ((get_user_todo_list_request)(inValues[0]));
            return this.BegingetUserTodoList(get_user_todo_list_request, callback, asyncState);
        }
        
        private object[] OnEndgetUserTodoList(System.IAsyncResult result) {
            get_user_todo_list_response retVal = this.EndgetUserTodoList(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetUserTodoListCompleted(object state) {
            if ((this.getUserTodoListCompleted != null)) {
                System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getUserTodoListCompleted(this, new getUserTodoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getUserTodoListAsync(get_user_todo_list_request get_user_todo_list_request) {
            this.getUserTodoListAsync(get_user_todo_list_request, null);
        }
        
        public void getUserTodoListAsync(get_user_todo_list_request get_user_todo_list_request, object userState) {
            if ((this.onBegingetUserTodoListDelegate == null)) {
                this.onBegingetUserTodoListDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate(this.OnBegingetUserTodoList);
            }
            if ((this.onEndgetUserTodoListDelegate == null)) {
                this.onEndgetUserTodoListDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate(this.OnEndgetUserTodoList);
            }
            if ((this.ongetUserTodoListCompletedDelegate == null)) {
                this.ongetUserTodoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUserTodoListCompleted);
            }
            base.InvokeAsync(this.onBegingetUserTodoListDelegate, new object[] {
                        get_user_todo_list_request}, this.onEndgetUserTodoListDelegate, this.ongetUserTodoListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendDocumentsResponse AccorderingSOAPPortType.sendDocuments(sendDocumentsRequest request) {
            return base.Channel.sendDocuments(request);
        }
        
        public send_documents_response sendDocuments(send_documents_request send_documents_request) {
            sendDocumentsRequest inValue = new sendDocumentsRequest();
            inValue.send_documents_request = send_documents_request;
            sendDocumentsResponse retVal = ((AccorderingSOAPPortType)(this)).sendDocuments(inValue);
            return retVal.send_documents_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccorderingSOAPPortType.BeginsendDocuments(sendDocumentsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsendDocuments(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsendDocuments(send_documents_request send_documents_request, System.AsyncCallback callback, object asyncState) {
            sendDocumentsRequest inValue = new sendDocumentsRequest();
            inValue.send_documents_request = send_documents_request;
            return ((AccorderingSOAPPortType)(this)).BeginsendDocuments(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendDocumentsResponse AccorderingSOAPPortType.EndsendDocuments(System.IAsyncResult result) {
            return base.Channel.EndsendDocuments(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public send_documents_response EndsendDocuments(System.IAsyncResult result) {
            sendDocumentsResponse retVal = ((AccorderingSOAPPortType)(this)).EndsendDocuments(result);
            return retVal.send_documents_response;
        }
        
        private System.IAsyncResult OnBeginsendDocuments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            send_documents_request send_documents_request = ((send_documents_request)(inValues[0]));
            return this.BeginsendDocuments(send_documents_request, callback, asyncState);
        }
        
        private object[] OnEndsendDocuments(System.IAsyncResult result) {
            send_documents_response retVal = this.EndsendDocuments(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsendDocumentsCompleted(object state) {
            if ((this.sendDocumentsCompleted != null)) {
                System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.sendDocumentsCompleted(this, new sendDocumentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void sendDocumentsAsync(send_documents_request send_documents_request) {
            this.sendDocumentsAsync(send_documents_request, null);
        }
        
        public void sendDocumentsAsync(send_documents_request send_documents_request, object userState) {
            if ((this.onBeginsendDocumentsDelegate == null)) {
                this.onBeginsendDocumentsDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate(this.OnBeginsendDocuments);
            }
            if ((this.onEndsendDocumentsDelegate == null)) {
                this.onEndsendDocumentsDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate(this.OnEndsendDocuments);
            }
            if ((this.onsendDocumentsCompletedDelegate == null)) {
                this.onsendDocumentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsendDocumentsCompleted);
            }
            base.InvokeAsync(this.onBeginsendDocumentsDelegate, new object[] {
                        send_documents_request}, this.onEndsendDocumentsDelegate, this.onsendDocumentsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendAutodetectDocumentsResponse AccorderingSOAPPortType.sendAutodetectDocuments(sendAutodetectDocumentsRequest request) {
            return base.Channel.sendAutodetectDocuments(request);
        }
        
        public send_autodetect_documents_response sendAutodetectDocuments(send_autodetect_documents_request send_autodetect_documents_request) {
            sendAutodetectDocumentsRequest inValue = new sendAutodetectDocumentsRequest();
            inValue.send_autodetect_documents_request = send_autodetect_documents_request;
            sendAutodetectDocumentsResponse retVal = ((AccorderingSOAPPortType)(this)).sendAutodetectDocuments(inValue);
            return retVal.send_autodetect_documents_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccorderingSOAPPortType.BeginsendAutodetectDocuments(sendAutodetectDocumentsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsendAutodetectDocuments(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsendAutodetectDocuments(send_autodetect_documents_request send_autodetect_documents_request, System.AsyncCallback callback, object asyncState) {
            sendAutodetectDocumentsRequest inValue = new sendAutodetectDocumentsRequest();
            inValue.send_autodetect_documents_request = send_autodetect_documents_request;
            return ((AccorderingSOAPPortType)(this)).BeginsendAutodetectDocuments(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendAutodetectDocumentsResponse AccorderingSOAPPortType.EndsendAutodetectDocuments(System.IAsyncResult result) {
            return base.Channel.EndsendAutodetectDocuments(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public send_autodetect_documents_response EndsendAutodetectDocuments(System.IAsyncResult result) {
            sendAutodetectDocumentsResponse retVal = ((AccorderingSOAPPortType)(this)).EndsendAutodetectDocuments(result);
            return retVal.send_autodetect_documents_response;
        }
        
        private System.IAsyncResult OnBeginsendAutodetectDocuments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            send_autodetect_documents_request send_autodetect_documents_request = ((send_autodetect_documents_request)(inValues[0]));
            return this.BeginsendAutodetectDocuments(send_autodetect_documents_request, callback, asyncState);
        }
        
        private object[] OnEndsendAutodetectDocuments(System.IAsyncResult result) {
            send_autodetect_documents_response retVal = this.EndsendAutodetectDocuments(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsendAutodetectDocumentsCompleted(object state) {
            if ((this.sendAutodetectDocumentsCompleted != null)) {
                System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.sendAutodetectDocumentsCompleted(this, new sendAutodetectDocumentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void sendAutodetectDocumentsAsync(send_autodetect_documents_request send_autodetect_documents_request) {
            this.sendAutodetectDocumentsAsync(send_autodetect_documents_request, null);
        }
        
        public void sendAutodetectDocumentsAsync(send_autodetect_documents_request send_autodetect_documents_request, object userState) {
            if ((this.onBeginsendAutodetectDocumentsDelegate == null)) {
                this.onBeginsendAutodetectDocumentsDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate(this.OnBeginsendAutodetectDocuments);
            }
            if ((this.onEndsendAutodetectDocumentsDelegate == null)) {
                this.onEndsendAutodetectDocumentsDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate(this.OnEndsendAutodetectDocuments);
            }
            if ((this.onsendAutodetectDocumentsCompletedDelegate == null)) {
                this.onsendAutodetectDocumentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsendAutodetectDocumentsCompleted);
            }
            base.InvokeAsync(this.onBeginsendAutodetectDocumentsDelegate, new object[] {
                        send_autodetect_documents_request}, this.onEndsendAutodetectDocumentsDelegate, this.onsendAutodetectDocumentsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getStatusResponse AccorderingSOAPPortType.getStatus(getStatusRequest request) {
            return base.Channel.getStatus(request);
        }
        
        public get_status_response getStatus(get_status_request get_status_request) {
            getStatusRequest inValue = new getStatusRequest();
            inValue.get_status_request = get_status_request;
            getStatusResponse retVal = ((AccorderingSOAPPortType)(this)).getStatus(inValue);
            return retVal.get_status_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccorderingSOAPPortType.BegingetStatus(getStatusRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetStatus(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetStatus(get_status_request get_status_request, System.AsyncCallback callback, object asyncState) {
            getStatusRequest inValue = new getStatusRequest();
            inValue.get_status_request = get_status_request;
            return ((AccorderingSOAPPortType)(this)).BegingetStatus(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getStatusResponse AccorderingSOAPPortType.EndgetStatus(System.IAsyncResult result) {
            return base.Channel.EndgetStatus(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public get_status_response EndgetStatus(System.IAsyncResult result) {
            getStatusResponse retVal = ((AccorderingSOAPPortType)(this)).EndgetStatus(result);
            return retVal.get_status_response;
        }
        
        private System.IAsyncResult OnBegingetStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            get_status_request get_status_request = ((get_status_request)(inValues[0]));
            return this.BegingetStatus(get_status_request, callback, asyncState);
        }
        
        private object[] OnEndgetStatus(System.IAsyncResult result) {
            get_status_response retVal = this.EndgetStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetStatusCompleted(object state) {
            if ((this.getStatusCompleted != null)) {
                System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getStatusCompleted(this, new getStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getStatusAsync(get_status_request get_status_request) {
            this.getStatusAsync(get_status_request, null);
        }
        
        public void getStatusAsync(get_status_request get_status_request, object userState) {
            if ((this.onBegingetStatusDelegate == null)) {
                this.onBegingetStatusDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate(this.OnBegingetStatus);
            }
            if ((this.onEndgetStatusDelegate == null)) {
                this.onEndgetStatusDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate(this.OnEndgetStatus);
            }
            if ((this.ongetStatusCompletedDelegate == null)) {
                this.ongetStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetStatusCompleted);
            }
            base.InvokeAsync(this.onBegingetStatusDelegate, new object[] {
                        get_status_request}, this.onEndgetStatusDelegate, this.ongetStatusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setStatusResponse AccorderingSOAPPortType.setStatus(setStatusRequest request) {
            return base.Channel.setStatus(request);
        }
        
        public get_status_response setStatus(set_status_request set_status_request) {
            setStatusRequest inValue = new setStatusRequest();
            inValue.set_status_request = set_status_request;
            setStatusResponse retVal = ((AccorderingSOAPPortType)(this)).setStatus(inValue);
            return retVal.get_status_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccorderingSOAPPortType.BeginsetStatus(setStatusRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetStatus(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetStatus(set_status_request set_status_request, System.AsyncCallback callback, object asyncState) {
            setStatusRequest inValue = new setStatusRequest();
            inValue.set_status_request = set_status_request;
            return ((AccorderingSOAPPortType)(this)).BeginsetStatus(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setStatusResponse AccorderingSOAPPortType.EndsetStatus(System.IAsyncResult result) {
            return base.Channel.EndsetStatus(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public get_status_response EndsetStatus(System.IAsyncResult result) {
            setStatusResponse retVal = ((AccorderingSOAPPortType)(this)).EndsetStatus(result);
            return retVal.get_status_response;
        }
        
        private System.IAsyncResult OnBeginsetStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            set_status_request set_status_request = ((set_status_request)(inValues[0]));
            return this.BeginsetStatus(set_status_request, callback, asyncState);
        }
        
        private object[] OnEndsetStatus(System.IAsyncResult result) {
            get_status_response retVal = this.EndsetStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsetStatusCompleted(object state) {
            if ((this.setStatusCompleted != null)) {
                System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setStatusCompleted(this, new setStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setStatusAsync(set_status_request set_status_request) {
            this.setStatusAsync(set_status_request, null);
        }
        
        public void setStatusAsync(set_status_request set_status_request, object userState) {
            if ((this.onBeginsetStatusDelegate == null)) {
                this.onBeginsetStatusDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate(this.OnBeginsetStatus);
            }
            if ((this.onEndsetStatusDelegate == null)) {
                this.onEndsetStatusDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate(this.OnEndsetStatus);
            }
            if ((this.onsetStatusCompletedDelegate == null)) {
                this.onsetStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetStatusCompleted);
            }
            base.InvokeAsync(this.onBeginsetStatusDelegate, new object[] {
                        set_status_request}, this.onEndsetStatusDelegate, this.onsetStatusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeliveryStatussenResponse AccorderingSOAPPortType.getDeliveryStatussen(getDeliveryStatussenRequest request) {
            return base.Channel.getDeliveryStatussen(request);
        }
        
        public get_delivery_statussen_response getDeliveryStatussen(get_delivery_statussen_request get_delivery_statussen_request) {
            getDeliveryStatussenRequest inValue = new getDeliveryStatussenRequest();
            inValue.get_delivery_statussen_request = get_delivery_statussen_request;
            getDeliveryStatussenResponse retVal = ((AccorderingSOAPPortType)(this)).getDeliveryStatussen(inValue);
            return retVal.get_delivery_statussen_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccorderingSOAPPortType.BegingetDeliveryStatussen(getDeliveryStatussenRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeliveryStatussen(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeliveryStatussen(get_delivery_statussen_request get_delivery_statussen_request, System.AsyncCallback callback, object asyncState) {
            getDeliveryStatussenRequest inValue = new getDeliveryStatussenRequest();
            inValue.get_delivery_statussen_request = get_delivery_statussen_request;
            return ((AccorderingSOAPPortType)(this)).BegingetDeliveryStatussen(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeliveryStatussenResponse AccorderingSOAPPortType.EndgetDeliveryStatussen(System.IAsyncResult result) {
            return base.Channel.EndgetDeliveryStatussen(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public get_delivery_statussen_response EndgetDeliveryStatussen(System.IAsyncResult result) {
            getDeliveryStatussenResponse retVal = ((AccorderingSOAPPortType)(this)).EndgetDeliveryStatussen(result);
            return retVal.get_delivery_statussen_response;
        }
        
        private System.IAsyncResult OnBegingetDeliveryStatussen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            get_delivery_statussen_request get_delivery_statussen_request = ((get_delivery_statussen_request)(inValues[0]));
            return this.BegingetDeliveryStatussen(get_delivery_statussen_request, callback, asyncState);
        }
        
        private object[] OnEndgetDeliveryStatussen(System.IAsyncResult result) {
            get_delivery_statussen_response retVal = this.EndgetDeliveryStatussen(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetDeliveryStatussenCompleted(object state) {
            if ((this.getDeliveryStatussenCompleted != null)) {
                System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDeliveryStatussenCompleted(this, new getDeliveryStatussenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getDeliveryStatussenAsync(get_delivery_statussen_request get_delivery_statussen_request) {
            this.getDeliveryStatussenAsync(get_delivery_statussen_request, null);
        }
        
        public void getDeliveryStatussenAsync(get_delivery_statussen_request get_delivery_statussen_request, object userState) {
            if ((this.onBegingetDeliveryStatussenDelegate == null)) {
                this.onBegingetDeliveryStatussenDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate(this.OnBegingetDeliveryStatussen);
            }
            if ((this.onEndgetDeliveryStatussenDelegate == null)) {
                this.onEndgetDeliveryStatussenDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate(this.OnEndgetDeliveryStatussen);
            }
            if ((this.ongetDeliveryStatussenCompletedDelegate == null)) {
                this.ongetDeliveryStatussenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeliveryStatussenCompleted);
            }
            base.InvokeAsync(this.onBegingetDeliveryStatussenDelegate, new object[] {
                        get_delivery_statussen_request}, this.onEndgetDeliveryStatussenDelegate, this.ongetDeliveryStatussenCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeliveryMededelingenResponse AccorderingSOAPPortType.getDeliveryMededelingen(getDeliveryMededelingenRequest request) {
            return base.Channel.getDeliveryMededelingen(request);
        }
        
        public get_delivery_mededelingen_response getDeliveryMededelingen(get_delivery_mededelingen_request get_delivery_mededelingen_request) {
            getDeliveryMededelingenRequest inValue = new getDeliveryMededelingenRequest();
            inValue.get_delivery_mededelingen_request = get_delivery_mededelingen_request;
            getDeliveryMededelingenResponse retVal = ((AccorderingSOAPPortType)(this)).getDeliveryMededelingen(inValue);
            return retVal.get_delivery_mededelingen_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccorderingSOAPPortType.BegingetDeliveryMededelingen(getDeliveryMededelingenRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeliveryMededelingen(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeliveryMededelingen(get_delivery_mededelingen_request get_delivery_mededelingen_request, System.AsyncCallback callback, object asyncState) {
            getDeliveryMededelingenRequest inValue = new getDeliveryMededelingenRequest();
            inValue.get_delivery_mededelingen_request = get_delivery_mededelingen_request;
            return ((AccorderingSOAPPortType)(this)).BegingetDeliveryMededelingen(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeliveryMededelingenResponse AccorderingSOAPPortType.EndgetDeliveryMededelingen(System.IAsyncResult result) {
            return base.Channel.EndgetDeliveryMededelingen(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public get_delivery_mededelingen_response EndgetDeliveryMededelingen(System.IAsyncResult result) {
            getDeliveryMededelingenResponse retVal = ((AccorderingSOAPPortType)(this)).EndgetDeliveryMededelingen(result);
            return retVal.get_delivery_mededelingen_response;
        }
        
        private System.IAsyncResult OnBegingetDeliveryMededelingen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            get_delivery_mededelingen_request get_delivery_mededelingen_request = ((get_delivery_mededelingen_request)(inValues[0]));
            return this.BegingetDeliveryMededelingen(get_delivery_mededelingen_request, callback, asyncState);
        }
        
        private object[] OnEndgetDeliveryMededelingen(System.IAsyncResult result) {
            get_delivery_mededelingen_response retVal = this.EndgetDeliveryMededelingen(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetDeliveryMededelingenCompleted(object state) {
            if ((this.getDeliveryMededelingenCompleted != null)) {
                System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AccorderingSOAPPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDeliveryMededelingenCompleted(this, new getDeliveryMededelingenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getDeliveryMededelingenAsync(get_delivery_mededelingen_request get_delivery_mededelingen_request) {
            this.getDeliveryMededelingenAsync(get_delivery_mededelingen_request, null);
        }
        
        public void getDeliveryMededelingenAsync(get_delivery_mededelingen_request get_delivery_mededelingen_request, object userState) {
            if ((this.onBegingetDeliveryMededelingenDelegate == null)) {
                this.onBegingetDeliveryMededelingenDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.BeginOperationDelegate(this.OnBegingetDeliveryMededelingen);
            }
            if ((this.onEndgetDeliveryMededelingenDelegate == null)) {
                this.onEndgetDeliveryMededelingenDelegate = new System.ServiceModel.ClientBase<AccorderingSOAPPortType>.EndOperationDelegate(this.OnEndgetDeliveryMededelingen);
            }
            if ((this.ongetDeliveryMededelingenCompletedDelegate == null)) {
                this.ongetDeliveryMededelingenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeliveryMededelingenCompleted);
            }
            base.InvokeAsync(this.onBegingetDeliveryMededelingenDelegate, new object[] {
                        get_delivery_mededelingen_request}, this.onEndgetDeliveryMededelingenDelegate, this.ongetDeliveryMededelingenCompletedDelegate, userState);
        }
    }
}
