/*
 * Offers only an update call for contact addresses, with no link method.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    public interface ILinkingContactAddressService
    {
        bool UpdateContactAddressInfo(ILinkingContactAddress contactAddress);
    }
}
