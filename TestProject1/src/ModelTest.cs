using Microsoft.VisualStudio.TestTools.UnitTesting;
using OBRATOR.Model.Publishers;
using OBRATOR.Model.ReferralOffers;
using OBRATOR.Model.SocialAccounts;

namespace TestProject1
{
    /// <summary>
    ///Tests of the rules the model classes hold without a database
    ///</summary>
    [TestClass()]
    public class ModelTest
    {
        /// <summary>
        ///AssignTo adds a referral that points back at its offer and at both publishers
        ///</summary>
        [TestMethod()]
        public void ReferralOfferAssignToTest()
        {
            ReferralOffer offer = new ReferralOffer(0.1m, 3);
            Publisher referredBy = new Publisher(1, "Ann", "Lee", "Oslo");
            Publisher referredTo = new Publisher(2, "Bob", "Ray", "Rome");
            offer.AssignTo(referredBy, referredTo);

            Assert.AreEqual(1, offer.Referrals.Count);
            Assert.AreSame(offer, offer.Referrals[0].ReferralOffer);
            Assert.AreSame(referredBy, offer.Referrals[0].ReferrerBy);
            Assert.AreSame(referredTo, offer.Referrals[0].ReferredTo);
        }

        /// <summary>
        ///An offer is active within its length in months, and never with a length of 0
        ///</summary>
        [TestMethod()]
        public void ReferralOfferIsActiveTest()
        {
            Assert.IsTrue(new ReferralOffer(0.1m, 1).IsActive());
            Assert.IsFalse(new ReferralOffer(0.1m, 0).IsActive());
        }

        /// <summary>
        ///The generated entities are equal when their ids are, whatever their other values
        ///</summary>
        [TestMethod()]
        public void GeneratedEntitiesEqualByIdTest()
        {
            Assert.AreEqual(new OBRATOR.Model.Advertiser { Id = 4, Email = "a@acme.test" }, new OBRATOR.Model.Advertiser { Id = 4, Email = "b@acme.test" });
            Assert.AreNotEqual(new OBRATOR.Model.Advertiser { Id = 4 }, new OBRATOR.Model.Advertiser { Id = 5 });
            Assert.AreEqual(new OBRATOR.Model.Log { Logid = 4, Title = "One" }, new OBRATOR.Model.Log { Logid = 4, Title = "Two" });
            Assert.AreNotEqual(new OBRATOR.Model.Log { Logid = 4 }, new OBRATOR.Model.Log { Logid = 5 });
        }

        /// <summary>
        ///The domain model's Advertiser is equal by Id, though BaseEntity has no key for it
        ///</summary>
        [TestMethod()]
        public void DomainAdvertiserEqualByIdTest()
        {
            Assert.AreEqual(new OBRATOR.Model.Advertisers.Advertiser(4, "Ann", "Lee", "Oslo"), new OBRATOR.Model.Advertisers.Advertiser(4, "Bob", "Ray", "Rome"));
            Assert.AreNotEqual(new OBRATOR.Model.Advertisers.Advertiser(4, "Ann", "Lee", "Oslo"), new OBRATOR.Model.Advertisers.Advertiser(5, "Ann", "Lee", "Oslo"));
        }

        /// <summary>
        ///A class that relies on BaseEntity with no key is equal only to itself
        ///</summary>
        [TestMethod()]
        public void KeylessEntityEqualOnlyToItselfTest()
        {
            SocialAccount account = new SocialAccount(1, "Twitter");
            Assert.IsTrue(account.Equals(account));
            Assert.AreNotEqual(new SocialAccount(1, "Twitter"), account);
        }

        /// <summary>
        ///A publisher and a campaign made by the parameterless constructor take their links
        ///</summary>
        [TestMethod()]
        public void ParameterlessConstructorAssignTest()
        {
            new Publisher().Assign(new PublisherSocialAccount(1, 2));
            OBRATOR.Model.Campaigns.Campaign campaign = new OBRATOR.Model.Campaigns.Campaign();
            campaign.Assign(new OBRATOR.Model.Campaigns.CampaignPublisher(3, 1));
            campaign.Add(new SocialAccount(2, "Twitter"));
            campaign.Add(new OBRATOR.Model.Campaigns.Response(new SocialAccount(2, "Twitter"), new Publisher(), "127.0.0.1"));
            Assert.AreEqual(1, campaign.CampaignPublishers.Count);
        }
    }
}
