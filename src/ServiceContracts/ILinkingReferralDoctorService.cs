/*
 * Referral doctor contract: update one doctor, or link a pracnet doctor with a medinet doctor,
 * each returning a bool.
 */
namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
	using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

	public interface ILinkingReferralDoctorService
	{
		bool UpdateReferralDoctorInfo(ILinkingReferralDoctor referralDoctor);

		bool LinkReferralDoctorInfo(ILinkingReferralDoctor pracnetObj, ILinkingReferralDoctor medinetObj, bool replaceByPracnet);
	}
}
