/*
 * Runs SQL commands against the database that BaseRepository points to, either through its Exec
 * method or over a direct SQL Server Compact connection.
 */
using PelnoRio.Entities;
using System.Data.Common;
using System.Data.SqlServerCe;

namespace PelnoRio.Business
{
    public class MyCommand
    {
        public static void ExecuteScalar(string CommandStr, object[] paras)
        {
            // Passes the command text and parameters to Exec on a repository typed on ThiSinh.
            new BaseRepository<ThiSinh>().Exec(CommandStr, paras);
        }
        public void BunkCopy()
        {
        }

        public void runSQL(string querry)
        {
             // The connection string comes from a repository, so the direct command reaches the
             // same database the repository uses.
             string connetionString = new BaseRepository<ThiSinh>().GetConnectionString();

            SqlCeConnection cnn;
            cnn = new SqlCeConnection(connetionString);
            cnn.Open();

            SqlCeCommand cmm = new SqlCeCommand(querry, cnn);
            // The count of affected rows that ExecuteNonQuery returns is not used.
            cmm.ExecuteNonQuery();

            cnn.Close();
        }
    }
}
