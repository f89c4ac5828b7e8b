/*
 * Read-only contract that returns waiting-room rows as ILinkingWaitingRoomView items.
 */
using System;
using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    public interface ILinkingWaitingRoomBusiness
    {
        /// <summary>
        /// medinetDoctorGuid is nullable, so null is an accepted argument.
        /// </summary>
        IList<ILinkingWaitingRoomView> GetPracnetWaitingRoomViews(Guid? medinetDoctorGuid);
    }
}
