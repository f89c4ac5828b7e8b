/*
 * Relationship between a patient and a relative: a relative type string and nullable Guids for
 * both people.
 */
using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    public interface ILinkingPatientRelationship : ILinkingAuditable
    {
        String LinkCode { get; set; }
        Guid? LinkedPatientRelationshipGUID { get; set; }

        String RelativeType { get; set; }

        Guid GUID { get; set; }

        /// <summary>
        /// Both people are nullable Linked Guids, so a relationship record can exist with either
        /// side unset.
        /// </summary>
        Guid? LinkedPatientGUID { get; set; }
        Guid? LinkedRelativeGUID { get; set; }
    }
}
