/*
 * Plain settable implementation of ILinkingWaitingRoomView for one waiting-room row: appointment
 * and consultation times, amounts owed, patient and doctor details and the linked Medinet GUIDs.
 * It computes nothing.
 */
using System;
using Talmevik.LinkingMedinetAdapterCore.Domains.Medinet;


namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    public class LinkingWaitingRoomViewDto : ILinkingWaitingRoomView
    {
        public Guid ServiceGuid { get; set; }
        public int? Flag { get; set; }
        public DateTime? ApptTime { get; set; }
        public DateTime? ConsultStart { get; set; }
        public DateTime? ConsultEnd { get; set; }
        /// <summary>
        /// OwedTotal and Owed are separate nullable amounts, and nothing here keeps them
        /// consistent, so each holds whatever the code filling the row assigned.
        /// </summary>
        public decimal? OwedTotal { get; set; }
        public DateTime? PrevousConsultDate { get; set; }
        public string Reason { get; set; }
        public string Surname { get; set; }
        public string Firstname { get; set; }
        public string Warning { get; set; }
        public int? InvoiceNum { get; set; }
        /// <summary>
        /// UR_NO and PatientNum are not nullable, so an unset value reads as 0 rather than null.
        /// </summary>
        public int UR_NO { get; set; }
        public string FileNum { get; set; }
        public string MinorFileNum { get; set; }
        public int? VisitNum { get; set; }
        public int PatientNum { get; set; }
        public string DoctorName { get; set; }
        public string ScheduleName { get; set; }
        public DateTime? TimeArrived { get; set; }
        public decimal? Owed { get; set; }
        public string WRUser { get; set; }
        public string ApptTable { get; set; }
        public int PatientType { get; set; }
        public string BusinessName { get; set; }
        public int? SortOrder { get; set; }
        public bool? MedicalRemoved { get; set; }
        /// <summary>
        /// Wait and Age are text and are not derived here from TimeArrived or DOB.
        /// </summary>
        public string Wait { get; set; }
        public DateTime? DOB { get; set; }
        public string Age { get; set; }
        public string Concession { get; set; }
        /// <summary>
        /// Both are nullable, so a row can lack a Medinet patient or doctor GUID.
        /// </summary>
        public Guid? MedinetPatientGUID { get; set; }
        public Guid? MedinetDoctorGUID { get; set; }
    }
}
