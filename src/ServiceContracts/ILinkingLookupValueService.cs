/*
 * Lookup-value contract: a single bool-returning update, with no linking call.
 */
namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
	using DataContracts;

	public interface ILinkingLookupValueService
	{
		bool UpdateLookupValueInfo(ILinkingLookupValue lookupValue);
	}
}
