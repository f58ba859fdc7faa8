/*
 * Inserts DiemTongHop entities into a SQL Server Compact table through a TableDirect result set
 * opened on the primary key index, skipping any entity whose Id is already present. The connection
 * string comes from a new BaseRepository's context, and a separate SqlCeConnection does the
 * writing. Each new row is filled by column ordinal, so the ordinals must follow the table's
 * column order, and a null string leaves its column unset. The connection is closed in finally
 * whether or not the inserts succeed.
 */
using PelnoRio.Entities;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Data;
using System.Data.SqlClient;

namespace PelnoRio.DataAccess
{
    public class BatchBangDiem
    {
        public void FastInsert(List<DiemTongHop> listDiemTH)
        {
            // The type argument does not matter here: every BaseRepository builds the same
            // PelnoRioDataContext, and only its connection string is used.
            string sConnectionString = new BaseRepository<ThiSinh>().GetConnectionString();
            var cn = new SqlCeConnection(sConnectionString);
            using (var cmd = new SqlCeCommand())
            {
                // TableDirect with IndexName opens the table itself on its primary key index,
                // which Seek below relies on.
                cmd.CommandType = CommandType.TableDirect;
                cmd.CommandText = "DiemTongHop";
                cmd.Connection = cn;
                cmd.IndexName = "PK_dbo.DiemTongHop";
                try
                {
                    cn.Open();
                    using (var resultSet = cmd.ExecuteResultSet(ResultSetOptions.Scrollable | ResultSetOptions.Updatable))
                    {
                        foreach(DiemTongHop d in listDiemTH)
                        {
                            long id = d.Id;
                            // Seek finds an existing row with this Id; only when none exists is a
                            // record created, so existing rows are neither changed nor duplicated.
                            // The Id serves only for this check and is not written into the
                            // record.
                            if (!resultSet.Seek(DbSeekOptions.FirstEqual, id))
                            {
                                // Ordinal 0 is never set, and ordinals 1 to 42 must match the
                                // table's column order. D1 to D30 go to ordinals 13 to 42, so D5
                                // lands in 17.
                                SqlCeUpdatableRecord record = resultSet.CreateRecord();
                                {
                                    record.SetInt64(1, d.MaTS);
                                    record.SetInt64(2, d.MaKTLon);
                                    if (d.SBD != null)
                                        record.SetString(3, d.SBD);
                                    if (d.HoTen != null)
                                        record.SetString(4, d.HoTen);
                                    if (d.HTSort != null)
                                        record.SetString(5, d.HTSort);
                                    if (d.NgaySinh != null)
                                        record.SetString(6, d.NgaySinh);
                                    if (d.NoiSinh != null)
                                        record.SetString(7, d.NoiSinh);
                                    record.SetBoolean(8, d.GioiTinh);
                                    if (d.MaGoc != null)
                                        record.SetString(9, d.MaGoc);
                                    record.SetInt64(10, d.SoPhong);
                                    record.SetInt32(11, d.KieuNguon);
                                    if (d.TenNguon != null)
                                        record.SetString(12, d.TenNguon);
                                    record.SetFloat(13, d.D1);
                                    record.SetFloat(14, d.D2);
                                    record.SetFloat(15, d.D3);
                                    record.SetFloat(16, d.D4);
                                    record.SetFloat(17, d.D5);
                                    record.SetFloat(18, d.D6);
                                    record.SetFloat(19, d.D7);
                                    record.SetFloat(20, d.D8);
                                    record.SetFloat(21, d.D9);
                                    record.SetFloat(22, d.D10);
                                    record.SetFloat(23, d.D11);
                                    record.SetFloat(24, d.D12);
                                    record.SetFloat(25, d.D13);
                                    record.SetFloat(26, d.D14);
                                    record.SetFloat(27, d.D15);
                                    record.SetFloat(28, d.D16);
                                    record.SetFloat(29, d.D17);
                                    record.SetFloat(30, d.D18);
                                    record.SetFloat(31, d.D19);
                                    record.SetFloat(32, d.D20);
                                    record.SetFloat(33, d.D21);
                                    record.SetFloat(34, d.D22);
                                    record.SetFloat(35, d.D23);
                                    record.SetFloat(36, d.D24);
                                    record.SetFloat(37, d.D25);
                                    record.SetFloat(38, d.D26);
                                    record.SetFloat(39, d.D27);
                                    record.SetFloat(40, d.D28);
                                    record.SetFloat(41, d.D29);
                                    record.SetFloat(42, d.D30);
                                }
                                resultSet.Insert(record);
                            }
                        }
                    }
                }
                catch (SqlCeException ex)
                {
                    // Only SqlCeException is caught and rethrown here; other exceptions also pass
                    // through finally.
                    throw ex;
                }
                finally
                {
                    // Runs on success and failure alike; cmd.Connection is the cn opened above.
                    cmd.Connection.Close();
                }
            }
        }
    }
}
