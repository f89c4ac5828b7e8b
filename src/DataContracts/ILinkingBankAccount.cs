/*
 * Bank account record (BSB, account number, name and merchant ID) with a LinkCode and a nullable
 * Guid of its linked counterpart.
 */
using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    public interface ILinkingBankAccount : ILinkingAuditable
    {
        /// <summary>
        /// LinkCode and the nullable Linked Guid sit beside the record's own non-nullable GUID.
        /// </summary>
        String LinkCode { get; set; }
        Guid? LinkedBankAccountGuid { get; set; }

        Guid GUID { get; set; }
        String BSB { get; set; }
        String AccountNum { get; set; }
        String AccountName { get; set; }
        String MerchantID { get; set; }
    }
}
