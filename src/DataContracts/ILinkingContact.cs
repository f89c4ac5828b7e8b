/*
 * Contact details shared by patient, doctor-staff and referral-doctor records: names, residential
 * and M-prefixed addresses, phones, email, date of birth and preference flags. ILinkingContact
 * declares no GUID of its own, so each derived contract adds a ContactGUID.
 */
using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    public interface ILinkingContact : ILinkingAuditable
    {
        String LinkCode { get; set; }
        Guid? LinkedContactGUID { get; set; }
        string ABN { get; set; }
        string ACN { get; set; }
        string Address1 { get; set; }
        string Address2 { get; set; }
        /// <summary>
        /// ContactDOB is nullable and comes with a separate string ContactDOBAccuracyCode that is
        /// stored next to it.
        /// </summary>
        DateTime? ContactDOB { get; set; }
        string ContactDOBAccuracyCode { get; set; }
        string Email { get; set; }
        string EmergencyContact { get; set; }
        string FaxNumber { get; set; }
        string FirstName { get; set; }
        string Gender { get; set; }
        string HomePhone { get; set; }
        /// <summary>
        /// These flags are nullable Booleans, so each can be true, false or null, and code reading
        /// them has to handle null.
        /// </summary>
        Boolean ? Aboriginal { get; set; }
        Boolean? IsECEqualsNOK { get; set; }
        Boolean? IsEmailAcceptable { get; set; }
        /// <summary>
        /// MASameAddress is a plain Boolean, unlike the nullable flags around it. The M-prefixed
        /// fields below mirror Address1, Address2, Postcode, Suburb and State.
        /// </summary>
        Boolean MASameAddress { get; set; }
        Boolean ? IsSMSAcceptable { get; set; }
        Boolean ? IsTSI { get; set; }
        string KnownAs { get; set; }
        string MiddleName { get; set; }
        string Mobile { get; set; }
        string Note { get; set; }
        string Occupation { get; set; }
        string MAddress1 { get; set; }
        string MAddress2 { get; set; }
        string MPostcode { get; set; }
        string MSuburb { get; set; }
        string MState { get; set; }
        string Postcode { get; set; }
        string PreferredName { get; set; }
        string ResidentialAddressType { get; set; }
        string State { get; set; }
        string Suburb { get; set; }
        /// <summary>
        /// The surname is named ContactSurname, while the first name is plain FirstName.
        /// </summary>
        string ContactSurname { get; set; }
        string Title { get; set; }
        string WorkPhone { get; set; }
    }
}
