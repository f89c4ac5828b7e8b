using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Syncs doctor staff records.
    /// </summary>
    public interface ILinkingDoctorStaffBusiness
    {
        /// <summary>
        /// Update doctor staff info into Medinet database.
        /// </summary>
        /// <param name="doctorStaff">ILinkingDoctorStaff</param>
        /// <returns></returns>
        bool UpdateDoctorStaffInfo(ILinkingDoctorStaff doctorStaff);

        /// <summary>
        /// Merges the two records. replaceByPracnet picks the winner where both are filled.
        /// </summary>
        bool LinkDoctorStaffInfo(ILinkingDoctorStaff pracnetDocStaff, ILinkingDoctorStaff medinetDocStaff, bool replaceByPracnet);
    }
}
