/*
 * Email or SMS message template with subject, body, template text, group and default flag, plus
 * link and audit fields.
 */
using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    public interface ILinkingEmailSmsTemplate : ILinkingAuditable
    {
        String LinkCode { get; set; }
        Guid? LinkedEmailSmsTemplateGuid { get; set; }

        Guid GUID { get; set; }
        /// <summary>
        /// IsSMS and IsHTML are separate non-nullable flags stored side by side.
        /// </summary>
        bool IsSMS { get; set; }
        bool IsHTML { get; set; }
        String Subject { get; set; }
        String Body { get; set; }
        String Template { get; set; }
        String Note { get; set; }
        /// <summary>
        /// EmailSubject is a second subject field in addition to Subject.
        /// </summary>
        String EmailSubject { get; set; }
        String MessageTemplateGroup { get; set; }
        bool IsDefault { get; set; }
    }
}
