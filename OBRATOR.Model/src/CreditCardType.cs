/*
 * Describes one credit card type entry with a name, a system keyword, a display order and a
 * deleted flag, plus the payment info records that refer to it. Its key field is IdCreditCardType
 * rather than Id, and Equals and GetHashCode use only that key.
 */
using System;
using System.Collections.Generic;

namespace OBRATOR.Model
{
    /// <summary>
    /// Object representation of CreditCardType
    /// </summary>
    [Serializable]
    public partial class CreditCardType
    {
        #region Fields

		protected int _idcreditcardtype;
		protected string _name;
		protected string _systemkeyword;
		protected int _displayorder;
		/// <summary>
		/// A stored flag only; nothing in this class filters on it.
		/// </summary>
		protected bool _deleted;
        /// <summary>
        /// Null after construction until the PaymentInfo property is assigned.
        /// </summary>
        protected IList<PaymentInfo> _paymentinfo;        
        
        #endregion

        #region Constructors

        public CreditCardType() { }

        /// <summary>
        /// Sets the four values and leaves the key at 0 and the list null.
        /// </summary>
        public CreditCardType(			string name			, string systemkeyword			, int displayorder			, bool deleted			)
		{
			this._name = name;
			this._systemkeyword = systemkeyword;
			this._displayorder = displayorder;
			this._deleted = deleted;
		}
		
        #endregion

        #region Public Properties

    	public virtual int IdCreditCardType
    	{
    		get {return _idcreditcardtype;}
    		set {_idcreditcardtype = value;}
    	}
    	
    	public virtual string Name
    	{
    		get {return _name;}
    		set {_name = value;}
    	}
    	
    	public virtual string SystemKeyword
    	{
    		get {return _systemkeyword;}
    		set {_systemkeyword = value;}
    	}
    	
    	public virtual int DisplayOrder
    	{
    		get {return _displayorder;}
    		set {_displayorder = value;}
    	}
    	
    	public virtual bool Deleted
    	{
    		get {return _deleted;}
    		set {_deleted = value;}
    	}
    	
    	public virtual IList<PaymentInfo> PaymentInfo
    	{
    		get { return _paymentinfo; }
    		set { _paymentinfo = value; }
    	}    	
        #endregion
        
		/// <summary>
		/// Two entries with the same key match even if their name or keyword differ.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != this.GetType())) return false;
			CreditCardType castObj = (CreditCardType)obj;
			return (castObj != null) &&
				(this._idcreditcardtype == castObj.IdCreditCardType);
		}

		public override int GetHashCode()
		{
			unchecked
			{
			    int hash = 57;
				// Key 4 hashes to 6156.
				hash = 27 * hash * this._idcreditcardtype.GetHashCode();
				return hash;
			}
		}
    }
}
