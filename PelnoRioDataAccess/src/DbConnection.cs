/*
 * Builds connection strings: one with a fixed data source under the |DataDirectory| token and no
 * provider part, and one using the Jet OLE DB provider for a given file path.
 */
using System.Data.OleDb;
using System.IO;

namespace PelnoRio.DataAccess
{
    public class DbConnection
    {
        public static string GetConnectionString()
        {
            return
                @"Data Source=|DataDirectory|\Data\PelnoRioDB.sdf";
        }

        public static string GetConnectionString(string fileName)
        {
            var Path = fileName;

            return
                    @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path + ";Persist Security Info=True;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
        }
    }
}
