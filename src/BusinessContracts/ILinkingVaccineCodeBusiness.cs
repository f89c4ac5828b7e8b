/*
 * Contract for writing one vaccine code and for linking a pracnet code with a medinet code, each
 * returning a bool.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    public interface ILinkingVaccineCodeBusiness
    {
        bool UpdateVaccineCodeInfo(ILinkingVaccineCode vaccineCode);
        bool LinkVaccineCodeInfo(ILinkingVaccineCode pracnetObj, ILinkingVaccineCode medinetObj, bool replaceByPracnet);
    }
}
