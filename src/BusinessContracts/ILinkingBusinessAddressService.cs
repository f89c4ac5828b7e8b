/*
 * Declares the same three members, with the same signatures, as ILinkingBusinessAddressBusiness: a
 * single-address update, a list update and a Pracnet-to-Medinet link that takes a replaceByPracnet
 * flag.
 */
using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    public interface ILinkingBusinessAddressService
    {
        /// <summary>
        /// Update business info into Medinet database.
        /// </summary>
        /// <param name="businessAddress">ILinkingBusinessAddress</param>
        /// <returns></returns>
        bool UpdateBusinessAddressInfo(ILinkingBusinessAddress businessAddress);
        bool UpdateBusinessAddressInfo(IList<ILinkingBusinessAddress> businessAddresses);

        bool LinkBusinessAddressInfo(ILinkingBusinessAddress pracnetObj, ILinkingBusinessAddress medinetObj, bool replaceByPracnet);
	}
}
