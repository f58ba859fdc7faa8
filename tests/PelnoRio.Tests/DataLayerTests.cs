/*
 * Checks the data layer directly against the database reached through the repositories' connection
 * string. It covers schema creation and seeded rights, the generic BaseBusiness create, read,
 * update, delete and aggregate calls, the batch Fast* writers of the candidate, score and log
 * businesses, two report queries, and raw SQL through MyCommand. Each test writes rows, reads them
 * back through a fresh BaseBusiness and compares values, so a column a writer fails to store shows
 * up as a default. Object arrays are compared element by element with Equals, so each expected
 * value carries the exact boxed type of its property, such as 3L for a long key or (byte)1.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Linq;
using PelnoRio.Business;
using PelnoRio.Common;
using PelnoRio.Entities;
using Xunit;

namespace PelnoRio.Tests
{
    public class DataLayerTests : TestDb
    {
        [Fact]
        public void FreshDataFolderGetsEveryTableAndTheSeededAdmin()
        {
            // The connection string comes from a repository of Users; every entity table is
            // expected in that one database.
            using (var cn = new SqlCeConnection(new BaseRepository<Users>().GetConnectionString()))
            {
                cn.Open();
                // Every Entity subclass in the entities assembly must have a table of the same
                // name. COUNT(*) on a missing table throws and fails the test; the count itself is
                // ignored.
                foreach (Type t in typeof(Entity).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(Entity))))
                    new SqlCeCommand("SELECT COUNT(*) FROM [" + t.Name + "]", cn).ExecuteScalar();
            }
            // The seeded administrator is looked up by user name and password, both admin.
            Users admin = new BaseBusiness<Users>().Read(u => u.UserName == "admin" && u.Password == "admin");
            // RGroup links a group to menu ids; these are the menus granted to the administrator's
            // group.
            var granted = new BaseBusiness<RGroup>().GetAll(r => r.GrpID == admin.GrpID).Select(r => r.MnID).ToList();
            var names = new BaseBusiness<Menus>().GetAll(m => granted.Contains(m.MnID)).Select(m => m.MnName).ToList();
            // Every public field of EnumPhanQuyen is read as a static string, giving the full list
            // of right names.
            var rights = typeof(EnumPhanQuyen).GetFields().Select(f => (string)f.GetValue(null)).ToList();
            Assert.Equal(24, rights.Count);
            // Both lists are sorted, so the group must hold every right exactly once and nothing
            // else, in any order.
            Assert.Equal(rights.OrderBy(n => n), names.OrderBy(n => n));
            Assert.Equal("Nhóm quản trị", new BaseBusiness<Groups>().Read(admin.GrpID).GrpName);
        }

        [Fact]
        public void BaseBusinessWritesReadsUpdatesAndDeletes()
        {
            // Insert returns the stored entity with its generated key filled in; the later Update
            // and Read rely on that key.
            KyThiLon k = new BaseBusiness<KyThiLon>().Insert(new KyThiLon { TenKT = "Học kỳ 1", NgayLap = new DateTime(2026, 5, 1) });
            Assert.True(k.MaKTLon > 0);
            k.TenKT = "Học kỳ 2";
            new BaseBusiness<KyThiLon>().Update(k);
            Assert.Equal("Học kỳ 2", new BaseBusiness<KyThiLon>().Read(k.MaKTLon).TenKT);

            // DeThi has an int key: Read(long) and Delete(long) still find it.
            var deThi = new BaseBusiness<DeThi>();
            // Create does not hand the key back, so the id is found afterwards by a query on the
            // paper code.
            deThi.Create(new DeThi { ValueofMaDT = "001", MaKT = 7 });
            deThi.Create(new DeThi { ValueofMaDT = "002", MaKT = 7 });
            int id = new BaseBusiness<DeThi>().Read(o => o.ValueofMaDT == "002").MaDT;
            Assert.Equal("002", new BaseBusiness<DeThi>().Read(id).ValueofMaDT);
            // Max filters on MaKT, then takes the largest ValueofMaDT; as strings, 002 sorts above
            // 001.
            Assert.Equal("002", new BaseBusiness<DeThi>().Max(o => o.MaKT == 7, o => o.ValueofMaDT));
            new BaseBusiness<DeThi>().Delete(id);
            // Deleting by id removed only paper 002, leaving 001; the predicate delete below then
            // removes every remaining match.
            Assert.Equal(1, new BaseBusiness<DeThi>().Count(o => o.MaKT == 7));
            new BaseBusiness<DeThi>().Delete(o => o.MaKT == 7);
            Assert.False(new BaseBusiness<DeThi>().Any(o => o.MaKT == 7));
        }

        [Fact]
        public void CandidateBatchOperationsWriteTheirColumns()
        {
            var born = new DateTime(2008, 3, 5);
            // FastInsert writes the list in one batch. The first candidate sets every column so
            // each can be checked; the others set only the two times.
            new DSThiBusiness().FastInsert(new List<ThiSinh>
            {
                new ThiSinh { MaKTLon = 3, SBD = "000001", HoTen = "Nguyễn Văn An", HTSort = "An", NgaySinh = born, NoiSinh = "Huế", GioiTinh = true,
                    MaGoc = "G1", SoPhong = 2, KieuNguon = 1, TenNguon = "12A1", TenDangNhap = "an", MatKhau = "x", ThoiGianBD = born,
                    ThoiGianCN = born, NguoiCapNhat = 9, Nangcao = 1 },
                new ThiSinh { MaKTLon = 3, HoTen = "Trần Thị Bình", ThoiGianBD = born, ThoiGianCN = born },
                new ThiSinh { MaKTLon = 4, HoTen = "Lê Văn Cường", ThoiGianBD = born, ThoiGianCN = born }
            });
            ThiSinh an = new BaseBusiness<ThiSinh>().Read(o => o.HoTen == "Nguyễn Văn An");
            // MaKTLon, SoPhong, NguoiCapNhat and Nangcao are expected as longs and KieuNguon as an
            // int, because boxed values only compare equal when their types match.
            Assert.Equal(new object[] { 3L, "000001", "An", born, "Huế", true, "G1", 2L, 1, "12A1", "an", "x", born, born, 9L, 1L },
                new object[] { an.MaKTLon, an.SBD, an.HTSort, an.NgaySinh, an.NoiSinh, an.GioiTinh, an.MaGoc, an.SoPhong, an.KieuNguon,
                    an.TenNguon, an.TenDangNhap, an.MatKhau, an.ThoiGianBD, an.ThoiGianCN, an.NguoiCapNhat, an.Nangcao });

            ThiSinh binh = new BaseBusiness<ThiSinh>().Read(o => o.HoTen == "Trần Thị Bình");
            an.SBD = "000007";
            binh.SoPhong = 5;
            // FastUpDateSBD and FastUpDateSoPhong each write one column of the listed candidates.
            // The rows are found by MaTS, so the objects must come from the database with their
            // keys.
            new DSThiBusiness().FastUpDateSBD(new List<ThiSinh> { an });
            new DSThiBusiness().FastUpDateSoPhong(new List<ThiSinh> { binh });
            Assert.Equal("000007", new BaseBusiness<ThiSinh>().Read(an.MaTS).SBD);
            Assert.Equal(5, new BaseBusiness<ThiSinh>().Read(binh.MaTS).SoPhong);

            // FastDelete removes only the two listed candidates and leaves the third.
            new DSThiBusiness().FastDelete(new List<ThiSinh> { an, binh });
            Assert.Equal(new[] { "Lê Văn Cường" }, new BaseBusiness<ThiSinh>().GetAll().Select(t => t.HoTen));
        }

        [Fact]
        public void ScoreBatchOperationsAndExamDeleteByParameter()
        {
            // The second score row sets only MaKT and SBD, so the batch writer must accept unset
            // columns.
            new DiemBusiness().FastInsert(new List<Diem>
            {
                new Diem { STT = 1, MaKTLon = 3, MaKT = 10, MaTS = 5, SBD = "000001", MaDT = "101", BaiLam = "0123", DiemTong = 7.5f,
                    DiemQD = 8, DiemDC = 0.5f, FileBT = "OK_000001.jpg", TrangThai = 2, NguoiCapNhat = 4 },
                new Diem { MaKT = 11, SBD = "000002" }
            });
            var bs = new BaseBusiness<Diem>();
            Diem d = bs.Read(o => o.MaKT == 10);
            // STT is a byte, the keys and NguoiCapNhat are longs, DiemQD is a float and TrangThai
            // an int; each expected value is boxed to match.
            Assert.Equal(new object[] { (byte)1, 3L, 10L, 5L, "000001", "101", "0123", 7.5f, 8f, 0.5f, "OK_000001.jpg", 2, 4L },
                new object[] { d.STT, d.MaKTLon, d.MaKT, d.MaTS, d.SBD, d.MaDT, d.BaiLam, d.DiemTong, d.DiemQD, d.DiemDC, d.FileBT, d.TrangThai, d.NguoiCapNhat });

            d.BaiLam = "3210";
            d.DiemTong = 2.25f;
            // FastUpDate writes BaiLam and DiemTong back to the row with the given Id.
            new DiemBusiness().FastUpDate(new List<Diem> { d });
            Diem updated = new BaseBusiness<Diem>().Read(d.Id);
            Assert.Equal("3210", updated.BaiLam);
            Assert.Equal(2.25f, updated.DiemTong);

            // The parameter is named without @ yet binds to @MaKT in the statement. Deleting MaKT
            // 10 leaves only the row for 11.
            new BaseBusiness<Diem>().ExecuteNonQuerry("Delete Diem where MaKT=@MaKT", new SqlCeParameter("MaKT", 10L));
            Assert.Equal(new[] { 11L }, new BaseBusiness<Diem>().GetAll().Select(o => o.MaKT));
        }

        [Fact]
        public void GradingLogErrorsListOnlySheetsThatAreNotOk()
        {
            // The first log row is a clean sheet with TrangThai 0. The second is an error with
            // TrangThai 1 and most columns left unset.
            new BienBanBusiness().FastInsert(new List<BienBan>
            {
                new BienBan { MaKTLon = 3, MaKT = 10, SBD = "000001", MaDT = "101", BaiLam = "01", MaDT_Origin = "101", SBD_Origin = "000001",
                    BaiLam_origin = "01", FileBT = "OK_000001.jpg", TrangThai = 0, MoTa = "OK", LanCham = 1, LoiSBD = "", LoiDT = "", LoiAnh = "" },
                new BienBan { MaKTLon = 3, MaKT = 10, SBD = "000002", MaDT = "1-1", FileBT = "KO_BT2[SaiMaDT].jpg", TrangThai = 1, MoTa = "Lỗi mã đề thi", LanCham = 2 }
            });
            BienBan bad = new BaseBusiness<BienBan>().Read(o => o.SBD == "000002");
            Assert.Equal(new object[] { 3L, 10L, "1-1", 1, "Lỗi mã đề thi", 2L }, new object[] { bad.MaKTLon, bad.MaKT, bad.MaDT, bad.TrangThai, bad.MoTa, bad.LanCham });

            // A candidate and a score row for sheet 000002 in session 3 give the error report a
            // name and a class to show.
            ThiSinh ts = new BaseBusiness<ThiSinh>().Insert(new ThiSinh { MaKTLon = 3, SBD = "000002", HoTen = "Trần Thị Bình", TenNguon = "12A1" });
            new BaseBusiness<ThiSinh>().Insert(new ThiSinh { MaKTLon = 3, SBD = "000001", HoTen = "Nguyễn Văn An" });
            new BaseBusiness<Diem>().Create(new Diem { MaKT = 10, MaTS = ts.MaTS, FileBT = "KO_BT2[SaiMaDT].jpg" });

            // With the arguments 10 and 3, only the error sheet is listed. It carries TTSauSBD
            // from the log, the candidate's name and TenNguon, and the log's MoTa as ThongBaoSua.
            var list = new BienBanBusiness().GetListBienBanThongKeLoi(10, 3);
            Assert.Single(list);
            Assert.Equal(new[] { "000002", "Trần Thị Bình", "12A1", "Lỗi mã đề thi" },
                new[] { list[0].TTSauSBD, list[0].HoTenThiSinh, list[0].TenLop, list[0].ThongBaoSua });
        }

        [Fact]
        public void AnswerStatisticsCountChoicesOnTheBasePaper()
        {
            var deThi = new BaseBusiness<DeThi>();
            // Paper 101 is the base paper. Each ChiTietDT row maps its question position STTCH to
            // the base position STTCHG.
            DeThi goc = deThi.Insert(new DeThi { ValueofMaDT = "101", MaKT = 10, SoCH = 2 });
            DeThi hoanVi = deThi.Insert(new DeThi { ValueofMaDT = "102", MaKT = 10, SoCH = 2 });
            new ChiTietDTBusiness().FastInsert(new List<ChiTietDT>
            {
                new ChiTietDT { MaDT = goc.MaDT, MaKT = 10, STTCH = 0, STTCHG = 0, MaCH = 1, P1 = "A", P2 = "B", P3 = "C", P4 = "D" },
                new ChiTietDT { MaDT = goc.MaDT, MaKT = 10, STTCH = 1, STTCHG = 1, MaCH = 2, P1 = "A", P2 = "B", P3 = "C", P4 = "D" },
                // Paper 102 asks the base questions in the other order, with options B and A swapped in the first.
                new ChiTietDT { MaDT = hoanVi.MaDT, MaKT = 10, STTCH = 0, STTCHG = 1, MaCH = 2, P1 = "A", P2 = "B", P3 = "C", P4 = "D" },
                new ChiTietDT { MaDT = hoanVi.MaDT, MaKT = 10, STTCH = 1, STTCHG = 0, MaCH = 1, P1 = "B", P2 = "A", P3 = "C", P4 = "D" }
            });
            var pa = new BaseBusiness<PhuongAn>();
            // Points in PhuongAn mark the right option: B for question 1 and C for question 2.
            foreach (var p in new[] { new PhuongAn { MaCH = 1, KyHieu = "A" }, new PhuongAn { MaCH = 1, KyHieu = "B", Diem = 1 },
                new PhuongAn { MaCH = 2, KyHieu = "C", Diem = 1 }, new PhuongAn { MaCH = 2, KyHieu = "D" } })
                pa.Create(p);
            var diem = new BaseBusiness<Diem>();
            diem.Create(new Diem { MaKT = 10, MaDT = "101", BaiLam = "12" });   // B, C: both right
            diem.Create(new Diem { MaKT = 10, MaDT = "102", BaiLam = "20" });   // C for base 2 (right), A there = base B (right)
            diem.Create(new Diem { MaKT = 10, MaDT = "101", BaiLam = "-3" });   // blank, D (wrong)

            // Results come per base question. For base 1, sheet 101 "12" and sheet 102 "20" (first
            // option there is B) both give B, and the blank counts nothing: 2 answers, 2 right, 2
            // B. For base 2, C, C and D give 3 answers, 2 right, 2 C and 1 D.
            List<DeGoc_KetQua> r = new ThongKe().ThongKeTraLoiABC(10, 3);
            Assert.Equal(new object[] { "B", 2L, 2L, 0L, 2L }, new object[] { r[0].DapAn, r[0].SLTraLoi, r[0].SLTraLoiDung, r[0].SL_A, r[0].SL_B });
            Assert.Equal(new object[] { "C", 3L, 2L, 2L, 1L }, new object[] { r[1].DapAn, r[1].SLTraLoi, r[1].SLTraLoiDung, r[1].SL_C, r[1].SL_D });
        }

        [Fact]
        public void RawSqlRunsThroughMyCommand()
        {
            // runSQL runs a plain statement with no parameters.
            new MyCommand().runSQL("INSERT INTO SysParams (ParName, ParValue) VALUES ('Office', 'THPT A')");
            Assert.Equal("THPT A", new BaseBusiness<SysParams>().Read(o => o.ParName == "Office").ParValue);
            // The values in the array reach @p0 and @p1 by position, as the read that follows
            // shows.
            MyCommand.ExecuteScalar("UPDATE SysParams SET ParValue = @p0 WHERE ParName = @p1", new object[] { "THPT B", "Office" });
            Assert.Equal("THPT B", new BaseBusiness<SysParams>().Read(o => o.ParName == "Office").ParValue);
        }
    }
}
