/*
 * Contract for writing an email or SMS template and for linking a pracnet template with a medinet
 * template, each returning a bool.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    public interface ILinkingEmailSmsTemplateService
    {
        bool UpdateEmailSmsTemplateInfo(ILinkingEmailSmsTemplate emailSmsTemplate);
        bool LinkEmailSmsTemplateInfo(ILinkingEmailSmsTemplate pracnetObj, ILinkingEmailSmsTemplate medinetObj, bool replaceByPracnet);
    }
}
