/*
 * Two parameterless calls on referral-net configuration, each returning a bool.
 */
namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    public interface ILinkingReferralNetConfigBusiness
    {
        bool UpdateReferralNetConfigInfo();
        bool MergeReferralNetConfig();
    }
}
