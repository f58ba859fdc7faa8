/*
 * Grades a folder of scanned answer-sheet JPG images for the current exam
 * (Ultility.CurrentKyThiObj). When the form is shown it lists the images into Pictures. The
 * grading button checks that a candidate list exists, asks for options and starts the
 * BackgroundWorker. DoWork recognizes each image, turns the mark arrays into strings and
 * classifies each sheet into a BienBan record, optionally renaming the file. It also queues Diem
 * updates for known candidates. InsertKetQuaCham then saves the records in bulk, scores each Diem
 * with tinhDiem and flags duplicate candidate numbers. The UI thread and the worker share the
 * option flags and _Paused.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PelnoRio.Entities;
using PelnoRio.Business;
using System.Linq;
using PelnoRio.Common;

namespace PelnoRio.GUI.ChildForms
{
    public partial class frmChamThi : Form
    {
        /// <summary>
        /// Filled by frmChamThi_Shown; DoWork works on a copy of it, so Shown must have run before
        /// grading starts.
        /// </summary>
        private FileInfo[] Pictures;
        /// <summary>
        /// When true, DoWork first deletes this exam's BienBan and Diem rows. When false, it skips
        /// every image whose name is already stored as FileBT in a BienBan row.
        /// </summary>
        public bool chamMoiTuDau { get; set; }
        /// <summary>
        /// Controls renaming of recognized sheets only; an unrecognized sheet is renamed in DoWork
        /// whatever this flag says.
        /// </summary>
        public bool choPhepDoiTenFile { get; set; }
        public bool choPhepChamThongMinh { get; set; }
        /// <summary>
        /// Toggled by the pause button on the UI thread and polled by the worker every 500 ms after
        /// each image.
        /// </summary>
        private bool _Paused;
        /// <summary>
        /// Question counts handed to the recognizer; DoWork sets both to the same value for each
        /// image.
        /// </summary>
        private int SoCH1, SoCH2;
        /// <summary>
        /// Marker strings taken from Ultility.GetParams. The return* helpers write them for a mark
        /// read as -2 (several bubbles) or -1 (no bubble), and returnTThaiAndMoTaBienBan looks for
        /// them with Contains.
        /// </summary>
        private string
           doubles = Ultility.GetParams("double", "*"),
               blank = Ultility.GetParams("blank", "-");
        public frmChamThi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Makes sure the exam's image folder exists, lists its top-level *.jpg files and shows the
        /// count, the folder and the subject name. If the folder cannot be created, it shows a
        /// message and returns, so Pictures and the labels stay unset.
        /// </summary>
        private void frmChamThi_Shown(object sender, EventArgs e)
        {
            // CheckForIllegalCrossThreadCalls is a static Control property, so this turns off the
            // cross-thread check for every control in the application.
            CheckForIllegalCrossThreadCalls = false;
            CheckForIllegalCrossThreadCalls = false;
            CheckForIllegalCrossThreadCalls = false;
            if (!Directory.Exists(Ultility.CurrentKyThiObj.ThuMucDL))
            {
                try
                {
                    Directory.CreateDirectory(Ultility.CurrentKyThiObj.ThuMucDL);
                }
                catch
                {
                    MessageBox.Show("Thư mục bài thi không tồn tại!");
                    return;
                }
            }

            // GetFiles searches only the folder itself, not its subfolders.
            var directory = new DirectoryInfo(Ultility.CurrentKyThiObj.ThuMucDL + "\\");
            Pictures = directory.GetFiles("*.jpg");

            lblTotal.Text = Pictures.Length.ToString();
            lblThuMucBaiThi.Text = Ultility.CurrentKyThiObj.ThuMucDL;

            // The header shows the subject found by the exam's MaMH.
            var monHocObj = new BaseBusiness<MonHoc>().Read(Ultility.CurrentKyThiObj.MaMH);
            lblChamThi.Text = "Chấm bài thi: " + monHocObj.TenMH;
        }

        #region UI events
        /// <summary>
        /// Starts a grading run. It refuses to start unless some ThiSinh row exists for the larger
        /// exam (MaKTLon). It then shows frmComfirmChamThi and, only if that dialog reports ok,
        /// copies its options, resets the progress bar to 0–100 and starts the worker.
        /// </summary>
        private void btnChamBai_Click(object sender, EventArgs e)
        {
            long maKTHienTai = Ultility.CurrentKyThiObj.MaKTLon;
            // Candidates are matched on MaKTLon here, while DoWork keys its BienBan, Diem and
            // DeThi rows on the sub-exam's MaKT.
            var requiredOk = new BaseBusiness<ThiSinh>().Any(x => x.MaKTLon == maKTHienTai);
            if (!requiredOk)
            {
                MessageBox.Show("Bạn chưa lập danh sách thi.", "PELNORIO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            var frm = new frmComfirmChamThi();
            frm.ShowDialog();
            if (frm.ok)
            {
                chamMoiTuDau = frm.chamMoiTuDau;
                choPhepDoiTenFile = frm.choPhepDoiTenFile;
                choPhepChamThongMinh = false;
                progressBar.Visible = true;
                progressBar.Maximum = 100;
                progressBar.Minimum = 0;
                progressBar.Value = 0;

                // RunWorkerAsync throws if the worker is already busy. Disabling the button keeps
                // it from being clicked again, and btnTamDung_Click keeps it disabled while
                // IsBusy.
                backgroundWorker.RunWorkerAsync();

                btnChamBai.Enabled = false;

            }
        }
        #endregion

        #region background event handler
        /// <summary>
        /// Runs on the worker thread. It validates the answer keys, clears old data or skips images
        /// already graded, and makes sure Diem rows exist. It then recognizes and classifies each
        /// image, collecting BienBan records and Diem updates in lists that are only written to the
        /// database at the end by InsertKetQuaCham.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Despite its name, this is the grading round stored as LanCham on every BienBan
                // created in this run.
                long MaBB = 1;
                var thuMucDL = Ultility.CurrentKyThiObj.ThuMucDL;
                long maKTHienTai = Ultility.CurrentKyThiObj.MaKT;
                var _KyThiCurrentObj = Ultility.CurrentKyThiObj;
                var dsBienBan = new List<BienBan>();
                var dsDiemUpdated = new List<Diem>();
                // dsDiemUpdated, dsDapAn_DiemUpdated and dsSoCH_DiemUpdated are parallel lists:
                // entry i of each belongs to the same sheet, and InsertKetQuaCham relies on that.
                var dsDapAn_DiemUpdated = new List<string>();
                var dsSoCH_DiemUpdated = new List<int>();
                var dsDeThi = new BaseBusiness<DeThi>().GetAll(o => o.MaKT == maKTHienTai).ToList();
                var dsDeThiMoi = new List<PelnoRio.Entities.DeThi>();

                var listPictures = Pictures.ToList();
                // Any answer key that still contains a space after trimming stops the whole run
                // before anything is deleted or graded. Otherwise SoCH is recomputed as the number
                // of commas in DapAn, one per question, and saved.
                foreach (var deThiObj in dsDeThi)
                {
                    if (deThiObj.DapAn.Trim().Contains(' '))
                    {
                        MessageBox.Show("Đáp án đề thi chưa hoàn thiện, Quý vị vui lòng kiểm tra lại.", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }
                    // Each key entry is a letter, one separator character, a point value and a
                    // comma, so "A=2,C=1," gives SoCH 2.
                    deThiObj.SoCH = CountChar(',', deThiObj.DapAn);
                    new BaseBusiness<DeThi>().Update(deThiObj);
                    dsDeThiMoi.Add(deThiObj);
                }
                if (chamMoiTuDau)
                {
                    xoaDuLieuCuKyThi();
                }
                else
                {
                    var dsBienBanHienTai = new BaseBusiness<BienBan>().GetAll(x => x.MaKT == _KyThiCurrentObj.MaKT).ToList();
                    // Removing an item shifts the next one into index i, so i-- makes the loop
                    // test that index again instead of skipping an image.
                    for (int i = 0; i < listPictures.Count; i++)
                    {
                        var exist = dsBienBanHienTai.Any(o => o.FileBT == listPictures[i].Name);
                        if (exist)
                        {
                            listPictures.RemoveAt(i);
                            i--;
                        }
                    }
                    if (dsBienBanHienTai.Count > 0)
                    {
                        // The new round follows the highest existing LanCham: with earlier rounds
                        // 1 and 2, this run is round 3.
                        MaBB = dsBienBanHienTai.Max(x => x.LanCham) + 1;
                    }
                }
                if (MaBB <= 0) MaBB = 1;

                Invoke((Action)(() => lblThuMucBaiThi.Text = thuMucDL));
                // After a fresh start the Diem rows were just deleted, so insertDuLieuDiem
                // recreates one empty row per candidate before they are loaded into dsDiem for
                // lookups by SBD.
                insertDuLieuDiem();
                var dsDiem = new BaseBusiness<Diem>().GetAll(o => o.MaKT == _KyThiCurrentObj.MaKT).ToList();

                var kyThi = new BaseBusiness<KyThi>().Read(maKTHienTai);
                // Set before any image is processed, so it stays set even if the run stops early;
                // also on the working exam, which the statistics buttons check.
                kyThi.DaChamDiem = _KyThiCurrentObj.DaChamDiem = true;
                new BaseBusiness<KyThi>().Update(kyThi);
                var bw = sender as BackgroundWorker;
                // count is the 1-based sheet number used in renamed file names, on the label and
                // in the progress percentage.
                int count = 1;
                var totalsoCau = listPictures.Count;
                // Images are processed in descending name order, so "c.jpg" comes before "b.jpg".
                List<FileInfo> listaa = listPictures.OrderByDescending(o => o.Name).ToList();
                // A Full licence grades every image, and so does a Demo licence with days
                // remaining. Having no licence, any other version or an expired Demo limits the
                // run to the first 50 images of the descending order.
                if (Ultility.CurrentLicence == null || Ultility.CurrentLicence.Version != GenSerial6.TypeOfVersion.Full)
                {
                    if (Ultility.CurrentLicence == null || Ultility.CurrentLicence.Version != GenSerial6.TypeOfVersion.Demo || Ultility.CurrentLicence.RemainsDays() <= 0)
                    {
                        // Shown on the window's thread: under Mono a message box of the worker's own
                        // thread races the window's (timers, the list of open forms).
                        Invoke((Action)(() => MessageBox.Show("Quý vị chưa được cấp quyền sử dụng. Hệ thống chỉ chấm 50 bài thi đầu tiên.", "Thông báo", MessageBoxButtons.OK))); listaa = listaa.Take(50).ToList();
                    }
                }

                foreach (var item in listaa)
                {
                    // Breaking out of the loop still reaches InsertKetQuaCham below, so the sheets
                    // collected so far are saved, and RunWorkerCompleted sees Cancelled.
                    if (bw.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }
                    // An image that is no longer in the folder is skipped without advancing count,
                    // so the next sheet reuses its number.
                    if (!File.Exists(thuMucDL + "\\" + item.Name)) continue;
                    var oldFileName = item.Name;

                    string tenfilebieutuong = oldFileName;
                    int ket_qua_nhan_dang = -10;
                    // Buffers the recognizer fills: 6 candidate-number digits, 3 test-code digits
                    // and up to 200 answers. Each slot holds a value, -1 for no mark or -2 for
                    // several marks.
                    int[] PictureSBD = new int[6];
                    int[] PictureMaDT = new int[3];
                    int[] PictureBaiLam = new int[200];

                    // SoCauPhieuKhac overrides SoCau when it is positive, for example 120 instead
                    // of 100.
                    SoCH1 = _KyThiCurrentObj.SoCauPhieuKhac > 0 ? (int)(_KyThiCurrentObj.SoCauPhieuKhac) : (int)_KyThiCurrentObj.SoCau;
                    SoCH2 = _KyThiCurrentObj.SoCauPhieuKhac > 0 ? (int)(_KyThiCurrentObj.SoCauPhieuKhac) : (int)_KyThiCurrentObj.SoCau;
                    byte mauPhieu = 0;

                    mauPhieu = _KyThiCurrentObj.MauPhieu;
                    var PhieuInMau_value = _KyThiCurrentObj.PhieuInMau;

                    // Empty output folder and name leave FileOutPath empty inside NhanDangAnh.
                    ket_qua_nhan_dang = NhanDangAnh(mauPhieu, PhieuInMau_value, thuMucDL + "\\" + item.Name, SoCH1, SoCH2, "", "", ref PictureSBD, ref PictureMaDT, ref PictureBaiLam);

                    // Only a result of 1 counts as recognized; every other value, including the
                    // -10 default, goes to the unrecognized branch.
                    if (ket_qua_nhan_dang == 1)
                    {
                        string Sobaodanh = returnSBD(PictureSBD);
                        string Madt = returnMaDT(PictureMaDT);
                        string baitraloi = returnBaiLam(PictureBaiLam);

                        #region tìm điểm
                        // trangThaiBB is the BienBan state, trangThaiDiem the Diem state, and
                        // tuychinhdoitenfile picks the rename pattern in DoiTenFile.
                        int trangThaiBB = 0, trangThaiDiem = -1, tuychinhdoitenfile = 0;
                        string moTaBB = "OK";
                        var diemThiSinhObj = returnDiemAlterInsert(dsDiem, Sobaodanh);
                        var deThiObj = getDeThi(Madt, dsDeThiMoi);
                        bool coPhanBan = _KyThiCurrentObj.CoPB, coPhamQuy = false, vanChamBaiPhamQuy = true;
                        bool lamPB1 = false;
                        bool lamPB2 = false;
                        // Only exams with split sections (CoPB) check for both optional sections
                        // being answered. CachChamPhanBan 1 means such a sheet is still scored.
                        if (coPhanBan)
                        {
                            coPhamQuy = kiemTraPhamQuy(baitraloi, _KyThiCurrentObj, ref lamPB1, ref lamPB2);
                            vanChamBaiPhamQuy = Ultility.CurrentKyThiLonObj.CachChamPhanBan == 1 ? true : false;
                        }
                        returnTThaiAndMoTaBienBan(ref trangThaiBB, ref tuychinhdoitenfile, ref moTaBB, Sobaodanh, diemThiSinhObj, Madt, deThiObj, baitraloi, coPhanBan, coPhamQuy, vanChamBaiPhamQuy);
                        if (choPhepDoiTenFile)
                        {
                            DoiTenFile(thuMucDL, maKTHienTai, item.Name, ref tenfilebieutuong, count, Sobaodanh, tuychinhdoitenfile);
                        }
                        // The recognized values are stored both as current and as _Origin fields,
                        // with the three error fields left empty.
                        dsBienBan.Add(insertBienBan(_KyThiCurrentObj.MaKTLon, maKTHienTai, Sobaodanh, Madt, baitraloi, Sobaodanh, Madt, baitraloi, tenfilebieutuong, trangThaiBB, moTaBB, (int)MaBB, "", "", ""));
                        // A Diem update is queued only for a candidate number found in dsDiem.
                        // Scores are passed as 0 here and computed later in InsertKetQuaCham from
                        // the queued key and question count; an unknown test code queues an empty
                        // key.
                        if (diemThiSinhObj != null)
                        {
                            returnTrangThaiDiem(ref trangThaiDiem, Sobaodanh, diemThiSinhObj, Madt, deThiObj, baitraloi, coPhanBan, coPhamQuy, vanChamBaiPhamQuy);
                            string strDapAn = "";
                            int socauhoi = 0;
                            if (deThiObj != null)
                            {
                                strDapAn = deThiObj.DapAn;
                                socauhoi = deThiObj.SoCH;
                            }
                            dsDapAn_DiemUpdated.Add(strDapAn);
                            dsSoCH_DiemUpdated.Add(socauhoi);
                            dsDiemUpdated.Add(updateDiem(_KyThiCurrentObj.MaKTLon, maKTHienTai, diemThiSinhObj, Sobaodanh, Madt, baitraloi, 0, 0, 0, tenfilebieutuong, trangThaiDiem, 1));
                        }

                        #endregion

                    }
                    else
                    {
                        // An unrecognized sheet is always renamed, to "KO_BT" plus its sheet
                        // number, and recorded with state 1.
                        DoiTenFile(thuMucDL, maKTHienTai, item.Name, ref tenfilebieutuong, count, "", -1);
                        dsBienBan.Add(insertBienBan(_KyThiCurrentObj.MaKTLon, maKTHienTai, "", "", "", "", "", "", tenfilebieutuong, 1, "Không nhận dạng được bài thi", (int)MaBB, "", "", ""));
                    }
                    setImgColors(true, true, false, tenfilebieutuong, count.ToString());
                    // Integer percentage: sheet 3 of 7 reports 3*100/7 = 42.
                    bw.ReportProgress(count * 100 / totalsoCau);
                    count++;
                    // The pause takes effect only between images, and cancellation is not checked
                    // while paused.
                    while (_Paused)
                        System.Threading.Thread.Sleep(500);
                }

                setImgColors(false, false, true, "", "");
                // BienBan rows and Diem scores reach the database only here, once per run.
                InsertKetQuaCham(dsBienBan, dsDiemUpdated, dsDapAn_DiemUpdated, dsSoCH_DiemUpdated, thuMucDL, maKTHienTai);

            }
            catch (Exception ex)
            {
                // Because the exception is handled here, RunWorkerCompleted receives no Error and
                // takes its completion branch. An early return from the answer-key check reaches
                // that branch too.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the first preloaded Diem whose SBD equals the recognized number exactly, or
        /// null; a number containing a marker string never matches a stored SBD made of digits.
        /// </summary>
        private Diem returnDiemAlterInsert(List<Diem> dsDiem, string SBD)
        {
            var deCuDaCham = dsDiem.Where(o => o.SBD == SBD).FirstOrDefault();
            return deCuDaCham;
        }

        /// <summary>
        /// Chooses the recognition routine from the sheet layout and question count. With mauPhieu
        /// 1, PhieuInMau 1 uses T200 above 150 questions and R otherwise, and values 2–5 pick KCT,
        /// KDT, KKT and KBL. Any other PhieuInMau leaves the -10 result. Every other mauPhieu uses
        /// T200 above 150 questions and K otherwise. The three arrays are filled by the chosen
        /// routine.
        /// </summary>
        public static int NhanDangAnh(byte mauPhieu, long phieuInMau, string duongDanAnh, int SoCH1, int SoCH2
            , string thuMucFileOut, string OutFileName, ref int[] ArrSBD, ref int[] ArrMaDT, ref int[] ArrKQ)
        {
            string FileOutPath = "";
            // An annotated output path is built only when both folder and file name are non-blank.
            if (thuMucFileOut.Trim() != "" && OutFileName.Trim() != "")
            {
                FileOutPath = thuMucFileOut + "\\" + OutFileName;
            }
            int ket_qua_nhan_dang = -10;
            if (mauPhieu == 1)//ban có 300 cau
            {
                if (phieuInMau == 1)
                {
                    if (SoCH1 > 150)
                    {
                        ket_qua_nhan_dang = PelnoRio.Business.Functions.RecognizeTestsT200(duongDanAnh, FileOutPath, SoCH1, SoCH2, ArrSBD, ArrMaDT, ArrKQ);
                    }
                    else
                        ket_qua_nhan_dang = PelnoRio.Business.Functions.RecognizeTestsR(duongDanAnh, FileOutPath, SoCH1, SoCH2, ArrSBD, ArrMaDT, ArrKQ);
                }
                else if (phieuInMau == 2)
                    ket_qua_nhan_dang = PelnoRio.Business.Functions.RecognizeTestsKCT(duongDanAnh, FileOutPath, SoCH1, SoCH2, ArrSBD, ArrMaDT, ArrKQ);
                else if (phieuInMau == 3)
                    ket_qua_nhan_dang = PelnoRio.Business.Functions.RecognizeTestsKDT(duongDanAnh, FileOutPath, SoCH1, SoCH2, ArrSBD, ArrMaDT, ArrKQ);
                else if (phieuInMau == 4)
                    ket_qua_nhan_dang = PelnoRio.Business.Functions.RecognizeTestsKKT(duongDanAnh, FileOutPath, SoCH1, SoCH2, ArrSBD, ArrMaDT, ArrKQ);
                else if (phieuInMau == 5)
                    ket_qua_nhan_dang = PelnoRio.Business.Functions.RecognizeTestsKBL(duongDanAnh, FileOutPath, SoCH1, SoCH2, ArrSBD, ArrMaDT, ArrKQ);
            }
            else
            {
                if (SoCH1 > 150)
                {
                    ket_qua_nhan_dang = PelnoRio.Business.Functions.RecognizeTestsT200(duongDanAnh, FileOutPath, SoCH1, SoCH2, ArrSBD, ArrMaDT, ArrKQ);
                }
                else
                    ket_qua_nhan_dang = PelnoRio.Business.Functions.RecognizeTestsK(duongDanAnh, FileOutPath, SoCH1, SoCH2, ArrSBD, ArrMaDT, ArrKQ);
            }
            return ket_qua_nhan_dang;
        }

        /// <summary>
        /// Bulk-inserts the run's BienBan records, scores each queued Diem against its answer key
        /// and bulk-updates them. It then marks every candidate number that appears on more than
        /// one sheet of this run as a duplicate.
        /// </summary>
        public void InsertKetQuaCham(List<BienBan> dsBienBan, List<Diem> dsDiemUpdated, List<string> dsDapAn_DiemUpdated, List<int> dsSoCH_DiemUpdated, string thuMucDL, long maKTHienTai)
        {
            if (dsBienBan.Count > 0)
            {
                new BienBanBusiness().FastInsert(dsBienBan);
            }

            if (dsDiemUpdated.Count > 0)
            {
                bool vanChamBaiPhamQuy = Ultility.CurrentKyThiLonObj.CachChamPhanBan == 1 ? true : false;
                #region chấm điểm
                int socount = dsDiemUpdated.Count;
                for (int i = 0; i < socount; i++)
                {
                    float tongdiem = 0, diem100 = 0;
                    // A sheet with no matching test code has an empty key and keeps the zero
                    // scores set by updateDiem.
                    if (dsDapAn_DiemUpdated[i] != "")
                    {
                        if (Ultility.CurrentKyThiObj.CoPB)
                        {
                            // catDapAn drops leading key entries. With ChungTo 30 and PB1 at
                            // questions 31–40, DapAnDeThiPB1 starts at entry 31 and DapAnDeThiPB2
                            // at entry 41, which assumes the common part, PB1 and PB2 follow each
                            // other in the key.
                            string DapAnDeThiPB1 = catDapAn(dsDapAn_DiemUpdated[i], (int)Ultility.CurrentKyThiObj.ChungTo);
                            string DapAnDeThiPB2 = catDapAn(DapAnDeThiPB1, (int)Ultility.CurrentKyThiObj.KPBTo - (int)Ultility.CurrentKyThiObj.KPBFrom + 1);
                            diem100 = tinhDiem(dsDiemUpdated[i].BaiLam, dsDapAn_DiemUpdated[i], DapAnDeThiPB1, DapAnDeThiPB2, ref tongdiem, dsSoCH_DiemUpdated[i], Ultility.CurrentKyThiLonObj, Ultility.CurrentKyThiObj, vanChamBaiPhamQuy);

                        }
                        else
                        {
                            diem100 = tinhDiem(dsDiemUpdated[i].BaiLam, dsDapAn_DiemUpdated[i], "", "", ref tongdiem, dsSoCH_DiemUpdated[i], Ultility.CurrentKyThiLonObj, Ultility.CurrentKyThiObj, vanChamBaiPhamQuy);
                        }
                        dsDiemUpdated[i].DiemQD = diem100;
                        dsDiemUpdated[i].DiemTong = tongdiem;
                        if (Ultility.CurrentUser != null)
                        {
                            dsDiemUpdated[i].NguoiCapNhat = Ultility.CurrentUser.UserID;
                        }
                    }
                }

                new DiemBusiness().FastUpDate(dsDiemUpdated);

                #endregion
            }
            // The duplicate pass runs only when this run produced both records and Diem updates.
            if (dsBienBan.Count > 0 && dsDiemUpdated.Count > 0)
            {
                // One record per candidate number that occurs more than once among this run's
                // sheets, ignoring sheets with an empty number.
                var dsTrung = (from m in dsBienBan
                               where m.SBD != ""
                               group m by new { SBD = m.SBD } into g
                               where g.Count() > 1
                               select g.First()).ToList();
                if (dsTrung != null)
                {
                    foreach (var temp in dsTrung)
                    {
                        // The query reads the database, which now also holds this run's inserted
                        // records and any earlier round's records for that number, ordered by file
                        // name.
                        var dsBBTrung = new BaseBusiness<BienBan>().GetAll(o => o.MaKT == maKTHienTai && o.SBD == temp.SBD).OrderBy(o => o.FileBT).ToList();
                        dsBBTrung[0].TrangThai = 2;
                        dsBBTrung[0].MoTa += (dsBBTrung[0].MoTa.Trim() == "" ? "" : "; ") + "Bài thi có lỗi trùng SBD";
                        // The first sheet becomes "KO_" plus the number. Each later one becomes
                        // "KO_BT" plus its position, referencing the first sheet's new name, and
                        // the candidate's Diem is reset to zero with state 5 and no file.
                        dsBBTrung[0].FileBT = DoiTenFileAnToan(thuMucDL, dsBBTrung[0].FileBT, "KO_" + dsBBTrung[0].SBD);
                        new BaseBusiness<BienBan>().Update(dsBBTrung[0]);
                        for (int i = 1; i < dsBBTrung.Count; i++)
                        {
                            dsBBTrung[i].TrangThai = 2;
                            dsBBTrung[0].MoTa += (dsBBTrung[0].MoTa.Trim() == "" ? "" : "; ") + "Bài thi có lỗi trùng SBD";
                            var fileMoi = DoiTenFileAnToan(thuMucDL, dsBBTrung[i].FileBT, "KO_BT" + i + "[TrungSBDvoi" + dsBBTrung[0].FileBT + "]");
                            dsBBTrung[i].FileBT = fileMoi;
                            new BaseBusiness<BienBan>().Update(dsBBTrung[i]);
                            var dsdiem = new BaseBusiness<Diem>().Read(o => o.MaKT == maKTHienTai && o.SBD == temp.SBD);
                            if (dsdiem != null)
                            {
                                dsdiem.FileBT = "";
                                dsdiem.DiemDC = 0;
                                dsdiem.DiemQD = 0;
                                dsdiem.DiemTong = 0;
                                dsdiem.TrangThai = 5;
                                if (Ultility.CurrentUser != null)
                                {
                                    dsdiem.NguoiCapNhat = Ultility.CurrentUser.UserID;
                                }
                                new BaseBusiness<Diem>().Update(dsdiem);
                            }

                        }
                    }
                }
            }


        }

        /// <summary>
        /// Counts occurrences of key in value, for example 2 commas in "A=2,C=1,".
        /// </summary>
        public static int CountChar(char key, string value)
        {
            int count = 0;
            foreach (char c in value)
            {
                if (key == c) count++;
            }
            return count;
        }

        /// <summary>
        /// Finds the test whose ValueofMaDT equals the recognized code string, or null when none
        /// matches.
        /// </summary>
        private DeThi getDeThi(string maDeThiTS, List<DeThi> dsdeThi)
        {
            var deThiObj = dsdeThi.Where(o => o.ValueofMaDT == maDeThiTS).FirstOrDefault();
            if (deThiObj != null)
            {
                return deThiObj;
            }
            return null;
        }

        /// <summary>
        /// Runs on the UI thread. The percentage stays within the bar's 0–100 range because count
        /// never exceeds the image total.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

            try
            {
                progressBar.Value = e.ProgressPercentage;
                this.Text = string.Format("Đang chấm thi...{0}%", e.ProgressPercentage.ToString());
                lblKetQua.Text = string.Format("Đang chấm thi...{0}%", e.ProgressPercentage.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs on the UI thread once DoWork ends. On normal completion it clears the labels and
        /// opens the main form's report view by clicking btnBienBanCham, then closes this form.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                {
                    MessageBox.Show("Quý vị đã hủy việc chấm thi.",
                        "Thông báo", MessageBoxButtons.OK);
                    this.Text = "Chấm thi bị hủy bỏ";
                    lblKetQua.Text = "Chấm thi bị hủy bỏ";
                }
                else if (e.Error != null)
                {
                    MessageBox.Show("Xẩy ra lỗi trong quá trình chấm thi.",
                        "Thông báo", MessageBoxButtons.OK);
                    this.Text = "Xẩy ra lỗi";
                    lblKetQua.Text = "Xẩy ra lỗi";
                }
                else
                {
                    this.Text = "Chấm thi hoàn thành";
                    lblKetQua.Text = "Chấm thi hoàn thành";
                    lblFileAnh.Text = "";
                    lblBaithiSo.Text = "";
                    setImgColors(false, false, false, "", "");
                    progressBar.Visible = false;

                    Ultility.mainFrm.btnBienBanCham.PerformClick();

                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Creates Diem rows only when the exam has none yet. There is one per ThiSinh of the
        /// larger exam, with the trimmed SBD, state 0 and empty answers.
        /// </summary>
        private static void insertDuLieuDiem()
        {
            var isEx = new BaseBusiness<Diem>().Any(c => c.MaKT == Ultility.CurrentKyThiObj.MaKT);
            if (!isEx)
            {
                List<Diem> dsDiem = new List<Diem>();
                var dsThiSinh = new BaseBusiness<ThiSinh>().GetAll(c => c.MaKTLon == Ultility.CurrentKyThiObj.MaKTLon).ToList();
                foreach (var item in dsThiSinh)
                {
                    Diem diemObj = new Diem();
                    diemObj.BaiLam = "";
                    diemObj.DiemDC = 0;
                    diemObj.DiemQD = 0;
                    diemObj.DiemTong = 0;
                    diemObj.FileBT = "";
                    diemObj.MaDT = "";
                    diemObj.MaKT = Ultility.CurrentKyThiObj.MaKT;
                    diemObj.MaKTLon = Ultility.CurrentKyThiObj.MaKTLon;
                    diemObj.MaTS = item.MaTS;
                    if (Ultility.CurrentUser != null)
                    {
                        diemObj.NguoiCapNhat = Ultility.CurrentUser.UserID;
                    }
                    diemObj.SBD = item.SBD.Trim();
                    diemObj.TrangThai = 0;
                    diemObj.STT = Ultility.CurrentKyThiObj.STT;
                    dsDiem.Add(diemObj);
                }
                new DiemBusiness().FastInsert(dsDiem);
            }

        }

        /// <summary>
        /// Overwrites the given Diem's fields and returns the same object, so the queued list entry
        /// is the object later passed to FastUpDate. A null input yields a new empty Diem.
        /// </summary>
        public static Diem updateDiem(long MaKTLon, long MaKT, Diem diemTS, string SBD, string MaDT, string BaiLam, float DiemTong, float DiemQD, float DiemDC, string FileBT, int TrangThai, long NguoiCapNhat)
        {
            try
            {
                if (diemTS == null) return new PelnoRio.Entities.Diem();
                diemTS.STT = Ultility.CurrentKyThiObj.STT;
                diemTS.MaKTLon = MaKTLon;
                diemTS.MaKT = MaKT;
                diemTS.SBD = SBD.Trim();
                diemTS.BaiLam = BaiLam;
                diemTS.DiemDC = DiemDC;
                diemTS.DiemQD = DiemQD;
                diemTS.DiemTong = DiemTong;
                diemTS.FileBT = FileBT;
                diemTS.MaDT = MaDT;
                diemTS.NguoiCapNhat = NguoiCapNhat;
                diemTS.TrangThai = TrangThai;
                return diemTS;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the score on the ThangDiem scale, rounded to the HSLTron step, and puts the raw
        /// points earned in diemTong. Without split sections it walks soCH key entries, mapping
        /// answer digits 0–3 to A–D. Any failure shows a message with the question index reached
        /// and returns 0.
        /// </summary>
        public static float tinhDiem(string strBaiLam, string strDapAn, string strDapAnDeThiPB1, string strDapAnDeThiPB2, ref float diemTong, int soCH, KyThiLon kyThiLon, KyThi kyThi, bool vanChamBaiPhamQuy)
        {
            int i = 0;
            try
            {
                float diemthang10 = kyThi.ThangDiem;
                float HSLTron = kyThi.HSLTron;
                bool lamPB1 = false;
                bool lamPB2 = false;

                if (kyThi.CoPB)
                {
                    float tongDiemChung = 0;
                    float tongDiemChungDatDuoc = 0;
                    float tongDiemPB1 = 0;
                    float tongDiemPB1DatDuoc = 0;
                    float tongDiemPB2 = 0;
                    float tongDiemPB2DatDuoc = 0;
                    bool phamquy = kiemTraPhamQuy(strBaiLam, kyThi, ref lamPB1, ref lamPB2);
                    tinhDiemTong(strBaiLam, strDapAn, strDapAnDeThiPB1, strDapAnDeThiPB2, kyThi, soCH,
                        ref tongDiemChung, ref tongDiemChungDatDuoc, ref tongDiemPB1, ref tongDiemPB1DatDuoc, ref tongDiemPB2, ref tongDiemPB2DatDuoc);

                    // When both optional sections were answered, the sheet gets either zero or
                    // only its common-part points over the common plus PB1 total, depending on
                    // vanChamBaiPhamQuy.
                    if (phamquy)
                    {
                        if (vanChamBaiPhamQuy)
                        {
                            float demNhoTongSoCau = 0;
                            diemTong = tongDiemChungDatDuoc;//tong diem dc = phan chung
                            demNhoTongSoCau = tongDiemChung + tongDiemPB1;//tong cac cau phan chung + pb1
                            float DiemThiSinhDat = ((diemTong * diemthang10) / demNhoTongSoCau);
                            decimal Diem = LamTronSo(decimal.Parse(DiemThiSinhDat.ToString()), decimal.Parse(HSLTron.ToString()));
                            return float.Parse(Diem.ToString());
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else if (lamPB2)
                    {
                        float demNhoTongSoCau = 0;
                        // xét lấy phần thi là PB2
                        diemTong = tongDiemChungDatDuoc + tongDiemPB2DatDuoc;//tong diem dc = phan chung + phan 2
                        demNhoTongSoCau = tongDiemChung + tongDiemPB2;//tong cac cau phan chung + pb2
                        float DiemThiSinhDat = ((diemTong * diemthang10) / demNhoTongSoCau);
                        decimal Diem = LamTronSo(decimal.Parse(DiemThiSinhDat.ToString()), decimal.Parse(HSLTron.ToString()));
                        return float.Parse(Diem.ToString());
                    }
                    else
                    {
                        float demNhoTongSoCau = 0;
                        diemTong = tongDiemChungDatDuoc + tongDiemPB1DatDuoc;//tong diem dc = phan chung + phan 1
                        demNhoTongSoCau = tongDiemChung + tongDiemPB1;//tong cac cau phan chung + pb1
                        float DiemThiSinhDat = ((diemTong * diemthang10) / demNhoTongSoCau);
                        decimal Diem = LamTronSo(decimal.Parse(DiemThiSinhDat.ToString()), decimal.Parse(HSLTron.ToString()));
                        return float.Parse(Diem.ToString());
                    }
                }
                else //chi tinh diem cua phan chung
                {
                    diemTong = 0;
                    float TongSoCau = 0;
                    int viTri_x = -1;
                    int posB = strDapAn.IndexOf(',', 0);
                    for (i = 0; i < soCH; i++)
                    {
                        // Marker strings and digits above 3 never equal a key letter, so such
                        // answers earn nothing.
                        string baiLam = strBaiLam.Substring(i, 1);
                        string dapAn = strDapAn.Substring(viTri_x + 1, 1);
                        // Key "A=2,C=1,": i=0 reads letter 'A' and points "2", then viTri_x moves
                        // to 3 and posB to 7; i=1 reads 'C' and "1".
                        string diemStr = strDapAn.Substring(viTri_x + 3, posB - viTri_x - 3);
                        viTri_x = strDapAn.IndexOf(',', viTri_x + 2);
                        if (i != soCH - 1)
                        {
                            posB = strDapAn.IndexOf(',', posB + 2);
                        }
                        switch (baiLam)
                        {
                            case "0":
                                baiLam = "A";
                                break;
                            case "1":
                                baiLam = "B";
                                break;
                            case "2":
                                baiLam = "C";
                                break;
                            case "3":
                                baiLam = "D";
                                break;
                        }
                        TongSoCau = TongSoCau + (System.Convert.ToSingle(diemStr));
                        if (baiLam == dapAn)
                        {
                            diemTong = diemTong + (System.Convert.ToSingle(diemStr));
                        }
                    }
                    // Answers "01" against that key earn 2 of 3 points: 2*10/3 = 6.67, which
                    // rounds to 6.75 with step 0.25.
                    float DiemThiSinh = ((diemTong * diemthang10) / TongSoCau);
                    decimal DiemThiSinhCoDinh = LamTronSo(decimal.Parse(DiemThiSinh.ToString()), decimal.Parse(HSLTron.ToString()));
                    return float.Parse(DiemThiSinhCoDinh.ToString());
                }

            }
            catch
            {
                MessageBox.Show("Đã xẩy ra lỗi trong quá trình chấm điểm." + i.ToString(),
                    "Thông báo", MessageBoxButtons.OK);
                return 0;
            }
        }
        /// <summary>
        /// Drops the first soCauHoi comma-terminated entries: "A=2,C=1,B=1," with 1 gives
        /// "C=1,B=1,". A string with no comma is returned unchanged.
        /// </summary>
        public static string catDapAn(string strBaiLam, int soCauHoi)
        {
            for (int i = 0; i < soCauHoi; i++)
            {
                int k = strBaiLam.IndexOf(',');
                strBaiLam = strBaiLam.Substring(k + 1);
            }
            return strBaiLam;
        }

        /// <summary>
        /// KPBFrom..KPBTo (PB1) and PBFrom..PBTo (PB2) are 1-based positions in the answer string.
        /// A section counts as answered if it holds any digit 0–3, and the result is true only when
        /// both are. With PB1 at 31–40, Substring(30, 10) is checked.
        /// </summary>
        public static bool kiemTraPhamQuy(string strBaiLam, KyThi kyThi, ref bool lamPB1, ref bool lamPB2)
        {
            string strPB1 = strBaiLam.Substring((int)kyThi.KPBFrom - 1, (int)kyThi.KPBTo - (int)kyThi.KPBFrom + 1);
            string strPB2 = strBaiLam.Substring((int)kyThi.PBFrom - 1, (int)kyThi.PBTo - (int)kyThi.PBFrom + 1);

            lamPB1 = strPB1.Contains('0') || strPB1.Contains('1') || strPB1.Contains('2') || strPB1.Contains('3');
            lamPB2 = strPB2.Contains('0') || strPB2.Contains('1') || strPB2.Contains('2') || strPB2.Contains('3');
            if (lamPB1 && lamPB2)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// The common part covers questions 1..ChungTo, PB1 covers KPBFrom..KPBTo, and PB2 runs
        /// from PBFrom to soCH, the key's question count.
        /// </summary>
        public static void tinhDiemTong(string strBaiLam, string strDapAnDeThiChung, string strDapAnDeThiPB1, string strDapAnDeThiPB2, KyThi kyThi, int soCH,
            ref float tongDiemChung, ref float tongDiemChungDatDuoc, ref float tongDiemPB1, ref float tongDiemPB1DatDuoc, ref float tongDiemPB2, ref float tongDiemPB2DatDuoc)
        {
            tongDiemChungDatDuoc = tongDiemCuaCauDung(strBaiLam, strDapAnDeThiChung, ref tongDiemChung, 1, (int)kyThi.ChungTo, kyThi);
            tongDiemPB1DatDuoc = tongDiemCuaCauDung(strBaiLam, strDapAnDeThiPB1, ref tongDiemPB1, (int)kyThi.KPBFrom, (int)kyThi.KPBTo - (int)kyThi.KPBFrom + 1, kyThi);
            tongDiemPB2DatDuoc = tongDiemCuaCauDung(strBaiLam, strDapAnDeThiPB2, ref tongDiemPB2, (int)kyThi.PBFrom, soCH - (int)kyThi.PBFrom + 1, kyThi);
        }
        /// <summary>
        /// Scores one section: the answer index starts at viTriBatDauCH (1-based) while the key is
        /// read from the start of the section's own key string. It returns the points earned and
        /// writes the section's total points to tongDiemTungPhan.
        /// </summary>
        public static float tongDiemCuaCauDung(string strBaiLam, string strDapAnTungPhan, ref float tongDiemTungPhan, int viTriBatDauCH, int soCH, KyThi kyThi)
        {
            viTriBatDauCH = viTriBatDauCH - 1;
            float diemthang10 = kyThi.ThangDiem;
            float HSLTron = kyThi.HSLTron;
            float TongSoDiem = 0;
            tongDiemTungPhan = 0;
            int viTri_x = -1;
            int posB = strDapAnTungPhan.IndexOf(',', 0);
            int i = 0;
            for (i = viTriBatDauCH; i < viTriBatDauCH + soCH; i++)// vi tri bat dau cua cau hoi trong phan hien tai
            {
                string baiLam = strBaiLam.Substring(i, 1);
                string dapAn = strDapAnTungPhan.Substring(viTri_x + 1, 1);
                string diemStr = strDapAnTungPhan.Substring(viTri_x + 3, posB - viTri_x - 3);
                viTri_x = strDapAnTungPhan.IndexOf(',', viTri_x + 2);
                if (i - viTriBatDauCH != soCH - 1)
                {
                    posB = strDapAnTungPhan.IndexOf(',', posB + 2);
                }
                switch (baiLam)
                {
                    case "0":
                        baiLam = "A";
                        break;
                    case "1":
                        baiLam = "B";
                        break;
                    case "2":
                        baiLam = "C";
                        break;
                    case "3":
                        baiLam = "D";
                        break;
                }
                tongDiemTungPhan = tongDiemTungPhan + (System.Convert.ToSingle(diemStr));
                if (baiLam == dapAn)
                {
                    TongSoDiem = TongSoDiem + (System.Convert.ToSingle(diemStr));
                }
            }
            return TongSoDiem;
        }

        /// <summary>
        /// Divides by the step, rounds half away from zero and multiplies back: 6.125 with step
        /// 0.25 gives 24.5, then 25, then 6.25. A zero step makes decimal division throw.
        /// </summary>
        public static decimal LamTronSo(decimal vNum, decimal vHSLTron)
        {
            //Vi du:  LamTronSo(9.9, 0.2) -> 10
            decimal temp = vNum / vHSLTron;
            decimal ketqua = vHSLTron * Math.Round(temp, MidpointRounding.AwayFromZero);
            return ketqua;


        }


        #endregion

        #region UI behavior events
        private void btnDong_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Toggles the pause the worker polls and swaps the button caption; the grading button
        /// stays disabled while the worker is busy.
        /// </summary>
        private void btnTamDung_Click(object sender, EventArgs e)
        {
            _Paused = !_Paused;
            btnTamDung.Text = _Paused ? "Tiếp tục" : "Tạm dừng";
            btnChamBai.Enabled = !_Paused && !backgroundWorker.IsBusy;
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Diem state: 1 by default, 2 when the test code was not found, and 9 when both optional
        /// sections were answered and such sheets are not scored, which overrides 2.
        /// </summary>
        private void returnTrangThaiDiem(ref int trangThai, string sbd, object diemThiSinhObj, string madt, object dethiObj, string bailam, bool coPhanBan, bool coPhamQuy, bool vanChamBaiPhamQuy)
        {
            trangThai = 1;
            if (dethiObj == null)
            {
                trangThai = 2;
            }
            if (coPhanBan)
            {
                if (coPhamQuy && !vanChamBaiPhamQuy)
                {
                    trangThai = 9;
                }

            }
        }
        /// <summary>
        /// Builds the BienBan state, description and rename choice. The state is 0 when clean. It
        /// is 1 for a marker in the number or code, or a number missing from the database. It is 2
        /// for a duplicate already stored or an unknown code, and 9 for both optional sections
        /// answered when those are not scored.
        /// </summary>
        private void returnTThaiAndMoTaBienBan(ref int trangThai, ref int tuychinhdoitenfile, ref string moTa, string sbd, object diemThiSinhObj, string madt, object deThiObj, string bailam, bool coPhanBan, bool coPhamQuy, bool vanChamBaiPhamQuy)
        {
            bool true_sbd = false;
            bool blank_sbd = false;
            bool true_madt = false;
            bool blank_madt = false;
            moTa = "";
            tuychinhdoitenfile = 0;
            // kiem tra SBD
            true_sbd = sbd.Contains(doubles);
            blank_sbd = sbd.Contains(blank);
            // kiem tra Ma DT
            true_madt = madt.Contains(doubles);
            blank_madt = madt.Contains(blank);
            bailam.Contains(doubles);
            bailam.Contains(blank);
            // trang thai bien ban
            if (blank_sbd || true_sbd || blank_madt || true_madt)
            {
                trangThai = 1;
            }
            else
            {
                trangThai = 0;
            }
            // mo ta

            if (blank_sbd || true_sbd)
            {
                moTa += (moTa == "" ? "" : "; ") + "Lỗi SBD";
                tuychinhdoitenfile = 1;
            }
            else if (diemThiSinhObj == null)
            {
                moTa += (moTa == "" ? "" : "; ") + "Không tìm thấy SBD trong CSDL";
                trangThai = 1; // 1 la ko có sbd trong csdl, con lai bat dau nâng tiep trang thai theo ma de thi
                tuychinhdoitenfile = 1;
            }
            else // kiem tra xem co sbd - trùng sbd
            {
                // Only records already in the database are seen here, from earlier rounds;
                // duplicates within this run are found by InsertKetQuaCham after insertion.
                var exist = new BaseBusiness<BienBan>().Any(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT && o.SBD == sbd);
                if (exist)
                {
                    moTa += (moTa == "" ? "" : "; ") + "Bài thi có lỗi trùng SBD";
                    tuychinhdoitenfile = 5;
                    trangThai = 2; // bi loi trung SBD
                    // The earlier record for this number is updated to state 2 with the same
                    // description.
                    var bb_temp = new BaseBusiness<BienBan>().Read(o => o.MaKTLon == Ultility.CurrentKyThiObj.MaKTLon && o.MaKT == Ultility.CurrentKyThiObj.MaKT && o.SBD == sbd);
                    bb_temp.MoTa = moTa;
                    bb_temp.TrangThai = 2;
                    new BaseBusiness<BienBan>().Update(bb_temp);

                    var diemdc = new BaseBusiness<Diem>().Read(o => o.MaKTLon == Ultility.CurrentKyThiObj.MaKTLon && o.MaKT == Ultility.CurrentKyThiObj.MaKT && o.SBD == sbd);
                    diemdc.TrangThai = 5;
                    new BaseBusiness<BienBan>().Update(bb_temp);
                }
            }
            // kiem tra ma de thi
            if (blank_madt || true_madt)
            {
                moTa += (moTa == "" ? "" : "; ") + "Lỗi mã đề thi";
                // A duplicate-number rename (5) keeps priority over the test-code rename (2).
                tuychinhdoitenfile = tuychinhdoitenfile == 5 ? 5 : 2;//trùng sbd đưuọc ưu tiên
            }
            else if (deThiObj == null)
            {
                moTa += (moTa == "" ? "" : "; ") + "Không tìm thấy mã đề thi trong CSDL";
                tuychinhdoitenfile = tuychinhdoitenfile == 5 ? 5 : 2;//trùng sbd đưuọc ưu tiên
                trangThai = 2; // 2 ko có ma de  trang thai theo sbd da tinh trong csdl.                    
            }
            // pham quy ?
            if (coPhanBan)
            {
                if (coPhamQuy && !vanChamBaiPhamQuy)
                {
                    trangThai = 9; // 9 pham quy
                    tuychinhdoitenfile = 9;
                    moTa += (moTa == "" ? "" : "; ") + "Phạm quy: Làm cả 2 phần";
                }
            }
            // Any state other than 0 keeps the accumulated error text; state 0 reports "OK".
            if (trangThai == 0)
            {
                moTa = "OK";
            }

        }
        /// <summary>
        /// Chooses the new name from tuychinhdoitenfile: 1, 2 and 3 use "KO_BT" plus the sheet
        /// number and a tag, 9 uses "BT" plus the number, 5 names the first stored file with that
        /// number, and -1 uses "KO_BT" plus the number. Any other value gives "OK_" plus the
        /// candidate number. newFile stays the old name when no rename happens.
        /// </summary>
        private void DoiTenFile(string thuMucDL, long maKT, string oldFile, ref string newFile, int count, string sbd, int tuychinhdoitenfile)
        {
            newFile = oldFile;
            switch (tuychinhdoitenfile)
            {
                #region sai sbd
                case 1:
                    string newfilemoibiettruoc = "KO_BT" + count + "[SaiSBD]";
                    if (oldFile != newfilemoibiettruoc)
                    {
                        newFile = DoiTenFileAnToan(thuMucDL, oldFile, newfilemoibiettruoc);
                    }
                    break;
                #endregion
                #region sai ma dt
                case 2:
                    string newfilemoibiettruoc_ = "KO_BT" + count + "[SaiMaDT]";
                    if (oldFile != newfilemoibiettruoc_ + ".jpg")
                    {
                        newFile = DoiTenFileAnToan(thuMucDL, oldFile, newfilemoibiettruoc_);
                    }
                    break;
                #endregion
                #region dien phuong an
                case 3:
                    string newfilemoibiettruoc_dienpa = "KO_BT" + count + "[LoiDienPhuongAn]";
                    if (oldFile != newfilemoibiettruoc_dienpa + ".jpg")
                    {
                        newFile = DoiTenFileAnToan(thuMucDL, oldFile, newfilemoibiettruoc_dienpa);
                    }
                    break;
                #endregion
                #region phạm quy
                case 9:
                    string newfilemoibiettruoc_phamquy = "BT" + count;
                    if (oldFile != newfilemoibiettruoc_phamquy + ".jpg")
                    {
                        newFile = DoiTenFileAnToan(thuMucDL, oldFile, newfilemoibiettruoc_phamquy);
                    }

                    break;
                #endregion
                #region trùng SBD
                case 5:
                    // Case 5 is chosen only after a stored record with this number was found, so
                    // the list holds at least that record.
                    var dsBBTrung = new BaseBusiness<BienBan>().GetAll(o => o.MaKT == maKT && o.SBD == sbd).OrderBy(o => o.MaBB).ToList();
                    var newfilemoibiettruoc_trung = "KO_BT" + count + "[TrungSBDvoi " + dsBBTrung[0].FileBT + "]";
                    if (oldFile != newfilemoibiettruoc_trung + ".jpg")
                    {
                        newFile = DoiTenFileAnToan(thuMucDL, oldFile, newfilemoibiettruoc_trung);
                    }
                    break;
                #endregion
                #region loi xu ly
                case -1:
                    string newfilemoibiettruoc_eo = "KO_BT" + count;
                    if (oldFile != newfilemoibiettruoc_eo + ".jpg")
                    {
                        newFile = DoiTenFileAnToan(thuMucDL, oldFile, newfilemoibiettruoc_eo);
                    }
                    break;
                #endregion
                #region thanh cong
                default:
                    var ten = "OK_" + sbd;
                    if (oldFile != ten + ".jpg")
                    {
                        newFile = DoiTenFileAnToan(thuMucDL, oldFile, ten);
                    }
                    break;
                #endregion
            }
        }

        /// <summary>
        /// Moves the file to the new base name plus ".jpg" and returns that name. A taken name gets
        /// suffixes appended cumulatively: "X.jpg" taken gives "X_1", and then "X_1_2" if that is
        /// taken too.
        /// </summary>
        private string DoiTenFileAnToan(string thuMucDL, string TenFile_Cu, string TenFileGoc_Moi)
        {
            string newFile = "";
            if (!File.Exists(thuMucDL + "\\" + TenFileGoc_Moi + ".jpg"))
            {
                TenFileGoc_Moi = TenFileGoc_Moi + ".jpg";
                File.Move(thuMucDL + "\\" + TenFile_Cu, thuMucDL + "\\" + TenFileGoc_Moi);
            }
            else
            {
                int i = 0;
                while (File.Exists(thuMucDL + "\\" + TenFileGoc_Moi + ".jpg"))
                {
                    i++;
                    TenFileGoc_Moi = TenFileGoc_Moi + "_" + i;
                }
                TenFileGoc_Moi = TenFileGoc_Moi + ".jpg";
                File.Move(thuMucDL + "\\" + TenFile_Cu, thuMucDL + "\\" + TenFileGoc_Moi);
            }
            newFile = TenFileGoc_Moi;
            return newFile;
        }

        /// <summary>
        /// Only builds the record; it is saved later by FastInsert in InsertKetQuaCham.
        /// </summary>
        private BienBan insertBienBan(long maKTLon, long maKT, string SBD, string maDT, string baiLam, string SBD_Ori, string maDT_Ori, string baiLam_Ori, string fileBT, int trangthai, string moTa, int lanCham, string loiSBD, string loiDT, string loiAnh)
        {
            var bienBanObj = new BienBan
            {
                BaiLam = baiLam,
                BaiLam_origin = baiLam_Ori,
                MaDT = maDT,
                MaDT_Origin = maDT_Ori,
                SBD = SBD,
                SBD_Origin = SBD_Ori,
                FileBT = fileBT,
                LanCham = lanCham,
                LoiAnh = loiAnh,
                LoiDT = loiDT,
                LoiSBD = loiSBD,
                MaKT = maKT,
                MaKTLon = maKTLon,
                MoTa = moTa,
                TrangThai = trangthai
            };
            return bienBanObj;
        }
        /// <summary>
        /// Unmarked slots before the first marked digit become "0", and later ones become the blank
        /// marker. For example [-1,-1,1,2,-1,5] gives "0012", the blank marker and "5".
        /// </summary>
        private string returnSBD(int[] arrSBD)
        {
            bool first = true;
            string rs = "";
            foreach (var item in arrSBD)
            {
                if (first)
                {
                    if (item == -2)
                    {
                        rs += doubles;
                        first = false;
                    }
                    else if (item == -1)
                    {
                        rs += "0";
                    }
                    else
                    {
                        rs += item.ToString();
                        first = false;
                    }
                }
                else
                {
                    if (item == -2)
                    {
                        rs += doubles;
                    }
                    else if (item == -1)
                    {
                        rs += blank;
                    }
                    else
                    {
                        rs += item.ToString();
                    }
                }
            }
            return rs;
        }
        /// <summary>
        /// Maps each slot directly, so [0,-1,3] gives "0", the blank marker and "3".
        /// </summary>
        private string returnMaDT(int[] arrMaDT)
        {
            string rs = "";
            foreach (var item in arrMaDT)
            {
                if (item == -2)
                {
                    rs += doubles;
                }
                else if (item == -1)
                {
                    rs += blank;
                }
                else
                {
                    rs += item.ToString();
                }
            }
            return rs;
        }
        /// <summary>
        /// Reads only the first SoCau slots of the 200-slot buffer, one character per digit answer.
        /// </summary>
        private string returnBaiLam(int[] arrKQ)
        {
            string rs = "";
            for (int i = 0; i < Ultility.CurrentKyThiObj.SoCau; i++)
            {
                if (arrKQ[i] == -2)
                {
                    rs += doubles;
                }
                else if (arrKQ[i] == -1)
                {
                    rs += blank;
                }
                else
                {
                    rs += arrKQ[i].ToString();
                }
            }
            return rs;
        }

        /// <summary>
        /// Shows the current file name and sheet number; the three bool arguments do not affect
        /// what is shown.
        /// </summary>
        private void setImgColors(bool pic1, bool pic2, bool pic3, string fileName, string baiThiSo)
        {
            // The worker's label writes go to the window's thread: under Mono the text of these
            // auto-sized labels must not be measured and drawn on two threads at once.
            if (InvokeRequired) { Invoke((Action)(() => setImgColors(pic1, pic2, pic3, fileName, baiThiSo))); return; }

            lblFileAnh.Text = fileName;
            lblBaithiSo.Text = baiThiSo;
        }

        /// <summary>
        /// Removes this exam's BienBan and Diem rows, first with SQL Server CE commands and then
        /// with Delete by expression. Any exception yields false.
        /// </summary>
        private static bool xoaDuLieuCuKyThi()
        {
            try
            {
                new BaseBusiness<BienBan>().ExecuteNonQuerry("Delete BienBan where MaKT=@MaKT", new System.Data.SqlServerCe.SqlCeParameter("MaKT", Ultility.CurrentKyThiObj.MaKT));
                new BaseBusiness<Diem>().ExecuteNonQuerry("Delete Diem where MaKT=@MaKT", new System.Data.SqlServerCe.SqlCeParameter("MaKT", Ultility.CurrentKyThiObj.MaKT));

                new BaseBusiness<BienBan>().Delete(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT);
                new BaseBusiness<Diem>().Delete(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT);
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
    }
}
