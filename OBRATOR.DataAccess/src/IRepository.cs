/*
 * Declares the save, delete and load-by-id operations that each entity repository provides.
 */
using System;
using NHibernate;
using NHibernate.Linq;
using OBRATOR.Model;

namespace OBRATOR.DataAccess
{
	public interface IRepository<T>
	{
		void Save(T obj);
		void Delete(T obj);
		T GetById(Type objType, int objId);
	}
}
