using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Syncs letterheads.
    /// </summary>
    public interface ILinkingLetterHeadBusiness
    {
        /// <summary>
        /// Update letter head info into Medinet database.
        /// </summary>
        /// <returns></returns>
        bool UpdateLetterHeadInfo(ILinkingLetterHead letterHead);
		/// <summary>
		/// Merges the two letterheads. replaceByPracnet picks the winner where both are filled.
		/// </summary>
		bool LinkLetterHeadInfo(ILinkingLetterHead pracnetObj, ILinkingLetterHead medinetObj, bool replaceByPracnet);
    }
}
