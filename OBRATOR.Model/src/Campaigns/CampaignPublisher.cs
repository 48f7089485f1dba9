/*
 * Pairs a campaign id with a publisher id as a value object, with both ids set once by the
 * constructor.
 */
using System;
using OBRATOR.Model.Shared;

namespace OBRATOR.Model.Campaigns
{
    [Serializable]
    public class CampaignPublisher : ValueObject
    {
        protected long _campaignID;
        protected long _publisherID;
        /// <summary>
        /// Starts null and nothing here assigns it, so DriveOn stays null unless a derived class
        /// sets this protected field.
        /// </summary>
        protected DateTime? _driveon;

        public CampaignPublisher(long campaignID, long publisherID)
        {
            _campaignID = campaignID;
            _publisherID = publisherID;
        }

        public virtual long CampaignID { get { return _campaignID; } }
        public virtual long Publisher { get { return _publisherID; } }
        public virtual DateTime? DriveOn { get { return _driveon; } }
    }
}
