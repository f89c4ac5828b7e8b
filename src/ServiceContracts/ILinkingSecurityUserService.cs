/*
 * Security user contract: load user views chosen by a flag, update pracnet and medinet view lists
 * together in one call, or update and link single users.
 */
namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
	using System.Collections.Generic;
	using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

	public interface ILinkingSecurityUserService
	{
		IList<ILinkingSecurityUserView> LoadLinkingSecurityUsers(bool isPracnet);

		/// <summary>
		/// Returns void, so this bulk update reports no success flag.
		/// </summary>
		void UpdateLinkingSecurityUsers(IList<ILinkingSecurityUserView> pracnetUsers, IList<ILinkingSecurityUserView> medinetUsers);

		bool UpdateSecurityUserInfo(ILinkingSecurityUser user);

		bool LinkSecurityUserInfo(ILinkingSecurityUser pracnetObj, ILinkingSecurityUser medinetObj, bool replaceByPracnet);
	}
}
