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
            int id1 = target.GetById(typeof(OBRATOR.Model.Log), id).Logid;
            Assert.AreEqual<int>(expected, id1);
        }
    }
}
