using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace PelnoRio.Business
{
    /// <summary>
    /// A generic interface for base business operations using EF DataAccess layer.
    /// </summary>
    public interface IBaseBusiness<T> where T : class
    {
        /// <summary>
        /// Return a collection of all entities of type T.
        /// </summary>
        IEnumerable<T> GetAll();

        /// <summary>
        /// Returns a collection of all entities of type T matching given condition.
        /// </summary>
        /// <param name="whereCondition">Selection condtion</param>
        IQueryable<T> GetAll(Expression<Func<T, bool>> whereCondition);

        /// <summary>
        /// Creates an entity and save it into the database.
        /// </summary>
        /// <param name="entity">Entity to be inserted.</param>
        void Create(T entity);


        /// <summary>
        /// Get entity of type T with given id. It is expected to return exctly one entity.
        /// </summary>
        /// <param name="id">Id of the entity</param>
        T Read(long id);

        /// <summary>
        /// Get entity of type T with given condition. It is expected to return exctly one entity.
        /// </summary>
        /// <param name="whereCondition">Condition of entity will be read</param>
        T Read(Expression<Func<T, bool>> whereCondition);

        /// <summary>
        /// It saves all changes made on given entity into database.
        /// </summary>
        /// <param name="entity">The entity which has changes</param>
        void Update(T entity);

        /// <summary>
        /// Marks an entity to be removed from database.
        /// </summary>
        /// <param name="entity">Entity to be removed</param>
        void Delete(T entity);

        /// <summary>
        /// Marks a list of entities to be removed from database.
        /// </summary>
        /// <param name="list">List of entities to be removed</param>
        void Delete(List<T> list);

        /// <summary>
        /// Deletes the entity with id from database.
        /// </summary>
        /// <param name="id">Id of the entity to be removed</param>
        void Delete(long id);

        /// <summary>
        /// Deletes all entities with given condition from database.
        /// </summary>
        /// <param name="whereCondition">Condition of entity will be deleted</param>
        void Delete(Expression<Func<T, bool>> whereCondition);

        /// <summary>
        /// Determine whether a sequence contains any elements.
        /// </summary>
        /// <param name="whereCondition">A expression to check elements</param>
        bool Any(Expression<Func<T, bool>> whereCondition);

        /// <summary>
        /// Return the number of entitities.
        /// </summary>
        long Count(Expression<Func<T, bool>> whereCondition);


        /// <summary>
        /// Invokes a projection function on each element of a sequence and 
        /// returns the maximum resulting value.
        /// </summary>
        /// <typeparam name="TResult">Result</typeparam>
        /// <param name="whereCondition">Condition expression</param>
        /// <param name="result">Function expression</param>
        TResult Max<TResult>(Expression<Func<T, bool>> whereCondition, Expression<Func<T, TResult>> result);


        /// <summary>
        /// Invokes a projection function on each element of a sequence and 
        /// returns the minimum resulting value.
        /// </summary>
        /// <typeparam name="TResult">Result</typeparam>
        /// <param name="whereCondition">Condition expression</param>
        /// <param name="result">Function expression</param>
        TResult Min<TResult>(Expression<Func<T, bool>> whereCondition, Expression<Func<T, TResult>> result);
    }
}
