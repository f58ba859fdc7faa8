/*
 * Writes lists of Diem entities straight into the Diem table of a SQL Server Compact database,
 * bypassing SQL statements by opening the table directly through its primary-key index. Both
 * methods follow the same path: open a connection, get an updatable result set on the table, then
 * Seek each entity's Id. FastUpDate overwrites rows whose Id is found, and FastInsert adds rows
 * whose Id is not found. For Ids 5 and 7 where only 5 exists, FastUpDate changes row 5 and skips
 * 7, while FastInsert adds 7 and skips 5.
 */
using System.Collections.Generic;
using System.Transactions;
using PelnoRio.Entities;
using System.Data.SqlServerCe;
using System.Data;

namespace PelnoRio.DataAccess
{
    public class BatchDiem
    {
        /// <summary>
        /// Each matching row is written as soon as its Update call runs. An empty list opens and
        /// closes the connection without touching any row.
        /// </summary>
        public void FastUpDate(List<Diem> listDiem)
        {
            // A BaseRepository instance is created only to obtain its connection string.
            string connectionString = new BaseRepository<Diem>().GetConnectionString();
            SqlCeConnection conn = new SqlCeConnection(connectionString);
            using (SqlCeCommand command = new SqlCeCommand())
            {
                // TableDirect with the table name and IndexName lets the result set read the table
                // in index order, which is what makes Seek by Id possible.
                command.CommandType = CommandType.TableDirect;
                command.CommandText = "Diem";
                command.Connection = conn;
                command.IndexName = "PK_dbo.Diem";
                try
                {
                    conn.Open();
                    // The result set has to be Updatable so that rows can be written, and Seek is
                    // used to position it.
                    using (SqlCeResultSet updatableResults = command.ExecuteResultSet(ResultSetOptions.Updatable | ResultSetOptions.Scrollable))
                    {
                        foreach (Diem diem in listDiem)
                        {
                            long key = diem.Id;
                            // The key is compared against the PK_dbo.Diem index, so it must be the
                            // entity's Id. Ids that are not found are ignored.
                            if (updatableResults.Seek(DbSeekOptions.FirstEqual, key))
                            {
                                // Seek only positions the cursor. Read makes the found row current
                                // so that the Set calls below act on it.
                                updatableResults.Read();
                                // Columns are addressed by ordinal 1 to 13. Ordinal 0 is never
                                // written, so these calls depend on the table's column order.
                                updatableResults.SetByte(1, diem.STT);
                                updatableResults.SetInt64(2, diem.MaKTLon);
                                updatableResults.SetInt64(3, diem.MaKT);
                                updatableResults.SetInt64(4, diem.MaTS);
                                // When a string property is null, its Set call is skipped, so the
                                // column keeps its stored value.
                                if (diem.SBD != null)
                                    updatableResults.SetString(5, diem.SBD);
                                if (diem.MaDT != null)
                                    updatableResults.SetString(6, diem.MaDT);
                                if (diem.BaiLam != null)
                                    updatableResults.SetString(7, diem.BaiLam);
                                updatableResults.SetFloat(8, diem.DiemTong);
                                updatableResults.SetFloat(9, diem.DiemQD);
                                updatableResults.SetFloat(10, diem.DiemDC);
                                if (diem.FileBT != null)
                                    updatableResults.SetString(11, diem.FileBT);
                                updatableResults.SetInt32(12, diem.TrangThai);
                                updatableResults.SetInt64(13, diem.NguoiCapNhat);
                                updatableResults.Update();
                            }
                        }
                    }
                }
                catch (SqlCeException ex)
                {
                    throw ex;
                }
                finally
                {
                    // Runs whether the loop completes or throws, so the connection is closed
                    // either way.
                    command.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Uses the same setup as FastUpDate, but the Seek test is inverted, so it only adds Ids
        /// that are absent from the table.
        /// </summary>
        public void FastInsert(List<Diem> listDiem)
        {
            string connectionString = new BaseRepository<Diem>().GetConnectionString();
            SqlCeConnection conn = new SqlCeConnection(connectionString);
            using (SqlCeCommand command = new SqlCeCommand())
            {
                command.CommandType = CommandType.TableDirect;
                command.CommandText = "Diem";
                command.Connection = conn;
                command.IndexName = "PK_dbo.Diem";
                try
                {
                    conn.Open();
                    using (SqlCeResultSet updatableResults = command.ExecuteResultSet(ResultSetOptions.Updatable | ResultSetOptions.Scrollable))
                    {
                        foreach (Diem diem in listDiem)
                        {
                            long key = diem.Id;
                            if (!updatableResults.Seek(DbSeekOptions.FirstEqual, key))
                            {
                                // CreateRecord returns a blank record shaped like the table.
                                // Nothing writes ordinal 0, so the Id column is left as the record
                                // holds it.
                                SqlCeUpdatableRecord rec = updatableResults.CreateRecord();
                                rec.SetByte(1, diem.STT);
                                rec.SetInt64(2, diem.MaKTLon);
                                rec.SetInt64(3, diem.MaKT);
                                rec.SetInt64(4, diem.MaTS);
                                // Null strings are skipped here too, so those columns keep the new
                                // record's initial content.
                                if (diem.SBD != null)
                                    rec.SetString(5, diem.SBD);
                                if (diem.MaDT != null)
                                    rec.SetString(6, diem.MaDT);
                                if (diem.BaiLam != null)
                                    rec.SetString(7, diem.BaiLam);
                                rec.SetFloat(8, diem.DiemTong);
                                rec.SetFloat(9, diem.DiemQD);
                                rec.SetFloat(10, diem.DiemDC);
                                if (diem.FileBT != null)
                                    rec.SetString(11, diem.FileBT);
                                rec.SetInt32(12, diem.TrangThai);
                                rec.SetInt64(13, diem.NguoiCapNhat);
                                // Insert adds the record to the table right away. A later entity
                                // with the same Id will be found by Seek and skipped.
                                updatableResults.Insert(rec);
                            }
                        }
                    }
                }
                catch (SqlCeException ex)
                {
                    throw ex;
                }
                finally
                {
                    command.Connection.Close();
                }
            }
        }
    }
}
