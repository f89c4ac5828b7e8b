/*
 * Vaccine code and name, with a LinkCode, a nullable linked-code Guid, the record's own GUID and
 * the audit stamps.
 */
using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    public interface ILinkingVaccineCode : ILinkingAuditable
    {
        String Code { get; set; }
        String Name { get; set; }
        
        String LinkCode { get; set; }
        Guid? LinkedVaccineCodeGuid { get; set; }
        Guid GUID { get; set; }
    }
}
