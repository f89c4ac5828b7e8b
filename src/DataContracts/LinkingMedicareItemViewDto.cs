/*
 * Plain settable implementation of ILinkingMedicareItemView, the element type
 * GetPracnetMedicareItemViews returns; ItemNum is held as text.
 */
using Talmevik.LinkingMedinetAdapterCore.Domains.Pracnet;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    public class LinkingMedicareItemViewDto : ILinkingMedicareItemView
    {
        public string ItemNum { get; set; }
        public string Description { get; set; }
        public bool FavoriteItem { get; set; }
    }
}
