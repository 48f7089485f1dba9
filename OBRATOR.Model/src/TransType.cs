/*
 * Names one transaction type with a created date, remarks and an active flag, and lists the
 * advertiser fund rows that refer to it. The constructor fills the four values and leaves the id
 * at 0 and the list null. Equality and hashing use only the integer id.
 */
using System;
using System.Collections.Generic;

namespace OBRATOR.Model
{
    /// <summary>
    /// Object representation of TransType
    /// </summary>
    [Serializable]
    public partial class TransType
    {
        #region Fields

		protected int _id;
		protected string _type;
		protected DateTime _createddate;
		protected string _remarks;
		/// <summary>
		/// Non-nullable, so the parameterless constructor yields false rather than an unset state.
		/// </summary>
		protected bool _active;
        /// <summary>
        /// Null until the AdvertiserFunds property is assigned.
        /// </summary>
        protected IList<AdvertiserFunds> _advertiserfunds;        
        
        #endregion

        #region Constructors

        public TransType() { }

        public TransType(			string type			, DateTime createddate			, string remarks			, bool active			)
		{
			this._type = type;
			this._createddate = createddate;
			this._remarks = remarks;
			this._active = active;
		}
		
        #endregion

        #region Public Properties

    	public virtual int Id
    	{
    		get {return _id;}
    		set {_id = value;}
    	}
    	
    	public virtual string Type
    	{
    		get {return _type;}
    		set {_type = value;}
    	}
    	
    	public virtual DateTime CreatedDate
    	{
    		get {return _createddate;}
    		set {_createddate = value;}
    	}
    	
    	public virtual string Remarks
    	{
    		get {return _remarks;}
    		set {_remarks = value;}
    	}
    	
    	public virtual bool Active
    	{
    		get {return _active;}
    		set {_active = value;}
    	}
    	
    	public virtual IList<AdvertiserFunds> AdvertiserFunds
    	{
    		get { return _advertiserfunds; }
    		set { _advertiserfunds = value; }
    	}    	
        #endregion
        
		/// <summary>
		/// Two types with the same id match even if their Type strings differ.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != this.GetType())) return false;
			TransType castObj = (TransType)obj;
			return (castObj != null) &&
				(this._id == castObj.Id);
		}

		public override int GetHashCode()
		{
			unchecked
			{
			    int hash = 57;
				// Id 6 gives 9234.
				hash = 27 * hash * this._id.GetHashCode();
				return hash;
			}
		}
    }
}
