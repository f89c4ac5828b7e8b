using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Takes no input, so the implementation gathers the configuration itself.
    /// </summary>
    public interface ILinkingPatientPortalConfigurationBusiness
    {
        /// <summary>
        /// Update patient portal configuration info into Medinet database.
        /// </summary>
        /// <returns></returns>
        bool UpdatePatientPortalConfigInfo();
    }
}
