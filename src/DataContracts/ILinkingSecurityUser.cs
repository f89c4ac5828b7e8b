/*
 * Security user account: user name, password, full name, description, role names, last logon and a
 * patient-access byte, with link and audit fields.
 */
using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    public interface ILinkingSecurityUser : ILinkingAuditable
    {
        String LinkCode { get; set; }
        Guid GUID { get; set; }
        string UserName { get; set; }
        string Password { get; set; }
        string FullName { get; set; }
        string Description { get; set; }
        /// <summary>
        /// The contact, the linked user and the domain user are each nullable Guids, so any of them
        /// may be absent.
        /// </summary>
        Guid? LinkedContactGUID { get; set; }
        DateTime? LastLogonDate { get; set; }
        /// <summary>
        /// AccessPatientsType is a non-nullable byte, so it always has a value.
        /// </summary>
        byte AccessPatientsType { get; set; }
        Guid? LinkedUserGuid { get; set; }
        /// <summary>
        /// RoleNames holds all roles in a single string.
        /// </summary>
        string RoleNames { get; set; }
        Guid? DomainUserGuid { get; set; }
    }
}
