/*
 * Holds one payment status: a numeric id plus a name. Identity depends on the id alone.
 */
using System;

namespace OBRATOR.Model
{
    /// <summary>
    /// Object representation of PaymentStatus
    /// </summary>
    [Serializable]
    public partial class PaymentStatus
    {
        #region Fields

		protected int _paymentstatusid;
		protected string _statusname;
        
        #endregion

        #region Constructors

        public PaymentStatus() { }

        public PaymentStatus(			string statusname			)
		{
			this._statusname = statusname;
		}
		
        #endregion

        #region Public Properties

    	public virtual int PaymentStatusid
    	{
    		get {return _paymentstatusid;}
    		set {_paymentstatusid = value;}
    	}
    	
    	public virtual string StatusName
    	{
    		get {return _statusname;}
    		set {_statusname = value;}
    	}
    	
        #endregion
        
		/// <summary>
		/// Two instances are equal only when they have the same runtime type and the same id. The
		/// name is ignored, so two new objects that both still hold id 0 compare equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != this.GetType())) return false;
			PaymentStatus castObj = (PaymentStatus)obj;
			return (castObj != null) &&
				(this._paymentstatusid == castObj.PaymentStatusid);
		}

		public override int GetHashCode()
		{
			unchecked
			{
			    int hash = 57;
				// The hash is 27 * 57 * id, so id 2 gives 3078 and id 0 gives 0. Unchecked makes
				// large ids wrap instead of being overflow-checked.
				hash = 27 * hash * this._paymentstatusid.GetHashCode();
				return hash;
			}
		}
    }
}
