/*
 * Full patient record built on ILinkingContact. It adds alias names, archive and death dates, IHI
 * details, Medicare, veteran, pension, safety-net and health-fund numbers, emergency and
 * next-of-kin links, and portal, account-type and family-relative fields.
 */
using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// As with the doctor and referral contracts, ILinkingAuditable is already inherited through
    /// ILinkingContact.
    /// </summary>
    public interface ILinkingPatient : ILinkingContact, ILinkingAuditable
    {
        string AliasFirstName { get; set; }
        string AliasSurname { get; set; }
        /// <summary>
        /// TSI sits beside the inherited IsTSI, and ATSI below is a nullable byte, so several
        /// properties exist for related data.
        /// </summary>
        Boolean? TSI { get; set; }
        /// <summary>
        /// Archived is non-nullable while DateArchived may be null.
        /// </summary>
        Boolean Archived { get; set; }
        DateTime? DateArchived { get; set; }
        Boolean HasConcessionCard { get; set; }
        bool? HasEFTRegistered { get; set; }
        /// <summary>
        /// IHIAssignedDate and IHIUnresolvedDate are separate nullable dates, and IHINumberStatus
        /// and IHIRecordStatus are separate strings.
        /// </summary>
        DateTime? IHIAssignedDate { get; set; }
        DateTime? IHIUnresolvedDate { get; set; }
        bool? IsCTGCopaymentRegistered { get; set; }
        bool? IsEPrescribingEnable { get; set; }
        bool? IsEPrescribingMsgShown { get; set; }
        bool IsAddressSent { get; set; }
        string IHINumber { get; set; }
        string IHINumberStatus { get; set; }
        string IHIRecordStatus { get; set; }
        string FileNum { get; set; }
        DateTime? LastSeenDate { get; set; }
        /// <summary>
        /// These upper-case properties have their own types: PHARM_CODE_1 and PHARM_CODE_2 are
        /// nullable doubles, and DATE_HCC and STATEMENT_HOLD are nullable dates.
        /// </summary>
        string ORIGIN_CODE { get; set; }
        string SALUTATION { get; set; }
        string PREFERRED_DOCTOR { get; set; }
        double? PHARM_CODE_1 { get; set; }
        double? PHARM_CODE_2 { get; set; }
        string RESEARCH { get; set; }
        DateTime? DATE_HCC { get; set; }
        DateTime? STATEMENT_HOLD { get; set; }
        Boolean? RECEIVE_SMS { get; set; }
        Byte? ATSI { get; set; }
        string BankAccountName { get; set; }
        string BankAccountNum { get; set; }
        string BSBCode { get; set; }
        string CommunityCode { get; set; }
        /// <summary>
        /// ContactGUID is the patient's non-nullable identifier, because ILinkingContact declares
        /// none.
        /// </summary>
        Guid ContactGUID { get; set; }
        /// <summary>
        /// The payer, emergency contact and next of kin each use a pair: an own Guid and a Linked
        /// Guid, both nullable.
        /// </summary>
        Guid? PayerGUID { get; set; }
        Guid? LinkedPayerGUID { get; set; }
        Boolean? RegisteredForCTGCopayment { get; set; }

        /// <summary>
        /// Type is the only property on this contract with a getter and no setter, so it cannot be
        /// assigned through the interface.
        /// </summary>
        int Type { get; }

        /// <summary>
        /// MinorFileNum is stored next to the FileNum declared above.
        /// </summary>
        String MinorFileNum { get; set; }
        string WarningMessage { get; set; }

        /// <summary>
        /// The emergency-contact fields sit beside the inherited EmergencyContact string and the
        /// IsECEqualsNOK flag.
        /// </summary>
        Guid? EmergencyGUID { get; set; }
        Guid? LinkedEmergencyGUID { get; set; }
        string EmergencyRelationship { get; set; }
        Boolean? IsEmergencyEqualsNOK { get; set; }
        string EmergencyNote { get; set; }

        string EntitlementId { get; set; }
        DateTime? DateDeceased { get; set; }
        Guid? NextOfKinGUID { get; set; }
        Guid? LinkedNextOfKinGUID { get; set; }
        string NextOfKinRelationship { get; set; }
        string NextOfKinNote { get; set; }

        /// <summary>
        /// Medicare, veteran, pension and safety-net details each keep a number string with an
        /// optional order, colour or expiry.
        /// </summary>
        string MedicareNum { get; set; }
        int? MedicareOrder { get; set; }
        DateTime? MedicareExpiry { get; set; }
        string VeteranNum { get; set; }
        string VeteranCardColour { get; set; }
        string PensionCode { get; set; }
        string PensionColour { get; set; }
        DateTime? PensionExpire { get; set; }
        string SafetyNetNo { get; set; }
        string SafetyNetColour { get; set; }
        DateTime? SafetyNetExpire { get; set; }

        /// <summary>
        /// Health-fund details are held as strings, plus a nullable join date.
        /// </summary>
        string FundBrandId { get; set; }
        string HealthFundName { get; set; }
        string HealthFundNum { get; set; }
        string HealthFundRef { get; set; }
        string HealthFundLevel { get; set; }
        DateTime? HealthFundJoinDate { get; set; }
        bool SendAddressInd { get; set; }

        /// <summary>
        /// RECEIVE_EMAIL exists beside the inherited IsEmailAcceptable, as RECEIVE_SMS does beside
        /// IsSMSAcceptable.
        /// </summary>
        Boolean? RECEIVE_EMAIL { get; set; }
        byte? MaritalStatusId { get; set; }
        string CultureBackground { get; set; }
        Boolean? ShowMessageEPrescription { get; set; }
        string CountryOfBirth { get; set; }
        /// <summary>
        /// Current and just-removed family relatives are each held as one string rather than a
        /// collection.
        /// </summary>
        string CurrentFamilyRelativeGuids { get; set; }
        string JustRemovedFamilyRelativeGuids { get; set; }
        /// <summary>
        /// The account type is held twice, as a nullable int for medinet and a nullable Guid for
        /// pracnet.
        /// </summary>
        int? MedinetAccountTypeValue { get; set; }
        Guid? PracnetAccountTypeValue { get; set; }
        Boolean? InterpreterRequired { get; set; }
        string LifeCardNum { get; set; }
        /// <summary>
        /// PatientPortalID is a nullable int, so a patient may have no portal ID.
        /// </summary>
        int? PatientPortalID { get; set; }
    }
}
