/*
 * Declares one call that updates the email and SMS settings from twenty positional arguments
 * rather than from a settings object.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Callers must keep the argument order exactly, because many neighbouring parameters are
    /// strings and a swapped pair still compiles; SMSProxyPort is a string while EmailServerPort is
    /// an int.
    /// </summary>
    public interface ILinkingEmailSmsSettingsBusiness
    {
        /// <summary>
        /// Update email sms settings into Medinet database.
        /// </summary>
        /// <returns></returns>
        bool UpdateEmailSmsSettingsInfo(string SMSUserName, string SMSPassword, bool SMSUseProxy, string SMSProxyHostname, string SMSProxyPort, bool SMSProxyUseDefaultCredentials, string SMSProxyUsername, string SMSProxyPassword, string SMSProxyDomain, string EmailServer, int EmailServerPort, string EmailSender, string EmailPassword, string EmailTitle, string EmailReply, string DisplayEmailSender, bool EmailUseSSL, bool EmailUseDefaultCredentials, bool EmailShowOnMainScreen, int MaxSizeOfAttach);
    }
}
