using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace TestProject1
{
    /// <summary>
    ///This is a test class for PaymentStatusRepositoryTest and is intended
    ///to contain all PaymentStatusRepositoryTest Unit Tests
    ///</summary>
    [TestClass()]
    public class PaymentStatusRepositoryTest
    {
        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext { get; set; }

        /// <summary>
        ///A test for Save
        ///</summary>
        [TestMethod()]
        public void SaveTest()
        {
            OBRATOR.DataAccess.IPaymentStatusRepository target = new OBRATOR.DataAccess.PaymentStatusRepository();
            OBRATOR.Model.PaymentStatus entity = new OBRATOR.Model.PaymentStatus ("Failed");
            // No assertion follows, so the test passes whenever Save completes without throwing.
            target.Save(entity);
        }

        /// <summary>
        ///A test for GetById
        ///</summary>
        [TestMethod()]
        public void GetByIdTest()
        {
            OBRATOR.DataAccess.IPaymentStatusRepository target = new OBRATOR.DataAccess.PaymentStatusRepository();
            int id = 1;
            int expected = 1;
            int actual;
            // Needs a payment status record with id 1 to be stored before this runs.
            actual = target.GetById(typeof(OBRATOR.Model.PaymentStatus), id).PaymentStatusid;
            Assert.AreEqual(expected, actual);
        }

        /// <summary>
        ///A test for Delete
        ///</summary>
        [TestMethod()]
        public void DeleteTest()
        {
            OBRATOR.DataAccess.IPaymentStatusRepository target = new OBRATOR.DataAccess.PaymentStatusRepository();
            // Deletes a record of its own, so the id 1 record that GetByIdTest reads stays.
            OBRATOR.Model.PaymentStatus entity = new OBRATOR.Model.PaymentStatus("Failed");
            target.Save(entity);
            target.Delete(entity);
            target.Dispose();
        }
    }
}
