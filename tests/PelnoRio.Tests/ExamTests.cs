/*
 * Drives the session and exam forms through frmHome as an administrator would. It presses toolbar
 * buttons and fills the forms' private controls, found by reflection, then checks the database,
 * the current session and exam in Ultility, and the status bar. Dialogs scopes stand in for
 * message boxes and child dialogs: Messages collects the texts shown, Answer queues replies in
 * order, and On<T> runs a handler when a form of that type opens. The edit, delete, lock and
 * default buttons act on the grid's selected row, so each press is preceded by SelectRow.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;
using PelnoRio.GUI;
using PelnoRio.GUI.ChildForms.DanhMuc;
using PelnoRio.GUI.ChildForms.HeThong;
using PelnoRio.GUI.ChildForms.NghiepVuThi;
using Telerik.WinControls.UI;
using Xunit;

namespace PelnoRio.Tests
{
    public class ExamTests : TestDb
    {
        private static T Child<T>(frmHome home) where T : Form
        {
            // Lets the opened child form finish loading before the MDI children are searched.
            // Single fails if none, or more than one, of that type is open.
            Application.DoEvents();
            return home.MdiChildren.OfType<T>().Single();
        }

        /// <summary>A control of a form, also when the field is declared by a base form.</summary>
        private static T Get<T>(Form f, string name)
        {
            // GetField without DeclaredOnly does not return private fields of base types, so the
            // loop asks each type in turn, from the form's own class upward.
            for (Type t = f.GetType(); ; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null) return (T)field.GetValue(f);
            }
        }

        private static void Press(Form f, string button)
        {
            Get<ToolStripButton>(f, button).PerformClick();
        }

        private static void SelectRow(Form f, long id, string column)
        {
            var grid = Get<DataGridView>(f, "gridDanhSach");
            // Picks the row whose given column converts to the id; First throws if no row matches.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells[column].Value) == id);
            // Clearing first leaves this the only selected row. Setting CurrentCell also moves the
            // grid's current row, which the form reads when a button is pressed.
            grid.ClearSelection();
            grid.CurrentCell = row.Cells[2];
            row.Selected = true;
        }

        private static string Status(frmHome home)
        {
            // The status label is a private field of the home form, reached by name.
            return ((ToolStripStatusLabel)Dialogs.Field(home, "lbKyThiMonThiMacDinh")).Text;
        }

        private static KyThiLon NewSession(string name, long macDinh)
        {
            return new BaseBusiness<KyThiLon>().Insert(new KyThiLon { TenKT = name, TMDL = "/tmp", MacDinh = macDinh, NgayLap = DateTime.Now });
        }

        private static KyThi NewExam(long maKTLon, long maMH, int loaiDe)
        {
            // Each exam is named Bài followed by its subject id; that name later appears in the
            // status text.
            return new BaseBusiness<KyThi>().Insert(new KyThi { MaKTLon = maKTLon, MaMH = maMH, LoaiDe = loaiDe, TenBaiThi = "Bài " + maMH, SoDe = 4, SoCau = 40, NgayLap = DateTime.Now, UserId = 1 });
        }

        [Fact]
        public void SessionsAreAddedEditedMadeDefaultAndDeletedWithTheirExams()
        {
            frmHome home = StartAsAdmin();
            home.btnKyThi.PerformClick();
            var f = Child<frmQLKyThi>(home);
            Press(f, "btnAdd");
            using (var d = new Dialogs())
            {
                // Saving a new session with an empty name is refused with exactly one message.
                Press(f, "btnSave");
                Assert.Equal(new[] { "Mời quý vị nhập \"Tên kỳ thi\"." }, d.Messages);
            }
            foreach (string name in new[] { "Học kỳ I", "Học kỳ II" })
            {
                Press(f, "btnAdd");
                Get<TextBox>(f, "txtTenKT").Text = name;
                // Each session folder lies under the test folder; saving creates it, as the
                // Directory.Exists check below confirms.
                Get<TextBox>(f, "txtTMDL").Text = Path.Combine(Folder, name);
                Press(f, "btnSave");
            }
            KyThiLon hk1 = new BaseBusiness<KyThiLon>().Read(o => o.TenKT == "Học kỳ I");
            SelectRow(f, hk1.MaKTLon, "MaKTLon");
            Press(f, "btnEdit");
            Get<TextBox>(f, "txtTenKT").Text = "Học kỳ I - THPT A";
            // rdoKhongCham is stored as CachChamPhanBan 2.
            Get<RadioButton>(f, "rdoKhongCham").Checked = true;
            Press(f, "btnSave");
            // Making the session the default sets MacDinh 1, makes it the current session in
            // Ultility and puts its name on the status bar.
            Press(f, "btnDatMacDinh");
            hk1 = new BaseBusiness<KyThiLon>().Read(hk1.MaKTLon);
            Assert.Equal(new object[] { "Học kỳ I - THPT A", 2L, 1L, true }, new object[] { hk1.TenKT, hk1.CachChamPhanBan, hk1.MacDinh, Directory.Exists(hk1.TMDL) });
            Assert.Equal(hk1.MaKTLon, Ultility.CurrentKyThiLonObj.MaKTLon);
            Assert.Equal("Học kỳ I - THPT A", Status(home));

            KyThiLon hk2 = new BaseBusiness<KyThiLon>().Read(o => o.TenKT == "Học kỳ II");
            // An exam, one paper and one candidate under session II show what deleting that
            // session takes with it.
            KyThi exam = NewExam(hk2.MaKTLon, 1, 1);
            new BaseBusiness<DeThi>().Create(new DeThi { MaKT = exam.MaKT, ValueofMaDT = "123" });
            new BaseBusiness<ThiSinh>().Create(new ThiSinh { MaKTLon = hk2.MaKTLon, SBD = "001", ThoiGianBD = DateTime.Now, ThoiGianCN = DateTime.Now });
            SelectRow(f, hk2.MaKTLon, "MaKTLon");
            // The confirmation is answered Yes. The session, its exams, their papers and its
            // candidates are removed, and the grid reloads to one row.
            using (new Dialogs().Answer(DialogResult.Yes))
                Press(f, "btnDelete");
            Assert.Equal(new[] { hk1.MaKTLon }, new BaseBusiness<KyThiLon>().GetAll(o => true).Select(o => o.MaKTLon).ToArray());
            Assert.False(new BaseBusiness<KyThi>().Any(o => o.MaKTLon == hk2.MaKTLon) || new BaseBusiness<DeThi>().Any(o => o.MaKT == exam.MaKT)
                || new BaseBusiness<ThiSinh>().Any(o => o.MaKTLon == hk2.MaKTLon));
            Assert.Equal(1, Get<DataGridView>(f, "gridDanhSach").Rows.Count);
        }

        /// <summary>
        /// Fills the add form and saves it. With chbLaBTDocLap unchecked a session is required, as
        /// the refused save in the next test shows.
        /// </summary>
        internal static void AddExam(frmMonThi f, string name, long maKTLon, long maMH, int loaiDe)
        {
            Press(f, "btnAdd");
            Get<TextBox>(f, "txtTenBaiThi").Text = name;
            Get<CheckBox>(f, "chbLaBTDocLap").Checked = false;
            Get<ComboBox>(f, "ddlKyThi").SelectedValue = maKTLon;
            Get<ComboBox>(f, "ddlMonThi").SelectedValue = maMH;
            Get<ComboBox>(f, "ddlCachLapDe").SelectedValue = loaiDe;
            Press(f, "btnSave");
        }

        [Fact]
        public void ExamsAreAddedEditedDeletedWithTheirDataLockedAndMadeDefault()
        {
            frmHome home = StartAsAdmin();
            // Subjects get ids 1 and 2 in this order; the SelectedValue calls and the expected
            // strings rely on that.
            foreach (string mon in new[] { "Toán", "Vật lý" })
                new BaseBusiness<MonHoc>().Create(new MonHoc { TenMH = mon });
            KyThiLon hk1 = new BaseBusiness<KyThiLon>().Insert(new KyThiLon { TenKT = "Học kỳ I", TMDL = Folder, NgayLap = DateTime.Now });
            KyThiLon hk2 = NewSession("Học kỳ II", 0);
            home.btnMonThi.PerformClick();
            var f = Child<frmMonThi>(home);
            Press(f, "btnAdd");
            Get<TextBox>(f, "txtTenBaiThi").Text = "Toán 12";
            using (var d = new Dialogs())
            {
                // The first save lacks the subject. The second, with subject 1 and chbLaBTDocLap
                // unchecked, still lacks the session, so two messages appear and no exam is
                // written.
                Press(f, "btnSave");
                Get<ComboBox>(f, "ddlMonThi").SelectedValue = 1L;
                Get<CheckBox>(f, "chbLaBTDocLap").Checked = false;
                Press(f, "btnSave");
                Assert.Equal(new[] { "Mời quý vị chọn \"Môn học\".", "Mời quý vị chọn \"Kỳ thi\"." }, d.Messages);
            }
            Press(f, "btnCancel");
            AddExam(f, "Toán 12", hk1.MaKTLon, 1, 1);
            AddExam(f, "Lý 12", hk1.MaKTLon, 2, 3);
            AddExam(f, "Toán 11", hk2.MaKTLon, 1, 1);
            var exams = new BaseBusiness<KyThi>().GetAll(o => true).OrderBy(o => o.MaKT).ToList();
            Assert.Equal(new[] { "Toán 12/1/1/1", "Lý 12/1/2/3", "Toán 11/2/1/1" },
                exams.Select(o => string.Format("{0}/{1}/{2}/{3}", o.TenBaiThi, o.MaKTLon, o.MaMH, o.LoaiDe)).ToArray());
            // Saving an exam creates its ThuMucDL folder.
            Assert.True(Directory.Exists(exams[0].ThuMucDL));
            Assert.Equal(3, Get<DataGridView>(f, "gridDanhSach").Rows.Count);

            // The grid's MaMonThi column holds the exam key MaKT.
            SelectRow(f, exams[0].MaKT, "MaMonThi");
            Press(f, "btnEdit");
            Get<TextBox>(f, "txtSoDeThi").Text = "5";
            Press(f, "btnSave");
            Assert.Equal(5, new BaseBusiness<KyThi>().Read(exams[0].MaKT).SoDe);
            long first = exams[0].MaKT;
            // The first exam has one paper at this point; the refused change below must keep it.
            Assert.Equal(1, new BaseBusiness<DeThi>().GetAll(o => o.MaKT == first).Count());
            // A new method confirmed, then fewer papers refused: nothing is deleted, the default stays.
            Press(f, "btnEdit");
            Get<ComboBox>(f, "ddlCachLapDe").SelectedValue = 3;
            Get<TextBox>(f, "txtSoDeThi").Text = "3";
            // Replies are used in the order the boxes appear. btnCancel afterwards ends the
            // unsaved edit.
            using (new Dialogs().Answer(DialogResult.Yes).Answer(DialogResult.No))
                Press(f, "btnSave");
            Press(f, "btnCancel");
            Assert.Equal(1, new BaseBusiness<DeThi>().GetAll(o => o.MaKT == first).Count());
            Assert.Equal(new[] { first }, new BaseBusiness<KyThi>().GetAll(o => o.MacDinh).Select(o => o.MaKT).ToArray());

            // Deleting an exam deletes its papers, paper details, logs and scores, no one else's.
            foreach (KyThi kt in new[] { exams[0], exams[2] })
            {
                // One detail, log and score row per exam: for the exam being deleted and for one
                // that must keep its rows.
                new BaseBusiness<ChiTietDT>().Create(new ChiTietDT { MaKT = kt.MaKT });
                new BaseBusiness<BienBan>().Create(new BienBan { MaKT = kt.MaKT });
                new BaseBusiness<Diem>().Create(new Diem { MaKT = kt.MaKT });
            }
            SelectRow(f, exams[2].MaKT, "MaMonThi");
            using (new Dialogs().Answer(DialogResult.Yes))
                Press(f, "btnDelete");
            Assert.Null(new BaseBusiness<KyThi>().Read(exams[2].MaKT));
            Assert.Equal(new[] { exams[0].MaKT }, new BaseBusiness<Diem>().GetAll(o => true).Select(o => o.MaKT).ToArray());
            Assert.Equal(new[] { exams[0].MaKT }, new BaseBusiness<BienBan>().GetAll(o => true).Select(o => o.MaKT).ToArray());
            Assert.Equal(new[] { exams[0].MaKT }, new BaseBusiness<ChiTietDT>().GetAll(o => true).Select(o => o.MaKT).ToArray());

            SelectRow(f, exams[1].MaKT, "MaMonThi");
            // Locking stores Lock true and switches the button to its unlock caption.
            Press(f, "btnKhoaKyThi");
            Assert.True(new BaseBusiness<KyThi>().Read(exams[1].MaKT).Lock);
            Assert.Equal("Mở khóa kỳ thi", Get<ToolStripButton>(f, "btnKhoaKyThi").Text);

            SelectRow(f, exams[0].MaKT, "MaMonThi");
            Press(f, "btnDatMacDinh");
            Assert.Equal(new[] { exams[0].MaKT }, new BaseBusiness<KyThi>().GetAll(o => o.MacDinh).Select(o => o.MaKT).ToArray());
            Assert.Equal("Kỳ thi: HỌC KỲ I - Bài thi Toán 12", Status(home));

            // The template's picture (a blank placeholder here).
            Image picture = null;
            // The handler keeps the template image and closes the dialog so the click can return.
            using (new Dialogs().On<frmAnhMauPhieu>(a =>
            {
                picture = Get<PictureBox>(a, "picMauPhieu").Image;
                a.Close();
            }))
                typeof(frmMonThiOld).GetMethod("btnXemMauPhieu_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            Assert.NotNull(picture);
        }

        [Fact]
        public void TheChosenExamIsTheWorkingOneAndStaysAfterLoggingInAgain()
        {
            frmHome home = StartAsAdmin();
            // The button that opens the exam chooser is a private RadButtonElement on frmHome.
            var chon = (RadButtonElement)Dialogs.Field(home, "btnChonMonThiMacDinh1");
            using (var d = new Dialogs())
            {
                chon.PerformClick();
                home.btnDeThi.PerformClick();
                // With no exams yet, the chooser and the papers button each refuse with a message.
                Assert.Equal(new[] { "Vui lòng chọn bài thi, kỳ thi để làm việc!", "Quý vị chưa có bài thi nào được tạo." }, d.Messages);
            }
            new BaseBusiness<MonHoc>().Create(new MonHoc { TenMH = "Toán" });
            KyThiLon hk1 = NewSession("Học kỳ I", 1), hk2 = NewSession("Học kỳ II", 0);
            NewExam(hk1.MaKTLon, 1, 1);
            KyThi chosen = NewExam(hk2.MaKTLon, 1, 1);
            home.LoadStatuMonThiKyThiMacDinh();
            Assert.Equal("Học kỳ I", Status(home));

            using (new Dialogs().On<frmChonMonThiKyThi>(c =>
            {
                // Lets the chooser load its combos before any value is set.
                Application.DoEvents();
                Get<ComboBox>(c, "ddlKyThi").SelectedValue = hk2.MaKTLon;
                // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the
                // handler that fills the exam list for the new session is called directly.
                typeof(frmChonMonThiKyThi).GetMethod("ddlKyThi_SelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { null, EventArgs.Empty });
                Get<ComboBox>(c, "ddlMonThi").SelectedValue = chosen.MaKT;
                Dialogs.Click(c, "btnChon");
            }))
                chon.PerformClick();
            Assert.Equal(new[] { hk2.MaKTLon, chosen.MaKT }, new[] { Ultility.CurrentKyThiLonObj.MaKTLon, Ultility.CurrentKyThiObj.MaKT });
            // Bài 1 comes from NewExam's naming with subject 1.
            Assert.Equal("Kỳ thi: HỌC KỲ II - Bài thi Bài 1", Status(home));

            var menu = (RadMenuItem)Dialogs.Field(home, "radMenuLoginLogout");
            // Logs out and in again through the login form; the chosen exam must survive this.
            using (new Dialogs().On<FmLogin>(f => LogIn(f, "admin", "admin")))
                menu.PerformClick();
            Assert.Equal(chosen.MaKT, Ultility.CurrentKyThiObj.MaKT);
            Assert.Equal("Kỳ thi: HỌC KỲ II - Bài thi Bài 1", Status(home));
            // With a working exam chosen, the papers button now opens frmDeThiTronDe instead of
            // showing a message.
            home.btnDeThi.PerformClick();
            Child<frmDeThiTronDe>(home);
        }
    }
}
