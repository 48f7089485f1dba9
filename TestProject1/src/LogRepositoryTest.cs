using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace TestProject1
{
    /// <summary>
    ///This is a test class for LogRepositoryTest and is intended
    ///to contain all LogRepositoryTest Unit Tests
    ///</summary>
    [TestClass()]
    public class LogRepositoryTest
    {
        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext { get; set; }

        /// <summary>
        ///A test for Save
        ///</summary>
        public void SaveTest()
        {
            // No [TestMethod] attribute, so MSTest never runs this test; the same holds for
            // DeleteTest below.
            OBRATOR.DataAccess.ILogRepository target = new OBRATOR.DataAccess.LogRepository();
            OBRATOR.Model.Log entity = new OBRATOR.Model.Log();
            entity.Logid = 1;

            target.Save(entity);
            // Save returns nothing to compare, so the result is reported as inconclusive rather
            // than passed.
            Assert.Inconclusive("A method that does not return a value cannot be verified.");
        }

        /// <summary>
        ///A test for Delete
        ///</summary>
        public void DeleteTest()
        {
            OBRATOR.DataAccess.LogRepository target = new OBRATOR.DataAccess.LogRepository();
            OBRATOR.Model.Log entity = null;
            target.Delete(entity);
        }

        /// <summary>
        ///A test for GetById
        ///</summary>
        [TestMethod()]
        public void GetByIdTest()
        {
            OBRATOR.DataAccess.ILogRepository target = new OBRATOR.DataAccess.LogRepository();
            int id = 1;
            int expected = 1;
            // Passes only while the store already holds a log record with id 1.
            int actual = target.GetById(typeof(OBRATOR.Model.Log), id).Logid;
            Assert.AreEqual<int>(expected, actual);
        }

        private static int SaveCommitted(OBRATOR.Model.Log entity)
        {
            using (OBRATOR.DataAccess.LogRepository target = new OBRATOR.DataAccess.LogRepository())
            {
                target.BeginTransaction();
                target.Save(entity);
                target.CommitTransaction();
            }
            return entity.Logid;
        }

        private static void AssertNoLog(int id)
        {
            using (OBRATOR.DataAccess.ILogRepository target = new OBRATOR.DataAccess.LogRepository())
            {
                // Load gives a proxy for any id; a missing row shows on its first use.
                OBRATOR.Model.Log actual = target.GetById(typeof(OBRATOR.Model.Log), id);
                Assert.ThrowsException<NHibernate.ObjectNotFoundException>(() => actual.Title);
            }
        }

        /// <summary>
        ///A committed Save comes back from a new repository with its values
        ///</summary>
        [TestMethod()]
        public void SaveCommitTest()
        {
            System.DateTime timestamp = new System.DateTime(2026, 12, 14, 9, 30, 15);
            int id = SaveCommitted(new OBRATOR.Model.Log(7, 2, "Error", "Payment failed", timestamp, "web01", "Obrator", "4711", "w3wp", "worker", "42", "Card declined", "Card declined for campaign 3"));

            using (OBRATOR.DataAccess.ILogRepository target = new OBRATOR.DataAccess.LogRepository())
            {
                OBRATOR.Model.Log actual = target.GetById(typeof(OBRATOR.Model.Log), id);
                Assert.AreEqual(7, actual.Eventid);
                Assert.AreEqual(2, actual.Priority);
                Assert.AreEqual("Error", actual.Severity);
                Assert.AreEqual("Payment failed", actual.Title);
                Assert.AreEqual(timestamp, actual.Timestamp);
                Assert.AreEqual("web01", actual.MachineName);
                Assert.AreEqual("Obrator", actual.AppDomainName);
                Assert.AreEqual("4711", actual.Processid);
                Assert.AreEqual("w3wp", actual.ProcessName);
                Assert.AreEqual("worker", actual.ThreadName);
                Assert.AreEqual("42", actual.Win32ThreadId);
                Assert.AreEqual("Card declined", actual.Message);
                Assert.AreEqual("Card declined for campaign 3", actual.FormattedMessage);
            }
        }

        /// <summary>
        ///A rolled-back Save leaves no row
        ///</summary>
        [TestMethod()]
        public void SaveRollbackTest()
        {
            OBRATOR.DataAccess.LogRepository target = new OBRATOR.DataAccess.LogRepository();
            OBRATOR.Model.Log entity = new OBRATOR.Model.Log(1, "Warning", "Rolled back", System.DateTime.Now, "web01", "Obrator", "4711", "w3wp");
            target.BeginTransaction();
            target.Save(entity);
            target.RollbackTransaction();

            AssertNoLog(entity.Logid);
        }

        /// <summary>
        ///Disposing with the transaction still open, as when an exception leaves a using block,
        ///rolls the Save back
        ///</summary>
        [TestMethod()]
        public void DisposeOpenTransactionTest()
        {
            OBRATOR.Model.Log entity = new OBRATOR.Model.Log(1, "Warning", "Left open", System.DateTime.Now, "web01", "Obrator", "4711", "w3wp");
            using (OBRATOR.DataAccess.LogRepository target = new OBRATOR.DataAccess.LogRepository())
            {
                target.BeginTransaction();
                target.Save(entity);
            }

            AssertNoLog(entity.Logid);
        }

        /// <summary>
        ///A committed Delete removes the row
        ///</summary>
        [TestMethod()]
        public void DeleteCommitTest()
        {
            int id = SaveCommitted(new OBRATOR.Model.Log(1, "Information", "To delete", System.DateTime.Now, "web01", "Obrator", "4711", "w3wp"));

            using (OBRATOR.DataAccess.LogRepository target = new OBRATOR.DataAccess.LogRepository())
            {
                target.BeginTransaction();
                target.Delete(target.GetById(typeof(OBRATOR.Model.Log), id));
                target.CommitTransaction();
            }

            AssertNoLog(id);
        }
    }
}
