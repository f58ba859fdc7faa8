using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlServerCe;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace PelnoRio.Business
{
    /// <summary>
    /// Business operations on one entity type over the EF repository. One repository, and so one
    /// context, per instance: entities read through an instance can be changed and deleted through
    /// it, and the queries it returns stay usable while it lives.
    /// </summary>
    public class BaseBusiness<T> : IBaseBusiness<T> where T : class
    {
        private readonly BaseRepository<T> repository = new BaseRepository<T>();

        public IEnumerable<T> GetAll()
        {
            return repository.GetAll();
        }

        public IQueryable<T> GetAll(Expression<Func<T, bool>> whereCondition)
        {
            return repository.GetAll(whereCondition);
        }

        public void Create(T entity)
        {
            repository.Create(entity);
        }

        /// <summary>
        /// Returns the entity with the key the database gave it.
        /// </summary>
        public T Insert(T entity)
        {
            return repository.Insert(entity);
        }

        /// <summary>
        /// The id is converted to the key's own type, so int keys (DeThi, ChiTietDT) work too.
        /// </summary>
        public T Read(long id)
        {
            PropertyInfo key = KeyProperty();
            if (key.PropertyType == typeof(long))
                return repository.Read(id);
            var o = Expression.Parameter(typeof(T), "o");
            var equal = Expression.Equal(Expression.Property(o, key),
                Expression.Constant(Convert.ChangeType(id, key.PropertyType), key.PropertyType));
            return repository.Read(Expression.Lambda<Func<T, bool>>(equal, o));
        }

        public T Read(Expression<Func<T, bool>> whereCondition)
        {
            return repository.Read(whereCondition);
        }

        public void Update(T entity)
        {
            repository.Update(entity);
        }

        public void Delete(T entity)
        {
            repository.Delete(entity);
        }

        public void Delete(List<T> list)
        {
            repository.Delete(list);
        }

        public void Delete(long id)
        {
            repository.Delete(Read(id));
        }

        public void Delete(Expression<Func<T, bool>> whereCondition)
        {
            repository.Delete(whereCondition);
        }

        public bool Any(Expression<Func<T, bool>> whereCondition)
        {
            return repository.Any(whereCondition);
        }

        public long Count(Expression<Func<T, bool>> whereCondition)
        {
            return repository.Count(whereCondition);
        }

        public TResult Max<TResult>(Expression<Func<T, bool>> whereCondition, Expression<Func<T, TResult>> result)
        {
            return repository.GetAll(whereCondition).Max(result);
        }

        public TResult Min<TResult>(Expression<Func<T, bool>> whereCondition, Expression<Func<T, TResult>> result)
        {
            return repository.GetAll(whereCondition).Min(result);
        }

        /// <summary>
        /// Runs a SQL statement with its parameters, e.g. "Delete Diem where MaKT=@MaKT".
        /// </summary>
        public void ExecuteNonQuerry(string sql, params SqlCeParameter[] parameters)
        {
            repository.Exec(sql, parameters);
        }

        public void BunkCopy(List<T> list)
        {
            repository.BunkCopy(list);
        }

        /// <summary>
        /// The property marked [Key], else the one named Id or {Type}Id, as EF finds the key.
        /// </summary>
        private static PropertyInfo KeyProperty()
        {
            PropertyInfo[] properties = typeof(T).GetProperties();
            return properties.FirstOrDefault(p => p.IsDefined(typeof(KeyAttribute), true))
                ?? properties.FirstOrDefault(p => p.Name == "Id" || p.Name == typeof(T).Name + "Id");
        }
    }
}
