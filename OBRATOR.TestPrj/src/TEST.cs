/*
 * NUnit test checking that a log repository's lookup by id returns the log whose Logid is 1.
 */
using NUnit.Framework;
using OBRATOR.Model;
using OBRATOR.DataAccess;

namespace OBRATOR.TestPrj
{
    [TestFixture]
    public class Test
    {

        [TestAttribute]
        public void CanGetLogByID()
        {
            ILogRepository logRepo = new LogRepository();
            // Passes only if the repository can find a log with id 1.
            Assert.AreEqual(1, logRepo.GetById(typeof(Log), 1).Logid);
        }

    }
}
