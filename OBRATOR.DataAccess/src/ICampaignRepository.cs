/*
 * Campaign repository contract: the generic repository operations for Campaign, plus disposal.
 */
using System;
using OBRATOR.Model;

namespace OBRATOR.DataAccess
{
	public interface ICampaignRepository : IRepository<Campaign>, IDisposable
	{
	}
}
