/*
 * Simple view with an item number, description and favourite flag; it has no audit stamps.
 */
namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    public interface ILinkingMedicareItemView
    {
        string ItemNum { get; set; }
        string Description { get; set; }
        bool FavoriteItem { get; set; }
    }
}
