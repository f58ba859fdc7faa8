/*
 * Wraps an Entity Framework context for one entity type with read, insert, update, delete, count
 * and paging helpers, plus raw SQL and SQL Server Compact bulk copy. Every method works on the
 * instance's single context, and the insert, update and delete methods each call SaveChanges
 * themselves, so each call is its own save. GetDbSet caches the context's set for T in a
 * dictionary that GetDbQuery shares, while Any and Count go to the context's Set directly. The
 * paging overloads count the matches first, then order by the entity's first key member before
 * skipping and taking. Members that use the context fail once Dispose has run.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;

using PelnoRio.Entities;

using PelnoRio.Common;

using System.Data.SqlClient;
using System.Data;
using ErikEJ.SqlCe;

using System.Data.SqlServerCe;

/// <summary>
/// Generic repository over one entity type. Each instance creates and owns its own
/// PelnoRioDataContext, so entities read through one repository are not tracked by another. Release
/// the context with Dispose.
/// </summary>
public class BaseRepository<T> where T : class
{
    /// <summary>
    /// Created in the constructor; Dispose sets it to null, after which every member that reads it
    /// fails on a null reference.
    /// </summary>
    public PelnoRioDataContext _context;

    public string GetConnectionString()
    {
        // The batch classes use this string to open their own SqlCeConnection outside Entity
        // Framework.
        return _context.Database.Connection.ConnectionString;
    }

    /// <summary>
    /// Keyed by entity type, but T is fixed per instance, so it holds at most one entry: the
    /// DbSet&lt;T&gt; of _context, read by both GetDbSet and GetDbQuery.
    /// </summary>
    private readonly ConcurrentDictionary<Type, object> _dbSets = new ConcurrentDictionary<Type, object>();

    #region "Constructors"

    public BaseRepository()
    {
        // The field has no initializer, so this check is always true here and each instance gets a
        // fresh context.
        if (_context == null)
        {
            _context = new PelnoRioDataContext();
        }
    }

    #endregion

    #region "GetOperations"

    public IEnumerable<T> GetAll()
    {
        try
        {
            // ToList loads the whole table at once. Any exception is swallowed and an empty list
            // returned, so an empty result can also mean the query failed.
            return GetDbSet().ToList();
        }
        catch
        {
            return new List<T>();
        }
    }

    public IQueryable<T> GetAll(Expression<Func<T, bool>> whereCondition)
    {
        // The filter is applied to a deferred query that runs only when enumerated, which must
        // happen before Dispose.
        return GetDbQuery(whereCondition);
    }

    #endregion

    #region "InsertOperations"

    public void Create(T entity)
    {
        try
        {
            // Setting Added attaches a detached entity as well, and SaveChanges then inserts it at
            // once.
            _context.Entry(entity).State = EntityState.Added;
            _context.SaveChanges();
        }
        catch (System.Data.Entity.Validation.DbEntityValidationException ex)
        {
            foreach (System.Data.Entity.Validation.DbEntityValidationResult validationResult in ex.EntityValidationErrors)
            {
                string entityName = validationResult.Entry.Entity.GetType().Name;
                string state = validationResult.Entry.State.ToString();
                foreach (System.Data.Entity.Validation.DbValidationError error in validationResult.ValidationErrors)
                {
                    string propertyName = error.PropertyName;
                    string errorMessage = error.ErrorMessage;
                }
            }
            // A bare throw passes the validation exception on with its original stack trace.
            throw;
        }
    }

    public bool Insert(List<T> list)
    {
        try
        {
            // Every item is marked Added first so the single SaveChanges below inserts the whole
            // list in one call; an empty list saves nothing and still returns true.
            foreach (T t in list)
            {
                _context.Entry(t).State = EntityState.Added;
            }
            
        }
        catch (System.Data.Entity.Validation.DbEntityValidationException ex)
        {
            foreach (System.Data.Entity.Validation.DbEntityValidationResult validationResult in ex.EntityValidationErrors)
            {
                string entityName = validationResult.Entry.Entity.GetType().Name;
                string state = validationResult.Entry.State.ToString();
                foreach (System.Data.Entity.Validation.DbValidationError error in validationResult.ValidationErrors)
                {
                    string propertyName = error.PropertyName;
                    string errorMessage = error.ErrorMessage;
                }
            }
            throw;
        }
        _context.SaveChanges();
        return true;
    }

    public T Insert(T entity)
    {
        try
        {
            _context.Entry(entity).State = EntityState.Added;
            _context.SaveChanges();
            // The same instance comes back, and after SaveChanges Entity Framework has written any
            // store-generated key values into it.
            return entity;
        }
        catch (System.Data.Entity.Validation.DbEntityValidationException ex)
        {
            foreach (System.Data.Entity.Validation.DbEntityValidationResult validationResult in ex.EntityValidationErrors)
            {
                string entityName = validationResult.Entry.Entity.GetType().Name;
                string state = validationResult.Entry.State.ToString();
                foreach (System.Data.Entity.Validation.DbValidationError error in validationResult.ValidationErrors)
                {
                    string propertyName = error.PropertyName;
                    string errorMessage = error.ErrorMessage;
                }
            }
            throw;
        }
    }

    #endregion

    #region "ReadOperations"

    public T Read(long id)
    {
        // Find checks entities this context already tracks before querying, and returns null when
        // no row has the key. The argument's type must match the entity's key property, hence the
        // long and string overloads.
        var result = GetDbSet().Find(id);
        return result;
    }

    public T Read(string code)
    {
        var result = GetDbSet().Find(code);
        return result;
    }

    public T Read(Expression<Func<T, bool>> whereCondition)
    {
        // Returns the first match or null; with no ordering, which match comes first depends on
        // the store.
        var result = GetDbQuery().Where(whereCondition).FirstOrDefault();
        return result;
    }

    #endregion

    #region "UpdateOperations"

    public void Update(T entity)
    {
        try
        {
            // Modified marks every property as changed, so all columns are written, and it
            // attaches an entity loaded elsewhere.
            _context.Entry(entity).State = EntityState.Modified;
            _context.SaveChanges();
        }
        catch (System.Data.Entity.Validation.DbEntityValidationException ex)
        {
            foreach (System.Data.Entity.Validation.DbEntityValidationResult validationResult in ex.EntityValidationErrors)
            {
                string entityName = validationResult.Entry.Entity.GetType().Name;
                string state = validationResult.Entry.State.ToString();
                foreach (System.Data.Entity.Validation.DbValidationError error in validationResult.ValidationErrors)
                {
                    string propertyName = error.PropertyName;
                    string errorMessage = error.ErrorMessage;
                }
            }
            throw;
        }
    }

    #endregion

    #region "DeleteOperations"

    public void Delete(T entity)
    {
        // Remove needs an entity tracked by this context; for a detached one, DeleteItem sets the
        // state to Deleted instead.
        GetDbSet().Remove(entity);
        _context.SaveChanges();
    }

    public void Delete(List<T> list)
    {
        DbSet<T> dbS = GetDbSet();
        // Validation is switched off for this save, and the previous setting is put back
        // afterwards.
        bool validateOnSave = _context.Configuration.ValidateOnSaveEnabled;
        _context.Configuration.ValidateOnSaveEnabled = false;
        foreach (T e in list)
        {
            // A failing Remove, such as for an entity this context does not track, is ignored, so
            // that item is left out of the delete.
            try
            {
                dbS.Remove(e);
            }
            catch { }
        }
        _context.SaveChanges();
        _context.Configuration.ValidateOnSaveEnabled = validateOnSave;
    }

    public void Delete(long id)
    {
        // When no row has the key, Read returns null and Remove then throws rather than doing
        // nothing.
        var entity = Read(id);
        Delete(entity);
    }

    public void Delete(string code)
    {
        // Same as the long overload, for entities whose key is a string.
        var entity = Read(code);
        Delete(entity);
    }

    public void DeleteListItem(List<T> list)
    {
        foreach(var entity in list)
        {
            // Setting Deleted also attaches detached entities, so the items need not come from
            // this context; one SaveChanges removes them all.
            _context.Entry(entity).State = EntityState.Deleted;
        }
        _context.SaveChanges();
    }

    public void DeleteItem(T entity)
    {
        _context.Entry(entity).State = EntityState.Deleted;
        _context.SaveChanges();
    }

    public void Delete(Expression<Func<T, bool>> whereCondition)
    {
        var entities = GetAll(whereCondition);
        // ToList materialises the matches before the loop because DeleteItem saves on every pass;
        // three matches mean three separate SaveChanges calls.
        foreach (var ent in entities.ToList())
        {
            DeleteItem(ent);
        }
    }

    #endregion

    #region "DbSet Methods"

    private DbSet<T> GetDbSet()
    {
        // GetOrAdd builds the set only on first use, and later calls return the same DbSet<T>
        // object.
        return (DbSet<T>)_dbSets.GetOrAdd(typeof(T), x => _context.Set<T>());
    }

    private DbQuery<T> GetDbQuery()
    {
        // The cached value is a DbSet<T>, which derives from DbQuery<T>, so the cast holds.
        return (DbQuery<T>)_dbSets.GetOrAdd(typeof(T), x => _context.Set<T>());
    }

    private IQueryable<T> GetDbQuery(Expression<Func<T, bool>> whereCondition)
    {
        return GetDbSet().Where(whereCondition);
    }

    #endregion

    #region "DbContext Methods"

    public void Dispose()
    {
        if (_context != null)
        {
            _context.Dispose();
            _context = null;
        }
    }

    #endregion

    #region "LinqMethods"

    public bool Any(Expression<Func<T, bool>> whereCondition)
    {
        // Uses _context.Set<T>() instead of the cache; both give the same set of this context.
        return _context.Set<T>().Any(whereCondition);
    }

    public bool Any()
    {
        return _context.Set<T>().Any();
    }

    public long Count(Expression<Func<T, bool>> whereCondition)
    {
        // LongCount runs as a count query in the store; the paging overloads narrow the result to
        // int.
        return _context.Set<T>().LongCount(whereCondition);
    }

    public IEnumerable<T> GetAll(ref PagingInformation pagingInfo)
    {
        // Builds the expression o => true so the shared Count method counts every row.
        var arg = Expression.Parameter(typeof(T), "o");
        var val = Expression.Constant(true, typeof(bool));
        var exp = Expression.Lambda<Func<T, bool>>(val, arg);

        pagingInfo.NumberOfRecords = (int)Count(exp);
        // LINQ to Entities needs an ordered query before Skip, hence OrderByKey. With
        // RecordsPerPage 20 and NumberOfSkipItem 40, rows 41 to 60 in key order come back, and the
        // query runs only when enumerated.
        var rs = OrderByKey(GetDbSet()).Skip(pagingInfo.NumberOfSkipItem).Take(pagingInfo.RecordsPerPage);
        return rs;
    }

    public IQueryable<T> GetAll(Expression<Func<T, bool>> whereCondition, ref PagingInformation pagingInfo)
    {
        // NumberOfRecords holds the count of all matches, not of this page, and is set before the
        // page query is built.
        pagingInfo.NumberOfRecords = (int)Count(whereCondition);
        var rs = OrderByKey(GetDbQuery(whereCondition)).Skip(pagingInfo.NumberOfSkipItem).Take(pagingInfo.RecordsPerPage);
        return rs;
    }

    private IOrderedQueryable<T> OrderByKey(IQueryable<T> query)
    {
        // Reads the key from the model metadata; for a composite key only the first key member is
        // used for sorting.
        var keyName = ((IObjectContextAdapter)_context).ObjectContext.CreateObjectSet<T>().EntitySet.ElementType.KeyMembers.First().Name;
        var arg = Expression.Parameter(typeof(T), "o");
        var body = Expression.Property(arg, keyName);
        var lambda = Expression.Lambda(body, arg);
        // Builds a call to Queryable.OrderBy with the key's own type as second type argument, the
        // same expression as writing query.OrderBy(o => o.Id) by hand for a key named Id.
        var call = Expression.Call(typeof(Queryable), "OrderBy", new[] { typeof(T), body.Type }, query.Expression, Expression.Quote(lambda));
        return (IOrderedQueryable<T>)query.Provider.CreateQuery<T>(call);
    }

    #endregion

    public void Exec(string sql, object[] parameters)
    {
        // The SQL runs at once against the database, outside change tracking, so entities already
        // loaded in this context keep their old values.
        _context.Database.ExecuteSqlCommand(sql, parameters);
    }

    public void FastUpdate(List<T> listEntities, string tableName)
    {
    }

    /// <summary>
    /// The table name is the last segment of the full type name, so PelnoRio.Entities.ThiSinh maps
    /// to table ThiSinh. The entity class name must equal the table name.
    /// </summary>
    public void BunkCopy(List<T> list)
    {
        var strConnStr = GetConnectionString();
        // SqlCeBulkCopy writes straight to the table, bypassing the context, so no entity in the
        // list becomes tracked and no Entity Framework validation runs.
        SqlCeBulkCopy copy = new SqlCeBulkCopy(strConnStr);
        string TableName = typeof(T).ToString().Split(".".ToCharArray()).LastOrDefault();
        copy.DestinationTableName = TableName;
        copy.WriteToServer(list);
    }

    public void BatchDelete(List<T> list)
    {
        // Delegates to DeleteListItem, so the entities need not be tracked beforehand.
        DeleteListItem(list);
    }
}
