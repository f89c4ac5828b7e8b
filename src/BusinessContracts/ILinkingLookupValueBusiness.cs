using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Pushes lookup values to Medinet. There is no merge operation here.
    /// </summary>
    public interface ILinkingLookupValueBusiness
    {
        /// <summary>
        /// Update lookup value info into Medinet database.
        /// </summary>
        /// <param name="lookupValue">ILinkingLookupValue</param>
        /// <returns></returns>
        bool UpdateLookupValueInfo(ILinkingLookupValue lookupValue);
    }
}
