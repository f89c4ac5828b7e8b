/*
 * Declares doctor-location updates for one entry or a list, and a Pracnet-to-Medinet location
 * link, each returning a bool.
 */
using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    public interface ILinkingDoctorLocationBusiness
    {
        /// <summary>
        /// Update doctor location info into Medinet database.
        /// </summary>
        /// <param name="doctorLocation">ILinkingDoctorLocation</param>
        /// <returns></returns>
        bool UpdateDoctorLocationInfo(ILinkingDoctorLocation doctorLocation);
        bool UpdateDoctorLocationInfo(IList<ILinkingDoctorLocation> doctorLocations);

        /// <summary>
        /// The default of true applies only when the call is made through this interface type;
        /// calls made on an implementing class use that class's own default, if it has one.
        /// </summary>
        bool LinkDoctorLocationInfo(ILinkingDoctorLocation pracnetObj, ILinkingDoctorLocation medinetObj, bool replaceByPracnet = true);
    }
}
