/*
 * One waiting-room row, combining appointment and consult times, patient names and numbers, the
 * doctor and schedule, owed amounts, and display strings such as Wait, Age and Concession.
 */
using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    public interface ILinkingWaitingRoomView
    {
        /// <summary>
        /// ServiceGuid is the only Guid here that is not nullable.
        /// </summary>
        Guid ServiceGuid { get; set; }
        int? Flag { get; set; }
        DateTime? ApptTime { get; set; }
        DateTime? ConsultStart { get; set; }
        DateTime? ConsultEnd { get; set; }
        /// <summary>
        /// OwedTotal and Owed are separate nullable decimals.
        /// </summary>
        decimal? OwedTotal { get; set; }
        DateTime? PrevousConsultDate { get; set; }
        string Reason { get; set; }
        string Surname { get; set; }
        string Firstname { get; set; }
        string Warning { get; set; }
        int? InvoiceNum { get; set; }
        /// <summary>
        /// UR_NO, PatientNum and PatientType are plain ints, so each row always has them.
        /// </summary>
        int UR_NO { get; set; }
        string FileNum { get; set; }
        string MinorFileNum { get; set; }
        int? VisitNum { get; set; }
        int PatientNum { get; set; }
        string DoctorName { get; set; }
        string ScheduleName { get; set; }
        DateTime? TimeArrived { get; set; }
        decimal? Owed { get; set; }
        string WRUser { get; set; }
        string ApptTable { get; set; }
        int PatientType { get; set; }
        string BusinessName { get; set; }
        int? SortOrder { get; set; }
        bool? MedicalRemoved { get; set; }
        /// <summary>
        /// Wait and Age are strings, not durations or numbers.
        /// </summary>
        string Wait { get; set; }
        DateTime? DOB { get; set; }
        string Age { get; set; }
        string Concession { get; set; }
        /// <summary>
        /// The medinet patient and doctor Guids are nullable; the doctor Guid matches the optional
        /// filter argument of GetPracnetWaitingRoomViews.
        /// </summary>
        Guid? MedinetPatientGUID { get; set; }
        Guid? MedinetDoctorGUID { get; set; }
    }
}
