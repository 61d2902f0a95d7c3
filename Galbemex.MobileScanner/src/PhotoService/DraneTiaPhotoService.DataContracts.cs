namespace Galbemex.MobileScanner.PhotoService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PhotoMetadataDto", Namespace="http://schemas.datacontract.org/2004/07/BlueWebRole.Api.DraneTia.Dto")]
    public partial class PhotoMetadataDto : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ChangedUtc { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContentType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Date { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsUsed { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Owner { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PhotoId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Thumbnail { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPhotoResponse", Namespace="http://schemas.datacontract.org/2004/07/BlueWebRole.Api.DraneTia.Dto")]
    public partial class GetPhotoResponse : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhotoUrl { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthenticationFault", Namespace="http://schemas.datacontract.org/2004/07/BlueWebRole.Api.DraneTia.Faults")]
    public partial class AuthenticationFault : object {
    }
}
