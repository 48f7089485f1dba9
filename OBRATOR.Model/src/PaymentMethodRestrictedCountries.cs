/*
 * Pairs one payment method with one country as a single row keyed by the integer
 * PaymentMethodRestrictedConuntriesid. The constructor stores both references and leaves that key
 * at 0. Equality and hashing go only by the key, not by the pair, so two rows for the same method
 * and country with different keys are unequal.
 */
using System;

namespace OBRATOR.Model
{
    /// <summary>
    /// Object representation of PaymentMethodRestrictedCountries
    /// </summary>
    [Serializable]
    public partial class PaymentMethodRestrictedCountries
    {
        #region Fields

		protected int _paymentmethodrestrictedconuntriesid;
		protected PaymentMethod _paymentmethod;
		protected Country _country;
        
        #endregion

        #region Constructors

        public PaymentMethodRestrictedCountries() { }

        /// <summary>
        /// Stores both references as given, with no null checks.
        /// </summary>
        public PaymentMethodRestrictedCountries(			PaymentMethod paymentmethod			, Country country			)
		{
			this._paymentmethod = paymentmethod;
			this._country = country;
		}
		
        #endregion

        #region Public Properties

    	public virtual int PaymentMethodRestrictedConuntriesid
    	{
    		get {return _paymentmethodrestrictedconuntriesid;}
    		set {_paymentmethodrestrictedconuntriesid = value;}
    	}
    	
    	public virtual PaymentMethod PaymentMethod
    	{
    		get {return _paymentmethod;}
    		set {_paymentmethod = value;}
    	}
    	
    	public virtual Country Country
    	{
    		get {return _country;}
    		set {_country = value;}
    	}
    	
        #endregion
        
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != this.GetType())) return false;
			PaymentMethodRestrictedCountries castObj = (PaymentMethodRestrictedCountries)obj;
			// Compares keys through the other object's virtual key property.
			return (castObj != null) &&
				(this._paymentmethodrestrictedconuntriesid == castObj.PaymentMethodRestrictedConuntriesid);
		}

		public override int GetHashCode()
		{
			unchecked
			{
			    int hash = 57;
				// Key 1 hashes to 1539.
				hash = 27 * hash * this._paymentmethodrestrictedconuntriesid.GetHashCode();
				return hash;
			}
		}
    }
}
