/*
 * Models a publisher as a Person that adds an id, login details, a balance, a type, one campaign
 * link and a list of social accounts. Both constructors create the social account list, so Assign
 * can add accounts right after construction.
 */
using System;
using System.Collections.Generic;
using OBRATOR.Model.Campaigns;
using OBRATOR.Model.Shared;

namespace OBRATOR.Model.Publishers
{
    /// <summary>
    /// Unlike Advertiser, this does not override Equals, so publishers compare by reference.
    /// </summary>
    [Serializable]
    public class Publisher : Person
    {
        private long _id;
        private string _email;
        private string _password;
        private decimal _balance;
        private PublisherType _type;
        /// <summary>
        /// Holds a single campaign link, while Campaign keeps a list of them.
        /// </summary>
        private CampaignPublisher _campaignPublisher;
        private IList<PublisherSocialAccount> _publisherSocialAccounts;

        public Publisher() : base()
        {
            _publisherSocialAccounts = new List<PublisherSocialAccount>();
        }

        /// <summary>
        /// Passes a null key to Person and keeps the id only in _id.
        /// </summary>
        public Publisher(long id, string firstName, string lastName, string location) : base(null, firstName, lastName, location)
        {
            _id = id;
            _publisherSocialAccounts = new List<PublisherSocialAccount>();
        }

        /// <summary>
        /// Id has no setter, so only the constructor sets it; the parameterless constructor leaves
        /// it 0.
        /// </summary>
        public long Id { get { return _id; } }
        public string Email { get { return _email; } set { _email = value; } }
        public string Password { get { return _password; } set { _password = value; } }
        public decimal Balance { get { return _balance; } set { _balance = value; } }
        public CampaignPublisher CampaignPublisher { get { return _campaignPublisher; } set { _campaignPublisher = value; } }
        public PublisherType Type { get { return _type; } set { _type = value; } }

        /// <summary>
        /// Appends with no duplicate or null check, so assigning the same account twice stores it
        /// twice.
        /// </summary>
        public void Assign(PublisherSocialAccount publisherSocialAccount)
        {
            _publisherSocialAccounts.Add(publisherSocialAccount);
        }
    }
}
