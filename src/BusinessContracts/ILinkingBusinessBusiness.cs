using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Syncs business records into Medinet.
    /// </summary>
    public interface ILinkingBusinessBusiness
    {
        /// <summary>
        /// Update business info into Medinet database.
        /// </summary>
        /// <param name="business">ILinkingBusiness</param>
        /// <returns></returns>
        bool UpdateBusinessInfo(ILinkingBusiness business);

        /// <summary>
        /// Merges the two records. replaceByPracnet picks the winner where both are filled.
        /// </summary>
        bool LinkBusinessInfo(ILinkingBusiness pracnetBusiness, ILinkingBusiness medinetBusiness, bool replaceByPracnet);
    }
}
