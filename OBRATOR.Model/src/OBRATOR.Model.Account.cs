/*
 * Serializable account record holding a name, a charge amount, creation and update times, an
 * optional active flag and five child lists. Equals and GetHashCode read only _id, so two
 * instances with the same Id count as one in sets and dictionaries whatever their other fields
 * hold.
 */
using System;
using System.Collections.Generic;

namespace OBRATOR.Model
{
	[Serializable]
	public class Account
	{
		#region Constructors
		public Account()
		{
			//Default constructor
		}
		
		/// <summary>
		/// Id is not a parameter, so it stays 0 until assigned, and none of the five lists is
		/// created here, so they start null.
		/// </summary>
		public Account(string name, decimal chargeamount, System.DateTime createddate, System.Nullable<System.DateTime> lastupdated, System.Nullable<bool> active)
		{
			this._name = name;
			this._chargeamount = chargeamount;
			this._createddate = createddate;
			this._lastupdated = lastupdated;
			this._active = active;
		}
		
		/// <summary>
		/// Leaves LastUpdated and Active null; for Nullable&lt;bool&gt; that means neither true nor
		/// false.
		/// </summary>
		public Account(string name, decimal chargeamount, System.DateTime createddate)
		{
			this._name = name;
			this._chargeamount = chargeamount;
			this._createddate = createddate;
		}
		#endregion
		
		#region Public Properties				
		public virtual int Id
		{
			get {return _id;}
			set {_id = value;}
		}
		
		public virtual string Name
		{
			get {return _name;}
			set {_name = value;}
		}
		
		public virtual decimal ChargeAmount
		{
			get {return _chargeamount;}
			set {_chargeamount = value;}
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
		
		/// <summary>
		/// Null until a caller assigns it, as with the other four lists, so check for null before
		/// adding.
		/// </summary>
		public virtual IList<CampaignAccount> CampaignAccount
		{
			get {return _campaignaccount;}
			set {_campaignaccount = value;}
		}
		
		public virtual IList<CampaignAcctLocation> CampaignAcctLocation
		{
			get {return _campaignacctlocation;}
			set {_campaignacctlocation = value;}
		}
		
		public virtual IList<CampaignAcctTag> CampaignAcctTag
		{
			get {return _campaignaccttag;}
			set {_campaignaccttag = value;}
		}
		
		public virtual IList<CampaignPublisher> CampaignPublisher
		{
			get {return _campaignpublisher;}
			set {_campaignpublisher = value;}
		}
		
		public virtual IList<CampaignPublisherResponse> CampaignPublisherResponse
		{
			get {return _campaignpublisherresponse;}
			set {_campaignpublisherresponse = value;}
		}
		#endregion
		
		
		#region Instance Methods			
		/// <summary>
		/// The exact GetType match means a derived instance never equals a plain Account with the
		/// same Id. Two new instances that both still hold the default Id 0 compare equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != this.GetType())) return false;
			Account castObj = (Account)obj; 
			return (castObj != null) &&
               (this._id == castObj.Id);
		}

		/// <summary>
		/// Works out to 1539 times the Id hash, so Id 4 gives 6156 and Id 0 gives 0. Changing Id
		/// while the object sits in a hashed collection leaves it under the old hash, where lookups
		/// no longer find it.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 57; 
			hash = 27 * hash * _id.GetHashCode();
			return hash;
		}	
				
		
		#endregion
		
		
		#region Private Members
		
		protected int _id;
		protected string _name;
		protected decimal _chargeamount;
		protected System.DateTime _createddate;
		protected System.Nullable<System.DateTime> _lastupdated;
		protected System.Nullable<bool> _active;
		protected IList<CampaignAccount> _campaignaccount;
		protected IList<CampaignAcctLocation> _campaignacctlocation;
		protected IList<CampaignAcctTag> _campaignaccttag;
		protected IList<CampaignPublisher> _campaignpublisher;
		protected IList<CampaignPublisherResponse> _campaignpublisherresponse;


		#endregion
	}
	
}
