namespace Galbemex.MobileScanner.PhotoService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PhotoTypeDto", Namespace="http://schemas.datacontract.org/2004/07/BlueWebRole.Api.DraneTia.Dto")]
    [System.Flags()]
    public enum PhotoTypeDto : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invoice = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Receipt = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Document = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="PhotoService.DraneTiaPhotoService")]
    public interface DraneTiaPhotoService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DraneTiaPhotoService/GetPhoto", ReplyAction="http://tempuri.org/DraneTiaPhotoService/GetPhotoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.MobileScanner.PhotoService.AuthenticationFault), Action="http://tempuri.org/DraneTiaPhotoService/GetPhotoAuthenticationFaultFault", Name="AuthenticationFault", Namespace="http://schemas.datacontract.org/2004/07/BlueWebRole.Api.DraneTia.F" +
            "aults")]
        Galbemex.MobileScanner.PhotoService.GetPhotoResponse GetPhoto(string token, System.Guid companyId, System.Guid userId, System.Guid photoId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DraneTiaPhotoService/GetPhoto", ReplyAction="http://tempuri.org/DraneTiaPhotoService/GetPhotoResponse")]
        System.IAsyncResult BeginGetPhoto(string token, System.Guid companyId, System.Guid userId, System.Guid photoId, System.AsyncCallback callback, object asyncState);
        
        Galbemex.MobileScanner.PhotoService.GetPhotoResponse EndGetPhoto(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DraneTiaPhotoService/DeletePhoto", ReplyAction="http://tempuri.org/DraneTiaPhotoService/DeletePhotoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.MobileScanner.PhotoService.AuthenticationFault), Action="http://tempuri.org/DraneTiaPhotoService/DeletePhotoAuthenticationFaultFault", Name="AuthenticationFault", Namespace="http://schemas.datacontract.org/2004/07/BlueWebRole.Api.DraneTia.F" +
            "aults")]
        void DeletePhoto(string token, System.Guid companyId, System.Guid userId, System.Guid photoId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DraneTiaPhotoService/DeletePhoto", ReplyAction="http://tempuri.org/DraneTiaPhotoService/DeletePhotoResponse")]
        System.IAsyncResult BeginDeletePhoto(string token, System.Guid companyId, System.Guid userId, System.Guid photoId, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePhoto(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DraneTiaPhotoService/SetPhotoUsed", ReplyAction="http://tempuri.org/DraneTiaPhotoService/SetPhotoUsedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.MobileScanner.PhotoService.AuthenticationFault), Action="http://tempuri.org/DraneTiaPhotoService/SetPhotoUsedAuthenticationFaultFault", Name="AuthenticationFault", Namespace="http://schemas.datacontract.org/2004/07/BlueWebRole.Api.DraneTia.F" +
            "aults")]
        void SetPhotoUsed(string token, System.Guid companyId, System.Guid userId, System.Guid photoId, bool flag);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DraneTiaPhotoService/SetPhotoUsed", ReplyAction="http://tempuri.org/DraneTiaPhotoService/SetPhotoUsedResponse")]
        System.IAsyncResult BeginSetPhotoUsed(string token, System.Guid companyId, System.Guid userId, System.Guid photoId, bool flag, System.AsyncCallback callback, object asyncState);
        
        void EndSetPhotoUsed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DraneTiaPhotoService/GetMetaDataList", ReplyAction="http://tempuri.org/DraneTiaPhotoService/GetMetaDataListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.MobileScanner.PhotoService.AuthenticationFault), Action="http://tempuri.org/DraneTiaPhotoService/GetMetaDataListAuthenticationFaultFault", Name="AuthenticationFault", Namespace="http://schemas.datacontract.org/2004/07/BlueWebRole.Api.DraneTia.F" +
            "aults")]
        Galbemex.MobileScanner.PhotoService.PhotoMetadataDto[] GetMetaDataList(string token, System.Guid companyId, System.Guid userId, int pageNumber, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DraneTiaPhotoService/GetMetaDataList", ReplyAction="http://tempuri.org/DraneTiaPhotoService/GetMetaDataListResponse")]
        System.IAsyncResult BeginGetMetaDataList(string token, System.Guid companyId, System.Guid userId, int pageNumber, int pageSize, System.AsyncCallback callback, object asyncState);
        
        Galbemex.MobileScanner.PhotoService.PhotoMetadataDto[] EndGetMetaDataList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DraneTiaPhotoService/GetMetaDataListForUnusedPhotos", ReplyAction="http://tempuri.org/DraneTiaPhotoService/GetMetaDataListForUnusedPhotosResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.MobileScanner.PhotoService.AuthenticationFault), Action="http://tempuri.org/DraneTiaPhotoService/GetMetaDataListForUnusedPhotosAuthenticationFaultFault" +
            "", Name="AuthenticationFault", Namespace="http://schemas.datacontract.org/2004/07/BlueWebRole.Api.DraneTia.F" +
            "aults")]
        Galbemex.MobileScanner.PhotoService.PhotoMetadataDto[] GetMetaDataListForUnusedPhotos(string token, System.Guid companyId, System.Guid userId, int pageNumber, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DraneTiaPhotoService/GetMetaDataListForUnusedPhotos", ReplyAction="http://tempuri.org/DraneTiaPhotoService/GetMetaDataListForUnusedPhotosResponse" +
            "")]
        System.IAsyncResult BeginGetMetaDataListForUnusedPhotos(string token, System.Guid companyId, System.Guid userId, int pageNumber, int pageSize, System.AsyncCallback callback, object asyncState);
        
        Galbemex.MobileScanner.PhotoService.PhotoMetadataDto[] EndGetMetaDataListForUnusedPhotos(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DraneTiaPhotoService/GetMetadataListForSpecifiedPhotos", ReplyAction="http://tempuri.org/DraneTiaPhotoService/GetMetadataListForSpecifiedPhotosRespons" +
            "e")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.MobileScanner.PhotoService.AuthenticationFault), Action="http://tempuri.org/DraneTiaPhotoService/GetMetadataListForSpecifiedPhotosAuthenticationF" +
            "aultFault", Name="AuthenticationFault", Namespace="http://schemas.datacontract.org/2004/07/BlueWebRole.Api.DraneTia.F" +
            "aults")]
        Galbemex.MobileScanner.PhotoService.PhotoMetadataDto[] GetMetadataListForSpecifiedPhotos(string token, System.Guid companyId, System.Guid userId, System.Guid[] photoIds);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DraneTiaPhotoService/GetMetadataListForSpecifiedPhotos", ReplyAction="http://tempuri.org/DraneTiaPhotoService/GetMetadataListForSpecifiedPhotosRespons" +
            "e")]
        System.IAsyncResult BeginGetMetadataListForSpecifiedPhotos(string token, System.Guid companyId, System.Guid userId, System.Guid[] photoIds, System.AsyncCallback callback, object asyncState);
        
        Galbemex.MobileScanner.PhotoService.PhotoMetadataDto[] EndGetMetadataListForSpecifiedPhotos(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DraneTiaPhotoService/GetNumberOfUnusedPhotos", ReplyAction="http://tempuri.org/DraneTiaPhotoService/GetNumberOfUnusedPhotosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.MobileScanner.PhotoService.AuthenticationFault), Action="http://tempuri.org/DraneTiaPhotoService/GetNumberOfUnusedPhotosAuthenticationFaultFau" +
            "lt", Name="AuthenticationFault", Namespace="http://schemas.datacontract.org/2004/07/BlueWebRole.Api.DraneTia.F" +
            "aults")]
        int GetNumberOfUnusedPhotos(string token, System.Guid companyId, System.Guid userId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DraneTiaPhotoService/GetNumberOfUnusedPhotos", ReplyAction="http://tempuri.org/DraneTiaPhotoService/GetNumberOfUnusedPhotosResponse")]
        System.IAsyncResult BeginGetNumberOfUnusedPhotos(string token, System.Guid companyId, System.Guid userId, System.AsyncCallback callback, object asyncState);
        
        int EndGetNumberOfUnusedPhotos(System.IAsyncResult result);
    }
}
