/*
 * Patient contract: update one patient, or link a pracnet patient with a medinet patient, each
 * returning a bool.
 */
namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
	using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

	public interface ILinkingPatientService
	{
		bool UpdatePatientInfo(ILinkingPatient patient);

		bool LinkPatientInfo(ILinkingPatient pracnetPatient, ILinkingPatient medinetPatient, bool replaceByPracnet);
	}
}
