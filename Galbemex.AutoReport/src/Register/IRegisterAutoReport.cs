/*
 * Contract for registration calls covering application, one company, several companies and queues.
 * Each takes request settings plus key and code and returns nothing.
 */
namespace Galbemex.AutoReport.Register
{
    public interface IRegisterAutoReport
    {
        void RegisterApplication(RequestSetting settings, string key, string code, string version);
        
        void RegisterCompany(RequestSetting settings, string key, string code, Company company);
        
        void RegisterCompanies(RequestSetting settings, string key, string code, AutoReportCompanies companies);

        void RegisterQueues(RequestSetting settings, string key, string code);
    }
}
