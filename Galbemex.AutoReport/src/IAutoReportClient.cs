/*
 * Contract for registering an application, a single company or several companies, and for sending
 * a VAT message, with each call returning a bool.
 */
namespace Galbemex.AutoReport
{
    using System.Diagnostics.CodeAnalysis;
    using Register;

    public interface IAutoReportClient
    {
        bool RegisterApplication(RequestSetting settings, string key, string code, string version);
        
        bool RegisterCompany(RequestSetting settings, string key, string code, Company company);

        bool RegisterCompanies(RequestSetting settings, string key, string code, AutoReportCompanies companies, string version);
        
        bool SendMessage(RequestSetting settings, string vatMessage, string applicationIdentifier, string organizationNumber);
    }
}
