/*
 * Describes a payment method: internal and visible names, a description, two template paths, a
 * class name, a system keyword, a flag for hiding payment info on zero orders, an active flag and
 * a display order. It also holds two child lists: the payment info records using it and its
 * restricted-country rows. The key is IdPaymentMethod, and equality and hashing use only that key,
 * so every other field can change without affecting identity.
 */
using System;
using System.Collections.Generic;

namespace OBRATOR.Model
{
    /// <summary>
    /// Object representation of PaymentMethod
    /// </summary>
    [Serializable]
    public partial class PaymentMethod
    {
        #region Fields

		protected int _idpaymentmethod;
		protected string _name;
		protected string _visiblename;
		protected string _description;
		/// <summary>
		/// The two template paths and _classname are plain strings here, and this class makes no
		/// lookup or existence check on them.
		/// </summary>
		protected string _configuretemplatepath;
		protected string _usertemplatepath;
		protected string _classname;
		protected string _systemkeyword;
		/// <summary>
		/// Stored flag only; no order totals are read or compared in this class.
		/// </summary>
		protected bool _hidepaymentinfoforzeroorders;
		protected bool _isactive;
		protected int _displayorder;
        /// <summary>
        /// Both child lists stay null after either constructor until they are assigned through
        /// their properties.
        /// </summary>
        protected IList<PaymentInfo> _paymentinfo;        
        protected IList<PaymentMethodRestrictedCountries> _paymentmethodrestrictedcountries;        
        
        #endregion

        #region Constructors

        public PaymentMethod() { }

        /// <summary>
        /// Copies all ten values in order; the key and both lists are left unset.
        /// </summary>
        public PaymentMethod(			string name			, string visiblename			, string description			, string configuretemplatepath			, string usertemplatepath			, string classname			, string systemkeyword			, bool hidepaymentinfoforzeroorders			, bool isactive			, int displayorder			)
		{
			this._name = name;
			this._visiblename = visiblename;
			this._description = description;
			this._configuretemplatepath = configuretemplatepath;
			this._usertemplatepath = usertemplatepath;
			this._classname = classname;
			this._systemkeyword = systemkeyword;
			this._hidepaymentinfoforzeroorders = hidepaymentinfoforzeroorders;
			this._isactive = isactive;
			this._displayorder = displayorder;
		}
		
        #endregion

        #region Public Properties

    	public virtual int IdPaymentMethod
    	{
    		get {return _idpaymentmethod;}
    		set {_idpaymentmethod = value;}
    	}
    	
    	public virtual string Name
    	{
    		get {return _name;}
    		set {_name = value;}
    	}
    	
    	public virtual string VisibleName
    	{
    		get {return _visiblename;}
    		set {_visiblename = value;}
    	}
    	
    	public virtual string Description
    	{
    		get {return _description;}
    		set {_description = value;}
    	}
    	
    	public virtual string ConfigureTemplatePath
    	{
    		get {return _configuretemplatepath;}
    		set {_configuretemplatepath = value;}
    	}
    	
    	public virtual string UserTemplatePath
    	{
    		get {return _usertemplatepath;}
    		set {_usertemplatepath = value;}
    	}
    	
    	public virtual string ClassName
    	{
    		get {return _classname;}
    		set {_classname = value;}
    	}
    	
    	public virtual string SystemKeyword
    	{
    		get {return _systemkeyword;}
    		set {_systemkeyword = value;}
    	}
    	
    	public virtual bool HidePaymentInfoForZeroOrders
    	{
    		get {return _hidepaymentinfoforzeroorders;}
    		set {_hidepaymentinfoforzeroorders = value;}
    	}
    	
    	public virtual bool IsActive
    	{
    		get {return _isactive;}
    		set {_isactive = value;}
    	}
    	
    	public virtual int DisplayOrder
    	{
    		get {return _displayorder;}
    		set {_displayorder = value;}
    	}
    	
    	public virtual IList<PaymentInfo> PaymentInfo
    	{
    		get { return _paymentinfo; }
    		set { _paymentinfo = value; }
    	}    	
    	public virtual IList<PaymentMethodRestrictedCountries> PaymentMethodRestrictedCountries
    	{
    		get { return _paymentmethodrestrictedcountries; }
    		set { _paymentmethodrestrictedcountries = value; }
    	}    	
        #endregion
        
		/// <summary>
		/// Match on exact runtime type and key, so a PaymentMethod with key 0 equals any other with
		/// key 0.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != this.GetType())) return false;
			PaymentMethod castObj = (PaymentMethod)obj;
			return (castObj != null) &&
				(this._idpaymentmethod == castObj.IdPaymentMethod);
		}

		public override int GetHashCode()
		{
			unchecked
			{
			    int hash = 57;
				// Key 7 gives 10773.
				hash = 27 * hash * this._idpaymentmethod.GetHashCode();
				return hash;
			}
		}
    }
}
