/*
 * Records one transfer of money into a campaign: the campaign, the advertiser, the amount, a click
 * total, optional remarks and the transfer date. Two constructors differ only in whether remarks
 * are given, and without them _remarks stays null. Both leave the id at 0, and Equals and
 * GetHashCode use only that id, so two records with identical amounts but different ids are
 * different.
 */
using System;

namespace OBRATOR.Model
{
    /// <summary>
    /// Object representation of CampaignFund
    /// </summary>
    [Serializable]
    public partial class CampaignFund
    {
        #region Fields

		protected long _id;
		protected Campaign _campaign;
		protected Advertiser _advertiser;
		protected decimal _transferamount;
		/// <summary>
		/// Stored as given, with no link to _transferamount; nothing here derives one value from
		/// the other.
		/// </summary>
		protected int _totalclicks;
		protected string _remarks;
		protected DateTime _transferdate;
        
        #endregion

        #region Constructors

        public CampaignFund() { }

        /// <summary>
        /// Copies all six values into fields without checks.
        /// </summary>
        public CampaignFund(			Campaign campaign			, Advertiser advertiser			, decimal transferamount			, int totalclicks			, string remarks			, DateTime transferdate			)
		{
			this._campaign = campaign;
			this._advertiser = advertiser;
			this._transferamount = transferamount;
			this._totalclicks = totalclicks;
			this._remarks = remarks;
			this._transferdate = transferdate;
		}
		
		/// <summary>
		/// Same as the six-argument form minus remarks, which stay null.
		/// </summary>
		public CampaignFund(			Campaign campaign			, Advertiser advertiser			, decimal transferamount			, int totalclicks			, DateTime transferdate			)
		{
			this._campaign = campaign;
			this._advertiser = advertiser;
			this._transferamount = transferamount;
			this._totalclicks = totalclicks;
			this._transferdate = transferdate;
		}
		
        #endregion

        #region Public Properties

    	public virtual long Id
    	{
    		get {return _id;}
    		set {_id = value;}
    	}
    	
    	public virtual Campaign Campaign
    	{
    		get {return _campaign;}
    		set {_campaign = value;}
    	}
    	
    	public virtual Advertiser Advertiser
    	{
    		get {return _advertiser;}
    		set {_advertiser = value;}
    	}
    	
    	public virtual decimal TransferAmount
    	{
    		get {return _transferamount;}
    		set {_transferamount = value;}
    	}
    	
    	public virtual int TotalClicks
    	{
    		get {return _totalclicks;}
    		set {_totalclicks = value;}
    	}
    	
    	public virtual string Remarks
    	{
    		get {return _remarks;}
    		set {_remarks = value;}
    	}
    	
    	public virtual DateTime TransferDate
    	{
    		get {return _transferdate;}
    		set {_transferdate = value;}
    	}
    	
        #endregion
        
		/// <summary>
		/// Exact runtime type plus equal id; amounts, dates and linked campaign are not compared.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != this.GetType())) return false;
			CampaignFund castObj = (CampaignFund)obj;
			return (castObj != null) &&
				(this._id == castObj.Id);
		}

		/// <summary>
		/// The hash is 1539 times the folded long id; id 0 gives 0, as it does for every record
		/// whose id is unset.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
			    int hash = 57;
				hash = 27 * hash * this._id.GetHashCode();
				return hash;
			}
		}
    }
}
