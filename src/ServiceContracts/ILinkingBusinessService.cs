/*
 * Contract for writing a business record and for linking a pracnet business with a medinet
 * business, each returning a bool.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    public interface ILinkingBusinessService
    {
        bool UpdateBusinessInfo(ILinkingBusiness business);
        bool LinkBusinessInfo(ILinkingBusiness pracnetBusiness, ILinkingBusiness medinetBusiness, bool replaceByPracnet);
    }
}
