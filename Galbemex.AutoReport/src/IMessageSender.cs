/*
 * Contract for sending a VAT message for an application and organization number.
 */
namespace Galbemex.AutoReport
{
    using System.Diagnostics.CodeAnalysis;
    using RestSharp;

    public interface IMessageSender
    {
        void SendMessage(RequestSetting settings, string vatMessage, string applicationIdentifier, string organizationNumber);
    }
}
