/*
 * Payment status repository contract: the generic repository operations for PaymentStatus, plus
 * disposal.
 */
using System;
using OBRATOR.Model;

namespace OBRATOR.DataAccess
{
	public interface IPaymentStatusRepository : IRepository<PaymentStatus>, IDisposable
	{
	}
}
