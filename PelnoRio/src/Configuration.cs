/*
 * Seeds an Entity Framework database with one administrators group, one login account, a two-level
 * tree of menu rights, and a grant of every child right to that group. Automatic migrations bring
 * the schema up to date, and then Seed adds rows only when the Users table is empty. Each parent
 * menu and child menu is saved before anything that references it, so that its generated key can
 * be read and used as a foreign key.
 */
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Linq;
using PelnoRio.Common;
using PelnoRio.Entities;

internal sealed class Configuration : DbMigrationsConfiguration<PelnoRioDataContext>
{
    public Configuration()
    {
        // Schema changes apply without explicit migration classes.
        AutomaticMigrationsEnabled = true;
        // Changes that drop columns or tables proceed and lose their data.
        AutomaticMigrationDataLossAllowed = true;
    }

    /// <summary>
    /// A new database gets what is needed to log in: the administrators group, the user admin
    /// (password admin), the rights (Menus, grouped under a few parent rows) and the group's grants.
    /// </summary>
    protected override void Seed(PelnoRioDataContext context)
    {
        // Only Users is checked, so a database that has users but no groups or menus gets nothing
        // added.
        if (context.Set<Users>().Any())
            return;
        // In each row, indexes 0 and 1 hold the parent's name and caption, and the rest are
        // name/caption pairs for its children. For example, the six-entry KetQua row yields one
        // parent and two children.
        var rights = new[]
        {
            new[] { "HeThong", "Hệ thống", EnumPhanQuyen.QLTaiKhoan, "Quản lý tài khoản", EnumPhanQuyen.QLNhomTaiKhoan, "Quản lý nhóm tài khoản",
                EnumPhanQuyen.TLMauVanBan, "Thiết lập các mẫu văn bản", EnumPhanQuyen.TLKyTuDinhDang, "Thiết lập ký tự định dạng" },
            new[] { "DanhMuc", "Danh mục", EnumPhanQuyen.CapNhatLopHoc, "Cập nhật lớp học", EnumPhanQuyen.CapNhatHocSinh, "Cập nhật học sinh",
                EnumPhanQuyen.CapNhatMonHoc, "Cập nhật môn học", EnumPhanQuyen.CapNhatCauHoi, "Cập nhật câu hỏi" },
            new[] { "ToChucKyThi", "Tổ chức kỳ thi", EnumPhanQuyen.CNKyThi, "Cập nhật kỳ thi", EnumPhanQuyen.CNMonThi, "Cập nhật bài thi",
                EnumPhanQuyen.LapDSThi, "Lập danh sách thi", EnumPhanQuyen.LapSBD, "Lập số báo danh", EnumPhanQuyen.ChiaPhong, "Chia phòng thi" },
            new[] { "DeThiPhieuThi", "Đề thi - Phiếu thi", EnumPhanQuyen.LapDeThi, "Lập đề thi", EnumPhanQuyen.TronDe, "Trộn đề",
                EnumPhanQuyen.InAnKetXuat, "In ấn, kết xuất đề thi", EnumPhanQuyen.SuaMaDe, "Sửa mã đề", EnumPhanQuyen.CauTrucDeThi, "Cấu trúc đề thi",
                EnumPhanQuyen.InPhieuThi, "In phiếu thi", EnumPhanQuyen.InPhieuSoi, "In phiếu soi" },
            new[] { "QuetVaCham", "Quét và chấm", EnumPhanQuyen.QuetBaiThi, "Quét bài thi", EnumPhanQuyen.ChamVaXuLyLoi, "Chấm và xử lý lỗi" },
            new[] { "KetQua", "Kết quả", EnumPhanQuyen.BangDiem, "Bảng điểm", EnumPhanQuyen.ThongKe, "Thống kê" }
        };
        var group = context.Set<Groups>().Add(new Groups { GrpName = "Nhóm quản trị", GrpDescript = "Quản trị hệ thống" });
        // Saving here first lets the group's key be read for the user and the grants below.
        context.SaveChanges();
        context.Set<Users>().Add(new Users { UserName = "admin", Password = "admin", RealName = "Quản trị hệ thống", GrpID = group.GrpID });
        foreach (string[] r in rights)
        {
            var parent = context.Set<Menus>().Add(new Menus { MnName = r[0], MnCaption = r[1] });
            context.SaveChanges();
            // Steps two at a time, so every row must have an even length; otherwise r[i + 1] goes
            // out of range.
            for (int i = 2; i < r.Length; i += 2)
            {
                var menu = context.Set<Menus>().Add(new Menus { MnName = r[i], MnCaption = r[i + 1], ParentID = parent.MnID });
                // Saving each child gives it an MnID before its grant is created.
                context.SaveChanges();
                context.Set<RGroup>().Add(new RGroup { GrpID = group.GrpID, MnID = menu.MnID });
            }
        }
        // Writes the grant for the last child, which no later save in the loop covers.
        context.SaveChanges();
    }
}
