/*
 * Links one recurring payment to an order number with a creation timestamp. The key is the integer
 * RecurringPaymentHistoryid, which the constructor leaves at 0, and Equals and GetHashCode compare
 * and hash only that key.
 */
using System;

namespace OBRATOR.Model
{
    /// <summary>
    /// Object representation of RecurringPaymentHistory
    /// </summary>
    [Serializable]
    public partial class RecurringPaymentHistory
    {
        #region Fields

		protected int _recurringpaymenthistoryid;
		protected RecurringPayment _recurringpayment;
		/// <summary>
		/// A plain int, not an object reference; the parameterless constructor leaves it 0.
		/// </summary>
		protected int _orderid;
		protected DateTime _createdon;
        
        #endregion

        #region Constructors

        public RecurringPaymentHistory() { }

        /// <summary>
        /// Stores the three values; the recurring payment reference is not checked for null.
        /// </summary>
        public RecurringPaymentHistory(			RecurringPayment recurringpayment			, int orderid			, DateTime createdon			)
		{
			this._recurringpayment = recurringpayment;
			this._orderid = orderid;
			this._createdon = createdon;
		}
		
        #endregion

        #region Public Properties

    	public virtual int RecurringPaymentHistoryid
    	{
    		get {return _recurringpaymenthistoryid;}
    		set {_recurringpaymenthistoryid = value;}
    	}
    	
    	public virtual RecurringPayment RecurringPayment
    	{
    		get {return _recurringpayment;}
    		set {_recurringpayment = value;}
    	}
    	
    	public virtual int Orderid
    	{
    		get {return _orderid;}
    		set {_orderid = value;}
    	}
    	
    	public virtual DateTime CreatedOn
    	{
    		get {return _createdon;}
    		set {_createdon = value;}
    	}
    	
        #endregion
        
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != this.GetType())) return false;
			RecurringPaymentHistory castObj = (RecurringPaymentHistory)obj;
			// The order id and recurring payment are ignored; only the key and the exact runtime
			// type decide.
			return (castObj != null) &&
				(this._recurringpaymenthistoryid == castObj.RecurringPaymentHistoryid);
		}

		public override int GetHashCode()
		{
			unchecked
			{
			    int hash = 57;
				// Key 3 gives 4617.
				hash = 27 * hash * this._recurringpaymenthistoryid.GetHashCode();
				return hash;
			}
		}
    }
}
