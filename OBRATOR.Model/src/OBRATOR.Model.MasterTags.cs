/*
 * Serializable tag record storing a single Tags string with creation and update times and the list
 * of linked account tags. Instances are matched by Id alone.
 */
using System;
using System.Collections.Generic;

namespace OBRATOR.Model
{
	[Serializable]
	public class MasterTags
	{
		#region Constructors
		public MasterTags()
		{
			//Default constructor
		}
		
		public MasterTags(string tags, System.DateTime createddate, System.Nullable<System.DateTime> lastupdated)
		{
			this._tags = tags;
			this._createddate = createddate;
			this._lastupdated = lastupdated;
		}
		
		/// <summary>
		/// Leaves LastUpdated null, while the default constructor leaves CreatedDate at
		/// DateTime.MinValue.
		/// </summary>
		public MasterTags(string tags, System.DateTime createddate)
		{
			this._tags = tags;
			this._createddate = createddate;
		}
		#endregion
		
		#region Public Properties				
		public virtual int Id
		{
			get {return _id;}
			set {_id = value;}
		}
		
		/// <summary>
		/// Holds one string per record; the class does no splitting or parsing of its contents.
		/// </summary>
		public virtual string Tags
		{
			get {return _tags;}
			set {_tags = value;}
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
		
		/// <summary>
		/// Null until a caller assigns it.
		/// </summary>
		public virtual IList<CampaignAcctTag> CampaignAcctTag
		{
			get {return _campaignaccttag;}
			set {_campaignaccttag = value;}
		}
		#endregion
		
		
		#region Instance Methods			
		/// <summary>
		/// Two instances with the same Id are equal even when their Tags differ.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != this.GetType())) return false;
			MasterTags castObj = (MasterTags)obj; 
			return (castObj != null) &&
               (this._id == castObj.Id);
		}

		/// <summary>
		/// Id 10 gives 15390 and Id 0 gives 0.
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
		protected string _tags;
		protected System.DateTime _createddate;
		protected System.Nullable<System.DateTime> _lastupdated;
		protected IList<CampaignAcctTag> _campaignaccttag;


		#endregion
	}
	
}
