/*
 * Builds one NHibernate session factory on first use, from the configuration that Configure reads,
 * and opens sessions from it for the repositories.
 */
using NHibernate;
using NHibernate.Linq;

namespace OBRATOR.DataAccess
{
	public static class Database
	{
		private static ISessionFactory _sessionFactory = null;

		private static ISessionFactory SessionFactory
		{
			get
			{
				// Only the first access pays the configuration cost; later calls reuse the cached
				// factory.
				if (_sessionFactory == null)
				{
					var cfg = new NHibernate.Cfg.Configuration();
					cfg.Configure();
					_sessionFactory = cfg.BuildSessionFactory();
				}

				return _sessionFactory;
			}
		}

		public static ISession OpenSession()
		{
			return SessionFactory.OpenSession();
		}
	}
}
