/*
 * Holds one location name with its created date, an optional last-updated date and an optional
 * active flag, and the campaign-account-location rows that point at it. The two-argument
 * constructor sets just the name and created date, leaving the nullable fields null; the
 * four-argument one sets all four. Identity for equality and hashing is the integer id alone.
 */
using System;
using System.Collections.Generic;

namespace OBRATOR.Model
{
    /// <summary>
    /// Object representation of MasterLocation
    /// </summary>
    [Serializable]
    public partial class MasterLocation
    {
        #region Fields

		protected int _id;
		protected string _location;
		protected DateTime _createddate;
		protected DateTime? _lastupdated;
		/// <summary>
		/// Three states: true, false or null, the last being what the short constructor leaves.
		/// </summary>
		protected bool? _active;
        protected IList<CampaignAcctLocation> _campaignacctlocation;        
        
        #endregion

        #region Constructors

        public MasterLocation() { }

        public MasterLocation(			string location			, DateTime createddate			, DateTime? lastupdated			, bool? active			)
		{
			this._location = location;
			this._createddate = createddate;
			this._lastupdated = lastupdated;
			this._active = active;
		}
		
		/// <summary>
		/// Leaves _lastupdated and _active null and _id at 0.
		/// </summary>
		public MasterLocation(			string location			, DateTime createddate			)
		{
			this._location = location;
			this._createddate = createddate;
		}
		
        #endregion

        #region Public Properties

    	public virtual int Id
    	{
    		get {return _id;}
    		set {_id = value;}
    	}
    	
    	public virtual string Location
    	{
    		get {return _location;}
    		set {_location = value;}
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
    	
    	public virtual IList<CampaignAcctLocation> CampaignAcctLocation
    	{
    		get { return _campaignacctlocation; }
    		set { _campaignacctlocation = value; }
    	}    	
        #endregion
        
		/// <summary>
		/// Locations with the same id match even when their names differ.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != this.GetType())) return false;
			MasterLocation castObj = (MasterLocation)obj;
			return (castObj != null) &&
				(this._id == castObj.Id);
		}

		public override int GetHashCode()
		{
			unchecked
			{
			    int hash = 57;
				// Id 10 hashes to 15390; ids above 1,395,375 give products past int.MaxValue and
				// wrap to other values.
				hash = 27 * hash * this._id.GetHashCode();
				return hash;
			}
		}
    }
}
