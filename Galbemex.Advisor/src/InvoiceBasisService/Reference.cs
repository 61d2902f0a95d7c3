namespace Galbemex.Advisor.InvoiceBasisService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceBasisDto", Namespace="http://schemas.datacontract.org/2004/07/Papaya.Api.Web.SOAP.InvoiceBasis.V2." +
        "Dtos")]
    [System.SerializableAttribute()]
    public class InvoiceBasisDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid ApprovedByIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ApprovedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyRegSocialSecurityNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceBasisCustomerDto CustomerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ExportSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long InvoiceBasisNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceBasisRowDto[] InvoiceBasisRowsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceBasisContactDto ReceiverReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceBasisEmployeeDto SenderReferenceField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ApprovedById {
            get {
                return this.ApprovedByIdField;
            }
            set {
                if ((this.ApprovedByIdField.Equals(value) != true)) {
                    this.ApprovedByIdField = value;
                    this.RaisePropertyChanged("ApprovedById");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ApprovedDate {
            get {
                return this.ApprovedDateField;
            }
            set {
                if ((this.ApprovedDateField.Equals(value) != true)) {
                    this.ApprovedDateField = value;
                    this.RaisePropertyChanged("ApprovedDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyRegSocialSecurityNo {
            get {
                return this.CompanyRegSocialSecurityNoField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyRegSocialSecurityNoField, value) != true)) {
                    this.CompanyRegSocialSecurityNoField = value;
                    this.RaisePropertyChanged("CompanyRegSocialSecurityNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Currency {
            get {
                return this.CurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrencyField, value) != true)) {
                    this.CurrencyField = value;
                    this.RaisePropertyChanged("Currency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceBasisCustomerDto Customer {
            get {
                return this.CustomerField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerField, value) != true)) {
                    this.CustomerField = value;
                    this.RaisePropertyChanged("Customer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ExportSequence {
            get {
                return this.ExportSequenceField;
            }
            set {
                if ((this.ExportSequenceField.Equals(value) != true)) {
                    this.ExportSequenceField = value;
                    this.RaisePropertyChanged("ExportSequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long InvoiceBasisNumber {
            get {
                return this.InvoiceBasisNumberField;
            }
            set {
                if ((this.InvoiceBasisNumberField.Equals(value) != true)) {
                    this.InvoiceBasisNumberField = value;
                    this.RaisePropertyChanged("InvoiceBasisNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceBasisRowDto[] InvoiceBasisRows {
            get {
                return this.InvoiceBasisRowsField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceBasisRowsField, value) != true)) {
                    this.InvoiceBasisRowsField = value;
                    this.RaisePropertyChanged("InvoiceBasisRows");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceBasisContactDto ReceiverReference {
            get {
                return this.ReceiverReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverReferenceField, value) != true)) {
                    this.ReceiverReferenceField = value;
                    this.RaisePropertyChanged("ReceiverReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceBasisEmployeeDto SenderReference {
            get {
                return this.SenderReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderReferenceField, value) != true)) {
                    this.SenderReferenceField = value;
                    this.RaisePropertyChanged("SenderReference");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler2;
                do {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler value2 = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(propertyChangedEventHandler2, value)));
                    propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, value2, propertyChangedEventHandler2);
                }
                    while ((propertyChangedEventHandler != propertyChangedEventHandler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler2;
                do {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler value2 = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(propertyChangedEventHandler2, value)));
                    propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, value2, propertyChangedEventHandler2);
                }
                    while ((propertyChangedEventHandler != propertyChangedEventHandler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubCompanyDto", Namespace="http://schemas.datacontract.org/2004/07/Papaya.Api.Web.SOAP.InvoiceBasis.V2." +
        "Dtos")]
    [System.SerializableAttribute()]
    public class SubCompanyDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyRegSocialSecurityNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyRegSocialSecurityNo {
            get {
                return this.CompanyRegSocialSecurityNoField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyRegSocialSecurityNoField, value) != true)) {
                    this.CompanyRegSocialSecurityNoField = value;
                    this.RaisePropertyChanged("CompanyRegSocialSecurityNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler2;
                do {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler value2 = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(propertyChangedEventHandler2, value)));
                    propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, value2, propertyChangedEventHandler2);
                }
                    while ((propertyChangedEventHandler != propertyChangedEventHandler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler2;
                do {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler value2 = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(propertyChangedEventHandler2, value)));
                    propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, value2, propertyChangedEventHandler2);
                }
                    while ((propertyChangedEventHandler != propertyChangedEventHandler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceBasisCustomerDto", Namespace="http://schemas.datacontract.org/2004/07/Papaya.Api.Web.SOAP.InvoiceBasis.V2." +
        "Dtos")]
    [System.SerializableAttribute()]
    public class InvoiceBasisCustomerDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyRegSocialSecurityNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerCategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerCategoryNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceAddressCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceAddressCountryCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceAddressCountryTwoLetterNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceAddressStreet1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceAddressStreet2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceAddressZipCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceBasisContactDto MainContactField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceBasisEmployeeDto ResponsibleEmployeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VatNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VatPeriodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VisitingAddressCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VisitingAddressCountryCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VisitingAddressCountryTwoLetterNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VisitingAddressStreet1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VisitingAddressStreet2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VisitingAddressZipCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebsiteField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyRegSocialSecurityNo {
            get {
                return this.CompanyRegSocialSecurityNoField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyRegSocialSecurityNoField, value) != true)) {
                    this.CompanyRegSocialSecurityNoField = value;
                    this.RaisePropertyChanged("CompanyRegSocialSecurityNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerCategory {
            get {
                return this.CustomerCategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerCategoryField, value) != true)) {
                    this.CustomerCategoryField = value;
                    this.RaisePropertyChanged("CustomerCategory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerCategoryName {
            get {
                return this.CustomerCategoryNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerCategoryNameField, value) != true)) {
                    this.CustomerCategoryNameField = value;
                    this.RaisePropertyChanged("CustomerCategoryName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerType {
            get {
                return this.CustomerTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerTypeField, value) != true)) {
                    this.CustomerTypeField = value;
                    this.RaisePropertyChanged("CustomerType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceAddressCity {
            get {
                return this.InvoiceAddressCityField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceAddressCityField, value) != true)) {
                    this.InvoiceAddressCityField = value;
                    this.RaisePropertyChanged("InvoiceAddressCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceAddressCountryCode {
            get {
                return this.InvoiceAddressCountryCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceAddressCountryCodeField, value) != true)) {
                    this.InvoiceAddressCountryCodeField = value;
                    this.RaisePropertyChanged("InvoiceAddressCountryCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceAddressCountryTwoLetterName {
            get {
                return this.InvoiceAddressCountryTwoLetterNameField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceAddressCountryTwoLetterNameField, value) != true)) {
                    this.InvoiceAddressCountryTwoLetterNameField = value;
                    this.RaisePropertyChanged("InvoiceAddressCountryTwoLetterName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceAddressStreet1 {
            get {
                return this.InvoiceAddressStreet1Field;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceAddressStreet1Field, value) != true)) {
                    this.InvoiceAddressStreet1Field = value;
                    this.RaisePropertyChanged("InvoiceAddressStreet1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceAddressStreet2 {
            get {
                return this.InvoiceAddressStreet2Field;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceAddressStreet2Field, value) != true)) {
                    this.InvoiceAddressStreet2Field = value;
                    this.RaisePropertyChanged("InvoiceAddressStreet2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceAddressZipCode {
            get {
                return this.InvoiceAddressZipCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceAddressZipCodeField, value) != true)) {
                    this.InvoiceAddressZipCodeField = value;
                    this.RaisePropertyChanged("InvoiceAddressZipCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceBasisContactDto MainContact {
            get {
                return this.MainContactField;
            }
            set {
                if ((object.ReferenceEquals(this.MainContactField, value) != true)) {
                    this.MainContactField = value;
                    this.RaisePropertyChanged("MainContact");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Number {
            get {
                return this.NumberField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberField, value) != true)) {
                    this.NumberField = value;
                    this.RaisePropertyChanged("Number");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneField, value) != true)) {
                    this.PhoneField = value;
                    this.RaisePropertyChanged("Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceBasisEmployeeDto ResponsibleEmployee {
            get {
                return this.ResponsibleEmployeeField;
            }
            set {
                if ((object.ReferenceEquals(this.ResponsibleEmployeeField, value) != true)) {
                    this.ResponsibleEmployeeField = value;
                    this.RaisePropertyChanged("ResponsibleEmployee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VatNo {
            get {
                return this.VatNoField;
            }
            set {
                if ((object.ReferenceEquals(this.VatNoField, value) != true)) {
                    this.VatNoField = value;
                    this.RaisePropertyChanged("VatNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VatPeriod {
            get {
                return this.VatPeriodField;
            }
            set {
                if ((this.VatPeriodField.Equals(value) != true)) {
                    this.VatPeriodField = value;
                    this.RaisePropertyChanged("VatPeriod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VisitingAddressCity {
            get {
                return this.VisitingAddressCityField;
            }
            set {
                if ((object.ReferenceEquals(this.VisitingAddressCityField, value) != true)) {
                    this.VisitingAddressCityField = value;
                    this.RaisePropertyChanged("VisitingAddressCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VisitingAddressCountryCode {
            get {
                return this.VisitingAddressCountryCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.VisitingAddressCountryCodeField, value) != true)) {
                    this.VisitingAddressCountryCodeField = value;
                    this.RaisePropertyChanged("VisitingAddressCountryCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VisitingAddressCountryTwoLetterName {
            get {
                return this.VisitingAddressCountryTwoLetterNameField;
            }
            set {
                if ((object.ReferenceEquals(this.VisitingAddressCountryTwoLetterNameField, value) != true)) {
                    this.VisitingAddressCountryTwoLetterNameField = value;
                    this.RaisePropertyChanged("VisitingAddressCountryTwoLetterName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VisitingAddressStreet1 {
            get {
                return this.VisitingAddressStreet1Field;
            }
            set {
                if ((object.ReferenceEquals(this.VisitingAddressStreet1Field, value) != true)) {
                    this.VisitingAddressStreet1Field = value;
                    this.RaisePropertyChanged("VisitingAddressStreet1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VisitingAddressStreet2 {
            get {
                return this.VisitingAddressStreet2Field;
            }
            set {
                if ((object.ReferenceEquals(this.VisitingAddressStreet2Field, value) != true)) {
                    this.VisitingAddressStreet2Field = value;
                    this.RaisePropertyChanged("VisitingAddressStreet2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VisitingAddressZipCode {
            get {
                return this.VisitingAddressZipCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.VisitingAddressZipCodeField, value) != true)) {
                    this.VisitingAddressZipCodeField = value;
                    this.RaisePropertyChanged("VisitingAddressZipCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Website {
            get {
                return this.WebsiteField;
            }
            set {
                if ((object.ReferenceEquals(this.WebsiteField, value) != true)) {
                    this.WebsiteField = value;
                    this.RaisePropertyChanged("Website");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler2;
                do {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler value2 = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(propertyChangedEventHandler2, value)));
                    propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, value2, propertyChangedEventHandler2);
                }
                    while ((propertyChangedEventHandler != propertyChangedEventHandler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler2;
                do {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler value2 = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(propertyChangedEventHandler2, value)));
                    propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, value2, propertyChangedEventHandler2);
                }
                    while ((propertyChangedEventHandler != propertyChangedEventHandler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
