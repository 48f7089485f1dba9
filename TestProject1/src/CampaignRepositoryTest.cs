/*
 * Tests the campaign repository round trip. A campaign with an advertiser, payment info and
 * payment status is saved in one committed transaction, then loaded through a second repository
 * and compared field by field. Because the read uses a separate repository, the values come back
 * from storage. The related objects are checked through the loaded campaign, so the test also
 * covers those references being saved and loaded with it.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using OBRATOR.Model;
using CampaignStatus = OBRATOR.Model.Campaigns.CampaignStatus;

namespace TestProject1
{
    /// <summary>
    ///This is a test class for CampaignRepositoryTest and is intended
    ///to contain all CampaignRepositoryTest Unit Tests
    ///</summary>
    [TestClass()]
    public class CampaignRepositoryTest
    {
        /// <summary>
        ///A committed Save stores the campaign with its new references, and GetById loads them
        ///</summary>
        [TestMethod()]
        public void SaveCommitGetByIdTest()
        {
            // One fixed timestamp feeds both CreatedDate and LastUpdated (one day later), so the
            // asserts can compare exact values.
            DateTime created = new DateTime(2026, 12, 1, 8, 0, 0);
            Advertiser advertiser = new Advertiser("Acme", "Acme Ltd", "ads@acme.test", "secret", created);
            // Each argument gets a distinct value (mixed true and false flags, Halted, 3), so the
            // asserts below can detect swapped or dropped fields.
            Campaign entity = new Campaign(advertiser, "Winter sale", "https://acme.test/sale", "Half price", true, 500m, 50m, 0.25m, 1000, false, created, created.AddDays(1), true, "Checked", CampaignStatus.Halted, 3);
            entity.PaymentInfo = new PaymentInfo(new CreditCardType("Visa", "VISA", 1, false),
                new PaymentMethod("Card", "Credit card", "Pay by card", "card/configure", "card/user", "CardPayment", "CARD", true, true, 2),
                "Acme Ltd", "4111111111111111", "************1111", "123", "12", "2028");
            // Nothing else saves these new PaymentInfo and PaymentStatus objects, so the asserts
            // below pass only if they are stored along with the campaign.
            entity.PaymentStatus = new PaymentStatus("Pending");
            using (OBRATOR.DataAccess.CampaignRepository target = new OBRATOR.DataAccess.CampaignRepository())
            {
                target.BeginTransaction();
                target.Save(entity);
                target.CommitTransaction();
            }

            using (OBRATOR.DataAccess.ICampaignRepository target = new OBRATOR.DataAccess.CampaignRepository())
            {
                // entity.Id is read after the commit, so the lookup uses whatever key the save
                // left on it.
                Campaign actual = target.GetById(typeof(Campaign), (int)entity.Id);
                Assert.AreEqual("Winter sale", actual.Title);
                Assert.AreEqual("https://acme.test/sale", actual.Url);
                Assert.AreEqual("Half price", actual.Message);
                Assert.AreEqual(true, actual.GoogleAnalytics);
                Assert.AreEqual(500m, actual.Budget);
                Assert.AreEqual(50m, actual.MinBalance);
                Assert.AreEqual(0.25m, actual.CostPerClick);
                Assert.AreEqual(1000, actual.MinFollowers);
                Assert.AreEqual(false, actual.AutoApprove);
                Assert.AreEqual(created, actual.CreatedDate);
                Assert.AreEqual(created.AddDays(1), actual.LastUpdated);
                Assert.AreEqual(true, actual.Active);
                Assert.AreEqual("Checked", actual.AdminComments);
                Assert.AreEqual(CampaignStatus.Halted, actual.CampaignStatus);
                Assert.AreEqual(3, actual.CancelTwitterUser);
                // Compares against the in-memory advertiser's Id, read after the save, to check
                // that the loaded reference points at that same advertiser.
                Assert.AreEqual(advertiser.Id, actual.Advertiser.Id);
                Assert.AreEqual("ads@acme.test", actual.Advertiser.Email);
                Assert.AreEqual("************1111", actual.PaymentInfo.MaskedCreditCardNumber);
                Assert.AreEqual("VISA", actual.PaymentInfo.CreditCardType.SystemKeyword);
                Assert.AreEqual("CardPayment", actual.PaymentInfo.PaymentMethod.ClassName);
                Assert.AreEqual("Pending", actual.PaymentStatus.StatusName);
            }
        }
    }
}
