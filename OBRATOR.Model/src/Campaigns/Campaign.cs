/*
 * Holds a campaign's settings, money values and status, and collects its publisher links, social
 * accounts and responses in lists. Both constructors go through Campaign(long), so each instance
 * starts with three empty lists and Assign and Add can append at once. Only the CampaignPublishers
 * setter can swap a list out. Equals and GetHashCode both rely on Id alone, so hashing agrees with
 * equality.
 */
using System;
using System.Collections.Generic;
using OBRATOR.Model.Advertisers;
using OBRATOR.Model.Publishers;
using OBRATOR.Model.SocialAccounts;
using OBRATOR.Model.Shared;

namespace OBRATOR.Model.Campaigns
{
    /// <summary>
    /// Marked Flags, so each status has a bit of its own.
    /// </summary>
    [Flags]
    [Serializable]
    public enum CampaignStatus
    {
        /// <summary>
        /// There is no member for zero, and Status starts at 0 until set, which matches none of
        /// these names; combined values such as 3 are also possible.
        /// </summary>
        Opened = 1,
        Halted = 2,
        Completed = 4
    }

    /// <summary>
    /// Identity is Id; CampaignPublishers is exposed, while the social accounts and responses are
    /// reachable only through Add.
    /// </summary>
    [Serializable]
    public class Campaign : BaseEntity
    {
        private long _id;
        private string _title;
        private string _url;
        private string _message;
        private bool? _googleAnalytics;
        private decimal _budget;
        private decimal _minbalance;
        private decimal _costPerClick;
        private int _minFollowers;
        private bool? _autoApprove;
        private DateTime _createdDate;
        private DateTime? _lastUpdated;
        private string _adminComments;
        private int? _cancelTwitterUser;

        private Advertiser _owner;
        private decimal _balance;
        private CampaignStatus _status;
        private IList<CampaignPublisher> _campaignPublishers;
        private IList<SocialAccount> _socialAccounts;
        private IList<Response> _responses;

        /// <summary>
        /// Every campaign built this way has Id 0, so any two of them are equal under Equals and
        /// share a hash.
        /// </summary>
        public Campaign() : this(0) {}
        public Campaign(long id)
        {
            _id = id;
            _campaignPublishers = new List<CampaignPublisher>();
            _socialAccounts = new List<SocialAccount>();
            _responses = new List<Response>();
        }

        /// <summary>
        /// Id has no setter; it can change only through the constructor, so identity stays fixed
        /// for the object's life.
        /// </summary>
        public long Id { get { return _id; } }
        public Advertiser Owner { get { return _owner; } set { _owner = value; } }
        public string Title { get { return _title; } set { _title = value; } }
        public string Url { get { return _url; } set { _url = value; } }
        public string Message { get { return _message; } set { _message = value; } }
        public bool? GoogleAnalytics { get { return _googleAnalytics; } set { _googleAnalytics = value; } }
        public decimal Budget { get { return _budget; } set { _budget = value; } }
        public decimal MinBalance { get { return _minbalance; } set { _minbalance = value; } }
        public decimal CostPerClick { get { return _costPerClick; } set { _costPerClick = value; } }
        public int MinFollowers { get { return _minFollowers; } set { _minFollowers = value; } }
        public bool? AutoApprove { get { return _autoApprove; } set { _autoApprove = value; } }
        public DateTime CreatedDate { get { return _createdDate; } set { _createdDate = value; } }
        public DateTime? LastUpdated { get { return _lastUpdated; } set { _lastUpdated = value; } }
        public CampaignStatus Status { get { return _status; } set { _status = value; } }
        public string AdminComments { get { return _adminComments; } set { _adminComments = value; } }
        /// <summary>
        /// Balance is separate from Budget and MinBalance; nothing here keeps them consistent.
        /// </summary>
        public virtual decimal Balance { get { return _balance; } set { _balance = value; } }
        public int? CancelTwitterUser { get { return _cancelTwitterUser; } set { _cancelTwitterUser = value; } }
        /// <summary>
        /// The setter replaces the list the constructor made; after assigning null, Assign throws
        /// NullReferenceException.
        /// </summary>
        public IList<CampaignPublisher> CampaignPublishers { get { return _campaignPublishers; } set { _campaignPublishers = value; } }

        /// <summary>
        /// Duplicates are not checked; the same link can be added twice.
        /// </summary>
        public void Assign(CampaignPublisher campaignPublisher)
        {
            _campaignPublishers.Add(campaignPublisher);
        }
        /// <summary>
        /// Social accounts and responses have no getter, so entries added through either Add
        /// overload stay inside this object.
        /// </summary>
        public void Add(SocialAccount socialAccount)
        {
            _socialAccounts.Add(socialAccount);
        }
        public void Add(Response response)
        {
            _responses.Add(response);
        }
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            // GetType compares exact runtime types, so a subclass instance with the same Id is not
            // equal.
            if (obj == null || obj.GetType() != GetType()) return false;
            Campaign campaign = (Campaign)obj;
            // The cast cannot yield null after the type check, so the comparison rests on Id
            // alone.
            return (campaign != null) && (_id == campaign.Id);
        }

        public override int GetHashCode() // -V2104
        {
            int hash = 57;
            // Same formula as Advertiser, so a campaign and an advertiser with equal Ids hash
            // alike, though Equals still tells them apart by type.
            hash = 27 * hash * _id.GetHashCode();
            // Example: Id 1 has a long hash of 1, giving 27 × 57 × 1 = 1539, while Id 0 gives 0.
            return hash;
        }
    }
}
