/*
 * Turns ThiSinh records into rows of the typed ThiSinhDataSet used for printed candidate lists.
 * Both methods read candidates through BaseBusiness<ThiSinh>, copy the same fields into DSThiSinh
 * rows, and format gender and birth date as text. GetDSThiSinh also sorts the candidates and adds
 * one Configuration row that carries the report header and footer.
 */
using System;
using System.Linq;
using System.Data;
using PelnoRio.Entities.Reporting;
using PelnoRio.Entities;
namespace PelnoRio.Business
{
    /// <summary>
    /// Cung cấp các phương thức thao tác với DataSet DSThi
    /// </summary>
    public class DSThiReport
    {
        /// <summary>
        /// Lấy danh sách thí sinh của một phòng
        /// </summary>
        /// <param name="phong">mã phòng</param>
        /// <param name="maKyThiLon">Mã kỳ thi lớn chứa nó</param>
        /// <returns></returns>
        public ThiSinhDataSet.DSThiSinhDataTable GetDSThiSinhByPhong(int phong,Int32 maKyThiLon){
            // The table is created on its own rather than inside a ThiSinhDataSet, and no ordering
            // is applied, so rows follow the order GetAll returns them in.
            ThiSinhDataSet.DSThiSinhDataTable dsTS = new ThiSinhDataSet.DSThiSinhDataTable();
            var thiSinhs = new BaseBusiness<ThiSinh>().GetAll(o => o.SoPhong == phong && o.MaKTLon == maKyThiLon);
            foreach(var ts in thiSinhs)
            {
                ThiSinhDataSet.DSThiSinhRow row = dsTS.NewDSThiSinhRow();
                row.SoPhong = (int)ts.SoPhong;
                row.SBD = ts.SBD;
                row.HoTen = ts.HoTen;
                // Only a GioiTinh of true prints Nam; any other value prints Nữ.
                row.GioiTinh = ts.GioiTinh == true ? "Nam" : "Nữ";
                row.IdKyThiLon = ts.MaKTLon.ToString();
                row.Nguon = ts.TenNguon ;
                string sip = "";
                // A missing birth date leaves the column empty; otherwise it is written day first,
                // so 5 March 2001 becomes 05/03/2001.
                if (!ts.NgaySinh.HasValue)
                {
                    sip = "";
                }
                else
                {
                    sip = ts.NgaySinh.Value.ToString("dd/MM/yyyy");
                }
                row.NgaySinh = sip;
                dsTS.Rows.Add(row);
            }

            return dsTS;
        }

        

        public ThiSinhDataSet GetDSThiSinh(int maKyThiLon,string tenKTLon,string footer,string truong, bool coTenNguon)
        {
            ThiSinhDataSet dsTS = new ThiSinhDataSet();

            // Sorting by room and then by SBD keeps each room's candidates together, in
            // candidate-number order.
            var thiSinhs = (new BaseBusiness<ThiSinh>()).GetAll(o => o.MaKTLon == maKyThiLon ).OrderBy(o=>o.SoPhong).ThenBy(o=>o.SBD);

            ThiSinhDataSet.DSThiSinhRow row;
            foreach (ThiSinh ts in thiSinhs)
            {
                row = dsTS.DSThiSinh.NewDSThiSinhRow();
                row.SoPhong =(int)ts.SoPhong;
                row.SBD = ts.SBD;
                row.HoTen = ts.HoTen;
                row.GioiTinh = ts.GioiTinh == true ? "Nam" : "Nữ";
                row.IdKyThiLon=ts.MaKTLon.ToString();
                row.Nguon=ts.TenNguon ;
                // When coTenNguon is set, the source name is also copied into the note column.
                if (coTenNguon)
                {
                    row.GhiChu = ts.TenNguon;
                }
                string sip = "";
                if (!ts.NgaySinh.HasValue)
                {
                    sip = "";
                }
                else
                {
                    sip = ts.NgaySinh.Value.ToString("dd/MM/yyyy");
                }
                row.NgaySinh = sip;
                dsTS.DSThiSinh.Rows.Add(row);
            }

            // Exactly one Configuration row is added per call, and the exam name is upper-cased
            // for the heading.
            ThiSinhDataSet.ConfigurationRow cfrow = dsTS.Configuration.NewConfigurationRow();

            cfrow.Footer = footer;
            cfrow.TenKyThi = tenKTLon.ToUpper();
            cfrow.Truong = truong;
            dsTS.Configuration.Rows.Add(cfrow);     
            
            return dsTS;
        }

    }
}
