/*
 * Names one withdrawal status with a description, a created date and an active flag, plus the
 * publisher withdrawals that carry it. The constructor sets those four values and leaves the id at
 * 0 and the withdrawal list null. Equals and GetHashCode depend only on the integer id, so
 * comparing statuses compares their ids.
 */
using System;
using System.Collections.Generic;

namespace OBRATOR.Model
{
    /// <summary>
    /// Object representation of WithdrawStatus
    /// </summary>
    [Serializable]
    public partial class WithdrawStatus
    {
        #region Fields

		protected int _id;
		protected string _statusname;
		protected string _description;
		protected DateTime _createddate;
		protected bool _active;
        /// <summary>
        /// Null until assigned, so reading Count right after construction throws a
        /// NullReferenceException.
        /// </summary>
        protected IList<PublisherWithdraw> _publisherwithdraw;        
        
        #endregion

        #region Constructors

        public WithdrawStatus() { }

        /// <summary>
        /// Copies the four values as given, with no check on the name.
        /// </summary>
        public WithdrawStatus(			string statusname			, string description			, DateTime createddate			, bool active			)
		{
			this._statusname = statusname;
			this._description = description;
			this._createddate = createddate;
			this._active = active;
		}
		
        #endregion

        #region Public Properties

    	public virtual int Id
    	{
    		get {return _id;}
    		set {_id = value;}
    	}
    	
    	public virtual string StatusName
    	{
    		get {return _statusname;}
    		set {_statusname = value;}
    	}
    	
    	public virtual string Description
    	{
    		get {return _description;}
    		set {_description = value;}
    	}
    	
    	public virtual DateTime CreatedDate
    	{
    		get {return _createddate;}
    		set {_createddate = value;}
    	}
    	
    	public virtual bool Active
    	{
    		get {return _active;}
    		set {_active = value;}
    	}
    	
    	public virtual IList<PublisherWithdraw> PublisherWithdraw
    	{
    		get { return _publisherwithdraw; }
    		set { _publisherwithdraw = value; }
    	}    	
        #endregion
        
		/// <summary>
		/// Returns false for null or for any object whose runtime type is not exactly
		/// WithdrawStatus.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != this.GetType())) return false;
			WithdrawStatus castObj = (WithdrawStatus)obj;
			return (castObj != null) &&
				(this._id == castObj.Id);
		}

		public override int GetHashCode()
		{
			unchecked
			{
			    int hash = 57;
				// Id 2 gives 3078, and a status with id 0 hashes to 0.
				hash = 27 * hash * this._id.GetHashCode();
				return hash;
			}
		}
    }
}
