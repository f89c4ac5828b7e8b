using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Syncs immunisation records.
    /// </summary>
    public interface ILinkingImmunisationBusiness
    {
        /// <summary>
        /// Update immunisation info into Medinet database.
        /// </summary>
        /// <param name="immunisation">ILinkingImmunisation</param>
        /// <returns></returns>
        bool UpdateImmunisationInfo(ILinkingImmunisation immunisation);

        /// <summary>
        /// Merges the two records. replaceByPracnet picks the winner where both are filled.
        /// </summary>
        bool LinkImmunisationInfo(ILinkingImmunisation pracnetObj, ILinkingImmunisation medinetObj, bool replaceByPracnet);
    }
}
