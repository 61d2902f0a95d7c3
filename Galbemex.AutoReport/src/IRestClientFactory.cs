/*
 * Builds RestSharp clients from request settings, a general one and an Acs one.
 */
namespace Galbemex.AutoReport
{
    using RestSharp;

    public interface IRestClientFactory
    {
        IRestClient Create(RequestSetting settings);
        IRestClient CreateAcsClient(RequestSetting settings);
    }
}
