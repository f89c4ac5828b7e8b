using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Pushes contact addresses to Medinet. There is no link or merge operation here.
    /// </summary>
    public interface ILinkingContactAddressBusiness
    {
        /// <summary>
        /// Update contact address info into Medinet database.
        /// </summary>
        /// <param name="contactAddress">ILinkingContactAddress</param>
        /// <returns></returns>
        bool UpdateContactAddressInfo(ILinkingContactAddress contactAddress);
    }
}
