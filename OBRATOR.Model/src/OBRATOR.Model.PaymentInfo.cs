/*
 * Serializable payment record pairing a card type and payment method with the cardholder name,
 * card number, masked number, CVV and expiry month and year, all as strings, plus linked fund and
 * campaign lists. Identity is IdPaymentInfo alone, and nothing here validates or derives any card
 * field.
 */
using System;
using System.Collections.Generic;

namespace OBRATOR.Model
{
	[Serializable]
	public class PaymentInfo
	{
		#region Constructors
		public PaymentInfo()
		{
			//Default constructor
		}
		
		/// <summary>
		/// Stores every argument as given; IdPaymentInfo stays 0 and both lists stay null. There is
		/// no shorter constructor, so a partly filled record goes through the default one and the
		/// setters.
		/// </summary>
		public PaymentInfo(CreditCardType creditcardtype, PaymentMethod paymentmethod, string cardname, string cardnumber, string maskedcreditcardnumber, string cardcvv2, string cardexpirationmonth, string cardexpirationyear)
		{
			this._creditcardtype = creditcardtype;
			this._paymentmethod = paymentmethod;
			this._cardname = cardname;
			this._cardnumber = cardnumber;
			this._maskedcreditcardnumber = maskedcreditcardnumber;
			this._cardcvv2 = cardcvv2;
			this._cardexpirationmonth = cardexpirationmonth;
			this._cardexpirationyear = cardexpirationyear;
		}
		#endregion
		
		#region Public Properties				
		public virtual int IdPaymentInfo
		{
			get {return _idpaymentinfo;}
			set {_idpaymentinfo = value;}
		}
		
		public virtual CreditCardType CreditCardType
		{
			get {return _creditcardtype;}
			set {_creditcardtype = value;}
		}
		
		public virtual PaymentMethod PaymentMethod
		{
			get {return _paymentmethod;}
			set {_paymentmethod = value;}
		}
		
		public virtual string CardName
		{
			get {return _cardname;}
			set {_cardname = value;}
		}
		
		public virtual string CardNumber
		{
			get {return _cardnumber;}
			set {_cardnumber = value;}
		}
		
		/// <summary>
		/// Set independently of CardNumber, so changing one does not update the other and callers
		/// must keep them in step.
		/// </summary>
		public virtual string MaskedCreditCardNumber
		{
			get {return _maskedcreditcardnumber;}
			set {_maskedcreditcardnumber = value;}
		}
		
		public virtual string Cardcvv2
		{
			get {return _cardcvv2;}
			set {_cardcvv2 = value;}
		}
		
		/// <summary>
		/// Month and year are strings, so "03" and "3" are different values and no range check
		/// applies.
		/// </summary>
		public virtual string CardExpirationMonth
		{
			get {return _cardexpirationmonth;}
			set {_cardexpirationmonth = value;}
		}
		
		public virtual string CardExpirationYear
		{
			get {return _cardexpirationyear;}
			set {_cardexpirationyear = value;}
		}
		
		public virtual IList<AdvertiserFunds> AdvertiserFunds
		{
			get {return _advertiserfunds;}
			set {_advertiserfunds = value;}
		}
		
		public virtual IList<Campaign> Campaign
		{
			get {return _campaign;}
			set {_campaign = value;}
		}
		#endregion
		
		
		#region Instance Methods			
		/// <summary>
		/// Keyed on IdPaymentInfo, so two records with different card numbers but the same id
		/// compare equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != this.GetType())) return false;
			PaymentInfo castObj = (PaymentInfo)obj; 
			return (castObj != null) &&
               (this._idpaymentinfo == castObj.IdPaymentInfo);
		}

		/// <summary>
		/// Gives 1539 * IdPaymentInfo, so 2 gives 3078. It stays consistent with Equals because
		/// both read only that field.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 57; 
			hash = 27 * hash * _idpaymentinfo.GetHashCode();
			return hash;
		}	
				
		
		#endregion
		
		
		#region Private Members
		
		protected int _idpaymentinfo;
		protected CreditCardType _creditcardtype;
		protected PaymentMethod _paymentmethod;
		protected string _cardname;
		protected string _cardnumber;
		protected string _maskedcreditcardnumber;
		protected string _cardcvv2;
		protected string _cardexpirationmonth;
		protected string _cardexpirationyear;
		protected IList<AdvertiserFunds> _advertiserfunds;
		protected IList<Campaign> _campaign;


		#endregion
	}
	
}
