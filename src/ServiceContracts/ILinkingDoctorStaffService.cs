/*
 * Contract for writing doctor or staff records and for linking a pracnet record with a medinet
 * record, each returning a bool.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    public interface ILinkingDoctorStaffService
    {
        bool UpdateDoctorStaffInfo(ILinkingDoctorStaff doctorStaff);
        bool LinkDoctorStaffInfo(ILinkingDoctorStaff pracnetDocStaff, ILinkingDoctorStaff medinetDocStaff, bool replaceByPracnet);
    }
}
