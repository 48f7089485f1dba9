/*
 * Links one account, one campaign and one master tag entry as a single row with its own long id.
 * The constructor takes all three references and leaves the id at 0, and equality and hashing go
 * only by that id.
 */
using System;

namespace OBRATOR.Model
{
    /// <summary>
    /// Object representation of CampaignAcctTag
    /// </summary>
    [Serializable]
    public partial class CampaignAcctTag
    {
        #region Fields

		protected long _id;
		protected Account _account;
		protected Campaign _campaign;
		protected MasterTags _mastertags;
        
        #endregion

        #region Constructors

        public CampaignAcctTag() { }

        /// <summary>
        /// Stores the three references as given, with no null checks.
        /// </summary>
        public CampaignAcctTag(			Account account			, Campaign campaign			, MasterTags mastertags			)
		{
			this._account = account;
			this._campaign = campaign;
			this._mastertags = mastertags;
		}
		
        #endregion

        #region Public Properties

    	public virtual long Id
    	{
    		get {return _id;}
    		set {_id = value;}
    	}
    	
    	public virtual Account Account
    	{
    		get {return _account;}
    		set {_account = value;}
    	}
    	
    	public virtual Campaign Campaign
    	{
    		get {return _campaign;}
    		set {_campaign = value;}
    	}
    	
    	public virtual MasterTags MasterTags
    	{
    		get {return _mastertags;}
    		set {_mastertags = value;}
    	}
    	
        #endregion
        
		/// <summary>
		/// Matches only on exact runtime type and id, so it ignores which account, campaign or tag
		/// the row links.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != this.GetType())) return false;
			CampaignAcctTag castObj = (CampaignAcctTag)obj;
			return (castObj != null) &&
				(this._id == castObj.Id);
		}

		public override int GetHashCode()
		{
			unchecked
			{
			    int hash = 57;
				// Folded long id times 1539: id 1 gives 1539.
				hash = 27 * hash * this._id.GetHashCode();
				return hash;
			}
		}
    }
}
