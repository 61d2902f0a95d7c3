namespace Galbemex.Advisor.ImportService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://vendor.example/advisor/services/import/v2", ConfigurationName="ImportService.IImportService")]
    public interface IImportService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/advisor/services/import/v2/IImportService/ImportCustomers", ReplyAction="http://vendor.example/advisor/services/import/v2/IImportService/ImportCustomersResponse")]
        Galbemex.Advisor.ImportService.ImportCustomersResponse ImportCustomers(Galbemex.Advisor.ImportService.ImportCustomersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://vendor.example/advisor/services/import/v2/IImportService/ImportCustomers", ReplyAction="http://vendor.example/advisor/services/import/v2/IImportService/ImportCustomersResponse")]
        System.IAsyncResult BeginImportCustomers(Galbemex.Advisor.ImportService.ImportCustomersRequest request, System.AsyncCallback callback, object asyncState);

        Galbemex.Advisor.ImportService.ImportCustomersResponse EndImportCustomers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/advisor/services/import/v2/IImportService/Ping", ReplyAction="http://vendor.example/advisor/services/import/v2/IImportService/PingResponse")]
        Galbemex.Advisor.ImportService.BaseResponse Ping(string username, string companyId, string sessionKey, string identityProvider);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://vendor.example/advisor/services/import/v2/IImportService/Ping", ReplyAction="http://vendor.example/advisor/services/import/v2/IImportService/PingResponse")]
        System.IAsyncResult BeginPing(string username, string companyId, string sessionKey, string identityProvider, System.AsyncCallback callback, object asyncState);

        Galbemex.Advisor.ImportService.BaseResponse EndPing(System.IAsyncResult result);
    }
    
    public interface IImportServiceWrapper : System.IDisposable {
        
        /// <summary>
        /// Import a customer or a list of customers to Advisor
        /// </summary>
        System.Collections.Generic.IList<Galbemex.Advisor.ImportService.ImportLog> ImportCustomers(string userName, string companyId, string sessionKey, string identityProvider, System.Collections.Generic.IList<Galbemex.Advisor.ImportService.Customer> customers, bool save);
        
        /// <summary>
        /// Import a customer or a list of customers to Advisor
        /// </summary>
        System.IAsyncResult BeginImportCustomers(string userName, string companyId, string sessionKey, string identityProvider, System.Collections.Generic.IList<Galbemex.Advisor.ImportService.Customer> customers, System.AsyncCallback callback, bool save);

        System.Collections.Generic.IList<Galbemex.Advisor.ImportService.ImportLog> EndImportCustomers(System.IAsyncResult result);
    }
    
    public enum ImportStatus {
        
        Ok,
        
        Warnings,
        
        NotImported,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportStatusEnum", Namespace="http://schemas.datacontract.org/2004/07/Papaya.Api.Web.SOAP.Import.V2.Dtos")]
    public enum ImportStatusEnum {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportedOk = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportedWithWarnings = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportAborted = 30,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnhandledException = 40,
    }
}
