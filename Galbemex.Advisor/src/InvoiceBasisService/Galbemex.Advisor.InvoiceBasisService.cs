namespace Galbemex.Advisor.InvoiceBasisService {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://vendor.example/advisor/services/invoicebasis/v2", ConfigurationName="InvoiceBasisService.IInvoiceBasisService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IInvoiceBasisService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/advisor/services/invoicebasis/v2/IInvoiceBasisService/GetInvoiceBasis" +
            "", ReplyAction="http://vendor.example/advisor/services/invoicebasis/v2/IInvoiceBasisService/GetInvoiceBasisRe" +
            "sponse")]
        Galbemex.Advisor.InvoiceBasisService.GetInvoiceBasisResponse GetInvoiceBasis(Galbemex.Advisor.InvoiceBasisService.InvoiceBasisRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://vendor.example/advisor/services/invoicebasis/v2/IInvoiceBasisService/GetInvoiceBasis" +
            "", ReplyAction="http://vendor.example/advisor/services/invoicebasis/v2/IInvoiceBasisService/GetInvoiceBasisRe" +
            "sponse")]
        System.IAsyncResult BeginGetInvoiceBasis(Galbemex.Advisor.InvoiceBasisService.InvoiceBasisRequest request, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Advisor.InvoiceBasisService.GetInvoiceBasisResponse EndGetInvoiceBasis(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/advisor/services/invoicebasis/v2/IInvoiceBasisService/AvailableInvoiceBasis", ReplyAction="http://vendor.example/advisor/services/invoicebasis/v2/IInvoiceBasisService/AvailableInvoiceBasisResponse" +
            "")]
        Galbemex.Advisor.InvoiceBasisService.AvailableInvoiceBasisResponse AvailableInvoiceBasis(Galbemex.Advisor.InvoiceBasisService.InvoiceBasisRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://vendor.example/advisor/services/invoicebasis/v2/IInvoiceBasisService/AvailableInvoice" +
            "Basis", ReplyAction="http://vendor.example/advisor/services/invoicebasis/v2/IInvoiceBasisService/AvailableInvoi" +
            "ceBasisResponse")]
        System.IAsyncResult BeginAvailableInvoiceBasis(Galbemex.Advisor.InvoiceBasisService.InvoiceBasisRequest request, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Advisor.InvoiceBasisService.AvailableInvoiceBasisResponse EndAvailableInvoiceBasis(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/advisor/services/invoicebasis/v2/IInvoiceBasisService/GetSubCompanies", ReplyAction="http://vendor.example/advisor/services/invoicebasis/v2/IInvoiceBasisService/GetSubCompaniesRespo" +
            "nse")]
        Galbemex.Advisor.InvoiceBasisService.GetSubCompaniesResponse GetSubCompanies(Galbemex.Advisor.InvoiceBasisService.BaseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://vendor.example/advisor/services/invoicebasis/v2/IInvoiceBasisService/GetSubCompanies", ReplyAction="http://vendor.example/advisor/services/invoicebasis/v2/IInvoiceBasisService/GetSubCompaniesRespo" +
            "nse")]
        System.IAsyncResult BeginGetSubCompanies(Galbemex.Advisor.InvoiceBasisService.BaseRequest request, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Advisor.InvoiceBasisService.GetSubCompaniesResponse EndGetSubCompanies(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/advisor/services/invoicebasis/v2/IInvoiceBasisService/Ping", ReplyAction="http://vendor.example/advisor/services/invoicebasis/v2/IInvoiceBasisService/PingRespon" +
            "se")]
        Galbemex.Advisor.InvoiceBasisService.BaseResponse Ping(string username, string companyId, string sessionKey, string identityProvider);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://vendor.example/advisor/services/invoicebasis/v2/IInvoiceBasisService/Ping", ReplyAction="http://vendor.example/advisor/services/invoicebasis/v2/IInvoiceBasisService/PingRespon" +
            "se")]
        System.IAsyncResult BeginPing(string username, string companyId, string sessionKey, string identityProvider, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Advisor.InvoiceBasisService.BaseResponse EndPing(System.IAsyncResult result);
    }
    
    public interface IInvoiceBasisServiceWrapper : System.IDisposable {
        
        /// <summary>
        /// Get invoice basis
        /// </summary>
        Galbemex.Advisor.InvoiceBasisService.InvoiceBasisResult GetInvoiceBasis(string userName, string companyId, string sessionKey, string identityProvider, bool useExportSequence, int exportSequence);
        
        /// <summary>
        /// Get available invoice basis
        /// </summary>
        System.IAsyncResult BeginAvailableInvoiceBasis(string userName, string companyId, string sessionKey, string identityProvider, bool useExportSequence, int exportSequence, System.AsyncCallback callback);
        
        Galbemex.Advisor.InvoiceBasisService.AvailableInvoiceBasisResult EndAvailableInvoiceBasis(System.IAsyncResult result);
        
        /// <summary>
        /// Get invoiceable basis.
        /// </summary>
        System.IAsyncResult BeginGetInvoiceBasis(string userName, string companyId, string sessionKey, string identityProvider, bool useExportSequence, int exportSequence, System.AsyncCallback callback);
        
        Galbemex.Advisor.InvoiceBasisService.InvoiceBasisResult EndGetInvoiceBasis(System.IAsyncResult result);
    }
    
    public enum LineType {
        
        Text,
        
        ArticleRow,
    }
}
