/*
 * Records that one publisher referred another under a given offer. All three references are set
 * once by the constructor and exposed read-only. ReferralOffer.AssignTo builds these and passes
 * itself as the offer.
 */
using System;
using OBRATOR.Model.Shared;
using OBRATOR.Model.Publishers;

namespace OBRATOR.Model.ReferralOffers
{
    [Serializable]
    public class Referral : ValueObject
    {
        protected Publisher _referredBy;
        protected Publisher _referredTo;
        protected ReferralOffer _referralOffer;

        public Referral(ReferralOffer referralOffer, Publisher referredBy, Publisher referredTo)
        {
            _referredBy = referredBy;
            _referredTo = referredTo;
            _referralOffer = referralOffer;
        }

        public Publisher ReferrerBy { get { return _referredBy; } }
        public Publisher ReferredTo { get { return _referredTo; } }
        public ReferralOffer ReferralOffer { get { return _referralOffer; } }
    }
}
