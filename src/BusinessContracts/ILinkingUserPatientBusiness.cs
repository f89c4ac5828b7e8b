/*
 * Contract for writing a user-patient record and for linking a pracnet record with a medinet
 * record, each returning a bool.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    public interface ILinkingUserPatientBusiness
    {
        bool UpdateUserPatientInfo(ILinkingUserPatient userPatient);
        bool LinkUserPatientInfo(ILinkingUserPatient pracnetObj, ILinkingUserPatient medinetObj, bool replaceByPracnet);
    }
}
