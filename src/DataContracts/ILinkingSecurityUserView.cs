/*
 * Slim user view with the Guid, user name and an optional paired-user Guid, used by the
 * security-user load and update calls.
 */
using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    public interface ILinkingSecurityUserView
    {
        Guid GUID { get; set; }
        string UserName { get; set; }
        Guid? LinkedWithUserGuid { get; set; }
    }
}
