/*
 * Contract for writing one patient relationship record and for linking a pair of them, with each
 * call reporting its outcome as a bool.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    public interface ILinkingPatientRelationshipBusiness
    {
        bool UpdatePatientRelationshipInfo(ILinkingPatientRelationship patientRelationship);
        /// <summary>
        /// replaceByPracnet defaults to true, so a caller that leaves it out gets the same
        /// behaviour as passing true.
        /// </summary>
        bool LinkPatientRelationshipInfo(ILinkingPatientRelationship pracnetObj, ILinkingPatientRelationship medinetObj, bool replaceByPracnet = true);
    }
}
