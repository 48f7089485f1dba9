/*
 * An advertiser built on Person, with display name, email, password, a balance, an optional
 * BonusProgram and a list of campaigns. Equality and hashing use only the numeric id, so two
 * separate instances with the same id count as equal and share a hash.
 */
using System;
using System.Collections.Generic;
using OBRATOR.Model.Shared;
using OBRATOR.Model.Campaigns;

namespace OBRATOR.Model.Advertisers
{
    [Serializable]
    public class Advertiser : Person
    {
        private long _id;
        private string _displayname;
        private string _email;
        private string _password;
        private decimal _balance;
        
        private BonusProgram _bonusProgram;
        private IList<Campaign> _campaigns;

        /// <summary>
        /// Leaves the id at 0 and the campaign list null, so Campaign must be assigned before Add
        /// is called.
        /// </summary>
        public Advertiser() : base(){}

        public Advertiser(long id, string firstname, string lastname, string location) : base(null, firstname, lastname, location)
        {
            _id = id;
            _campaigns = new List<Campaign>();
        }

        public long Id { get { return _id; } }
        public string DisplayName { get { return _displayname; } set { _displayname = value; } }
        public string Email { get { return _email; } set { _email = value; } }
        public string Password { get { return _password; } set { _password = value; } }
        public BonusProgram Bonus { get { return _bonusProgram; } set { _bonusProgram = value; } }
        public IList<Campaign> Campaign { get { return _campaigns; } set { _campaigns = value; } }
        public decimal Balance { get { return _balance; } set { _balance = value; } }

        public void Add(Campaign campaign)
        {
            _campaigns.Add(campaign);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            if (obj == null || obj.GetType() != GetType()) return false;

            Advertiser advertiser = (Advertiser)obj;

            return (advertiser != null) && (_id == advertiser.Id);
        }

        public override int GetHashCode() // -V2104
        {
            int hash = 57;
            // In the default unchecked context this is 27 * 57 = 1539 times the id's hash,
            // wrapping on overflow. For id 2 the long hash is 2, which gives 3078. Equal ids
            // always give equal hashes, which matches Equals.
            hash = 27 * hash * _id.GetHashCode();
            return hash;
        }
    }
}
