/*
 * A referral offer with a per-click percentage and a length in months, starting at creation.
 * AssignTo adds Referral records that point back to this offer.
 */
using System;
using System.Collections.Generic;
using OBRATOR.Model.Shared;
using OBRATOR.Model.Publishers;

namespace OBRATOR.Model.ReferralOffers
{
    [Serializable]
    public class ReferralOffer : BaseEntity
    {
        protected decimal _percentperclick;
        protected int _lengthInMonths;
        protected DateTime _startedOn;
        protected IList<Referral> _referrals;

        public ReferralOffer(decimal percentperclick, int lengthInMonths)
        {
            _percentperclick = percentperclick;
            _lengthInMonths = lengthInMonths;
            _startedOn = DateTime.Now;
            _referrals = new List<Referral>();
        }

        public decimal PercentPerClick { get { return _percentperclick; } }
        public int LengthInMonths { get { return _lengthInMonths; } }
        public DateTime StartedOn { get { return _startedOn; } }
        public IList<Referral> Referrals { get { return _referrals; } }

        /// <summary>
        /// Appends without checking for an existing pair, so the same two publishers can be added
        /// twice.
        /// </summary>
        public void AssignTo(Publisher referredBy, Publisher referredTo)
        {
            _referrals.Add(new Referral(this, referredBy, referredTo));
        }

        public bool IsActive()
        {
            // The offer is active while now is before the start plus the length. With 6 months it
            // lasts six months from creation, while a length of 0 or less makes it inactive at
            // once.
            return _startedOn.AddMonths(_lengthInMonths) > DateTime.Now;
        }
    }
}
