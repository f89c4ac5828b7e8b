/*
 * Plain settable user view: a GUID, a user name and the nullable GUID of a linked user.
 */
using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    public class LinkingSecurityUserView : ILinkingSecurityUserView
    {
        public Guid GUID { get; set; }
        public string UserName { get; set; }
        public Guid? LinkedWithUserGuid { get; set; }
    }
}
