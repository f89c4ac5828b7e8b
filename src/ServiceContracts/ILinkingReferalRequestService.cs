/*
 * Referral request contract: update a single request or a list of them, or link pracnet and
 * medinet requests.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
	using System.Collections.Generic;
	using DataContracts;

	public interface ILinkingReferalRequestService
	{
		bool UpdateReferalRequestInfo(ILinkingReferalRequest refRequest);
		/// <summary>
		/// The batch overload gives back one bool for the whole list.
		/// </summary>
		bool UpdateReferalRequestInfo(IList<ILinkingReferalRequest> refRequests);

		bool LinkReferralRequestInfo(ILinkingReferalRequest pracnetObj, ILinkingReferalRequest medinetObj, bool replaceByPracnet);
	}
}
