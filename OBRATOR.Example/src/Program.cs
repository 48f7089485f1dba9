/*
 * Shows the repositories end to end. Each entity is saved and committed inside its own repository,
 * then read back through a separate repository, so the printed values come from storage rather
 * than from the first repository's objects. The log, payment status and campaign all follow the
 * same Begin, Save, Commit order. A last log is saved and then rolled back, and the lookup that
 * follows prints either its title or the not-found message.
 */
using System;
using NHibernate;
using OBRATOR.DataAccess;
using OBRATOR.Model;
using CampaignStatus = OBRATOR.Model.Campaigns.CampaignStatus;

namespace OBRATOR.Example
{
	/// <summary>
	/// Writes a log entry, a payment status and a campaign through their repositories, reads each
	/// back through a new repository, and shows that a rolled-back save leaves nothing.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			Log log = new Log(1, "Information", "Example started", DateTime.Now, Environment.MachineName, "OBRATOR.Example", Environment.ProcessId.ToString(), "OBRATOR.Example");
			using (LogRepository logs = new LogRepository())
			{
				logs.BeginTransaction();
				logs.Save(log);
				logs.CommitTransaction();
			}

			PaymentStatus status = new PaymentStatus("Paid");
			using (PaymentStatusRepository statuses = new PaymentStatusRepository())
			{
				statuses.BeginTransaction();
				statuses.Save(status);
				statuses.CommitTransaction();
			}

			Advertiser advertiser = new Advertiser("Acme", "Acme Ltd", "ads@acme.example", "secret", DateTime.Now);
			Campaign campaign = new Campaign(advertiser, "https://acme.example/sale", 500m, 50m, 0.25m, 1000, DateTime.Now, CampaignStatus.Opened);
			using (CampaignRepository campaigns = new CampaignRepository())
			{
				campaigns.BeginTransaction();
				campaigns.Save(campaign);
				campaigns.CommitTransaction();
			}

			using (ILogRepository logs = new LogRepository())
			{
				// Each read uses a new repository and the key held by the object saved above, so
				// the earlier block must have committed before this lookup can find the row.
				Log read = logs.GetById(typeof(Log), log.Logid);
				Console.WriteLine("Log {0}: {1} \"{2}\" at {3}", read.Logid, read.Severity, read.Title, read.Timestamp);
			}

			using (IPaymentStatusRepository statuses = new PaymentStatusRepository())
			{
				// The constructor used above never sets PaymentStatusid, so this lookup uses
				// whatever value the object holds after Save.
				PaymentStatus read = statuses.GetById(typeof(PaymentStatus), status.PaymentStatusid);
				Console.WriteLine("Payment status {0}: {1}", read.PaymentStatusid, read.StatusName);
			}

			using (ICampaignRepository campaigns = new CampaignRepository())
			{
				Campaign read = campaigns.GetById(typeof(Campaign), (int)campaign.Id);
				Console.WriteLine("Campaign {0}: {1}, budget {2}, {3}, advertiser {4} ({5})", read.Id, read.Url, read.Budget, read.CampaignStatus, read.Advertiser.DisplayName, read.Advertiser.Email);
			}

			LogRepository rolledBack = new LogRepository();
			Log discarded = new Log(2, "Warning", "Never stored", DateTime.Now, Environment.MachineName, "OBRATOR.Example", Environment.ProcessId.ToString(), "OBRATOR.Example");
			rolledBack.BeginTransaction();
			rolledBack.Save(discarded);
			// The second log is rolled back instead of committed, so this transaction does not
			// leave it stored.
			rolledBack.RollbackTransaction();

			using (ILogRepository logs = new LogRepository())
			{
				// When GetById finds no row, it reports this with NHibernate's
				// ObjectNotFoundException; catching it here means either outcome gets printed.
				try
				{
					Console.WriteLine("Log {0} after rollback: {1}", discarded.Logid, logs.GetById(typeof(Log), discarded.Logid).Title);
				}
				catch (ObjectNotFoundException e)
				{
					Console.WriteLine("Log {0} after rollback: {1}", discarded.Logid, e.Message);
				}
			}
		}
	}
}
