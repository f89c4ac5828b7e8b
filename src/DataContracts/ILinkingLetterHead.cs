/*
 * Letterhead made of named text lines, Left1 to Left4 and Right1 to Right4, each paired with a
 * byte-array style.
 */
using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    public interface ILinkingLetterHead : ILinkingAuditable
    {
        String LinkCode { get; set; }
        Guid? LinkedLetterHeadGuid { get; set; }

        Guid GUID { get; set; }
        String Name { get; set; }
        /// <summary>
        /// Each text line has a matching byte[] Style property, and the two are set separately.
        /// </summary>
        String Left1 { get; set; }
        byte[] Left1Style { get; set; }
        String Left2 { get; set; }
        byte[] Left2Style { get; set; }
        String Left3 { get; set; }
        byte[] Left3Style { get; set; }
        String Right1 { get; set; }
        byte[] Right1Style { get; set; }
        String Right2 { get; set; }
        byte[] Right2Style { get; set; }
        String Right3 { get; set; }
        byte[] Right3Style { get; set; }
        String Right4 { get; set; }
        byte[] Right4Style { get; set; }
        String Note { get; set; }
        /// <summary>
        /// Left4 and its style come after Note rather than with the other Left lines.
        /// </summary>
        String Left4 { get; set; }
        byte[] Left4Style { get; set; }
    }
}
