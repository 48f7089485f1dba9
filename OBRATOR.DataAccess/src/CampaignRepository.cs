/*
 * Wraps one NHibernate session to save, delete and load Campaign entities, with optional explicit
 * transactions. The session comes from Database or from the caller, and RollbackTransaction or
 * Dispose closes it, so BeginTransaction must come before CommitTransaction or
 * RollbackTransaction.
 */
using System;
using NHibernate;
using NHibernate.Linq;
using OBRATOR.Model;

namespace OBRATOR.DataAccess
{
	public class CampaignRepository : ICampaignRepository
	{
		protected ISession _session = null;
		protected ITransaction _transaction = null;

		public CampaignRepository()
		{
			this._session = Database.OpenSession();
		}

		/// <summary>
		/// This repository still closes the given session on rollback or disposal, even though the
		/// caller opened it.
		/// </summary>
		public CampaignRepository(ISession session)
		{
			this._session = session;
		}

		public void BeginTransaction()
		{
			this._transaction = this._session.BeginTransaction();
		}

		public void CommitTransaction()
		{
			this._transaction.Commit();
			// The session stays open after a commit, so more saves or another BeginTransaction can
			// follow.
			this.CloseTransaction();
		}

		public void RollbackTransaction()
		{
			this._transaction.Rollback();
			this.CloseTransaction();
			this.CloseSession();
		}

		private void CloseTransaction()
		{
			this._transaction.Dispose();
			this._transaction = null;
		}

		private void CloseSession()
		{
			this._session.Close();
			this._session.Dispose();
			this._session = null;
		}

		public void Save(Campaign obj)
		{
			this._session.SaveOrUpdate(obj);
		}

		public void Delete(Campaign obj)
		{
			this._session.Delete(obj);
		}

		public Campaign GetById(Type objType, int objId)
		{
			// The objType argument is not used here, and the id is widened to long before the
			// lookup.
			return (Campaign)this._session.Load(typeof(Campaign), (long)objId);
		}

		/// <summary>
		/// Disposing rolls back any open transaction, which also closes the session; with none open
		/// it flushes pending changes and closes the session.
		/// </summary>
		public void Dispose()
		{
			if (this._transaction != null)
				this.RollbackTransaction();

			if (this._session != null)
			{
				try
				{
					this._session.Flush();
				}
				finally
				{
					this.CloseSession();
				}
			}
		}
	}
}
