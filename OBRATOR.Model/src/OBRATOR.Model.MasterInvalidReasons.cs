/*
 * Serializable lookup row for a reason, with its name and description, optional creation and
 * update times, an Active value held as a string, and a list of linked responses. Identity is the
 * Id alone.
 */
using System;
using System.Collections.Generic;

namespace OBRATOR.Model
{
	[Serializable]
	public class MasterInvalidReasons
	{
		#region Constructors
		public MasterInvalidReasons()
		{
			//Default constructor
		}
		
		/// <summary>
		/// CreatedDate is nullable in this class, so it may be passed as null here.
		/// </summary>
		public MasterInvalidReasons(string reasonname, string description, System.Nullable<System.DateTime> createddate, System.Nullable<System.DateTime> lastupdated, string active)
		{
			this._reasonname = reasonname;
			this._description = description;
			this._createddate = createddate;
			this._lastupdated = lastupdated;
			this._active = active;
		}
		
		/// <summary>
		/// Sets only Description; ReasonName, both dates and Active stay null and Id stays 0.
		/// </summary>
		public MasterInvalidReasons(string description)
		{
			this._description = description;
		}
		#endregion
		
		#region Public Properties				
		public virtual int Id
		{
			get {return _id;}
			set {_id = value;}
		}
		
		public virtual string ReasonName
		{
			get {return _reasonname;}
			set {_reasonname = value;}
		}
		
		public virtual string Description
		{
			get {return _description;}
			set {_description = value;}
		}
		
		public virtual System.Nullable<System.DateTime> CreatedDate
		{
			get {return _createddate;}
			set {_createddate = value;}
		}
		
		public virtual System.Nullable<System.DateTime> LastUpdated
		{
			get {return _lastupdated;}
			set {_lastupdated = value;}
		}
		
		/// <summary>
		/// Text rather than bool, so any check against it is a string comparison and must match
		/// whatever values are stored.
		/// </summary>
		public virtual string Active
		{
			get {return _active;}
			set {_active = value;}
		}
		
		public virtual IList<CampaignPublisherResponse> CampaignPublisherResponse
		{
			get {return _campaignpublisherresponse;}
			set {_campaignpublisherresponse = value;}
		}
		#endregion
		
		
		#region Instance Methods			
		/// <summary>
		/// Matches on Id only, so a different ReasonName or Description does not make two instances
		/// unequal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != this.GetType())) return false;
			MasterInvalidReasons castObj = (MasterInvalidReasons)obj; 
			return (castObj != null) &&
               (this._id == castObj.Id);
		}

		/// <summary>
		/// Yields 1539 * Id, so Id 3 gives 4617. Equal Ids always give equal hashes, which keeps
		/// this consistent with Equals.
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
		protected string _reasonname;
		protected string _description;
		protected System.Nullable<System.DateTime> _createddate;
		protected System.Nullable<System.DateTime> _lastupdated;
		protected string _active;
		protected IList<CampaignPublisherResponse> _campaignpublisherresponse;


		#endregion
	}
	
}
