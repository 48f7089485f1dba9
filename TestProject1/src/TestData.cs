using Microsoft.VisualStudio.TestTools.UnitTesting;
using NHibernate;

namespace TestProject1
{
    /// <summary>
    ///Makes the Log and PaymentStatus with id 1 that the GetById tests read;
    ///on a fresh database the first row saved gets id 1.
    ///</summary>
    [TestClass()]
    public class TestData
    {
        [AssemblyInitialize()]
        public static void CreateRecordsWithIdOne(TestContext context)
        {
            using (ISession session = OBRATOR.DataAccess.Database.OpenSession())
            using (ITransaction transaction = session.BeginTransaction())
            {
                if (session.Get<OBRATOR.Model.Log>(1) == null)
                    session.Save(new OBRATOR.Model.Log(1, "Information", "Test data", System.DateTime.Now, "localhost", "TestProject1", "1", "testhost"));
                if (session.Get<OBRATOR.Model.PaymentStatus>(1) == null)
                    session.Save(new OBRATOR.Model.PaymentStatus("Paid"));
                transaction.Commit();
            }
        }
    }
}
