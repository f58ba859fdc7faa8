/*
 * Inserts ChiTietDT entities into a SQL Server Compact table through a TableDirect result set on
 * its primary key index, skipping any entity whose MaChiTietDT already exists. A separate
 * SqlCeConnection, opened with the context's connection string, does the writing and is closed in
 * finally.
 */
using PelnoRio.Entities;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Data;
using System.Data.SqlClient;

namespace PelnoRio.DataAccess
{
    public class BatchChiTietDT
    {
        public void FastInsert(List<ChiTietDT> listChiTietDT)
        {
            string sConnectionString = new BaseRepository<ChiTietDT>().GetConnectionString();
            var cn = new SqlCeConnection(sConnectionString);
            using (var cmd = new SqlCeCommand())
            {
                cmd.CommandType = CommandType.TableDirect;
                cmd.CommandText = "ChiTietDT";
                cmd.Connection = cn;
                cmd.IndexName = "PK_dbo.ChiTietDT";
                try
                {
                    cn.Open();
                    using (var resultSet = cmd.ExecuteResultSet(ResultSetOptions.Scrollable | ResultSetOptions.Updatable))
                    {
                        foreach (ChiTietDT t in listChiTietDT)
                        {
                            // The key serves only for the existence check and is not written into
                            // the new record.
                            long id = t.MaChiTietDT;
                            if (!resultSet.Seek(DbSeekOptions.FirstEqual, id))
                            {

                                // Ordinal 0 is never set. Ordinals 1 to 7 take the numeric fields
                                // every time, while P1 to P5 go to ordinals 8 to 12 only when not
                                // null.
                                SqlCeUpdatableRecord record = resultSet.CreateRecord();
                                {
                                    record.SetInt32(1, t.MaDT);
                                    record.SetInt64(2, t.MaKT);
                                    record.SetInt32(3, t.STTCH);
                                    record.SetInt32(4, t.STTCHG);
                                    record.SetInt32(5, t.KieuCH);
                                    record.SetInt64(6, t.MaCH);
                                    record.SetInt64(7, t.MaCHN);
                                    if (t.P1 != null)
                                        record.SetString(8, t.P1);
                                    if (t.P2 != null)
                                        record.SetString(9, t.P2);
                                    if (t.P3 != null)
                                        record.SetString(10, t.P3);
                                    if (t.P4 != null)
                                        record.SetString(11, t.P4);
                                    if (t.P5 != null)
                                        record.SetString(12, t.P5);
                                }
                                resultSet.Insert(record);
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
                    // Runs on success and failure alike, so the connection is closed after any
                    // SqlCeException is rethrown.
                    cmd.Connection.Close();
                }
            }
        }
    }
}
