using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// Ties a doctor to a practice location, holding the provider number, an LSP number and a
    /// location SCP id.
    /// </summary>
    public interface ILinkingDoctorLocation : ILinkingAuditable
    {
        String LinkCode { get; set; }
        Guid? LinkedDoctorLocationGuid { get; set; }

        Guid GUID { get; set; }
        String ProviderNum { get; set; }
        /// <summary>
        /// Each reference to another record here is a nullable Linked Guid: employee, letterhead,
        /// business, business address, payee provider and bank account.
        /// </summary>
        Guid? LinkedEmployeeGUID { get; set; }
        String LSPNum { get; set; }
        String DoctorLocationSCPId { get; set; }
        Guid? LinkedDefaultLetterHeadGUID { get; set; }
        Guid? LinkedBusinessGUID { get; set; }
        Guid? LinkedBusinessAddressGUID { get; set; }
        Guid? LinkedPayeeProviderGUID { get; set; }
        Guid? LinkedBankAccountGUID { get; set; }
    }

}
