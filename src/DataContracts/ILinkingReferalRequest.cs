/*
 * Referral request for a patient to a referring doctor, with referral date, period, first visit, a
 * default-use flag and a GP flag.
 */
using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    public interface ILinkingReferalRequest : ILinkingAuditable
    {
        String LinkCode { get; set; }
        Guid? LinkedRefRequestGUID { get; set; }

        /// <summary>
        /// ReferralDate, FirstVisit and DefaultUse are nullable, while IsGP is a plain bool.
        /// </summary>
        DateTime? ReferralDate { get; set; }
        String ReferralPeriod { get; set; }
        Boolean? DefaultUse { get; set; }
        DateTime? FirstVisit { get; set; }

        /// <summary>
        /// Its own identifier is named RefRequestGUID, not GUID as in most other contracts here.
        /// </summary>
        Guid RefRequestGUID { get; set; }
        Guid? LinkedPatientGUID { get; set; }
        Guid? LinkedReferDocGUID { get; set; }

        bool IsGP { get; set; }
    }
}
