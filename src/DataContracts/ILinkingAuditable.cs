/*
 * Audit stamps shared by the record contracts: creator, updater and deleter Guids and their dates,
 * with each Guid matched by a Linked counterpart.
 */
using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    public interface ILinkingAuditable
    {
        /// <summary>
        /// Only the creation Guid and date are non-nullable; every update and delete stamp, and
        /// every Linked Guid, may be null.
        /// </summary>
        Guid RecordCreatedGUID { get; set; }
        Guid? LinkedCreatedGUID { get; set; }

        DateTime RecordCreatedDate { get; set; }

        Guid? UpdatedGUID { get; set; }
        Guid? LinkedUpdatedGUID { get; set; }

        DateTime? UpdatedDate { get; set; }

        Guid? DeletedGUID { get; set; }
        Guid? LinkedDeletedGUID { get; set; }

        DateTime? DeletedDate { get; set; }
    }
}
