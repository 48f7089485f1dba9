/*
 * Stores the terms of an advertiser's bonus program. The constructor copies its six arguments into
 * private fields, and the virtual getters only read them back, so the values cannot change through
 * this class after construction.
 */
using System;
using OBRATOR.Model.Shared;

namespace OBRATOR.Model.Advertisers
{
    [Serializable]
    public class BonusProgram : ValueObject
    {
        private int _commitmentmonths;
        private int _mincommitmentmonths;
        private decimal _monthlyamount;
        private decimal _percentage;
        /// <summary>
        /// Comes from the caller rather than from the clock, unlike the creation stamps set in the
        /// other model constructors.
        /// </summary>
        private DateTime _createddate;
        private bool _active;
        private decimal _totalbonus;

        /// <summary>
        /// Accepts any values without checks, including negative months or a minimum above the
        /// commitment.
        /// </summary>
        public BonusProgram(int commitmentmonths, 
                            int mincommitmentmonths, 
                            decimal monthlyamount,
                            decimal percentage,
                            DateTime createddate,
                            bool active)
        {
            _commitmentmonths = commitmentmonths;
            _mincommitmentmonths = mincommitmentmonths;
            _monthlyamount = monthlyamount;
            _percentage = percentage;
            _createddate = createddate;
            _active = active;
        }

        public virtual int CommitmentMonths { get { return _commitmentmonths; } }
        public virtual int MinCommitmentMonths { get { return _mincommitmentmonths; } }
        public virtual decimal MonthlyAmount { get { return _monthlyamount; } }
        public virtual decimal Percentage { get { return _percentage; } }
        public virtual DateTime CreatedDate { get { return _createddate; } }
        public virtual bool Active { get { return _active; } }
    }
}
