/*
 * Static helpers that each run one SQL command against an OLE DB data source. Every method creates
 * its own OleDbConnection from the given string, opens it, runs a scalar, non-query or DataAdapter
 * fill through an OleDbCommand, and closes the connection in finally whether the command succeeds
 * or throws. Parameter lists are attached in list order, which is the order OLE DB binds them to ?
 * placeholders. Nothing is kept between calls, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace PelnoRio.DataAccess.OLEDB
{
    public class OleDb
    {
        /// <summary>
        /// paras must not be null: the foreach would throw after the connection is open, and the
        /// catch and finally then close it before the exception propagates.
        /// </summary>
        public static object ExecuteScalar(string ConnectionStr, string CommandStr, List<OleDbParameter> paras)
        {
            OleDbConnection con = null;
            try
            {
                con = new OleDbConnection(ConnectionStr);
                // A newly constructed connection is closed, so this check always leads to Open.
                if (con.State != ConnectionState.Open)
                {
                    con.Open();//Open Connection         
                }
            }
            catch (Exception ex) { if (con != null) con.Close(); throw ex; }

            try
            {
                OleDbCommand com = new OleDbCommand(CommandStr, con);
                foreach (OleDbParameter p in paras)
                {
                    // An OleDbParameter that already belongs to another command's collection
                    // cannot be added again, so each call needs a fresh list of parameter objects.
                    com.Parameters.Add(p);
                }
                // The return is inside try, so finally still closes the connection once
                // ExecuteScalar has produced its value.
                return com.ExecuteScalar();
            }
            catch (Exception ex) { con.Close(); throw ex; }
            finally { con.Close(); }
        }

        public static object ExecuteScalar(string ConnectionStr, string CommandStr)
        {
            OleDbConnection con = null;
            try
            {
                con = new OleDbConnection(ConnectionStr);
                if (con.State != ConnectionState.Open)
                {
                    con.Open();//Open Connection 
                }
            }
            catch (Exception ex)
            {
                if (con != null) con.Close(); 
                throw ex; 
            }

            try
            {
                OleDbCommand com = new OleDbCommand(CommandStr, con);
                return com.ExecuteScalar();
            }
            catch (Exception ex) 
            { 
                // finally also calls Close; closing an OleDbConnection that is already closed has
                // no effect, so the repeated calls do not throw.
                con.Close();
                throw ex;
            }
            finally { con.Close(); }
        }

        public static void ExcuteNonQuery(string ConnectionStr, string CommandStr, List<OleDbParameter> paras)
        {
            OleDbConnection con = null;
            try
            {
                // A malformed connection string makes this constructor throw, leaving con null,
                // which is why the catch checks for null before closing.
                con = new OleDbConnection(ConnectionStr);
            }
            catch (Exception ex)
            {
                if (con != null) con.Close(); 
                throw ex; 
            }
            try
            {
                if (con.State != ConnectionState.Open)
                {
                    con.Open();//Open Connection 
                }
                // The command is created without a connection; one only has to be assigned before
                // ExecuteNonQuery runs.
                OleDbCommand com = new OleDbCommand(CommandStr);
                foreach (OleDbParameter p in paras)
                {
                    com.Parameters.Add(p);
                }
                com.Connection = con;
                com.ExecuteNonQuery();//Executes
                con.Close();//Close Connection
            }
            catch (Exception ex) { con.Close(); throw ex; }
            finally { con.Close(); }
        }

        public static void ExcuteNonQuery(string ConnectionStr, string CommandStr)
        {
            OleDbConnection con = null;
            try
            {
                con = new OleDbConnection(ConnectionStr);
            }
            catch (Exception ex) { if (con != null) con.Close(); throw ex; }

            try
            {
                if (con.State != ConnectionState.Open)
                {
                    con.Open();//Open Connection 
                }
                OleDbCommand com = new OleDbCommand(CommandStr);
                com.Connection = con;
                com.ExecuteNonQuery();//Executes
                con.Close();//Close Connection
            }
            catch (Exception ex) 
            { 
                con.Close();
                
                throw ex; 
            }
            finally 
            { 
                con.Close();
            }
        }

        public static DataTable GetDataTableFromSQL(string ConnectionStr, string strQuerry)
        {
            DataTable dtTemp = new DataTable();
            OleDbConnection dbConnection = null;

            try
            {
                dbConnection = new OleDbConnection(ConnectionStr);
            }
            catch (Exception ex) { if (dbConnection != null) dbConnection.Close(); throw ex; }

            try
            {
                if (dbConnection.State != ConnectionState.Open)
                {
                    dbConnection.Open();//Open Connection 
                }
                OleDbCommand dbCommand = new OleDbCommand(strQuerry, dbConnection);
                // Fill leaves a connection in the state it found it, so the connection opened
                // above stays open until the explicit Close and the finally.
                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(dbCommand);
                dataAdapter.Fill(dtTemp);
                dbConnection.Close();//Close Connection
            }
            catch (Exception ex) 
            { 
                dbConnection.Close(); 
                
                throw ex; 
            }
            finally { dbConnection.Close(); }
            // dtTemp is created before the query runs, so a query with no rows yields an empty
            // DataTable, not null.
            return dtTemp;
        }

        public static DataTable GetDataTableFromSQL(string ConnectionStr, string strQuerry, List<OleDbParameter> paras)
        {
            DataTable dtTemp = new DataTable();
            OleDbConnection dbConnection = null;
            try
            {
                dbConnection = new OleDbConnection(ConnectionStr);
            }
            catch (Exception ex) { if (dbConnection != null) dbConnection.Close(); throw ex; }

            try
            {
                if (dbConnection.State != ConnectionState.Open)
                {
                    dbConnection.Open();//Open Connection 
                }
                OleDbCommand dbCommand = new OleDbCommand(strQuerry, dbConnection);
                // As in the other overloads, paras must not be null and is bound in list order.
                foreach (OleDbParameter p in paras)
                {
                    dbCommand.Parameters.Add(p);
                }
                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(dbCommand);
                dataAdapter.Fill(dtTemp);
                dbConnection.Close();//Close Connection
            }
            catch (Exception ex) 
            { 
                dbConnection.Close(); 
                
                throw ex; 
            }
            finally { dbConnection.Close(); }
            return dtTemp;

        }
    }
}
