/*
 * Ties a publisher and one of its accounts to a campaign and carries an optional drive-on date and
 * cancellation details (a flag, a reason and who cancelled). The three-argument constructor sets
 * only the references; the seven-argument one also sets the date and cancellation fields.
 * Comparison and hashing use only the long id.
 */
using System;
using OBRATOR.Model.Publishers;

namespace OBRATOR.Model
{
    /// <summary>
    /// Object representation of CampaignPublisher
    /// </summary>
    [Serializable]
    public partial class CampaignPublisher
    {
        #region Fields

		protected long _id;
		protected Campaign _campaign;
		protected Publisher _publisher;
		protected Account _account;
		/// <summary>
		/// The nullable date here and the flag below stay null under the short constructor, so null
		/// means not set, which is distinct from false.
		/// </summary>
		protected DateTime? _driveon;
		protected bool? _cancelled;
		protected string _reason;
		/// <summary>
		/// Free text; nothing here ties it to _cancelled being true.
		/// </summary>
		protected string _cancelledby;
        
        #endregion

        #region Constructors

        public CampaignPublisher() { }

        /// <summary>
        /// Copies all seven values as given, leaving _id at 0.
        /// </summary>
        public CampaignPublisher(			Campaign campaign			, Publisher publisher			, Account account			, DateTime? driveon			, bool? cancelled			, string reason			, string cancelledby			)
		{
			this._campaign = campaign;
			this._publisher = publisher;
			this._account = account;
			this._driveon = driveon;
			this._cancelled = cancelled;
			this._reason = reason;
			this._cancelledby = cancelledby;
		}
		
		/// <summary>
		/// Reason and CancelledBy stay null, along with the nullable date and flag.
		/// </summary>
		public CampaignPublisher(			Campaign campaign			, Publisher publisher			, Account account			)
		{
			this._campaign = campaign;
			this._publisher = publisher;
			this._account = account;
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
    	
    	public virtual Publisher Publisher
    	{
    		get {return _publisher;}
    		set {_publisher = value;}
    	}
    	
    	public virtual Account Account
    	{
    		get {return _account;}
    		set {_account = value;}
    	}
    	
    	public virtual DateTime? DriveOn
    	{
    		get {return _driveon;}
    		set {_driveon = value;}
    	}
    	
    	public virtual bool? Cancelled
    	{
    		get {return _cancelled;}
    		set {_cancelled = value;}
    	}
    	
    	public virtual string Reason
    	{
    		get {return _reason;}
    		set {_reason = value;}
    	}
    	
    	public virtual string CancelledBy
    	{
    		get {return _cancelledby;}
    		set {_cancelledby = value;}
    	}
    	
        #endregion
        
		/// <summary>
		/// Exact runtime type plus equal id; the linked campaign, publisher and account are not
		/// compared.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != this.GetType())) return false;
			CampaignPublisher castObj = (CampaignPublisher)obj;
			return (castObj != null) &&
				(this._id == castObj.Id);
		}

		public override int GetHashCode()
		{
			unchecked
			{
			    int hash = 57;
				// Folded long id times 1539, wrapping on overflow: id 2 gives 3078.
				hash = 27 * hash * this._id.GetHashCode();
				return hash;
			}
		}
    }
}
