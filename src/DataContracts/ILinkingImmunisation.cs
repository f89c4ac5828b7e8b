/*
 * Immunisation given to a patient: vaccine name, code, batch, sequence, site and consent, plus the
 * date and whether it was given here.
 */
using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    public interface ILinkingImmunisation : ILinkingAuditable
    {
        String LinkCode { get; set; }
        Guid? LinkedImmunisationGuid { get; set; }

        /// <summary>
        /// Vaccine name, batch, sequence and comment carry the Linked prefix, but site code,
        /// consent provider and vaccine code do not.
        /// </summary>
        String LinkedVaccineName { get; set; }
        String LinkedBatch { get; set; }
        int? LinkedSequence { get; set; }
        string ConsentProvider { get; set; }
        string SiteCode { get; set; }
        string LinkedComment { get; set; }
        string VaccineCode { get; set; }
        /// <summary>
        /// The patient, doctor, service doctor and vaccinator are each a nullable Linked Guid, so
        /// any of them may be missing.
        /// </summary>
        Guid? LinkedPatientGUID { get; set; }
        Guid? LinkedDoctorGUID { get; set; }
        Guid? LinkedServiceDoctorGUID { get; set; }
        Guid? LinkedVaccinatorGUID { get; set; }
        /// <summary>
        /// IsGivenHere and DateOfImmunisation are nullable, so either may be unknown.
        /// </summary>
        bool? IsGivenHere { get; set; }
        DateTime? DateOfImmunisation { get; set; }
        Guid GUID { get; set; }
    }
}
