// PLACEHOLDER (compile only) - to be written
using System.Collections.Generic;
using PelnoRio.Entities;
using PelnoRio.Entities.Reporting;

namespace PelnoRio.Business
{
    public class BangDiemReport
    {
        public BangDiemDataset GetBangDiem(List<DiemTongHop> diems, string tenKyThi, string footer, string tenTruong, string tenDVChuQuan, List<KyThi> monThi, List<int> sttMonThi, List<bool> daChamDiem)
        {
            return new BangDiemDataset();
        }

        public BangDiemDataset GetBangDiem(List<DiemTongHop> diems, string tenKyThi, string footer, string tenTruong, string tenDVChuQuan, List<MonHoc> monHoc, List<int> sttMonThi, List<bool> daChamDiem)
        {
            return new BangDiemDataset();
        }
    }
}
