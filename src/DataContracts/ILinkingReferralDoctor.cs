/*
 * Referral doctor as a contact, adding provider and HPI numbers, speciality, messaging and
 * external IDs, HealthLink ID, standard-form flags and service type.
 */
using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    public interface ILinkingReferralDoctor : ILinkingContact, ILinkingAuditable
    {
        /// <summary>
        /// ContactGUID is the doctor's non-nullable identifier, because ILinkingContact declares
        /// none.
        /// </summary>
        Guid ContactGUID { get; set; }

        string ProviderNum { get; set; }
        /// <summary>
        /// UsePathologyStdForm and UseCytologyStdForm are independent non-nullable flags.
        /// </summary>
        bool UsePathologyStdForm { get; set; }
        bool UseCytologyStdForm { get; set; }
        string Speciality { get; set; }
        int? ContactType { get; set; }
        string RefDocMessagingID { get; set; }
        string RefDocExternalID { get; set; }
        string HealthLinkId { get; set; }
        string HPINumber { get; set; }
        int? GroupId { get; set; }

        string ProviderTypeCode { get; set; }
        /// <summary>
        /// LinkedAttentionGUID is a nullable link to another record.
        /// </summary>
        Guid? LinkedAttentionGUID { get; set; }
        string ServiceType { get; set; }
    }
}
