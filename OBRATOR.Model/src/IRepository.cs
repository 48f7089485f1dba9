/*
 * Persistence contract for BaseEntity types: save, delete, and fetch by type and int id.
 */
using System;
using OBRATOR.Model.Shared;

namespace OBRATOR.Model
{
    public interface IRepository<T> where T : BaseEntity // -V2005
    {
        void Save(T obj);
        void Delete(T obj);
        T GetById(Type objType, int objId);
    }

}
