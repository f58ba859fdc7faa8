using System.Collections.Generic;
using System.Linq;
using PelnoRio.Entities;
using PelnoRio.Entities.Reporting;

namespace PelnoRio.Business
{
    /// <summary>
    /// Builds the data set of the printed score sheet from the session's DiemTongHop rows.
    /// </summary>
    public class BangDiemReport
    {
        /// <summary>
        /// Column i of the sheet is the exam monThi[i]: its header is the exam's name and its score
        /// is the candidate's D{sttMonThi[i]} (DiemTongHop keeps an exam's score in the slot of its
        /// STT); an exam not graded (daChamDiem[i] false) leaves the column empty.
        /// </summary>
        public BangDiemDataset GetBangDiem(List<DiemTongHop> diems, string tenKyThi, string footer, string tenTruong, string tenDVChuQuan, List<KyThi> monThi, List<int> sttMonThi, List<bool> daChamDiem)
        {
            return GetBangDiem(diems, tenKyThi, footer, tenTruong, tenDVChuQuan, monThi.Select(o => o.TenBaiThi).ToList(), sttMonThi, daChamDiem);
        }

        /// <summary>
        /// The same sheet with the subjects' names as headers.
        /// </summary>
        public BangDiemDataset GetBangDiem(List<DiemTongHop> diems, string tenKyThi, string footer, string tenTruong, string tenDVChuQuan, List<MonHoc> monHoc, List<int> sttMonThi, List<bool> daChamDiem)
        {
            return GetBangDiem(diems, tenKyThi, footer, tenTruong, tenDVChuQuan, monHoc.Select(o => o.TenMH).ToList(), sttMonThi, daChamDiem);
        }

        private BangDiemDataset GetBangDiem(List<DiemTongHop> diems, string tenKyThi, string footer, string tenTruong, string tenDVChuQuan, List<string> headers, List<int> sttMonThi, List<bool> daChamDiem)
        {
            BangDiemDataset ds = new BangDiemDataset();
            int stt = 0;
            foreach (DiemTongHop d in diems.OrderBy(o => o.SBD))
            {
                BangDiemDataset.BangDiemRow row = ds.BangDiem.NewBangDiemRow();
                row.STT = ++stt;
                row.SBD = d.SBD;
                row.HoTen = d.HoTen;
                row.NgaySinh = d.NgaySinh;
                row.GioiTinh = d.GioiTinh ? "Nam" : "Nữ";
                row.NoiSinh = d.NoiSinh;
                row.TenNguon = d.TenNguon;
                row.SoPhong = d.SoPhong;
                for (int i = 0; i < headers.Count; i++)
                {
                    if (daChamDiem[i])
                        row.SetDiem(i + 1, (float)typeof(DiemTongHop).GetProperty("D" + sttMonThi[i]).GetValue(d, null));
                }
                ds.BangDiem.Rows.Add(row);
            }

            BangDiemDataset.ConfigurationRow cfrow = ds.Configuration.NewConfigurationRow();
            cfrow.Footer = footer;
            cfrow.TenKyThi = tenKyThi.ToUpper();
            cfrow.Truong = tenTruong;
            cfrow.ToChuc = tenDVChuQuan;
            for (int i = 0; i < headers.Count; i++)
                cfrow.SetHeader(i + 1, headers[i]);
            ds.Configuration.Rows.Add(cfrow);
            return ds;
        }
    }
}
