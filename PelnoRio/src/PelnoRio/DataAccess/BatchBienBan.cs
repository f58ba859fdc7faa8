/*
 * Inserts BienBan entities into a SQL Server Compact table through a TableDirect result set on its
 * primary key index, skipping entities whose MaBB already exists there. The connection string is
 * borrowed from a new BaseRepository's context, and a separate SqlCeConnection does the writing,
 * closed in finally. New rows are filled by column ordinal, and null strings leave their column
 * unset.
 */
using PelnoRio.Entities;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Data;
using System.Data.SqlClient;

namespace PelnoRio.DataAccess
{
    public class BatchBienBan
    {
        public void FastInsert(List<BienBan> listBienBan)
        {
            // Only the connection string of the repository's context is used; the repository
            // itself does no work here.
            string sConnectionString = new BaseRepository<BienBan>().GetConnectionString();
            var cn = new SqlCeConnection(sConnectionString);
            using (var cmd = new SqlCeCommand())
            {
                cmd.CommandType = CommandType.TableDirect;
                cmd.CommandText = "BienBan";
                cmd.Connection = cn;
                cmd.IndexName = "PK_dbo.BienBan";
                try
                {
                    cn.Open();
                    using (var resultSet = cmd.ExecuteResultSet(ResultSetOptions.Scrollable | ResultSetOptions.Updatable))
                    {
                        foreach (BienBan bb in listBienBan)
                        {
                            long id = bb.MaBB;
                            // MaBB is used only to check for an existing row and is not written,
                            // so a match skips the entity entirely.
                            if (!resultSet.Seek(DbSeekOptions.FirstEqual, id))
                            {
                                // Ordinal 0 is never set, and ordinals 1 to 15 must follow the
                                // table's column order. The numeric fields MaKTLon, MaKT,
                                // TrangThai and LanCham are always written; each string field only
                                // when it is not null.
                                SqlCeUpdatableRecord record = resultSet.CreateRecord();
                                {
                                    record.SetInt64(1, bb.MaKTLon);
                                    record.SetInt64(2, bb.MaKT);
                                    if (bb.SBD != null)
                                        record.SetString(3, bb.SBD);
                                    if (bb.MaDT != null)
                                        record.SetString(4, bb.MaDT);
                                    if (bb.BaiLam != null)
                                        record.SetString(5, bb.BaiLam);
                                    if (bb.MaDT_Origin != null)
                                        record.SetString(6, bb.MaDT_Origin);
                                    if (bb.SBD_Origin != null)
                                        record.SetString(7, bb.SBD_Origin);
                                    if (bb.BaiLam_origin != null)
                                        record.SetString(8, bb.BaiLam_origin);
                                    if (bb.FileBT != null)
                                        record.SetString(9, bb.FileBT);
                                    record.SetInt32(10, bb.TrangThai);
                                    if (bb.MoTa != null)
                                        record.SetString(11, bb.MoTa);
                                    record.SetInt64(12, bb.LanCham);
                                    if (bb.LoiSBD != null)
                                        record.SetString(13, bb.LoiSBD);
                                    if (bb.LoiDT != null)
                                        record.SetString(14, bb.LoiDT);
                                    if (bb.LoiAnh != null)
                                        record.SetString(15, bb.LoiAnh);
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
                    // Closes the connection whether the loop finished or threw.
                    cmd.Connection.Close();
                }
            }

        }
    }
}
