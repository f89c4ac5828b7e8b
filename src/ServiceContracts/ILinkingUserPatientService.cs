/*
 * User-patient contract: update one record, or link a pracnet record with a medinet one, each
 * returning a bool.
 */
namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
	using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

	public interface ILinkingUserPatientService
	{
		bool UpdateUserPatientInfo(ILinkingUserPatient userPatient);

		bool LinkUserPatientInfo(ILinkingUserPatient pracnetObj, ILinkingUserPatient medinetObj, bool replaceByPracnet);
	}
}
