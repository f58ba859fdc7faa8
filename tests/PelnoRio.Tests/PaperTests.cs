/*
 * Exercises the paper screens against the test database: entering answer keys, building shuffled
 * papers from a question bank, exporting them to Word, saving the structure, changing codes and
 * laying out answer and check sheets. Exam and Bank seed records through BaseBusiness, and
 * StartAsAdmin opens the main window logged in. Forms are then driven by clicking controls fetched
 * by field name, or by invoking private handlers through reflection where setting a value alone
 * would not run them. Message boxes and modal forms are answered by Dialogs scopes in the order
 * they were queued, and their texts are asserted afterwards.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using PelnoRio.Business;
using PelnoRio.Entities;
using PelnoRio.GUI;
using PelnoRio.GUI.ChildForms.DanhMuc;
using PelnoRio.GUI.Report;
using Telerik.Reporting;
using Telerik.Reporting.Drawing.Shapes;
using Xunit;

namespace PelnoRio.Tests
{
    public class PaperTests : TestDb
    {
        /// <summary>The admin's default session and exam, as LoadKyThiMacDinh picks them at login.</summary>
        private static KyThi Exam(int loaiDe, long soCau, int soDe)
        {
            long user = new BaseBusiness<Users>().Read(u => u.UserName == "admin").UserID;
            var lon = new BaseBusiness<KyThiLon>().Insert(new KyThiLon { TenKT = "Học kỳ I", NgayLap = DateTime.Today, MacDinh = 1, UserID = user });
            return new BaseBusiness<KyThi>().Insert(new KyThi { TenBaiThi = "Toán", LoaiDe = loaiDe, SoCau = soCau, SoDe = soDe, MaMH = 1, ThoiGian = 30,
                HVCH = true, HVPA = true, MaKTLon = lon.MaKTLon, MacDinh = true, UserId = user, NgayLap = DateTime.Today });
        }

        /// <summary>A module of n questions (RTF as the bank stores it), options A-D, the key worth 0.5.</summary>
        private static void Bank(long maMH, int n)
        {
            var hp = new BaseBusiness<HocPhan>().Insert(new HocPhan { TenHP = "Đại số", MaMH = maMH, STT = 1 });
            for (int i = 1; i <= n; i++)
            {
                var ch = new BaseBusiness<CauHoi>().Insert(new CauHoi { MaHP = hp.MaHP, NoiDung = Rtf("Câu hỏi số " + i), CoHVPA = 1, Diem = 1, ThoiGian = 1 });
                for (int j = 0; j < 4; j++)
                    new BaseBusiness<PhuongAn>().Create(new PhuongAn { MaCH = ch.MaCH, KyHieu = "ABCD"[j].ToString(), LoiDan = Rtf("Lựa chọn " + j), Diem = j == i % 4 ? 0.5f : 0 });
            }
        }

        private static string Rtf(string text)
        {
            return @"{\rtf1\ansi\pard " + string.Concat(text.Select(c => c < 128 ? c.ToString() : @"\u" + (int)c + "?")) + @"\par}";
        }

        private static T Control<T>(object form, string name)
        {
            // A control of the wrong type throws InvalidCastException here, which fails the test
            // at the lookup.
            return (T)Dialogs.Field(form, name);
        }

        [Fact]
        public void ShuffleOpensTheWorkingExamsPaperScreen()
        {
            frmHome home = StartAsAdmin();
            using (var d = new Dialogs())
            {
                // With no exam yet, the shuffle button only shows a message. After Exam and
                // LoadKyThiMacDinh reload the default, the same button must open frmDeThiTronDe.
                home.btnTronDe.PerformClick();
                Assert.Equal(new[] { "Quý vị chưa có bài thi nào được tạo." }, d.Messages);
            }
            Exam(1, 4, 2);
            Ultility.LoadKyThiMacDinh();
            home.btnTronDe.PerformClick();
            Assert.IsType<frmDeThiTronDe>(home.ActiveMdiChild);
        }

        [Fact]
        public void AnswerKeysAreEnteredPerPaperAndAWrongLetterIsRefused()
        {
            // Three questions and two papers. Opening frmDeThi is expected to create both papers,
            // each with a three-digit code and the blank key " : ," repeated once per question.
            KyThi kt = Exam(3, 3, 2);
            frmHome home = StartAsAdmin();
            home.btnDeThi.PerformClick();
            var f = (frmDeThi)home.ActiveMdiChild;
            Application.DoEvents();
            var papers = new BaseBusiness<DeThi>().GetAll(o => o.MaKT == kt.MaKT).OrderBy(o => o.MaDT).ToList();
            Assert.Equal(2, papers.Count);
            Assert.All(papers, p => Assert.Matches("^[0-9]{3}$", p.ValueofMaDT));
            Assert.All(papers, p => Assert.Equal(" : , : , : ,", p.DapAn));

            var key = Control<DataGridView>(f, "gridPhuongAn");
            Assert.Equal("Phương án", key.Rows[0].Cells[0].Value);
            // OK answers the refusal of the bad letter, and Yes confirms the deletion of the
            // second paper.
            using (var d = new Dialogs().Answer(DialogResult.OK).Answer(DialogResult.Yes))
            {
                Control<ToolStripButton>(f, "btnEdit").PerformClick();
                // The "E" in question 2 must be refused with one message. After it is replaced by
                // "b", the save stores the key upper-cased, and an empty point becomes a blank:
                // "A:1,B:0.5,C: ,".
                string[] answers = { "a", "E", "c" }, points = { "1", "0.5", "" };
                for (int i = 0; i < 3; i++)
                {
                    key.Rows[0].Cells[i + 1].Value = answers[i];
                    key.Rows[1].Cells[i + 1].Value = points[i];
                }
                Control<ToolStripButton>(f, "btnSave").PerformClick();
                key.Rows[0].Cells[2].Value = "b";
                Control<ToolStripButton>(f, "btnSave").PerformClick();
                // The second paper is deleted (confirmed with Yes).
                Control<DataGridView>(f, "gridDanhSach").Rows[1].Selected = true;
                Control<ToolStripButton>(f, "btnXoaDe").PerformClick();
                Assert.Equal(new[] { "Phương án của câu hỏi 2 chưa đúng, quý vị vui lòng nhập lại.", "Quí vị thực sự muốn xóa đề thi này?" }, d.Messages);
            }
            // Deleting the second paper must also lower the exam's SoDe from 2 to 1.
            int first = papers[0].MaDT, second = papers[1].MaDT;
            Assert.Equal("A:1,B:0.5,C: ,", new BaseBusiness<DeThi>().Read(o => o.MaDT == first).DapAn);
            Assert.False(new BaseBusiness<DeThi>().Any(o => o.MaDT == second));
            Assert.Equal(1, new BaseBusiness<KyThi>().Read(kt.MaKT).SoDe);

            // Fewer questions: No keeps the count and the key; Yes cuts the key after its first answer.
            Action<string, string> enter = (box, text) =>
            {
                Control<System.Windows.Forms.TextBox>(f, box).Text = text;
                typeof(frmDeThi).GetMethod(box + "_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, new KeyEventArgs(Keys.Enter) });
            };
            // On the first cut to one question, No keeps SoCau at 3 and the full key. On the
            // second cut, Yes keeps only the first answer, "A:1,".
            using (new Dialogs().Answer(DialogResult.No).Answer(DialogResult.Yes))
            {
                enter("txtSoCauHoi", "1");
                Assert.Equal(3, new BaseBusiness<KyThi>().Read(kt.MaKT).SoCau);
                enter("txtSoCauHoi", "1");
            }
            Assert.Equal("A:1,", new BaseBusiness<DeThi>().Read(o => o.MaDT == first).DapAn);
            // A paper already graded stays when the number of papers is lowered.
            new BaseBusiness<Diem>().Create(new Diem { MaKT = kt.MaKT, MaDT = papers[0].ValueofMaDT });
            using (var d = new Dialogs().Answer(DialogResult.Yes))
            {
                enter("txtSoDeThi", "0");
                Assert.Equal("Không thể xóa đề thi này vì nó đã được sử dụng để chấm thi.", d.Messages.Last());
            }
            Assert.True(new BaseBusiness<DeThi>().Any(o => o.MaDT == first));
            Assert.Equal(1, new BaseBusiness<KyThi>().Read(kt.MaKT).SoDe);
        }

        [Fact]
        public void PapersAreBuiltFromTheModuleShuffledAndTabled()
        {
            // The exam wants 4 questions in 3 papers, and the module holds 5 questions.
            KyThi kt = Exam(1, 4, 3);
            Bank(kt.MaMH, 5);
            // The thread culture is switched to vi-VN and restored in finally, so a failing
            // assertion cannot leave it changed for other tests.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The users' culture, where 0.5 is written "0,5".
            Thread.CurrentThread.CurrentCulture = new CultureInfo("vi-VN");
            try
            {
                frmHome home = StartAsAdmin();
                home.btnDeThi.PerformClick();
                var f = (frmDeThiTronDe)home.ActiveMdiChild;
                Application.DoEvents();
                var questions = Control<DataGridView>(f, "gridDanhSachCauHoi");
                // The queue answers, in order: the build that fails with no module ticked, the
                // build that succeeds after ticking the module, and the confirmation while
                // building the shuffled papers. Both ThuMucInDeThi prompts are cancelled.
                using (var d = new Dialogs().Answer(DialogResult.OK).Answer(DialogResult.OK).Answer(DialogResult.Yes)
                    .On<ThuMucInDeThi>(t => Dialogs.Click(t, "btnHuy")).On<ThuMucInDeThi>(t => Dialogs.Click(t, "btnHuy")))
                {
                    Control<Button>(f, "btnSinhDeGoc").PerformClick();
                    Control<DataGridView>(f, "gridDanhSachHocPhan").Rows[0].Cells[0].Value = true;
                    Control<Button>(f, "btnSinhDeGoc").PerformClick();
                    // The fifth question is ticked by hand: the papers get 5 questions.
                    int j = questions.Rows.Cast<DataGridViewRow>().First(r => !Convert.ToBoolean(r.Cells[0].Value)).Index;
                    questions.Rows[j].Selected = true;
                    questions.Rows[j].Cells[0].Value = true;
                    typeof(frmDeThiTronDe).GetMethod("gridDanhSachCauHoi_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(f, new object[] { questions, new DataGridViewCellEventArgs(0, j) });
                    Control<Button>(f, "btnSinhDeHoanVi").PerformClick();
                    Control<Button>(f, "btnBangDapAn").PerformClick();
                    Assert.StartsWith("Không thể sinh đề gốc vì tổng số câu hỏi là 0", d.Messages[0]);
                    Assert.StartsWith("Sinh đề gốc đã hoàn thành", d.Messages[1]);

                    var papers = new BaseBusiness<DeThi>().GetAll(o => o.MaKT == kt.MaKT).OrderBy(o => o.MaDT).ToList();
                    Assert.Equal(3, papers.Count);
                    Assert.Equal(5, new BaseBusiness<KyThi>().Read(kt.MaKT).SoCau);
                    foreach (DeThi p in papers)
                    {
                        var rows = new BaseBusiness<ChiTietDT>().GetAll(o => o.MaDT == p.MaDT).OrderBy(o => o.STTCH).ToList();
                        Assert.Equal(5, p.SoCH);
                        Assert.Equal(5, rows.Select(r => r.MaCH).Distinct().Count());
                        // For each row in STTCH order, the expected letter is the position of the
                        // correct option's KyHieu among P1 to P4. For example, if P1 to P4 are C,
                        // A, D, B and D is correct, the letter is C. Each letter is followed by
                        // ":0.5,".
                        string key = string.Concat(rows.Select(r => "ABCD"[new[] { r.P1, r.P2, r.P3, r.P4 }.ToList()
                            .IndexOf(new BaseBusiness<PhuongAn>().Read(o => o.MaCH == r.MaCH && o.Diem > 0).KyHieu)] + ":0.5,"));
                        Assert.Equal(key, p.DapAn);
                        // The first paper is the unshuffled original: each question keeps its
                        // position, and its options stay in order A to D.
                        if (p == papers[0])
                            Assert.All(rows, r => Assert.True(r.STTCH == r.STTCHG && r.P1 + r.P2 + r.P3 + r.P4 == "ABCD"));
                    }
                    // The table has a "Câu" column and then one column per paper in MaDT order.
                    // Row 0, column 3 therefore holds the third paper's first answer letter.
                    var table = Control<DataGridView>(home.ActiveMdiChild, "gridBangDapAn");
                    Assert.Equal(new[] { "Câu" }.Concat(papers.Select(p => "Mã đề " + p.ValueofMaDT)), table.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                    Assert.Equal(papers[2].DapAn.Substring(0, 1), table.Rows[0].Cells[3].Value);

                    // Built again: the open answer table is reloaded.
                    Control<Button>(f, "btnSinhDeHoanVi").PerformClick();
                    Control<Button>(f, "btnBangDapAn").PerformClick();
                    string code = new BaseBusiness<DeThi>().GetAll(o => o.MaKT == kt.MaKT).OrderBy(o => o.MaDT).First().ValueofMaDT;
                    Assert.Equal("Mã đề " + code, table.Columns[1].HeaderText);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void PapersAreExportedToWordWithTheirAnswers()
        {
            KyThi kt = Exam(1, 3, 2);
            Bank(kt.MaMH, 3);
            // The HeadOffice parameter is expected to appear upper-cased in the exported header.
            Ultility.SaveParams("HeadOffice", "Sở Giáo dục");
            frmHome home = StartAsAdmin();
            var bank = new BaseBusiness<CauHoi>().GetAll().ToList();
            var ids = bank.Select(c => c.MaCH).ToList();
            // SinhDe is called directly with the whole bank, so the papers exist without going
            // through the form's buttons.
            new frmDeThiTronDe().SinhDe(bank, ref ids);
            // The first folder does not exist and must be refused. The second is accepted with
            // CoInDapAn set, so the answers are printed as well.
            using (var d = new Dialogs()
                .On<ThuMucInDeThi>(t =>
                {
                    Control<System.Windows.Forms.TextBox>(t, "txtThuMuc").Text = Path.Combine(Folder, "khong-co");
                    Dialogs.Click(t, "btnDongY");
                })
                .On<ThuMucInDeThi>(t =>
                {
                    Control<System.Windows.Forms.TextBox>(t, "txtThuMuc").Text = Folder;
                    t.CoInDapAn = true;
                    Dialogs.Click(t, "btnDongY");
                }))
            {
                home.btnInRaWord.PerformClick();
                Assert.Equal("Thư mục không tồn tại, quý vị vui lòng chọn lại.", d.Messages[0]);
                Assert.StartsWith("Đã sinh đề ra file thành công.", d.Messages[1]);
            }
            // The output is named dethi_ plus the exam's MaKT with a .doc extension, yet it must
            // open as a Word Open XML package.
            using (var doc = WordprocessingDocument.Open(Path.Combine(Folder, "dethi_" + kt.MaKT + ".doc"), false))
            {
                string text = doc.MainDocumentPart.Document.Body.InnerText;
                Assert.Contains("SỞ GIÁO DỤC", text);
                foreach (DeThi p in new BaseBusiness<DeThi>().GetAll(o => o.MaKT == kt.MaKT).ToList())
                    Assert.Contains("MÃ ĐỀ THI: " + p.ValueofMaDT, text);
                // Splitting on the marker and subtracting one counts its occurrences: 2 papers
                // with 3 questions each give 6.
                Assert.Equal(6, text.Split(new[] { "Đáp án đúng: " }, StringSplitOptions.None).Length - 1);
                Assert.Contains("Câu 3: Câu hỏi số", text);
            }
        }

        [Fact]
        public void StructureIsCheckedAndSavedOnTheExam()
        {
            // The first attempt sets KPBFrom 4 above KPBTo 2 and must be refused. The second sets
            // KPBTo to 4 and is saved, with PBFrom and PBTo expected to be 5 and 5 for the
            // five-question exam.
            KyThi kt = Exam(3, 5, 1);
            new BaseBusiness<DeThi>().Create(new DeThi { MaKT = kt.MaKT, ValueofMaDT = "123", SoCH = 5 });
            frmHome home = StartAsAdmin();
            using (var d = new Dialogs().On<frmCauTrucDeThi>(f =>
            {
                Control<CheckBox>(f, "chbCoPhanTuChon").Checked = true;
                Control<System.Windows.Forms.TextBox>(f, "txtChungTo").Text = "3";
                Control<System.Windows.Forms.TextBox>(f, "txtKPBFrom").Text = "4";
                Control<System.Windows.Forms.TextBox>(f, "txtKPBTo").Text = "2";
                Dialogs.Click(f, "btnGhiNhan");
            }).On<frmCauTrucDeThi>(f =>
            {
                Control<System.Windows.Forms.TextBox>(f, "txtKPBTo").Text = "4";
                Dialogs.Click(f, "btnGhiNhan");
            }))
            {
                home.btnCauTrucDeThi.PerformClick();
                Assert.Equal(new[] { "Cấu trúc đề thi chưa đúng. Mời quý vị kiểm tra lại.", "Quý vị đã cập nhật thành công." }, d.Messages);
            }
            KyThi saved = new BaseBusiness<KyThi>().Read(kt.MaKT);
            Assert.Equal(new long[] { 3, 4, 4, 5, 5 }, new[] { saved.ChungTo, saved.KPBFrom, saved.KPBTo, saved.PBFrom, saved.PBTo });
            Assert.True(saved.CoPB);
        }

        [Fact]
        public void PaperCodeIsChangedAndAUsedCodeRefused()
        {
            KyThi kt = Exam(3, 5, 2);
            // Changing 111 to the existing code 222 must be refused. Changing it to 333 must
            // update the record and the grid row that is shown.
            new BaseBusiness<DeThi>().Create(new DeThi { MaKT = kt.MaKT, ValueofMaDT = "111", SoCH = 5 });
            new BaseBusiness<DeThi>().Create(new DeThi { MaKT = kt.MaKT, ValueofMaDT = "222", SoCH = 5 });
            frmHome home = StartAsAdmin();
            home.btnSuaMaDe.PerformClick();
            var f = (frmSuaMaDe)home.ActiveMdiChild;
            Application.DoEvents();
            var code = Control<System.Windows.Forms.TextBox>(f, "txtMaDe");
            Assert.Equal("111", code.Text);
            using (var d = new Dialogs())
            {
                code.Text = "222";
                Control<Button>(f, "btnGhiNhan").PerformClick();
                code.Text = "333";
                Control<Button>(f, "btnGhiNhan").PerformClick();
                Assert.Equal(new[] { "Mã đề thi 222 đã có trong bài thi, quý vị vui lòng chọn mã khác.", "Đã đổi mã đề thi 111 thành 333." }, d.Messages);
            }
            Assert.Equal(new[] { "333", "222" }, new BaseBusiness<DeThi>().GetAll(o => o.MaKT == kt.MaKT).OrderBy(o => o.MaDT).Select(o => o.ValueofMaDT).ToList());
            Assert.Equal("333", Control<DataGridView>(f, "gridDanhSach").Rows[0].Cells[1].Value);
        }

        [Fact]
        public void AnswerSheetsAreLaidOutPerCandidateAndCheckSheetsPerPaper()
        {
            KyThi kt = Exam(3, 3, 1);
            new BaseBusiness<DeThi>().Create(new DeThi { MaKT = kt.MaKT, ValueofMaDT = "305", SoCH = 3, DapAn = "B:1,D:1,A:1," });
            frmHome home = StartAsAdmin();
            Telerik.Reporting.Report sheets = null, check = null;
            // The report is taken from the ReportViewer's InstanceReportSource on the form that
            // printed it.
            Func<Form, Telerik.Reporting.Report> report = f =>
                ((InstanceReportSource)f.Controls.OfType<Telerik.ReportViewer.WinForms.ReportViewer>().Single().ReportSource).ReportDocument;
            using (var d = new Dialogs())
            {
                // With no candidates in the session, the answer-sheet button only shows a message.
                home.btnLapPhieuThi.PerformClick();
                Assert.Equal(new[] { "Kỳ thi chưa có thí sinh nào." }, d.Messages);
            }
            // Candidates are inserted in descending SBD order, and the sheets must list them in
            // ascending order.
            foreach (string sbd in new[] { "000002", "000001" })
                new BaseBusiness<ThiSinh>().Create(new ThiSinh { MaKTLon = kt.MaKTLon, SBD = sbd, HoTen = "Thí sinh " + sbd, SoPhong = 1, ThoiGianBD = DateTime.Today, ThoiGianCN = DateTime.Today });
            // Each handler keeps the report and closes its form, so both PerformClick calls return
            // before the assertions run.
            using (new Dialogs().On<frmInPhieuThi>(f => { sheets = report(f); f.Close(); }).On<frmInPhieuSoi>(f => { check = report(f); f.Close(); }))
            {
                home.btnLapPhieuThi.PerformClick();
                home.btnInPhieuSoi.PerformClick();
            }
            // filled counts the black ellipses in a section. Blank answer sheets have none, and
            // the check sheet must have six: the three code digits plus the three key answers B,
            // D, A.
            Func<ReportItemBase, int> filled = s => s.Items.OfType<Shape>().Count(o => o.ShapeType is EllipseShape && o.Style.BackgroundColor == Color.Black);
            Func<ReportItemBase, string> line = s => ((Telerik.Reporting.TextBox)s.Items[0]).Value;
            Assert.IsType<PageHeaderSection>(sheets.Items[0]);
            Assert.Equal(new[] { "Thí sinh: Thí sinh 000001 - SBD: 000001 - Phòng thi: 1", "Thí sinh: Thí sinh 000002 - SBD: 000002 - Phòng thi: 1" },
                sheets.Items.OfType<DetailSection>().Select(line));
            Assert.All(sheets.Items.OfType<DetailSection>(), s => Assert.Equal(0, filled(s)));
            DetailSection paper = check.Items.OfType<DetailSection>().Single();
            Assert.Equal("Mã đề thi: 305", line(paper));
            // The three code digits and the three key answers.
            Assert.Equal(6, filled(paper));
        }
    }
}
