/*
 * Takes every SMS and email setting as separate arguments rather than as a data contract,
 * returning a bool.
 */
namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    public interface ILinkingEmailSmsSettingsService
    {
        /// <summary>
        /// The twenty arguments are positional, so their order matters; the SMS proxy port is a
        /// string, while EmailServerPort and MaxSizeOfAttach are ints.
        /// </summary>
        bool UpdateEmailSmsSettingsInfo(string SMSUserName, string SMSPassword, bool SMSUseProxy, string SMSProxyHostname, string SMSProxyPort, bool SMSProxyUseDefaultCredentials, string SMSProxyUsername, string SMSProxyPassword, string SMSProxyDomain, string EmailServer, int EmailServerPort, string EmailSender, string EmailPassword, string EmailTitle, string EmailReply, string DisplayEmailSender, bool EmailUseSSL, bool EmailUseDefaultCredentials, bool EmailShowOnMainScreen, int MaxSizeOfAttach);
    }
}
