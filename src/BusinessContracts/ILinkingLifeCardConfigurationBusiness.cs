using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Takes no input, so the implementation gathers the configuration itself.
    /// </summary>
    public interface ILinkingLifeCardConfigurationBusiness
    {
        /// <summary>
        /// Update life card configuration info into Medinet database.
        /// </summary>
        /// <returns></returns>
        bool UpdateLifeCardConfigInfo();
    }
}
