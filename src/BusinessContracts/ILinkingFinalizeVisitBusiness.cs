using System;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Writes a finalized visit into Medinet.
    /// </summary>
    public interface ILinkingFinalizeVisitBusiness
    {
        /// <summary>
        /// Finalize visit information into Medinet database.
        /// </summary>
        /// <param name="addedItems">string</param>
        /// <param name="medinetPatientGuid">Guid</param>
        /// <returns></returns>
        bool UpdateFinalizeVisitInfo(string addedItems, Guid? accountTypeGuid, string comment, Guid medinetPatientGuid, Guid? linkedCreatedGUID);
    }
}
