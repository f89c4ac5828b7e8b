/*
 * Contract for writing a bank account record and for linking a pracnet account with a medinet
 * account, each returning a bool.
 */
using Talmevik.LinkingMedinetAdapterContracts.Common;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    public interface ILinkingBankAccountService
    {
        /// <summary>
        /// The single argument is named business, although its type is ILinkingBankAccount.
        /// </summary>
        bool UpdateBankAccountInfo(ILinkingBankAccount business);
        bool LinkBankAccountInfo(ILinkingBankAccount pracnetBankAccount, ILinkingBankAccount medinetBankAccount, bool replaceByPracnet);
    }
}
