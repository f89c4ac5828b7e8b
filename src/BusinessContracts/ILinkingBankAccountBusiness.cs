using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Syncs bank accounts between the two databases.
    /// </summary>
    public interface ILinkingBankAccountBusiness
    {
        /// <summary>
        /// Update bank account info into Medinet database.
        /// </summary>
        /// <param name="bankAccount">ILinkingBankAccount</param>
        /// <returns></returns>
        bool UpdateBankAccountInfo(ILinkingBankAccount bankAccount);

        /// <summary>
        /// Link bank account between medinet and pracnet.
        /// </summary>
        /// <param name="pracnetBankAccount">ILinkingBankAccount</param>
        /// <param name="medinetBankAccount">ILinkingBankAccount</param>
        /// <param name="replaceByPracnet">bool</param>
        /// <returns></returns>
        bool LinkBankAccountInfo(ILinkingBankAccount pracnetBankAccount, ILinkingBankAccount medinetBankAccount, bool replaceByPracnet);
    }
}
