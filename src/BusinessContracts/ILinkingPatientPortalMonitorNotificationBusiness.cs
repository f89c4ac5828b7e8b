/*
 * Declares patient-portal operations that work on a notification ID or on a patient Guid. Only
 * UpdateMonitorNotification returns a bool; the delete and the document, allergy and DVA expiry
 * updates return nothing.
 */
using System;
using System.Collections.Generic;
using GlobalHealth.Model.Patients;
namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    public interface ILinkingPatientPortalMonitorNotificationBusiness
    {
        bool UpdateMonitorNotification(long notificationID);
        void DeleteMonitorNotification(long notificationID);
        void UpdateAssessmentDocument(string fileName, DateTime issueDate, Guid patientGUID, string surname, string firstName);
        void UpdateAllergies(List<AllergyModel> allergies, Guid patientGUID);
        void UpdateDVAExpiredDate(DateTime expiredDate, Guid patientGUID);
    }
}
