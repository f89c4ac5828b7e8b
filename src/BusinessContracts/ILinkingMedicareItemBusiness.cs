/*
 * Declares one query that returns Pracnet Medicare item views as a list of
 * ILinkingMedicareItemView.
 */
using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    public interface ILinkingMedicareItemBusiness
    {
        IList<ILinkingMedicareItemView> GetPracnetMedicareItemViews();
    }
}
