/*
 * Record that joins a user to a patient, with link and audit fields.
 */
using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    public interface ILinkingUserPatient : ILinkingAuditable
    {
        String LinkCode { get; set; }
        Guid GUID { get; set; }

        Guid? LinkedUserGUID { get; set; }
        Guid? LinkedPatientGUID { get; set; }
        Guid? LinkedUserPatientGUID { get; set; }

        /// <summary>
        /// UserGUIDForLink and PatientGUIDForLink are a second pair of nullable Guids, beside
        /// LinkedUserGUID and LinkedPatientGUID.
        /// </summary>
        Guid? UserGUIDForLink { get; set; }
        Guid? PatientGUIDForLink { get; set; }
    }
}
