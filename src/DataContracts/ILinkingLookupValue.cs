/*
 * Lookup entry holding a code, value and description, optionally tied to a provider Guid.
 */
using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    public interface ILinkingLookupValue : ILinkingAuditable
    {
        Guid GUID { get; set; }
        String Code { get; set; }
        String Value { get; set; }
        Guid? ProviderGUID { get; set; }
        String Description { get; set; }
    }
}
