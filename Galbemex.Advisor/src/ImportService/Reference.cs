namespace Galbemex.Advisor.ImportService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseResponse", Namespace="http://schemas.datacontract.org/2004/07/Papaya.Api.Web.SOAP.Import.V2.Dtos")]
    [System.SerializableAttribute()]
    public partial class BaseResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StatusCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusDescription { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportCustomersRequest", Namespace="http://schemas.datacontract.org/2004/07/Papaya.Api.Web.SOAP.Import.V2.Dtos")]
    [System.SerializableAttribute()]
    public partial class ImportCustomersRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImportCustomerDto[] Customers { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentityProvider { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Save { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SessionKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Username { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportCustomersResponse", Namespace="http://schemas.datacontract.org/2004/07/Papaya.Api.Web.SOAP.Import.V2.Dtos")]
    [System.SerializableAttribute()]
    public partial class ImportCustomersResponse : BaseResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImportCustomerResponseLogDto[] ResponseLog { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportCustomerResponseLogDto", Namespace="http://schemas.datacontract.org/2004/07/Papaya.Api.Web.SOAP.Import.V2.Dtos")]
    [System.SerializableAttribute()]
    public partial class ImportCustomerResponseLogDto : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Errors { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImportStatusEnum ImportStatus { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Warnings { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportCustomerDto", Namespace="http://schemas.datacontract.org/2004/07/Papaya.Api.Web.SOAP.Import.V2.Dtos")]
    [System.SerializableAttribute()]
    public partial class ImportCustomerDto : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyRegSocialSecurityNo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactEmail { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactFirstName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactLastName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactMobilePhone { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactPhone { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CreditLimit { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CurrentFiscalYearEnd { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CurrentFiscalYearStart { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerCategoryCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerCategoryText { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerTypeText { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IndustryText { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceAddressCity { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceAddressCountryAlpha3 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceAddressStreet1 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceAddressStreet2 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceAddressZipCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NextFiscalYearEnd { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NextFiscalYearStart { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Number { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PreviousFiscalYearEnd { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PreviousFiscalYearStart { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PricelistText { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResponsibleSignature { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VatNo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VatPeriodText { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VisitingAddressCity { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VisitingAddressCountryAlpha3 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VisitingAddressStreet1 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VisitingAddressStreet2 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VisitingAddressZipCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Website { get; set; }
    }
}
