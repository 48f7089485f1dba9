/*
 * Gives save, delete and load-by-id access to Log entities through one NHibernate session, which
 * it either opens itself or receives. A commit keeps the session open, while a rollback or Dispose
 * closes it.
 */
using System;
using NHibernate;
using NHibernate.Linq;
using OBRATOR.Model;

namespace OBRATOR.DataAccess
{
	public class LogRepository : ILogRepository
	{
		protected ISession _session = null;
		protected ITransaction _transaction = null;

		public LogRepository()
		{
			this._session = Database.OpenSession();
		}

		/// <summary>
		/// The caller's session becomes this repository's to close on rollback or disposal.
		/// </summary>
		public LogRepository(ISession session)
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

		public void Save(Log obj)
		{
			this._session.SaveOrUpdate(obj);
		}

		public void Delete(Log obj)
		{
			this._session.Delete(obj);
		}

		public Log GetById(Type objType, int objId)
		{
			// Unlike the other repositories, the entity type comes from the caller's objType, so
			// the cast throws if that type is not Log.
			return (Log)this._session.Load(objType, objId);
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
					// The session is closed even when Flush throws, and the exception still
					// propagates.
					this.CloseSession();
				}
			}
		}
	}
}
