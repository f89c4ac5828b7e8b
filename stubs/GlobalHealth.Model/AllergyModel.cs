// Stand-in for the outside GlobalHealth patient model, which no registry serves. The library only
// names this type in ILinkingPatientPortalMonitorNotificationBusiness; no member of it is used.
namespace GlobalHealth.Model.Patients
{
    /// <summary>
    /// One allergy of a patient, as the outside model hands it to the portal notification contract.
    /// </summary>
    public class AllergyModel
    {
    }
}
