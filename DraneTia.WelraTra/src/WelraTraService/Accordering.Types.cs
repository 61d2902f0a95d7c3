namespace DraneTia.WelraTra.WelraTraService {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    // The request and response bodies of AccorderingSOAPPortType (anonymous types of their root
    // elements) and the named types they hold. Child elements are unqualified.

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class send_documents_request : object, INotifyPropertyChanged {
        private application_refererType application_refererField;
        private authenticationType authenticationField;
        private clientWithDocumentsType[] clients_with_documentsField;

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public application_refererType application_referer {
            get {
                return this.application_refererField;
            }
            set {
                this.application_refererField = value;
                this.RaisePropertyChanged("application_referer");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public authenticationType authentication {
            get {
                return this.authenticationField;
            }
            set {
                this.authenticationField = value;
                this.RaisePropertyChanged("authentication");
            }
        }

        /// <remarks/>
        [XmlArray(Form=XmlSchemaForm.Unqualified, Order=2)]
        [XmlArrayItem("client", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public clientWithDocumentsType[] clients_with_documents {
            get {
                return this.clients_with_documentsField;
            }
            set {
                this.clients_with_documentsField = value;
                this.RaisePropertyChanged("clients_with_documents");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class get_status_request : object, INotifyPropertyChanged {
        private application_refererType application_refererField;
        private authenticationType authenticationField;
        private document_idsType document_idsField;

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public application_refererType application_referer {
            get {
                return this.application_refererField;
            }
            set {
                this.application_refererField = value;
                this.RaisePropertyChanged("application_referer");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public authenticationType authentication {
            get {
                return this.authenticationField;
            }
            set {
                this.authenticationField = value;
                this.RaisePropertyChanged("authentication");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public document_idsType document_ids {
            get {
                return this.document_idsField;
            }
            set {
                this.document_idsField = value;
                this.RaisePropertyChanged("document_ids");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class get_delivery_statussen_request : object, INotifyPropertyChanged {
        private application_refererType application_refererField;
        private authenticationType authenticationField;
        private document_idType document_idField;

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public application_refererType application_referer {
            get {
                return this.application_refererField;
            }
            set {
                this.application_refererField = value;
                this.RaisePropertyChanged("application_referer");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public authenticationType authentication {
            get {
                return this.authenticationField;
            }
            set {
                this.authenticationField = value;
                this.RaisePropertyChanged("authentication");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public document_idType document_id {
            get {
                return this.document_idField;
            }
            set {
                this.document_idField = value;
                this.RaisePropertyChanged("document_id");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class get_delivery_mededelingen_request : object, INotifyPropertyChanged {
        private application_refererType application_refererField;
        private authenticationType authenticationField;
        private document_idType document_idField;

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public application_refererType application_referer {
            get {
                return this.application_refererField;
            }
            set {
                this.application_refererField = value;
                this.RaisePropertyChanged("application_referer");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public authenticationType authentication {
            get {
                return this.authenticationField;
            }
            set {
                this.authenticationField = value;
                this.RaisePropertyChanged("authentication");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public document_idType document_id {
            get {
                return this.document_idField;
            }
            set {
                this.document_idField = value;
                this.RaisePropertyChanged("document_id");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class send_documents_response : object, INotifyPropertyChanged {
        private clientWithDocumentsStatusType[] clients_with_documentsField;

        /// <remarks/>
        [XmlArray(Form=XmlSchemaForm.Unqualified, Order=0)]
        [XmlArrayItem("client", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public clientWithDocumentsStatusType[] clients_with_documents {
            get {
                return this.clients_with_documentsField;
            }
            set {
                this.clients_with_documentsField = value;
                this.RaisePropertyChanged("clients_with_documents");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class get_status_response : object, INotifyPropertyChanged {
        private documentStatusType[] documents_statussesField;

        /// <remarks/>
        [XmlArray(Form=XmlSchemaForm.Unqualified, Order=0)]
        [XmlArrayItem("document_status", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public documentStatusType[] documents_statusses {
            get {
                return this.documents_statussesField;
            }
            set {
                this.documents_statussesField = value;
                this.RaisePropertyChanged("documents_statusses");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class get_delivery_statussen_response : object, INotifyPropertyChanged {
        private delivery_statusType[] delivery_statussenField;

        /// <remarks/>
        [XmlArray(Form=XmlSchemaForm.Unqualified, Order=0)]
        [XmlArrayItem("delivery_status", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public delivery_statusType[] delivery_statussen {
            get {
                return this.delivery_statussenField;
            }
            set {
                this.delivery_statussenField = value;
                this.RaisePropertyChanged("delivery_statussen");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class get_clients_request {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class reset_client_legal_numbers_request {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class delete_user_request {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class unlink_user_request {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class get_clients_with_users_request {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class set_client_permissions_request {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class delete_clients_request {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class send_office_users_request {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class get_client_groups_request {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class set_clients_groups_request {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class get_user_todo_list_request {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class send_autodetect_documents_request {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class set_status_request {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class delete_clients_response {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class get_client_groups_response {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class get_clients_response {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class get_clients_with_users_response {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class get_delivery_mededelingen_response {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class get_user_todo_list_response {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class reset_client_legal_numbers_response {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class send_autodetect_documents_response {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class send_clients_response {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class send_office_users_response {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class set_client_permissions_response {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class set_clients_groups_response {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class application_refererType : object, INotifyPropertyChanged {
        private string nameField;
        private string versionField;

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("version");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class authenticationType : object, INotifyPropertyChanged {
        private string usernameField;
        private string password_md5Field;
        private string sending_user_descriptionField;

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
                this.RaisePropertyChanged("username");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string password_md5 {
            get {
                return this.password_md5Field;
            }
            set {
                this.password_md5Field = value;
                this.RaisePropertyChanged("password_md5");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string sending_user_description {
            get {
                return this.sending_user_descriptionField;
            }
            set {
                this.sending_user_descriptionField = value;
                this.RaisePropertyChanged("sending_user_description");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class clientWithDocumentsType : object, INotifyPropertyChanged {
        private clientIdentificationType client_identificationField;
        private documentType[] documentsField;

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public clientIdentificationType client_identification {
            get {
                return this.client_identificationField;
            }
            set {
                this.client_identificationField = value;
                this.RaisePropertyChanged("client_identification");
            }
        }

        /// <remarks/>
        [XmlArray(Form=XmlSchemaForm.Unqualified, Order=1)]
        [XmlArrayItem("document", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public documentType[] documents {
            get {
                return this.documentsField;
            }
            set {
                this.documentsField = value;
                this.RaisePropertyChanged("documents");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class clientIdentificationType : object, INotifyPropertyChanged {
        private string fiscal_numberField;
        private string kvk_numberField;
        private string obnumber_or_lhnumber_including_suffixField;

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string fiscal_number {
            get {
                return this.fiscal_numberField;
            }
            set {
                this.fiscal_numberField = value;
                this.RaisePropertyChanged("fiscal_number");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string kvk_number {
            get {
                return this.kvk_numberField;
            }
            set {
                this.kvk_numberField = value;
                this.RaisePropertyChanged("kvk_number");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string obnumber_or_lhnumber_including_suffix {
            get {
                return this.obnumber_or_lhnumber_including_suffixField;
            }
            set {
                this.obnumber_or_lhnumber_including_suffixField = value;
                this.RaisePropertyChanged("obnumber_or_lhnumber_including_suffix");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class documentType : object, INotifyPropertyChanged {
        private string refer_idField;
        private string type_idField;
        private string yearField;
        private string periodField;
        private System.DateTime annual_report_startdateField;
        private bool annual_report_startdateSpecifiedField;
        private System.DateTime annual_report_enddateField;
        private bool annual_report_enddateSpecifiedField;
        private file_formatType file_formatField;
        private string file_nameField;
        private byte[] fileField;
        private bool validate_xbrlField;
        private string non_publishing_part_file_nameField;
        private non_publishing_part_file_formatType non_publishing_part_file_formatField;
        private bool non_publishing_part_file_formatSpecifiedField;
        private byte[] non_publishing_part_fileField;
        private string payment_referenceField;

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string refer_id {
            get {
                return this.refer_idField;
            }
            set {
                this.refer_idField = value;
                this.RaisePropertyChanged("refer_id");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string type_id {
            get {
                return this.type_idField;
            }
            set {
                this.type_idField = value;
                this.RaisePropertyChanged("type_id");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
                this.RaisePropertyChanged("year");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
                this.RaisePropertyChanged("period");
            }
        }

        /// <remarks/>
        [XmlElement(DataType="date", Form=XmlSchemaForm.Unqualified, Order=4)]
        public System.DateTime annual_report_startdate {
            get {
                return this.annual_report_startdateField;
            }
            set {
                this.annual_report_startdateField = value;
                this.RaisePropertyChanged("annual_report_startdate");
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool annual_report_startdateSpecified {
            get {
                return this.annual_report_startdateSpecifiedField;
            }
            set {
                this.annual_report_startdateSpecifiedField = value;
                this.RaisePropertyChanged("annual_report_startdateSpecified");
            }
        }

        /// <remarks/>
        [XmlElement(DataType="date", Form=XmlSchemaForm.Unqualified, Order=5)]
        public System.DateTime annual_report_enddate {
            get {
                return this.annual_report_enddateField;
            }
            set {
                this.annual_report_enddateField = value;
                this.RaisePropertyChanged("annual_report_enddate");
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool annual_report_enddateSpecified {
            get {
                return this.annual_report_enddateSpecifiedField;
            }
            set {
                this.annual_report_enddateSpecifiedField = value;
                this.RaisePropertyChanged("annual_report_enddateSpecified");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=6)]
        public file_formatType file_format {
            get {
                return this.file_formatField;
            }
            set {
                this.file_formatField = value;
                this.RaisePropertyChanged("file_format");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=7)]
        public string file_name {
            get {
                return this.file_nameField;
            }
            set {
                this.file_nameField = value;
                this.RaisePropertyChanged("file_name");
            }
        }

        /// <remarks/>
        [XmlElement(DataType="base64Binary", Form=XmlSchemaForm.Unqualified, Order=8)]
        public byte[] file {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
                this.RaisePropertyChanged("file");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=9)]
        public bool validate_xbrl {
            get {
                return this.validate_xbrlField;
            }
            set {
                this.validate_xbrlField = value;
                this.RaisePropertyChanged("validate_xbrl");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=10)]
        public string non_publishing_part_file_name {
            get {
                return this.non_publishing_part_file_nameField;
            }
            set {
                this.non_publishing_part_file_nameField = value;
                this.RaisePropertyChanged("non_publishing_part_file_name");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=11)]
        public non_publishing_part_file_formatType non_publishing_part_file_format {
            get {
                return this.non_publishing_part_file_formatField;
            }
            set {
                this.non_publishing_part_file_formatField = value;
                this.RaisePropertyChanged("non_publishing_part_file_format");
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool non_publishing_part_file_formatSpecified {
            get {
                return this.non_publishing_part_file_formatSpecifiedField;
            }
            set {
                this.non_publishing_part_file_formatSpecifiedField = value;
                this.RaisePropertyChanged("non_publishing_part_file_formatSpecified");
            }
        }

        /// <remarks/>
        [XmlElement(DataType="base64Binary", Form=XmlSchemaForm.Unqualified, Order=12)]
        public byte[] non_publishing_part_file {
            get {
                return this.non_publishing_part_fileField;
            }
            set {
                this.non_publishing_part_fileField = value;
                this.RaisePropertyChanged("non_publishing_part_file");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=13)]
        public string payment_reference {
            get {
                return this.payment_referenceField;
            }
            set {
                this.payment_referenceField = value;
                this.RaisePropertyChanged("payment_reference");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class document_idsType : object, INotifyPropertyChanged {
        private string[] refer_idField;

        /// <remarks/>
        [XmlElement("refer_id", Form=XmlSchemaForm.Unqualified, Order=0)]
        public string[] refer_id {
            get {
                return this.refer_idField;
            }
            set {
                this.refer_idField = value;
                this.RaisePropertyChanged("refer_id");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class document_idType : object, INotifyPropertyChanged {
        private string refer_idField;

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string refer_id {
            get {
                return this.refer_idField;
            }
            set {
                this.refer_idField = value;
                this.RaisePropertyChanged("refer_id");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class delivery_statusType : object, INotifyPropertyChanged {
        private System.DateTime tijdstempelStatusField;
        private string statuscodeField;
        private string statusomschrijvingField;

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public System.DateTime tijdstempelStatus {
            get {
                return this.tijdstempelStatusField;
            }
            set {
                this.tijdstempelStatusField = value;
                this.RaisePropertyChanged("tijdstempelStatus");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string statuscode {
            get {
                return this.statuscodeField;
            }
            set {
                this.statuscodeField = value;
                this.RaisePropertyChanged("statuscode");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string statusomschrijving {
            get {
                return this.statusomschrijvingField;
            }
            set {
                this.statusomschrijvingField = value;
                this.RaisePropertyChanged("statusomschrijving");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class clientWithDocumentsStatusType : object, INotifyPropertyChanged {
        private documentStatusType[] documents_statussesField;

        /// <remarks/>
        [XmlArray(Form=XmlSchemaForm.Unqualified, Order=0)]
        [XmlArrayItem("document_status", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public documentStatusType[] documents_statusses {
            get {
                return this.documents_statussesField;
            }
            set {
                this.documents_statussesField = value;
                this.RaisePropertyChanged("documents_statusses");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class documentStatusType : object, INotifyPropertyChanged {
        private statusType statusField;

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public statusType status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class statusType : object, INotifyPropertyChanged {
        private string status_idField;
        private status_descriptionType status_descriptionField;

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string status_id {
            get {
                return this.status_idField;
            }
            set {
                this.status_idField = value;
                this.RaisePropertyChanged("status_id");
            }
        }

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public status_descriptionType status_description {
            get {
                return this.status_descriptionField;
            }
            set {
                this.status_descriptionField = value;
                this.RaisePropertyChanged("status_description");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class clientType {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class userType {
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="https://www.clientonline.nl/soap/2010/accordering")]
    public partial class unlinkUserResponseType {
    }
}
