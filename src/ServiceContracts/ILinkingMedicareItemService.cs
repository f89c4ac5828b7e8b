/*
 * Medicare item contract: one call with no arguments that returns a list of pracnet item views.
 */
namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
	using System.Collections.Generic;
	using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

	public interface ILinkingMedicareItemService
	{
		IList<ILinkingMedicareItemView> GetPracnetMedicareItemViews();
	}
}
