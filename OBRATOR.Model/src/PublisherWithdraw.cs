/*
 * Records one withdrawal request by a publisher: the publisher's id as a bare long rather than an
 * object reference, the amount, the method and status objects, optional remarks and the created
 * date. Two constructors differ only in remarks, which the shorter one leaves null. Equals and
 * GetHashCode use the record's own long id, not Publisherid.
 */
using System;

namespace OBRATOR.Model
{
    /// <summary>
    /// Object representation of PublisherWithdraw
    /// </summary>
    [Serializable]
    public partial class PublisherWithdraw
    {
        #region Fields

		protected long _id;
		/// <summary>
		/// Held as a number, so no publisher object is reachable from here and finding the
		/// publisher takes a separate lookup by this value.
		/// </summary>
		protected long _publisherid;
		protected decimal _amountwithdrawl;
		protected WithdrawlMethod _withdrawlmethod;
		protected WithdrawStatus _withdrawstatus;
		protected string _remarks;
		protected DateTime _createddate;
        
        #endregion

        #region Constructors

        public PublisherWithdraw() { }

        /// <summary>
        /// Copies all six values and leaves _id at 0.
        /// </summary>
        public PublisherWithdraw(			long publisherid			, decimal amountwithdrawl			, WithdrawlMethod withdrawlmethod			, WithdrawStatus withdrawstatus			, string remarks			, DateTime createddate			)
		{
			this._publisherid = publisherid;
			this._amountwithdrawl = amountwithdrawl;
			this._withdrawlmethod = withdrawlmethod;
			this._withdrawstatus = withdrawstatus;
			this._remarks = remarks;
			this._createddate = createddate;
		}
		
		/// <summary>
		/// Remarks stays null; everything else matches the six-argument form.
		/// </summary>
		public PublisherWithdraw(			long publisherid			, decimal amountwithdrawl			, WithdrawlMethod withdrawlmethod			, WithdrawStatus withdrawstatus			, DateTime createddate			)
		{
			this._publisherid = publisherid;
			this._amountwithdrawl = amountwithdrawl;
			this._withdrawlmethod = withdrawlmethod;
			this._withdrawstatus = withdrawstatus;
			this._createddate = createddate;
		}
		
        #endregion

        #region Public Properties

    	public virtual long Id
    	{
    		get {return _id;}
    		set {_id = value;}
    	}
    	
    	public virtual long Publisherid
    	{
    		get {return _publisherid;}
    		set {_publisherid = value;}
    	}
    	
    	public virtual decimal AmountWithdrawl
    	{
    		get {return _amountwithdrawl;}
    		set {_amountwithdrawl = value;}
    	}
    	
    	public virtual WithdrawlMethod WithdrawlMethod
    	{
    		get {return _withdrawlmethod;}
    		set {_withdrawlmethod = value;}
    	}
    	
    	public virtual WithdrawStatus WithdrawStatus
    	{
    		get {return _withdrawstatus;}
    		set {_withdrawstatus = value;}
    	}
    	
    	public virtual string Remarks
    	{
    		get {return _remarks;}
    		set {_remarks = value;}
    	}
    	
    	public virtual DateTime CreatedDate
    	{
    		get {return _createddate;}
    		set {_createddate = value;}
    	}
    	
        #endregion
        
		/// <summary>
		/// Two withdrawals for the same publisher and amount still differ if their ids differ, and
		/// match if their ids match.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != this.GetType())) return false;
			PublisherWithdraw castObj = (PublisherWithdraw)obj;
			return (castObj != null) &&
				(this._id == castObj.Id);
		}

		public override int GetHashCode()
		{
			unchecked
			{
			    int hash = 57;
				// Folded long id times 1539: id 12 gives 18468.
				hash = 27 * hash * this._id.GetHashCode();
				return hash;
			}
		}
    }
}
