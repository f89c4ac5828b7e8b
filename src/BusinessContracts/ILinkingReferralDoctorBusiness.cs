/*
 * Contract for writing one referral-doctor record and for linking a pracnet doctor with a medinet
 * doctor, with a bool result from each call.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    public interface ILinkingReferralDoctorBusiness
    {
        bool UpdateReferralDoctorInfo(ILinkingReferralDoctor referralDoctor);
        bool LinkReferralDoctorInfo(ILinkingReferralDoctor pracnetObj, ILinkingReferralDoctor medinetObj, bool replaceByPracnet);
    }
}
