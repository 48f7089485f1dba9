/*
 * Joins a publisher id to a social account id as a value object fixed at construction.
 */
using OBRATOR.Model.Shared;

namespace OBRATOR.Model.Publishers
{
    public class PublisherSocialAccount : ValueObject
    {
        private long _publisherID;
        private int _socialAccountID;

        public PublisherSocialAccount(long publisherID, int socialAccountID)
        {
            _publisherID = publisherID;
            _socialAccountID = socialAccountID;
        }

        public long PublisherID { get { return _publisherID; } }
        /// <summary>
        /// The stored int id widens to long on return.
        /// </summary>
        public long SocialAccountID { get { return _socialAccountID; } }
    }
}
