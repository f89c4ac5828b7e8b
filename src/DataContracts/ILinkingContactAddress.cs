/*
 * Address attached to a contact, with a DefaultUse flag, a nullable contact Guid and the audit
 * stamps.
 */
using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    public interface ILinkingContactAddress : ILinkingAuditable
    {
        String LinkCode { get; set; }
        Guid? LinkedContactAddressGuid { get; set; }

        Guid GUID { get; set; }
        String StreetAddress { get; set; }
        String Postcode { get; set; }
        String Suburb { get; set; }
        String State { get; set; }
        String Note { get; set; }
        Boolean DefaultUse { get; set; }

        /// <summary>
        /// LinkedContactGUID is nullable, so an address is not required to point at a contact.
        /// </summary>
        Guid? LinkedContactGUID { get; set; }
        /// <summary>
        /// CreatedDate exists alongside RecordCreatedDate from ILinkingAuditable, so this contract
        /// carries two creation dates.
        /// </summary>
        DateTime CreatedDate { get; set; }
    }
}
