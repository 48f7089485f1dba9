/*
 * Log repository contract: the generic repository operations for Log, plus disposal.
 */
using System;
using OBRATOR.Model;

namespace OBRATOR.DataAccess
{
	public interface ILogRepository : IRepository<Log>, IDisposable
	{
	}
}
