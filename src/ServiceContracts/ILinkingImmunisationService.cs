/*
 * Immunisation contract: update one record, or link a pracnet record with a medinet record, each
 * call returning a bool.
 */
namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
	using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

	public interface ILinkingImmunisationService
	{
		bool UpdateImmunisationInfo(ILinkingImmunisation immunisation);

		bool LinkImmunisationInfo(ILinkingImmunisation pracnetObj, ILinkingImmunisation medinetObj, bool replaceByPracnet);
	}
}
