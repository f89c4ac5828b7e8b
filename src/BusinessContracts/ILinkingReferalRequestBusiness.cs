/*
 * Contract for writing referral requests, one at a time or as a list, and for linking a pracnet
 * request with a medinet request.
 */
using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    public interface ILinkingReferalRequestBusiness
    {
        bool UpdateReferalRequestInfo(ILinkingReferalRequest referalRequests);
        /// <summary>
        /// This list overload hands over a whole batch in one call and gets back a single bool for
        /// all of it.
        /// </summary>
        bool UpdateReferalRequestInfo(IList<ILinkingReferalRequest> referalRequests);
        /// <summary>
        /// Unlike the relationship and doctor-location link methods, replaceByPracnet has no
        /// default here, so every caller must pass it.
        /// </summary>
        bool LinkReferralRequestInfo(ILinkingReferalRequest pracnetObj, ILinkingReferalRequest medinetObj, bool replaceByPracnet);
    }
}
