using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Syncs email and SMS templates.
    /// </summary>
    public interface ILinkingEmailSmsTemplateBusiness
    {
        /// <summary>
        /// Update email sms template into Medinet database.
        /// </summary>
        /// <param name="emailSmsTemplate">ILinkingEmailSmsTemplate</param>
        /// <returns></returns>
        bool UpdateEmailSmsTemplateInfo(ILinkingEmailSmsTemplate emailSmsTemplate);
        
        /// <summary>
        /// Merges the two templates. replaceByPracnet picks the winner where both are filled.
        /// </summary>
        bool LinkEmailSmsTemplateInfo(ILinkingEmailSmsTemplate pracnetObj, ILinkingEmailSmsTemplate medinetObj, bool replaceByPracnet);
    }
}
