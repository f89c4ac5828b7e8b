/*
 * Contract for writing doctor locations, one at a time or as a list, and for linking a pracnet
 * location with a medinet location.
 */
using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    public interface ILinkingDoctorLocationService
    {
        bool UpdateDoctorLocationInfo(ILinkingDoctorLocation doctorLocation);
        bool UpdateDoctorLocationInfo(IList<ILinkingDoctorLocation> doctorLocations);
        /// <summary>
        /// replaceByPracnet defaults to true here, so leaving it out is the same as passing true.
        /// </summary>
        bool LinkDoctorLocationInfo(ILinkingDoctorLocation pracnetObj, ILinkingDoctorLocation medinetObj, bool replaceByPracnet = true);
    }

}
