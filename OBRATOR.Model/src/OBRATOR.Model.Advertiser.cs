/*
 * Serializable advertiser record with name, email and password strings, promotion and referral
 * strings, timestamps, an active flag and three child lists. Equality and hashing depend on the
 * long Id alone, so every other field can change without affecting how an instance is matched in a
 * set or dictionary.
 */
using System;
using System.Collections.Generic;

namespace OBRATOR.Model
{
	[Serializable]
	public class Advertiser
	{
		#region Constructors
		public Advertiser()
		{
			//Default constructor
		}
		
		/// <summary>
		/// Stores all nine values as given with no checks; Id stays 0 and the three lists stay
		/// null.
		/// </summary>
		public Advertiser(string displayname, string fullname, string email, string password, string promocode, string referrer, System.DateTime createddate, System.Nullable<System.DateTime> lastupdated, System.Nullable<bool> active)
		{
			this._displayname = displayname;
			this._fullname = fullname;
			this._email = email;
			this._password = password;
			this._promocode = promocode;
			this._referrer = referrer;
			this._createddate = createddate;
			this._lastupdated = lastupdated;
			this._active = active;
		}
		
		/// <summary>
		/// Leaves Promocode, Referrer, LastUpdated and Active null.
		/// </summary>
		public Advertiser(string displayname, string fullname, string email, string password, System.DateTime createddate)
		{
			this._displayname = displayname;
			this._fullname = fullname;
			this._email = email;
			this._password = password;
			this._createddate = createddate;
		}
		#endregion
		
		#region Public Properties				
		public virtual long Id
		{
			get {return _id;}
			set {_id = value;}
		}
		
		public virtual string DisplayName
		{
			get {return _displayname;}
			set {_displayname = value;}
		}
		
		public virtual string FullName
		{
			get {return _fullname;}
			set {_fullname = value;}
		}
		
		public virtual string Email
		{
			get {return _email;}
			set {_email = value;}
		}
		
		/// <summary>
		/// Holds whatever string the caller supplies; nothing in this class transforms it.
		/// </summary>
		public virtual string Password
		{
			get {return _password;}
			set {_password = value;}
		}
		
		public virtual string Promocode
		{
			get {return _promocode;}
			set {_promocode = value;}
		}
		
		public virtual string Referrer
		{
			get {return _referrer;}
			set {_referrer = value;}
		}
		
		public virtual System.DateTime CreatedDate
		{
			get {return _createddate;}
			set {_createddate = value;}
		}
		
		public virtual System.Nullable<System.DateTime> LastUpdated
		{
			get {return _lastupdated;}
			set {_lastupdated = value;}
		}
		
		public virtual System.Nullable<bool> Active
		{
			get {return _active;}
			set {_active = value;}
		}
		
		public virtual IList<AdvertiserBonusProgram> AdvertiserBonusProgram
		{
			get {return _advertiserbonusprogram;}
			set {_advertiserbonusprogram = value;}
		}
		
		public virtual IList<Campaign> Campaign
		{
			get {return _campaign;}
			set {_campaign = value;}
		}
		
		public virtual IList<CampaignFund> CampaignFund
		{
			get {return _campaignfund;}
			set {_campaignfund = value;}
		}
		#endregion
		
		
		#region Instance Methods			
		/// <summary>
		/// Reads the other object's virtual Id property. The GetType check has already required
		/// both objects to be the same runtime type.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != this.GetType())) return false;
			Advertiser castObj = (Advertiser)obj; 
			return (castObj != null) &&
               (this._id == castObj.Id);
		}

		/// <summary>
		/// long.GetHashCode folds the upper and lower 32 bits together by XOR, so Id 5 hashes to 5
		/// and the result is 7695. Ids whose halves fold to the same value share a hash but still
		/// compare unequal through Equals.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 57; 
			hash = 27 * hash * _id.GetHashCode();
			return hash;
		}	
				
		
		#endregion
		
		
		#region Private Members
		
		protected long _id;
		protected string _displayname;
		protected string _fullname;
		protected string _email;
		protected string _password;
		protected string _promocode;
		protected string _referrer;
		protected System.DateTime _createddate;
		protected System.Nullable<System.DateTime> _lastupdated;
		protected System.Nullable<bool> _active;
		protected IList<AdvertiserBonusProgram> _advertiserbonusprogram;
		protected IList<Campaign> _campaign;
		protected IList<CampaignFund> _campaignfund;


		#endregion
	}
	
}
