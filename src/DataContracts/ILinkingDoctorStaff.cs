/*
 * Doctor or staff member as a contact, adding prescriber, registration, grouping and e-prescribing
 * details to ILinkingContact.
 */
using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// ILinkingAuditable is listed again although ILinkingContact already extends it; this adds no
    /// members.
    /// </summary>
    public interface ILinkingDoctorStaff : ILinkingContact, ILinkingAuditable
    {
        /// <summary>
        /// ContactGUID is non-nullable and is the only own identifier, since ILinkingContact
        /// declares none.
        /// </summary>
        Guid ContactGUID { get; set; }

        string PrescriberNum { get; set; }
        string Qualifications { get; set; }
        /// <summary>
        /// ListOrder, AuthNum, ScriptNum, SAWCNum, GroupId and ContactType are nullable ints, so
        /// any of them may be absent.
        /// </summary>
        int? ListOrder { get; set; }
        bool IsVocationallyRegistered { get; set; }
        int? AuthNum { get; set; }
        int? ScriptNum { get; set; }
        string StateRegNum { get; set; }
        int? SAWCNum { get; set; }
        int? GroupId { get; set; }
        string Specialist { get; set; }
        int? ContactType { get; set; }
        bool IsEPrescribingEnable { get; set; }
        /// <summary>
        /// The same default-letterhead link also appears on ILinkingDoctorLocation.
        /// </summary>
        Guid? LinkedDefaultLetterHeadGUID { get; set; }
        string HPIINumber { get; set; }
        string ProviderTypeCode { get; set; }
        string DefaultItem { get; set; }
        bool? EmpInternalProvider { get; set; }
    }
}
