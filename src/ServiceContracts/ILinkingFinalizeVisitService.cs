/*
 * Finalizes a visit for a medinet patient from a string of added items, an optional account type,
 * a comment and an optional creator Guid.
 */
using System;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    public interface ILinkingFinalizeVisitService
    {
        bool UpdateFinalizeVisitInfo(string addedItems, Nullable<Guid> accountTypeGuid, string comment, Guid medinetPatientGuid, Nullable<Guid> linkedCreatedGUID);
    }

}
