/*
 * Branch address of a business: street, postcode, suburb, state, phone, email and fax, plus an
 * appointment-book colour and a default flag.
 */
using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    public interface ILinkingBusinessAddress : ILinkingAuditable
    {
        String LinkCode { get; set; }
        Guid? LinkedBusinessAddressGuid { get; set; }

        Guid GUID { get; set; }

        /// <summary>
        /// Unlike the nullable Linked Guids in most of these contracts, LinkedBusinessGUID is
        /// non-nullable, so every address must name its business.
        /// </summary>
        Guid LinkedBusinessGUID { get; set; }
        String BranchName { get; set; }
        String StreetAddress { get; set; }
        String Postcode { get; set; }
        String Suburb { get; set; }
        String State { get; set; }
        String WorkPhone { get; set; }
        String Email { get; set; }
        String FaxNumber { get; set; }
        String Note { get; set; }
        /// <summary>
        /// ApptBookColor is a nullable int, so an address may carry no colour at all.
        /// </summary>
        int? ApptBookColor { get; set; }
        bool IsDefault { get; set; }
    }
}
