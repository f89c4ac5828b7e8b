/*
 * Contract for security users. It loads and updates lightweight user views for both sides
 * together, and it writes or links full ILinkingSecurityUser records one at a time.
 */
using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    public interface ILinkingSecurityUserBusiness
    {
        IList<ILinkingSecurityUserView> LoadLinkingSecurityUsers(bool isPracnet);

        /// <summary>
        /// Takes both view lists in one call; each view exposes LinkedWithUserGuid, the field that
        /// can carry a pairing to a user on the other side.
        /// </summary>
        void UpdateLinkingSecurityUsers(IList<ILinkingSecurityUserView> pracnetUsers, IList<ILinkingSecurityUserView> medinetUsers);

        bool UpdateSecurityUserInfo(ILinkingSecurityUser user);
        bool LinkSecurityUserInfo(ILinkingSecurityUser pracnetObj, ILinkingSecurityUser medinetObj, bool replaceByPracnet);
    }
}
