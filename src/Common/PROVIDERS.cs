/*
 * Enumerates five providers; with no explicit values they are numbered 0 to 4 in declaration
 * order, so reordering them changes their stored numbers.
 */
namespace Talmevik.LinkingMedinetAdapterContracts.Common
{
    public enum PROVIDERS
    {
        ReportNet,
        ReferralNet,
        Argus,
        HealthLink,
        Others
    }
}
