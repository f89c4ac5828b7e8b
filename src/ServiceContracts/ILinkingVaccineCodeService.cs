/*
 * Vaccine code contract: update one code, or link a pracnet code with a medinet code, each
 * returning a bool.
 */
namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
	using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

	public interface ILinkingVaccineCodeService
	{
		bool UpdateVaccineCodeInfo(ILinkingVaccineCode vaccineCode);

		bool LinkVaccineCodeInfo(ILinkingVaccineCode pracnetObj, ILinkingVaccineCode medinetObj, bool replaceByPracnet);
	}
}
