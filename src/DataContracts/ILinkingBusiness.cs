/*
 * Business record (name, ACN, ABN, note, clinic code) with a LinkCode, a nullable linked-business
 * Guid and the audit stamps.
 */
using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    public interface ILinkingBusiness : ILinkingAuditable
    {
        /// <summary>
        /// The nullable LinkedBusinessGuid is separate from GUID, so a record can exist without a
        /// link.
        /// </summary>
        String LinkCode { get; set; }
        Guid? LinkedBusinessGuid { get; set; }

        Guid GUID { get; set; }
        String Name { get; set; }
        String ACN { get; set; }
        String ABN { get; set; }
        String Note { get; set; }
        String ClinicCode { get; set; }
    }
}
