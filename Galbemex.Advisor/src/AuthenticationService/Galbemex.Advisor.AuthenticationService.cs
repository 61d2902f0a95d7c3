namespace Galbemex.Advisor.AuthenticationService {
    using System.Diagnostics.CodeAnalysis;
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://vendor.example/advisor/services/authentication/v2", ConfigurationName="AuthenticationService.IAuthenticationService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IAuthenticationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/advisor/services/authentication/v2/IAuthenticationService/SignIn", ReplyAction="http://vendor.example/advisor/services/authentication/v2/IAuthenticationService/SignInResponse" +
            "")]
        Galbemex.Advisor.AuthenticationService.SignInResponse SignIn(Galbemex.Advisor.AuthenticationService.SignInRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://vendor.example/advisor/services/authentication/v2/IAuthenticationService/SignIn", ReplyAction="http://vendor.example/advisor/services/authentication/v2/IAuthenticationService/SignInResponse" +
            "")]
        System.IAsyncResult BeginSignIn(Galbemex.Advisor.AuthenticationService.SignInRequest request, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Advisor.AuthenticationService.SignInResponse EndSignIn(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/advisor/services/authentication/v2/IAuthenticationService/Ping", ReplyAction="http://vendor.example/advisor/services/authentication/v2/IAuthenticationService/PingResponse" +
            "")]
        Galbemex.Advisor.AuthenticationService.BaseResponse Ping(string username, string companyId, string sessionKey, string identityProvider);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://vendor.example/advisor/services/authentication/v2/IAuthenticationService/Ping", ReplyAction="http://vendor.example/advisor/services/authentication/v2/IAuthenticationService/PingResponse" +
            "")]
        System.IAsyncResult BeginPing(string username, string companyId, string sessionKey, string identityProvider, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Advisor.AuthenticationService.BaseResponse EndPing(System.IAsyncResult result);
    }
    
    public interface IAuthenticationServiceWrapper : System.IDisposable {
        
        /// <summary>
        /// Get a list of companies the user have permission to acces.
        /// </summary>
        System.Collections.Generic.IList<Galbemex.Advisor.AuthenticationService.Company> GetCompanies(string userName, string password, string identityProvider);
        
        /// <summary>
        /// Get a list of companies the user have permission to acces.
        /// </summary>
        System.IAsyncResult BeginGetCompanies(string userName, string password, string identityProvider, System.AsyncCallback callback);
        
        System.Collections.Generic.IList<Galbemex.Advisor.AuthenticationService.Company> EndGetCompanies(System.IAsyncResult result);
        
        /// <summary>
        /// Get a session key.
        /// </summary>
        string GetSessionKey(string userName, string password, string companyId, string identityProvider);
        
        /// <summary>
        /// Get a session key.
        /// </summary>
        System.IAsyncResult BeginGetSessionKey(string userName, string password, string companyId, string identityProvider, System.AsyncCallback callback);
        
        string EndGetSessionKey(System.IAsyncResult result);
        
        /// <summary>
        /// Check if a session key is valid for use.
        /// </summary>
        bool Ping(string userName, string companyId, string sessionKey, string identityProvider);
        
        /// <summary>
        /// Check if a session key is valid for use.
        /// </summary>
        System.IAsyncResult BeginPing(string userName, string companyId, string sessionKey, string identityProvider, System.AsyncCallback callback);
        
        bool EndPing(System.IAsyncResult result);
    }
    
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1008:EnumsShouldHaveZeroValue", Justification="Specified by Advisor Team")]
    public enum StatusCode {
        
        Ok = 1,
        
        InternalError = 2,
    }
}
