/*
 * Letter-head contract: update one record, or link a pracnet letter head with a medinet one, each
 * returning a bool.
 */
namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
	using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

	public interface ILinkingLetterHeadService
	{
		bool UpdateLetterHeadInfo(ILinkingLetterHead letterHead);

		bool LinkLetterHeadInfo(ILinkingLetterHead pracnetObj, ILinkingLetterHead medinetObj, bool replaceByPracnet);
	}
}
