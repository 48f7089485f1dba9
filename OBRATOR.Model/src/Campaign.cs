/*
 * Describes an advertiser's campaign: its owner, title, target url and message, money settings
 * (budget, minimum balance, cost per click), a minimum follower count, status and payment
 * references. It also holds six child lists of accounts, locations, tags, funds, publishers and
 * publisher responses tied to it. Two constructors fill either the full descriptive set or a
 * shorter set, and neither sets the id, the payment references or any child list. Properties are
 * plain virtual pass-throughs with no checks, and Equals and GetHashCode rest only on the long id.
 */
using System;
using System.Collections.Generic;
using OBRATOR.Model.Campaigns;

namespace OBRATOR.Model
{
    /// <summary>
    /// Object representation of Campaign
    /// </summary>
    [Serializable]
    public partial class Campaign
    {
        #region Fields

		protected long _id;
		protected Advertiser _advertiser;
		protected string _title;
		protected string _url;
		protected string _message;
		/// <summary>
		/// This flag and the later _autoapprove and _active are nullable and carry three states;
		/// null is what the shorter constructor leaves, and it is distinct from false.
		/// </summary>
		protected bool? _googleanalytics;
		protected decimal _budget;
		protected decimal _minbalance;
		protected decimal _costperclick;
		protected int _minfollowers;
		protected bool? _autoapprove;
		protected DateTime _createddate;
		/// <summary>
		/// Nullable, so a campaign can hold no value here instead of a default date.
		/// </summary>
		protected DateTime? _lastupdated;
		protected bool? _active;
		protected string _admincomments;
		protected CampaignStatus _campaignstatus;
		/// <summary>
		/// Nullable int; the shorter constructor leaves it null.
		/// </summary>
		protected int? _canceltwitteruser;
		/// <summary>
		/// Neither constructor sets _paymentinfo or _paymentstatus, so both stay null until their
		/// properties are assigned.
		/// </summary>
		protected PaymentInfo _paymentinfo;
		protected PaymentStatus _paymentstatus;
        /// <summary>
        /// All six child lists start null after construction, so code that reads them must assign
        /// or check them first.
        /// </summary>
        protected IList<CampaignAccount> _campaignaccount;        
        protected IList<CampaignAcctLocation> _campaignacctlocation;        
        protected IList<CampaignAcctTag> _campaignaccttag;        
        protected IList<CampaignFund> _campaignfund;        
        protected IList<CampaignPublisher> _campaignpublisher;        
        protected IList<CampaignPublisherResponse> _campaignpublisherresponse;        
        
        #endregion

        #region Constructors

        public Campaign() { }

        /// <summary>
        /// Full constructor: copies all sixteen arguments straight into fields without checks and
        /// leaves _id at 0.
        /// </summary>
        public Campaign(			Advertiser advertiser			, string title			, string url			, string message			, bool? googleanalytics			, decimal budget			, decimal minbalance			, decimal costperclick			, int minfollowers			, bool? autoapprove			, DateTime createddate			, DateTime? lastupdated			, bool? active			, string admincomments			, CampaignStatus campaignstatus			, int? canceltwitteruser			)
		{
			this._advertiser = advertiser;
			this._title = title;
			this._url = url;
			this._message = message;
			this._googleanalytics = googleanalytics;
			this._budget = budget;
			this._minbalance = minbalance;
			this._costperclick = costperclick;
			this._minfollowers = minfollowers;
			this._autoapprove = autoapprove;
			this._createddate = createddate;
			this._lastupdated = lastupdated;
			this._active = active;
			this._admincomments = admincomments;
			this._campaignstatus = campaignstatus;
			this._canceltwitteruser = canceltwitteruser;
		}
		
		/// <summary>
		/// Shorter constructor: sets only these eight values, so title, message and admin comments
		/// stay null, as do the nullable flags, last-updated date and cancel user.
		/// </summary>
		public Campaign(			Advertiser advertiser			, string url			, decimal budget			, decimal minbalance			, decimal costperclick			, int minfollowers			, DateTime createddate			, CampaignStatus campaignstatus			)
		{
			this._advertiser = advertiser;
			this._url = url;
			this._budget = budget;
			this._minbalance = minbalance;
			this._costperclick = costperclick;
			this._minfollowers = minfollowers;
			this._createddate = createddate;
			this._campaignstatus = campaignstatus;
		}
		
        #endregion

        #region Public Properties

    	public virtual long Id
    	{
    		get {return _id;}
    		set {_id = value;}
    	}
    	
    	public virtual Advertiser Advertiser
    	{
    		get {return _advertiser;}
    		set {_advertiser = value;}
    	}
    	
    	public virtual string Title
    	{
    		get {return _title;}
    		set {_title = value;}
    	}
    	
    	public virtual string Url
    	{
    		get {return _url;}
    		set {_url = value;}
    	}
    	
    	public virtual string Message
    	{
    		get {return _message;}
    		set {_message = value;}
    	}
    	
    	public virtual bool? GoogleAnalytics
    	{
    		get {return _googleanalytics;}
    		set {_googleanalytics = value;}
    	}
    	
    	public virtual decimal Budget
    	{
    		get {return _budget;}
    		set {_budget = value;}
    	}
    	
    	public virtual decimal MinBalance
    	{
    		get {return _minbalance;}
    		set {_minbalance = value;}
    	}
    	
    	public virtual decimal CostPerClick
    	{
    		get {return _costperclick;}
    		set {_costperclick = value;}
    	}
    	
    	public virtual int MinFollowers
    	{
    		get {return _minfollowers;}
    		set {_minfollowers = value;}
    	}
    	
    	public virtual bool? AutoApprove
    	{
    		get {return _autoapprove;}
    		set {_autoapprove = value;}
    	}
    	
    	public virtual DateTime CreatedDate
    	{
    		get {return _createddate;}
    		set {_createddate = value;}
    	}
    	
    	public virtual DateTime? LastUpdated
    	{
    		get {return _lastupdated;}
    		set {_lastupdated = value;}
    	}
    	
    	public virtual bool? Active
    	{
    		get {return _active;}
    		set {_active = value;}
    	}
    	
    	public virtual string AdminComments
    	{
    		get {return _admincomments;}
    		set {_admincomments = value;}
    	}
    	
    	public virtual CampaignStatus CampaignStatus
    	{
    		get {return _campaignstatus;}
    		set {_campaignstatus = value;}
    	}
    	
    	public virtual int? CancelTwitterUser
    	{
    		get {return _canceltwitteruser;}
    		set {_canceltwitteruser = value;}
    	}
    	
    	public virtual PaymentInfo PaymentInfo
    	{
    		get {return _paymentinfo;}
    		set {_paymentinfo = value;}
    	}
    	
    	public virtual PaymentStatus PaymentStatus
    	{
    		get {return _paymentstatus;}
    		set {_paymentstatus = value;}
    	}
    	
    	public virtual IList<CampaignAccount> CampaignAccount
    	{
    		get { return _campaignaccount; }
    		set { _campaignaccount = value; }
    	}    	
    	public virtual IList<CampaignAcctLocation> CampaignAcctLocation
    	{
    		get { return _campaignacctlocation; }
    		set { _campaignacctlocation = value; }
    	}    	
    	public virtual IList<CampaignAcctTag> CampaignAcctTag
    	{
    		get { return _campaignaccttag; }
    		set { _campaignaccttag = value; }
    	}    	
    	public virtual IList<CampaignFund> CampaignFund
    	{
    		get { return _campaignfund; }
    		set { _campaignfund = value; }
    	}    	
    	public virtual IList<CampaignPublisher> CampaignPublisher
    	{
    		get { return _campaignpublisher; }
    		set { _campaignpublisher = value; }
    	}    	
    	public virtual IList<CampaignPublisherResponse> CampaignPublisherResponse
    	{
    		get { return _campaignpublisherresponse; }
    		set { _campaignpublisherresponse = value; }
    	}    	
        #endregion
        
		/// <summary>
		/// Compares by id alone after requiring the exact same runtime type, so a subclass instance
		/// never equals a plain Campaign even when the ids match.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != this.GetType())) return false;
			Campaign castObj = (Campaign)obj;
			// Reads the other side through the virtual Id property, so an override of Id in a
			// subclass decides that side's value.
			return (castObj != null) &&
				(this._id == castObj.Id);
		}

		/// <summary>
		/// The long id is first folded to an int by long.GetHashCode, which XORs its upper and
		/// lower 32 bits, and is then multiplied by 1539: id 5 yields 7695. Changing Id after the
		/// object is placed in a hashed collection changes this value, and the entry can then no
		/// longer be found there.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
			    int hash = 57;
				// unchecked lets large products wrap instead of throwing: id 2,000,000 gives
				// 3,078,000,000, which wraps to -1,216,967,296.
				hash = 27 * hash * this._id.GetHashCode();
				return hash;
			}
		}
    }
}
