/*
 * Changes ThiSinh rows in a SQL Server Compact table directly, without Entity Framework: two
 * methods overwrite one column of rows that exist, one deletes rows that exist, and one inserts
 * entities whose MaTS is not yet present. Each method opens its own SqlCeConnection with the
 * connection string of a new BaseRepository's context, opens the table on its primary key index as
 * a scrollable, updatable result set, and closes the connection in finally. Entities are matched
 * by MaTS, and entities with no matching row are skipped by the update and delete methods.
 */
using PelnoRio.Entities;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Data;
using System.Data.SqlClient;

namespace PelnoRio.DataAccess
{
    public class BatchDSThi
    {
        public void FastUpDateSBD(List<ThiSinh> listThiSinh)
        {
            // A new repository is built only to read its context's connection string.
            string sConnectionString = new BaseRepository<ThiSinh>().GetConnectionString();
            var cn = new SqlCeConnection(sConnectionString);
            using (var cmd = new SqlCeCommand())
            {
                cmd.CommandType = CommandType.TableDirect;
                cmd.CommandText = "ThiSinh";
                cmd.Connection = cn;
                cmd.IndexName = "PK_dbo.ThiSinh";
                try
                {
                    cn.Open();
                    using (var resultSet = cmd.ExecuteResultSet(ResultSetOptions.Scrollable | ResultSetOptions.Updatable))
                    {
                        foreach (ThiSinh ts in listThiSinh)
                        {
                            long id = ts.MaTS;
                            // Only entities whose MaTS exists are touched; the others are skipped
                            // without error.
                            if (resultSet.Seek(DbSeekOptions.FirstEqual, id))
                            {
                                // Seek only positions the cursor; Read makes the found row current
                                // so the following setter and Update apply to it.
                                resultSet.Read();
                                // Ordinal 2 is the same column FastInsert fills from SBD.
                                resultSet.SetString(2, ts.SBD);
                                resultSet.Update();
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
                    cmd.Connection.Close();
                }
            }

        }

        public void FastUpDateSoPhong(List<ThiSinh> listThiSinh)
        {
            string sConnectionString = new BaseRepository<ThiSinh>().GetConnectionString();
            var cn = new SqlCeConnection(sConnectionString);
            using (var cmd = new SqlCeCommand())
            {
                cmd.CommandType = CommandType.TableDirect;
                cmd.CommandText = "ThiSinh";
                cmd.Connection = cn;
                cmd.IndexName = "PK_dbo.ThiSinh";
                try
                {
                    cn.Open();
                    using (var resultSet = cmd.ExecuteResultSet(ResultSetOptions.Scrollable | ResultSetOptions.Updatable))
                    {
                        foreach (ThiSinh ts in listThiSinh)
                        {
                            long id = ts.MaTS;
                            if (resultSet.Seek(DbSeekOptions.FirstEqual, id))
                            {
                                resultSet.Read();
                                // Ordinal 9 is the same column FastInsert fills from SoPhong.
                                resultSet.SetInt64(9, ts.SoPhong);
                                resultSet.Update();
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
                    cmd.Connection.Close();
                }
            }
        }

        public void FastDelete(List<ThiSinh> listThiSinh)
        {
            string sConnectionString = new BaseRepository<ThiSinh>().GetConnectionString();
            var cn = new SqlCeConnection(sConnectionString);
            using (var cmd = new SqlCeCommand())
            {
                try
                {
                    // The command is configured after Open, which works because nothing runs until
                    // ExecuteResultSet.
                    cn.Open();
                    {
                        cmd.CommandType = CommandType.TableDirect;
                        cmd.CommandText = "ThiSinh";
                        cmd.Connection = cn;
                        cmd.IndexName = "PK_dbo.ThiSinh";
                    }

                    using (var resultSet = cmd.ExecuteResultSet(ResultSetOptions.Scrollable | ResultSetOptions.Updatable))
                    {
                        foreach (ThiSinh ts in listThiSinh)
                        {
                            long id = ts.MaTS;
                            if (resultSet.Seek(DbSeekOptions.FirstEqual, id))
                            {
                                resultSet.Read();
                                // Deletes the row made current by Read, straight in the table; any
                                // context that loaded this entity is not told.
                                resultSet.Delete();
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
                    cmd.Connection.Close();
                }
            }
        }

        public void FastInsert(List<ThiSinh> listThiSinh)
        {
            string sConnectionString = new BaseRepository<ThiSinh>().GetConnectionString();
            var cn = new SqlCeConnection(sConnectionString);
            using (var cmd = new SqlCeCommand())
            {
                cmd.CommandType = CommandType.TableDirect;
                cmd.CommandText = "ThiSinh";
                cmd.Connection = cn;
                cmd.IndexName = "PK_dbo.ThiSinh";
                try
                {
                    cn.Open();
                    using (var resultSet = cmd.ExecuteResultSet(ResultSetOptions.Scrollable | ResultSetOptions.Updatable))
                    {
                        foreach (ThiSinh ts in listThiSinh)
                        {
                            long id = ts.MaTS;
                            // Only entities whose MaTS is not in the table are inserted, and MaTS
                            // itself is not written into the record.
                            if (!resultSet.Seek(DbSeekOptions.FirstEqual, id))
                            {
                                // Ordinal 0 is never set, and ordinals 1 to 17 must follow the
                                // table's column order, matching the ordinals used by the two
                                // update methods.
                                SqlCeUpdatableRecord record = resultSet.CreateRecord();
                                {
                                    record.SetInt64(1, ts.MaKTLon);
                                    if (ts.SBD != null)
                                        record.SetString(2, ts.SBD);
                                    if (ts.HoTen != null)
                                        record.SetString(3, ts.HoTen);
                                    if (ts.HTSort != null)
                                        record.SetString(4, ts.HTSort);
                                    // NgaySinh is nullable here, so its column is set only when it
                                    // has a value.
                                    if (ts.NgaySinh.HasValue)
                                        record.SetDateTime(5, ts.NgaySinh.Value);
                                    if (ts.NoiSinh != null)
                                        record.SetString(6, ts.NoiSinh);
                                    record.SetBoolean(7, ts.GioiTinh);
                                    if (ts.MaGoc != null)
                                        record.SetString(8, ts.MaGoc);
                                    record.SetInt64(9, ts.SoPhong);
                                    record.SetInt32(10, ts.KieuNguon);
                                    if (ts.TenNguon != null)
                                        record.SetString(11, ts.TenNguon);
                                    if (ts.TenDangNhap != null)
                                        record.SetString(12, ts.TenDangNhap);
                                    if (ts.MatKhau != null)
                                        record.SetString(13, ts.MatKhau);
                                    if (ts.ThoiGianBD != null)
                                        record.SetDateTime(14, ts.ThoiGianBD);
                                    if (ts.ThoiGianCN != null)
                                        record.SetDateTime(15, ts.ThoiGianCN);
                                    record.SetInt64(16, ts.NguoiCapNhat);
                                    record.SetInt64(17, ts.Nangcao);
                                }
                                resultSet.Insert(record);
                            }
                        }
                    }
                }
                catch (SqlCeException ex)
                {
                    // Only SqlCeException is caught and rethrown; the connection is still closed
                    // in finally.
                    throw ex;
                }
                finally
                {
                    cmd.Connection.Close();
                }
            }
        }
    }
}
