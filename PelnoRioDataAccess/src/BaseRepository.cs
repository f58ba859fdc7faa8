/*
 * Builds SQL for insert, update, delete and select on the table named by
 * ClassReader<T>.GetClassName(), using the Property list that ClassReader<T>.ReadEntity returns
 * for T. Each method fills a query template from those Property entries, attaches positional
 * OleDbParameter values where it uses ? placeholders, and passes both to the static OleDb helpers,
 * which open and close a connection for every call. Rows coming back are turned into new T objects
 * by ConvertFromRow, which matches column names to public property names through reflection. The
 * only state shared between calls is ConnectionString, which the constructors set and every method
 * reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using PelnoRio.Common;
using PelnoRio.DataAccess.OLEDB;
using PelnoRio.Entities;

namespace PelnoRio.DataAccess
{
    /// <summary>
    /// T must derive from Entity and have a parameterless constructor, which is what lets
    /// ConvertFromRow create instances with new T().
    /// </summary>
    public class BaseRepository<T> where T : Entity, new()
    {
        /// <summary>
        /// Every operation reads this at call time, so assigning it after construction sends later
        /// calls to another data source.
        /// </summary>
        public string ConnectionString { get; set; }

        public BaseRepository()
        {
            ConnectionString = DbConnection.GetConnectionString();
        }

        public BaseRepository(string fileName)
        {
            // fileName is placed unchanged into the data source part of the connection string
            // built by DbConnection.
            ConnectionString = DbConnection.GetConnectionString(fileName);
        }

        public void Insert(T obj)
        {
            try
            {
                // Every CRUD method here takes its table name from this same call, so all of them
                // work on one table per T.
                string tableName = ClassReader<T>.GetClassName();
                List<Property> ps = ClassReader<T>.ReadEntity(obj);

                // The brace tokens are text placeholders that the Replace calls below fill in;
                // they are not SQL parameters.
                string query = @"INSERT INTO " + tableName + "({ListFields}) values ({ListValues})";
                string listFields = "";
                string listValues = "";
                List<OleDbParameter> listParams = new List<OleDbParameter>();

                foreach (Property p in ps)
                {
                    // Autonumber properties are left out of both lists, so the database supplies
                    // their values.
                    if (!p.IsAutoNumber)
                    {
                        listFields = listFields + "[" + p.Name + "],";
                        listValues = listValues + "?,";
                        // OLE DB binds ? placeholders by position rather than by name, so
                        // parameters are added in the same order as the fields; ParameterName does
                        // not affect binding.
                        OleDbParameter pram = new OleDbParameter();
                        pram.ParameterName = p.Name;
                        pram.Value = p.Value;
                        listParams.Add(pram);
                    }
                }

                query = query.Replace("{ListFields}", listFields);
                query = query.Replace("{ListValues}", listValues);
                // Each field and each ? was written with a trailing comma: with non-autonumber
                // properties Name and Age the text is INSERT INTO t([Name],[Age],) values (?,?,)
                // and this Replace drops both final commas, giving ([Name],[Age]) values (?,?).
                query = query.Replace(",)", ")");

                OleDb.ExcuteNonQuery(ConnectionString, query, listParams);
            }
            catch (Exception e) { throw e; }
        }

        public void Update(T obj)
        {
            try
            {
                string tableName = ClassReader<T>.GetClassName();

                List<Property> ps = ClassReader<T>.ReadEntity(obj);

                List<OleDbParameter> listParams = new List<OleDbParameter>();


                // The token is spelled Conditons both here and in the Replace below; the two
                // spellings must match, or the token stays in the SQL.
                string query = @"UPDATE " + tableName + " SET {UpdatedValues} WHERE {Conditons}";
                string updatedValues = "";
                string conditions = "";

                foreach (Property p in ps)
                {
                    // Keys are left out of the SET list, so an update never changes a key and keys
                    // serve only to find the row.
                    if (!p.IsAutoNumber && !p.IsKey)
                    {
                        updatedValues = updatedValues + "[" + p.Name + "]=?,";
                        OleDbParameter pram = new OleDbParameter();
                        pram.ParameterName = p.Name;
                        pram.Value = p.Value;
                        listParams.Add(pram);
                    }
                }
                // Key parameters are added after all SET parameters because the WHERE placeholders
                // come last in the SQL text and are bound by position.
                foreach (Property p in ps)
                {
                    if (p.IsKey)
                    {
                        conditions = conditions + "[" + p.Name + "]=?";
                        OleDbParameter pram = new OleDbParameter();
                        pram.ParameterName = p.Name;
                        pram.Value = p.Value;
                        listParams.Add(pram);
                    }
                }

                query = query.Replace("{UpdatedValues}", updatedValues);
                query = query.Replace("{Conditons}", conditions);
                // The SET list ends with a comma: for Name and Age with key Id the text is UPDATE
                // t SET [Name]=?,[Age]=?, WHERE [Id]=?, and this Replace removes the comma before
                // WHERE.
                query = query.Replace(", WHERE", " WHERE");

                OleDb.ExcuteNonQuery(ConnectionString, query, listParams);

            }
            catch (Exception e) { throw e; }
        }

        public void Delete(T obj)
        {
            try
            {
                string tableName = ClassReader<T>.GetClassName();


                List<Property> ps = ClassReader<T>.ReadEntity(obj);
                List<OleDbParameter> listParams = new List<OleDbParameter>();


                string query = @"DELETE FROM " + tableName + " WHERE {Conditons}";
                string conditions = "";
                foreach (Property p in ps)
                {
                    // Only key properties are used here, so the key values currently on obj decide
                    // which row is deleted.
                    if (p.IsKey)
                    {
                        conditions = conditions + "[" + p.Name + "]=?";
                        OleDbParameter pram = new OleDbParameter();
                        pram.ParameterName = p.Name;
                        pram.Value = p.Value;
                        listParams.Add(pram);
                    }
                }

                query = query.Replace("{Conditons}", conditions);

                OleDb.ExcuteNonQuery(ConnectionString, query, listParams);
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Delete entity by Id
        /// </summary>
        /// <param name="id"></param>
        public void Delete(long id)
        {
            try
            {
                string tableName = ClassReader<T>.GetClassName();

                // Only the Name and IsKey of each entry are used below, so no entity instance is
                // passed.
                List<Property> ps = ClassReader<T>.ReadEntity();

                string query = @"DELETE FROM " + tableName + " WHERE {Conditons}";
                string conditions = "";
                foreach (Property p in ps)
                {
                    if (p.IsKey)
                    {
                        // The id goes into the SQL as a literal instead of a parameter; since it
                        // is a long it is written as digits, e.g. id 42 with key Id gives WHERE
                        // [Id]=42.
                        conditions = conditions + "[" + p.Name + "]=" + id;
                    }
                }

                query = query.Replace("{Conditons}", conditions);

                OleDb.ExcuteNonQuery(ConnectionString, query);
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// delete entity by code
        /// </summary>
        /// <param name="code"></param>
        public void Delete(string code)
        {
            try
            {
                string tableName = ClassReader<T>.GetClassName();

                List<Property> ps = ClassReader<T>.ReadEntity();
                List<OleDbParameter> listParams = new List<OleDbParameter>();

                string query = @"DELETE FROM " + tableName + " WHERE {Conditons}";
                string conditions = "";
                foreach (Property p in ps)
                {
                    if (p.IsKey)
                    {
                        conditions = conditions + "[" + p.Name + "] = ?";
                        OleDbParameter pram = new OleDbParameter();
                        pram.ParameterName = p.Name;
                        // A null code is bound as an empty string, not as a database null.
                        pram.Value = code ?? "";
                        listParams.Add(pram);
                    }
                }

                query = query.Replace("{Conditons}", conditions);

                OleDb.ExcuteNonQuery(ConnectionString, query, listParams);
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// selects an entity by given Id
        /// </summary>
        /// <param name="id"></param>
        public T Read(long id)
        {
            try
            {
                string tableName = ClassReader<T>.GetClassName();

                List<Property> ps = ClassReader<T>.ReadEntity();

                string query = @"SELECT * FROM " + tableName + " WHERE {Conditons}";
                string conditions = "";
                foreach (Property p in ps)
                {
                    if (p.IsKey)
                    {
                        conditions = conditions + "[" + p.Name + "]=" + id;

                    }
                }
                query = query.Replace("{Conditons}", conditions);

                DataTable data = OleDb.GetDataTableFromSQL(ConnectionString, query);

                // The loop returns on its first row, so when several rows match only the first is
                // converted; with no rows the body never runs and null is returned.
                foreach (DataRow row in data.Rows)
                {
                    return ConvertFromRow(row);
                }

                return null;
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// selects an entity by given code
        /// </summary>
        /// <param name="code"></param>
        public T Read(string code)
        {
            try
            {
                string tableName = ClassReader<T>.GetClassName();


                List<Property> ps = ClassReader<T>.ReadEntity();
                List<OleDbParameter> listParams = new List<OleDbParameter>();


                string query = @"SELECT * FROM " + tableName + " WHERE {Conditons}";
                string conditions = "";
                foreach (Property p in ps)
                {
                    if (p.IsKey)
                    {
                        conditions = conditions + "[" + p.Name + "] = ?";
                        OleDbParameter pram = new OleDbParameter();
                        pram.ParameterName = p.Name;
                        // Same binding as Delete(string): a null code is sent as an empty string.
                        pram.Value = code ?? "";
                        listParams.Add(pram);
                    }
                }
                query = query.Replace("{Conditons}", conditions);

                DataTable data = OleDb.GetDataTableFromSQL(ConnectionString, query, listParams);

                // When no row matches, the caller gets null rather than an exception.
                if (data == null || data.Rows.Count < 1)
                    return null;

                return ConvertFromRow(data.Rows[0]);

            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// returns all the entites of given type
        /// </summary>
        public IEnumerable<T> GetAll()
        {
            try
            {
                string tableName = ClassReader<T>.GetClassName();


                List<Property> ps = ClassReader<T>.ReadEntity();

                // There is no WHERE clause, so every row of the table is converted into an entity.
                string query = @"SELECT * FROM " + tableName;

                List<T> entities = new List<T>();

                DataTable data = OleDb.GetDataTableFromSQL(ConnectionString, query);
                // An empty table gives an empty list, not null.
                if (data != null)
                {
                    foreach (DataRow row in data.Rows)
                    {
                        T ent = ConvertFromRow(row);
                        entities.Add(ent);
                    }
                }
                return entities;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// بر اساس کوئری ارسالی لیستی از اطلاعات را باز گشت می دهد
        /// </summary>
        /// <param name="query"></param>
        public IEnumerable<T> GetEntitiesFromQuery(string query)
        {
            // The query text is run exactly as given; ConvertFromRow fills only the properties
            // whose names match its column names and ignores all other columns.
            DataTable data = OleDb.GetDataTableFromSQL(ConnectionString, query);
            List<T> entities = new List<T>();

            foreach (DataRow row in data.Rows)
            {
                T ent = ConvertFromRow(row);
                entities.Add(ent);
            }
            return entities;
        }

        /// <summary>
        /// listParams is bound to the ? placeholders in query by position, so its order must follow
        /// theirs.
        /// </summary>
        public IEnumerable<T> GetEntitiesFromQuery(string query, List<OleDbParameter> listParams)
        {
            DataTable data = OleDb.GetDataTableFromSQL(ConnectionString, query, listParams);
            List<T> entities = new List<T>();

            foreach (DataRow row in data.Rows)
            {
                T ent = ConvertFromRow(row);
                entities.Add(ent);
            }
            return entities;
        }

        /// <summary>
        /// Returns the raw DataTable without mapping, for result shapes that do not match T.
        /// </summary>
        public DataTable GetDataTableFromQuerry(string query, List<OleDbParameter> listParams)
        {
            return OleDb.GetDataTableFromSQL(ConnectionString, query, listParams);
        }

        public DataTable GetDataTableFromQuerry(string query)
        {
            return OleDb.GetDataTableFromSQL(ConnectionString, query);
        }

        /// <summary>
        /// OleDbCommand.ExecuteScalar gives the first column of the first row, or null when the
        /// query returns no rows.
        /// </summary>
        public object GetScalarFromQuerry(string query)
        {
            return OleDb.ExecuteScalar(ConnectionString, query);
        }
        public object GetScalarFromQuerry(string query, List<OleDbParameter> listParams)
        {
            return OleDb.ExecuteScalar(ConnectionString, query, listParams);
        }

        /// <summary>
        /// The number of affected rows is discarded, so callers cannot tell whether any row was
        /// changed.
        /// </summary>
        public void ExcecuteNonQuerry(string query)
        {
            OleDb.ExcuteNonQuery(ConnectionString, query);
        }

        public void ExcecuteNonQuerry(string query, List<OleDbParameter> listParams)
        {
            OleDb.ExcuteNonQuery(ConnectionString, query, listParams);
        }

        #region Convertors
        /// <summary>
        /// Despite its name, this only checks that the row's table has a column named rowName: the
        /// DataRow string indexer throws ArgumentException for an unknown column, which turns into
        /// false, while a column holding DBNull still gives true.
        /// </summary>
        public bool CheckEmptyDataRowItem(DataRow row, string rowName)
        {
            try
            {
                var value = row[rowName].ToString();
            }
            catch (System.ArgumentException)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Properties with no matching column or with a DBNull value keep their default; each value
        /// is assigned as stored, so its runtime type must be assignable to the property type or
        /// SetValue throws ArgumentException.
        /// </summary>
        public T ConvertFromRow(DataRow row)
        {
            T Ent = new T();
            // Ent was just created with new T(), so its runtime type is T and GetProperties lists
            // T's public properties.
            Type type = Ent.GetType();
            foreach (var property in type.GetProperties())
            {
                // The column check runs first because indexing a missing column would throw; e.g.
                // a column Age holding DBNull is skipped and Age stays at its default.
                if (CheckEmptyDataRowItem(row, property.Name) && row[property.Name] != null && row[property.Name] != DBNull.Value)
                {
                    property.SetValue(Ent, row[property.Name], null);
                }

            }
            return Ent;
        } 
        #endregion
    }

}
