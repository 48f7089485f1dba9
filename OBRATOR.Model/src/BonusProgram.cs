/*
 * Holds one bonus program's terms (commitment length in months, a minimum commitment, a monthly
 * amount, a percentage, a creation date and an active flag) together with the list of advertiser
 * links that point to it. State lives in protected fields behind virtual get/set properties with
 * no validation, so any value, including negative months, is stored as given. Identity is the
 * integer id alone: Equals and GetHashCode both read only that field, so the id is what decides
 * comparisons and hashed-collection lookups.
 */
using System;
using System.Collections.Generic;

namespace OBRATOR.Model
{
    /// <summary>
    /// Object representation of BonusProgram
    /// </summary>
    [Serializable]
    public partial class BonusProgram
    {
        #region Fields

		protected int _id;
		protected int _commitmentmonths;
		protected int _mincommitmentmonths;
		protected decimal _monthlyamount;
		protected decimal _percentage;
		protected DateTime _createddate;
		protected bool _active;
        /// <summary>
        /// Stays null after either constructor and is only filled when something assigns the
        /// AdvertiserBonusProgram property.
        /// </summary>
        protected IList<AdvertiserBonusProgram> _advertiserbonusprogram;        
        
        #endregion

        #region Constructors

        public BonusProgram() { }

        /// <summary>
        /// Sets every scalar field except _id, which keeps its default 0 until Id is assigned.
        /// </summary>
        public BonusProgram(			int commitmentmonths			, int mincommitmentmonths			, decimal monthlyamount			, decimal percentage			, DateTime createddate			, bool active			)
		{
			this._commitmentmonths = commitmentmonths;
			this._mincommitmentmonths = mincommitmentmonths;
			this._monthlyamount = monthlyamount;
			this._percentage = percentage;
			this._createddate = createddate;
			this._active = active;
		}
		
        #endregion

        #region Public Properties

    	public virtual int Id
    	{
    		get {return _id;}
    		set {_id = value;}
    	}
    	
    	public virtual int CommitmentMonths
    	{
    		get {return _commitmentmonths;}
    		set {_commitmentmonths = value;}
    	}
    	
    	public virtual int MinCommitmentMonths
    	{
    		get {return _mincommitmentmonths;}
    		set {_mincommitmentmonths = value;}
    	}
    	
    	public virtual decimal MonthlyAmount
    	{
    		get {return _monthlyamount;}
    		set {_monthlyamount = value;}
    	}
    	
    	public virtual decimal Percentage
    	{
    		get {return _percentage;}
    		set {_percentage = value;}
    	}
    	
    	public virtual DateTime CreatedDate
    	{
    		get {return _createddate;}
    		set {_createddate = value;}
    	}
    	
    	public virtual bool Active
    	{
    		get {return _active;}
    		set {_active = value;}
    	}
    	
    	public virtual IList<AdvertiserBonusProgram> AdvertiserBonusProgram
    	{
    		get { return _advertiserbonusprogram; }
    		set { _advertiserbonusprogram = value; }
    	}    	
        #endregion
        
		/// <summary>
		/// Equal only when the other object has exactly the same runtime type and the same id, so
		/// two new instances that both still have id 0 compare equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != this.GetType())) return false;
			BonusProgram castObj = (BonusProgram)obj;
			return (castObj != null) &&
				(this._id == castObj.Id);
		}

		public override int GetHashCode()
		{
			unchecked
			{
			    int hash = 57;
				// The result is 27 * 57 = 1539 times the id, wrapping on overflow inside
				// unchecked: id 3 gives 4617, and id 0 gives 0.
				hash = 27 * hash * this._id.GetHashCode();
				return hash;
			}
		}
    }
}
