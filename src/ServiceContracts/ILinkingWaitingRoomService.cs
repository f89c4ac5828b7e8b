/*
 * Waiting room contract: one call that takes a nullable medinet doctor Guid and returns pracnet
 * waiting room views.
 */
namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
	using System;
	using System.Collections.Generic;
	using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

	public interface ILinkingWaitingRoomService
	{
		IList<ILinkingWaitingRoomView> GetPracnetWaitingRoomViews(Guid? medinetDoctorGuid);
	}
}
