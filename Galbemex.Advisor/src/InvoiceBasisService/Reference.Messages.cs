namespace Galbemex.Advisor.InvoiceBasisService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseResponse", Namespace="http://schemas.datacontract.org/2004/07/Papaya.Api.Web.SOAP.InvoiceBasis.V2.Dtos")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseRequest", Namespace="http://schemas.datacontract.org/2004/07/Papaya.Api.Web.SOAP.InvoiceBasis.V2.Dtos")]
    [System.SerializableAttribute()]
    public partial class BaseRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentityProvider { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SessionKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Username { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceBasisRequest", Namespace="http://schemas.datacontract.org/2004/07/Papaya.Api.Web.SOAP.InvoiceBasis.V2.Dtos")]
    [System.SerializableAttribute()]
    public partial class InvoiceBasisRequest : BaseRequest {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ExportSequence { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetInvoiceBasisResponse", Namespace="http://schemas.datacontract.org/2004/07/Papaya.Api.Web.SOAP.InvoiceBasis.V2.Dtos")]
    [System.SerializableAttribute()]
    public partial class GetInvoiceBasisResponse : BaseResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HighestExportSequenceNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceBasisDto[] InvoiceBasis { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AvailableInvoiceBasisResponse", Namespace="http://schemas.datacontract.org/2004/07/Papaya.Api.Web.SOAP.InvoiceBasis.V2.Dtos")]
    [System.SerializableAttribute()]
    public partial class AvailableInvoiceBasisResponse : BaseResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AvailableInvoiceBasis { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageSize { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSubCompaniesResponse", Namespace="http://schemas.datacontract.org/2004/07/Papaya.Api.Web.SOAP.InvoiceBasis.V2.Dtos")]
    [System.SerializableAttribute()]
    public partial class GetSubCompaniesResponse : BaseResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SubCompanyDto[] SubCompanies { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceBasisRowDto", Namespace="http://schemas.datacontract.org/2004/07/Papaya.Api.Web.SOAP.InvoiceBasis.V2.Dtos")]
    [System.SerializableAttribute()]
    public partial class InvoiceBasisRowDto : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Amount { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArticleNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PricePerUnit { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Quantity { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RowText { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RowType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceBasisContactDto", Namespace="http://schemas.datacontract.org/2004/07/Papaya.Api.Web.SOAP.InvoiceBasis.V2.Dtos")]
    [System.SerializableAttribute()]
    public partial class InvoiceBasisContactDto : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceBasisEmployeeDto", Namespace="http://schemas.datacontract.org/2004/07/Papaya.Api.Web.SOAP.InvoiceBasis.V2.Dtos")]
    [System.SerializableAttribute()]
    public partial class InvoiceBasisEmployeeDto : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }
}
