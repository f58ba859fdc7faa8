/*
 * Builds exam papers for the KyThi held in Ultility.CurrentKyThiObj: the user ticks HocPhan and
 * CauHoi rows, the form writes DeThi and ChiTietDT rows, and it exports them to a Word document.
 * On Shown, InitForm loads the grids and re-ticks the questions used by an existing DeThi.
 * Checkbox clicks and btnSinhDeGoc keep the shared id list dsCauHoiID up to date, and
 * dsToanBoCauHoi serves as the lookup cache. SinhDeHoanVi then replaces any existing exams, stores
 * the item count in KyThi.SoCau, and calls SinhDe, which inserts SoDe exams through
 * InsertMotChiTietDT and fills each DapAn with returnDapAn. InDeThi writes one Word section per
 * DeThi and pastes RTF through the clipboard.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Contexts;
using PelnoRio.Business;
using PelnoRio.Entities;
using System.Drawing;
using PelnoRio.Common;
using Word = Microsoft.Office.Interop.Word;
using PelnoRio.GUI.ChildForms.NghiepVuThi;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    public partial class frmDeThiTronDe : Form
    {
        //Property
        List<long> dsCauHoiID;
        /// <summary>
        /// Cache of every CauHoi in all HocPhan of the current MaMH, with one entry per MaCH.
        /// hienThiBanDau refreshes it. returnCauHoi looks questions up here for ticking, for totals
        /// and for HienThiNoiDungCauHoi, so a MaCH missing from it resolves to null.
        /// </summary>
        List<CauHoi> dsToanBoCauHoi;

        #region Contructor
        /// <summary>
        /// Only builds the controls. All data loading waits for the Shown event, because InitForm
        /// reads Ultility.CurrentKyThiObj, which must already be set by then.
        /// </summary>
        public frmDeThiTronDe()
        {
            InitializeComponent();
        }
        #endregion

        #region Function
        /// <summary>
        /// Sets up the whole form in a fixed order. It sets the header, creates dsCauHoiID,
        /// configures the grids and the dropdown, loads the data, applies the LoaiDe button layout,
        /// and finally disables generation if the exam is locked. dsCauHoiID must exist before
        /// hienThiBanDau runs, because that method calls Clear on it.
        /// </summary>
        private void InitForm()
        {
            // A standalone exam shows only TenBaiThi. Otherwise the header also shows
            // Ultility.CurrentKyThiLonObj.TenKT, so that object must be set in that case.
            if (Ultility.CurrentKyThiObj.LaBaiThiDocLap)
            {
                lblHeader.Text = "LẬP ĐỀ BÀI THI: " + Ultility.CurrentKyThiObj.TenBaiThi.ToUpper();
            }
            else
            {
                lblHeader.Text = "LẬP ĐỀ BÀI THI: " + Ultility.CurrentKyThiObj.TenBaiThi.ToUpper() + " - KỲ THI: " + Ultility.CurrentKyThiLonObj.TenKT.ToUpper();
            }
            //Khoi tao
            dsCauHoiID = new List<long>();

            // With auto-generation off, only the designer columns appear. The code reads cells by
            // position: column 0 is the checkbox and column 1 is the hidden id (MaHP in one grid,
            // MaCH in the other).
            gridDanhSachHocPhan.AutoGenerateColumns = false;
            gridDanhSachCauHoi.AutoGenerateColumns = false;

            // A SortedDictionary keeps the keys in order, so the entries show as 1, 2, 3. Binding
            // it through a BindingSource exposes KeyValuePair items, which is why DisplayMember is
            // "Value" and ValueMember is "Key".
            SortedDictionary<int, string> dulieu = new SortedDictionary<int, string>();
            dulieu.Add(1, "Các câu hỏi chung");
            dulieu.Add(2, "Các câu hỏi riêng");
            dulieu.Add(3, "Các câu hỏi riêng và chung");
            ddlSinhDeTu.DataSource = new BindingSource(dulieu, null);
            ddlSinhDeTu.DisplayMember = "Value";
            ddlSinhDeTu.ValueMember = "Key";

            dsToanBoCauHoi = returnDSToanBoCauHoi();

            hienThiBanDau();
            
            // LoaiDe 1 and 2 choose between two button layouts. Any other value leaves the
            // designer defaults untouched.
            trangThaiLoaiDe(Ultility.CurrentKyThiObj.LoaiDe);

            //Trang thai bai thi da duoc khoa hay chua
            if (Ultility.CurrentKyThiObj != null)
            {
                // Only a true Lock changes anything: it disables the three generation buttons. A
                // false Lock leaves the buttons in whatever state they already had.
                daKhoaKyThi(Ultility.CurrentKyThiObj.Lock);
            }
        }

        /// <summary>
        /// Initialisation runs here rather than in frmDeThiTronDe_Load, which is empty, so it
        /// happens once the form is first displayed.
        /// </summary>
        private void frmDeThiTronDe_Shown(object sender, EventArgs e)
        {
            InitForm();
        }

        /// <summary>
        /// Public refresh used after generation. It re-reads the grids, re-ticks questions from the
        /// stored exam, and re-applies the layout and lock state. It does not rebuild the dropdown
        /// or recreate dsCauHoiID, so InitForm must have run first.
        /// </summary>
        public void ReloadList()
        {
            //Trang thai bai thi da duoc khoa hay chua
            hienThiBanDau();
            trangThaiLoaiDe(Ultility.CurrentKyThiObj.LoaiDe);
            if (Ultility.CurrentKyThiObj != null)
            {
                daKhoaKyThi(Ultility.CurrentKyThiObj.Lock);
            }
        }

        /// <summary>
        /// Disables the three buttons that create exams when daKhoa is true. A false value is a
        /// no-op.
        /// </summary>
        private void daKhoaKyThi(bool daKhoa)
        {
            if(daKhoa)
            {
                btnSinhDeGoc.Enabled = false;
                btnSinhDeHoanVi.Enabled = false;
                btnSinhDeDocLap.Enabled = false;
            }
        }

        /// <summary>
        /// Reloads both grids and restores the ticks from the database. If any DeThi exists for
        /// MaKT, it reads one DeThi and collects the MaCH of its ChiTietDT rows. A CauHoi with
        /// CoCHN == 1 has one ChiTietDT row per CauHoiNho, so the same MaCH repeats. For example, a
        /// group question 7 with three CauHoiNho adds 7 three times, and the later Distinct calls
        /// reduce that to one entry. The matching HocPhan and CauHoi rows are then ticked, and the
        /// totals text boxes are recomputed.
        /// </summary>
        public void hienThiBanDau()
        {
            //Cac du lieu ban dau
            dsToanBoCauHoi = returnDSToanBoCauHoi(); //Lay toàn bộ câu hỏi
            // Fills the number of exams and the exam time from the KyThi record, not from any
            // generated data.
            txtSoDeSeSinh.Text = Ultility.CurrentKyThiObj.SoDe.ToString(); //Hien thi so de se sinh
            txtThoiGianThi.Text = Ultility.CurrentKyThiObj.ThoiGian.ToString(); //Thiet lap thoi gian thi
            // Empties the question grid before rebinding the HocPhan grid. The question rows that
            // the tick loop below sees are therefore only those that
            // gridDanhSachHocPhan_SelectionChanged_1 has loaded by then for the selected HocPhan.
            gridDanhSachCauHoi.DataSource = null;
            // HocPhan rows of the exam's MaMH, ordered by tuDongThem and then STT. The hidden
            // column 1 holds MaHP through DataPropertyName.
            gridDanhSachHocPhan.DataSource = new BaseBusiness<HocPhan>().GetAll(o => o.MaMH == Ultility.CurrentKyThiObj.MaMH).OrderBy(h => h.tuDongThem).ThenBy(h => h.STT).ToList(); //Thiet lap danh sach hoc phan theo do (co the >1 do)

            //Truong hop sinh de goc thi tim cac cau hoi de can thiet lap
            dsCauHoiID.Clear();
            // The distinct CauHoi objects of the stored exam; thongTinCHDuocChon sums their
            // counts, time and points.
            List<CauHoi> dsCHCanThietLap = new List<CauHoi>();
            // Any DeThi row for this MaKT means exams were already generated, so their questions
            // are restored as ticks.
            bool sinhDeGoc = new BaseBusiness<DeThi>().Any(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT);

            if (sinhDeGoc) //hien thi thiet lap do goc
            {
                // Read returns a single DeThi for MaKT, and only that exam's MaDT is used to look
                // up ChiTietDT rows.
                int madethi = new BaseBusiness<DeThi>().Read(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT).MaDT;
                var dethi_goc = new BaseBusiness<ChiTietDT>().GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT && o.MaDT == madethi);
                List<long> dsMaHP = new List<long>(); //Luu de tim cac hoc phan
                foreach (ChiTietDT ctdt in dethi_goc)
                {
                    dsCauHoiID.Add(ctdt.MaCH);
                    // ch is used directly for MaHP, so every MaCH stored in ChiTietDT must be
                    // present in dsToanBoCauHoi.
                    CauHoi ch = returnCauHoi(dsToanBoCauHoi, ctdt.MaCH);
                    dsCHCanThietLap.Add(ch);
                    dsMaHP.Add(ch.MaHP); //Them vao danh sach
                }
                // Keeps the first CauHoi per MaCH, so a group question counts once in the totals.
                dsCHCanThietLap = (dsCHCanThietLap.GroupBy(x => x.MaCH).Select(x => x.First())).ToList(); //Loai bo cac cau hoi bi trung                
                dsMaHP = dsMaHP.Distinct().ToList(); //Loai bo cac hoc phan trung                
                dsCauHoiID = dsCauHoiID.Distinct().ToList(); //Loai bo cac cau hoi trung

                // Ticks a HocPhan row when its hidden MaHP is among the HocPhan of the stored
                // questions, and unticks it otherwise. Each row needs a non-null value in column
                // 1, because ToString is called on it.
                for (int i = 0; i < gridDanhSachHocPhan.Rows.Count; i++) //Tich vao check box cua cac do thiet lap
                {
                    long mahocphan_temp; //Ma cac hoc phan
                    // TryParse leaves mahocphan_temp at 0 when the cell text is not a number.
                    long.TryParse(gridDanhSachHocPhan.Rows[i].Cells[1].Value.ToString(), out mahocphan_temp); //Lay gia tri do

                    if (dsMaHP.Exists(o => o == mahocphan_temp)) //Danh sach hoc phan chua hoc phan nay hay khong
                    {
                        gridDanhSachHocPhan.Rows[i].Cells[0].Value = true;
                    }
                    else
                    {
                        gridDanhSachHocPhan.Rows[i].Cells[0].Value = false;
                    }
                }

                // Same tick rule for the question rows currently bound, matching on the hidden
                // MaCH in column 1.
                for (int i = 0; i < gridDanhSachCauHoi.Rows.Count; i++) //tich vao cac cau hoi cua de
                {
                    long maCH; //Ma cau hoi
                    long.TryParse(gridDanhSachCauHoi.Rows[i].Cells[1].Value.ToString(), out maCH); //Lay ma cau hoi

                    if (dsCauHoiID.Exists(o => o == maCH))
                    {
                        gridDanhSachCauHoi.Rows[i].Cells[0].Value = true;
                    }
                    else
                    {
                        gridDanhSachCauHoi.Rows[i].Cells[0].Value = false;
                    }
                }

                //Thiet lap lai so luong, thời gian câu hỏi dựa trên danh sách các câu hỏi
                if (dsCauHoiID != null && dsCauHoiID.Any())
                {
                    // Totals are only rewritten when there is at least one stored question.
                    // Otherwise the text boxes keep their previous text.
                    thongTinCHDuocChon(dsCHCanThietLap);
                }
            }
            // Recolors the rows to match the ticks just set.
            HighLightSectedQuestion();
        }

        /// <summary>
        /// Runs one query per HocPhan of the current MaMH and concatenates the results. It then
        /// groups by MaCH and keeps the first question of each group, so any question returned
        /// twice appears once.
        /// </summary>
        public List<CauHoi> returnDSToanBoCauHoi()
        {
            List<CauHoi> dsCauHoi = new List<CauHoi>();

            //Lay tat ca cau hoi
            foreach (HocPhan hocphan in new BaseBusiness<HocPhan>().GetAll(o => o.MaMH == Ultility.CurrentKyThiObj.MaMH))
            {
                IQueryable<CauHoi> cauhois = new BaseBusiness<CauHoi>().GetAll(o => o.MaHP == hocphan.MaHP);

                dsCauHoi.AddRange(cauhois);
            }

            //Loai bo nhung Cau hoi bi trung
            dsCauHoi = (dsCauHoi.GroupBy(x => x.MaCH).Select(x => x.First())).ToList();

            return dsCauHoi;
        }

        /// <summary>
        /// Linear search by MaCH in memory; returns null when the id is not in the list.
        /// </summary>
        public CauHoi returnCauHoi(List<CauHoi> dsCauHoi, long idCH)
        {
            CauHoi cauhoi = dsCauHoi.Where(o => o.MaCH == idCH).FirstOrDefault();

            return cauhoi;
        }

        /// <summary>
        /// Finds the ChiTietDT row for a question and CauHoiNho pair. Plain questions are stored
        /// with MaCHN 0, so callers pass 0 for them.
        /// </summary>
        public ChiTietDT returnChiTietDT(List<ChiTietDT> dsChiTietDT, long IDCH, long IDCHN)
        {
            ChiTietDT ctdt = dsChiTietDT.Where(o => o.MaCH == IDCH && o.MaCHN == IDCHN).FirstOrDefault();

            return ctdt;
        }

        /// <summary>
        /// Fills the four totals boxes from a question list. A CoCHN == 1 question adds its
        /// CauHoiNho count to the item count. Any other question adds 1. Only positive ThoiGian and
        /// Diem values are summed. Example: a group with 3 CauHoiNho, ThoiGian 5 and Diem 2, plus a
        /// plain question with ThoiGian 1 and Diem 0.5, gives 2 questions, 4 items, time 6 and
        /// points 2.5.
        /// </summary>
        private void thongTinCHDuocChon(List<CauHoi> dsCauHoiDuocChon)
        {
            int thoigianchon = 0;
            float diem = 0;
            int sochntemp = 0;
            int sochntemp1;
            foreach (var item in dsCauHoiDuocChon)
            {
                if (item.CoCHN == 1) //Nhóm
                {
                    // One Count query per group question. A count of zero adds nothing.
                    sochntemp1 = (int)new BaseBusiness<CauHoiNho>().Count(o => o.MaCH == item.MaCH);
                    if (sochntemp1 > 0)
                    {
                        sochntemp += sochntemp1;
                    }

                    //Thời gian
                    if (item.ThoiGian > 0)
                    {
                        thoigianchon += item.ThoiGian;
                    }

                    //Điểm
                    if (item.Diem > 0)
                    {
                        diem += item.Diem;
                    }
                }
                else
                {
                    //Thời gian
                    if (item.ThoiGian > 0)
                    {
                        thoigianchon += item.ThoiGian;
                    }

                    //Điểm
                    if (item.Diem > 0)
                    {
                        diem += item.Diem;
                    }

                    // A plain question counts as exactly one item.
                    sochntemp += 1;
                }
            }

            // Diem is printed with the current culture's number format.
            txtDiem.Text = diem.ToString();
            txtSoCauHoiNho.Text = sochntemp.ToString();
            txtThoiGianChon.Text = thoigianchon.ToString();
            txtSoCauHoiLon.Text = dsCauHoiDuocChon.Count.ToString();
        }

        /// <summary>
        /// Binds the questions of one HocPhan, ordered by MaCH, and re-ticks those whose MaCH is in
        /// dsCauHoiID. It only ever sets ticks to true; rows of the freshly bound list start
        /// unticked. It then selects the first row and refreshes the highlighting.
        /// </summary>
        private void hienThiTTGridCH(long mahocphan)
        {
            List<CauHoi> data = new BaseBusiness<CauHoi>().GetAll(o => o.MaHP == mahocphan).OrderBy(o => o.MaCH).ToList(); //Thiet lap danh sach cau hoi theo hoc phan 
            gridDanhSachCauHoi.DataSource = data;

            //Trường hợp danh sách cau hoi đã thiết lập
            for (int j = 0; j < data.Count; j++) //Dua ve nhan nhung phan da thiet lap tu truoc
            {
                long maCH;
                // Reads the hidden MaCH from column 1; a value that fails to parse becomes 0.
                long.TryParse(gridDanhSachCauHoi.Rows[j].Cells[1].Value.ToString(), out maCH);

                if (dsCauHoiID.Exists(o => o == maCH))
                {
                    gridDanhSachCauHoi.Rows[j].Cells[0].Value = true;
                }
            }

            if (data.Count > 0) //Thiet lap row dau tien duoc chon
            {
                // Selecting the first row can raise gridDanhSachCauHoi_SelectionChanged, which
                // shows that question's content in rtbNoiDung.
                gridDanhSachCauHoi.Rows[0].Selected = true;
            }
            HighLightSectedQuestion();
        }
        #region sinh De

        /// <summary>
        /// Draws a random original question set without writing to the database. It returns an
        /// empty list when the ticked pool has fewer items (counted by tongSoCauHoi) than
        /// KyThi.SoCau. Otherwise it shuffles the pool, takes SoCau questions, and lets
        /// chuanHoaDSCHDuocChon trim them to as many as reach the item target. The chosen CauHoi
        /// objects come back through tmp, and the return value is their MaCH list.
        /// </summary>
        public List<long> sinhDeGoc(List<CauHoi> dsToanBoCauHoi, ref List<CauHoi> tmp)
        {
            List<long> ketqua = new List<long>();

            //Neu khong du so cau hoi can thiet lap thi return;
            long tongsocauhoi = tongSoCauHoi(dsToanBoCauHoi); //Tong so cau hoi trong tat ca cac hoc phan
            if (tongsocauhoi < Ultility.CurrentKyThiObj.SoCau)
            {
                return ketqua;
            }

            // A new Random per call, so each draw uses a new time-based seed.
            Random random = new Random(); //Truong hop hoc phan co du so cau hoi can thiet lap           
            //lay 1 vài cau hoi trong danh sach tong
            tmp = (PelnoRio.Common.Common.Shuffle(dsToanBoCauHoi, random).Take((int)Ultility.CurrentKyThiObj.SoCau)).ToList();

            //Chuan hoa lai danh sach cau hoi duoc chon(tính thời gian, điêm, số câu hỏi con của nhóm)
            float diem = 0;
            int sochntemp = 0;
            int socauhoiDuocChon = 0; //Để biến này xác định số câu hỏi phù hợp trước khi insert, phục vụ chuẩn hóa sau này          
            int thoigianchon = 0;
            // The counters start at zero because chuanHoaDSCHDuocChon adds to them rather than
            // assigning them.
            chuanHoaDSCHDuocChon(ref tmp, (int)Ultility.CurrentKyThiObj.SoCau, ref thoigianchon , ref diem, ref socauhoiDuocChon, ref sochntemp);

            //Kiểm tra danh sách tmp đã được khởi tạo chưa, nếu null or khong có giá trị return
            if (tmp != null && tmp.Any())
            {
                //Lay danh sách ma cau hoi
                List<long> dsCauHoi = (tmp.Select(o => o.MaCH)).ToList();

                //Them vao danh sach cau hoi
                ketqua.AddRange(dsCauHoi);
            }

            // Empty if the pool was too small or the trimmed list came back empty.
            return ketqua;
        }

        /// <summary>
        /// Walks the shuffled list and stops before the first question once the item count has
        /// reached soCHCanChon, then truncates the list to the questions counted. Group questions
        /// add their CauHoiNho count, and others add 1. Example with target 10: a group of 6, a
        /// plain question and a group of 4 reach 6, 7 and 11. The fourth question is never counted,
        /// so three questions remain, holding 11 items. The ref counters accumulate onto whatever
        /// the caller passed in.
        /// </summary>
        public void chuanHoaDSCHDuocChon(ref List<CauHoi> dsCauHoiDuocChon, int soCHCanChon,ref int thoiGianChon, ref float diem, ref int soCHDuocChon, ref int soCHNDuocChon)
        {
            int sochntemp;
            foreach (CauHoi item in dsCauHoiDuocChon)
            {
                if (soCHNDuocChon >= soCHCanChon)
                {
                    break;
                }
                //Truong hop câu hỏi nhóm
                if (item.CoCHN == 1)
                {
                    sochntemp = (int)new BaseBusiness<CauHoiNho>().Count(o => o.MaCH == item.MaCH);
                    if (sochntemp > 0)
                    {
                        soCHNDuocChon += sochntemp;
                    }

                    //Thời gian
                    if (item.ThoiGian > 0)
                    {
                        thoiGianChon = thoiGianChon + item.ThoiGian;
                    }

                    //Điểm
                    if (item.Diem > 0)
                    {
                        diem += item.Diem;
                    }
                }
                else
                {
                    //Thời gian
                    if (item.ThoiGian > 0)
                    {
                        thoiGianChon = thoiGianChon + item.ThoiGian;
                    }

                    //Điểm
                    if (item.Diem > 0)
                    {
                        diem += item.Diem;
                    }

                    soCHNDuocChon += 1;
                }
                soCHDuocChon += 1;
            }
            // Truncation is done by position, which works because the loop counts questions from
            // the front of the list without skipping any.
            dsCauHoiDuocChon = dsCauHoiDuocChon.Take(soCHDuocChon).ToList();
        }

        /// <summary>
        /// Inserts the DeThi header row. SoCH is copied from the current KyThi.SoCau, and KieuIn
        /// and TypeQues are fixed at 0. SinhDe passes an empty DapAn and fills it in later with
        /// returnDapAn. The returned MaDT comes from the inserted entity and is used as the foreign
        /// key for the ChiTietDT rows.
        /// </summary>
        public int InsertDeThi(string valueofMaDT, string dapan)
        {
            DeThi objDeThi = new DeThi();
            objDeThi.DapAn = dapan;
            objDeThi.MaKT = Ultility.CurrentKyThiObj.MaKT;
            objDeThi.SoCH = (int)Ultility.CurrentKyThiObj.SoCau;
            objDeThi.KieuIn = 0;
            objDeThi.TypeQues = 0;
            objDeThi.ValueofMaDT = valueofMaDT;

            DeThi de = new BaseBusiness<DeThi>().Insert(objDeThi);
            return de.MaDT;
        }

        /// <summary>
        /// Counts items rather than questions. A CoCHN == 1 question contributes its CauHoiNho
        /// count, and any other question contributes 1. Example: a group with 4 CauHoiNho plus two
        /// plain questions gives 6. This runs one Count query per group question.
        /// </summary>
        public long tongSoCauHoi(List<CauHoi> dsCauHoi)
        {
            long result = 0;
            foreach (CauHoi cauhoi in dsCauHoi)
            {
                if (cauhoi.CoCHN == 1)
                {
                    result += new BaseBusiness<CauHoiNho>().Count(o => o.MaCH == cauhoi.MaCH);
                }
                else
                {
                    result++;
                }
            }

            return result;
        }
        #endregion
        #region In Thi
        /// <summary>
        /// Shows the folder dialog. If duocchon is set, it reads the "HeadOffice" and "Office"
        /// SysParams (an empty string when missing). It then prints every DeThi of the exam to
        /// dethi_&lt;MaKT&gt;.doc, with the answer option taken from the dialog.
        /// </summary>
        public void ExportToWord()
        {
            ThuMucInDeThi printOptionDialog = new ThuMucInDeThi();
            printOptionDialog.ShowDialog();

            if (printOptionDialog.duocchon == true)
            {
                BaseBusiness<SysParams> sysParamsBusiness = new BaseBusiness<SysParams>();
                SysParams HeadOffice = sysParamsBusiness.Read(o => o.ParName == "HeadOffice");
                SysParams Office = sysParamsBusiness.Read(o => o.ParName == "Office");
                string tenCQChuQuan = HeadOffice == null ? "" : HeadOffice.ParValue;
                string tenDonVi = Office == null ? "" : Office.ParValue;
                bool CoInDapAn = printOptionDialog.CoInDapAn;
                InDeThi(tenCQChuQuan.ToUpper(), tenDonVi.ToUpper(), false,
                     printOptionDialog.duongDan + "\\" + "dethi_" + Ultility.CurrentKyThiObj.MaKT + ".doc",
                     CoInDapAn);
            }
        }
        /// <summary>
        /// Builds the Word document through COM interop: a visible Word instance, a new A4 portrait
        /// document, and one section per DeThi ordered by MaDT. Each section gets a footer, a
        /// header table, the candidate lines, the numbered questions with their options, and an end
        /// marker. With printDeGoc, the loop stops after the first DeThi, which has the lowest
        /// MaDT. The method then deletes empty paragraphs, resets paragraph formatting, saves to
        /// pathFile and reports the result. The clipboard is overwritten by each pasted RTF
        /// fragment.
        /// </summary>
        public void InDeThi(string tenCQChuQuan, string tenDonVi, bool printDeGoc, string pathFile, bool CoInDapAn)
        {
            Cursor.Current = Cursors.WaitCursor;
            object outFile = pathFile;
            object missing = System.Reflection.Missing.Value;
            Word.Application wordApp;
            Word.Document wordDoc;
            Word.Paragraph wordParagraph;
            // Progress window. ProgressBar1 tracks exams and ProgressBar2 tracks questions within
            // the current exam.
            frmWaiting FrmWaiting = new frmWaiting();
            FrmWaiting.Top = 100;
            try
            {
                wordApp = new Microsoft.Office.Interop.Word.Application();

                wordApp.Visible = true;
                wordDoc = wordApp.Documents.Add(ref missing, ref missing, ref missing,
                                                                    ref missing);
                wordApp.Visible = true;

                // This one Paragraph object is reused as the write position for all body text,
                // tables and pastes in every section.
                wordParagraph = wordDoc.Content.Paragraphs.Add(ref missing);

                // Turns off spelling and grammar marking in the generated document.
                wordDoc.GrammarChecked = false;
                wordDoc.SpellingChecked = false;
                wordDoc.ShowGrammaticalErrors = false;
                wordDoc.ShowSpellingErrors = false;

                wordDoc.Select();
                // Page setup goes through the Selection after wordDoc.Select; margins are in
                // points.
                wordApp.Selection.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
                wordApp.Selection.PageSetup.Orientation = Word.WdOrientation.wdOrientPortrait;
                wordApp.Selection.PageSetup.LeftMargin = 40; //Setup Margin
                wordApp.Selection.PageSetup.RightMargin = 40;
                wordApp.Selection.PageSetup.TopMargin = 20;
                wordApp.Selection.PageSetup.BottomMargin = 40;
                wordDoc.DefaultTabStop = 25;
                wordDoc.Paragraphs.TabStops.ClearAll();
                wordApp.Selection.Font.Name = "Times New Roman";
                wordApp.Selection.Font.Size = 11;

                // Every DeThi of the current exam in MaDT order. The loop index and the section
                // index rely on this same order.
                List<DeThi> dethiList = (new BaseBusiness<DeThi>().GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT).OrderBy(o => o.MaDT)).ToList();

                bool firstSection = true;
                FrmWaiting.ProgressBar1.Step = 1;
                FrmWaiting.ProgressBar2.Step = 1;
                // Printing only the original exam means a single step on the progress bar.
                if (printDeGoc)
                {
                    FrmWaiting.ProgressBar1.Maximum = 1;
                }
                else
                {
                    FrmWaiting.ProgressBar1.Maximum = dethiList.Count();
                }

                FrmWaiting.ProgressBar1.Minimum = 0;
                FrmWaiting.ProgressBar1.Value = 1;
                int tempIndex = 0;

                foreach (DeThi dethi in dethiList)
                {
                    tempIndex++;
                    FrmWaiting.TopMost = true;
                    FrmWaiting.ControlBox = false;
                    FrmWaiting.Show();

                    Word.Section oSection;
                    // The first exam uses the document's existing first section; every later exam
                    // appends a new section.
                    if (!firstSection)
                    {
                        Object start = Type.Missing;
                        Object end = Type.Missing;
                        oSection = wordDoc.Sections.Add(ref start, ref end);
                    }
                    else
                    {
                        oSection = wordDoc.Sections[1];
                    }
                    FrmWaiting.ProgressBar1.Value = tempIndex;
                    FrmWaiting.Label1.Text = string.Format("Đang kết xuất đề thi số {0} / Tổng số {1} đề", FrmWaiting.ProgressBar1.Value.ToString(), FrmWaiting.ProgressBar1.Maximum.ToString());
                    FrmWaiting.ProgressBar2.Maximum = 1;//Tạm thời
                    FrmWaiting.ProgressBar2.Minimum = 0;
                    FrmWaiting.ProgressBar2.Value = 1;//Tạm thời
                    FrmWaiting.Label2.Text = string.Format("Đang nạp danh sách câu hỏi câu hỏi...");
                    // DoEvents lets the progress window repaint during this long synchronous
                    // export.
                    FrmWaiting.Refresh(); Application.DoEvents();

                    #region Header - Footter
                    //Add Footer            
                    string footerValue = "Mã đề thi " + dethiList[oSection.Index - 1].ValueofMaDT + " - Trang số : ";
                    // Footer text comes from dethiList[oSection.Index - 1], which matches dethi
                    // because exactly one section is added per iteration. The footer is unlinked
                    // from the previous section and page numbers restart at 1. A PAGE field is
                    // added and the label is inserted before it, giving "Mã đề thi X - Trang số :
                    // 1".
                    Word.HeaderFooter oFooter = oSection.Footers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary];
                    oFooter.LinkToPrevious = false;
                    oFooter.PageNumbers.RestartNumberingAtSection = true;
                    oFooter.PageNumbers.StartingNumber = 1;
                    oFooter.Range.Font.Size = 11;
                    oFooter.Range.Font.Bold = 1;
                    oFooter.Range.Font.Name = "Times New Roman";
                    oFooter.Range.Fields.Add(oFooter.Range, Word.WdFieldType.wdFieldPage, ref missing, ref missing);
                    oFooter.Range.InsertBefore(footerValue);

                    #endregion

                    #region Header(Headoffice-Office-TenThi-MaDT)
                    //Add Header
                    Word.Table wordTable = wordDoc.Tables.Add(wordParagraph.Range, 2, 2, ref missing, ref missing);
                    //Edit Table properties
                    wordTable.Borders.Enable = 0; //Trường hợp không hiển thị đường kẻ theo định dạng bài thi, set = 1
                    wordTable.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    wordTable.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleNone;
                    wordTable.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleNone;
                    wordTable.Range.Font.ColorIndex = Word.WdColorIndex.wdBlack;

                    //Insert tile part
                    foreach (Word.Row row1 in wordTable.Rows)
                    {
                        // Fills the 2x2 header table cell by cell. Cell (1,1) holds the two
                        // organisation names, cell (1,2) the exam title and time, cell (2,2) the
                        // boxed MaDT label of this DeThi, and cell (2,1) a single space.
                        foreach (Word.Cell cell in row1.Cells)
                        {
                            cell.Select();
                            if (cell.RowIndex == 1 && cell.ColumnIndex == 1)
                            {
                                cell.Range.Text = tenCQChuQuan + "\n" + tenDonVi + "\n---------------";
                                cell.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
                            }
                            else if (cell.RowIndex == 1 && cell.ColumnIndex == 2)
                            {
                                //Nếu là bài thi độc lập
                                string str_t = "";
                                // A standalone exam prints only BÀI THI; an exam inside a larger
                                // KyThi also prints that KyThi's TenKT on the line above.
                                if (Ultility.CurrentKyThiObj.LaBaiThiDocLap)
                                {
                                    str_t = "BÀI THI: " + Ultility.CurrentKyThiObj.TenBaiThi.ToUpper();
                                }
                                else//Trường hợp là bài thi trong kỳ thi lớn
                                {
                                    str_t = "KỲ THI: " + Ultility.CurrentKyThiLonObj.TenKT.ToUpper() + "\n" + "BÀI THI: " + Ultility.CurrentKyThiObj.TenBaiThi.ToUpper();
                                }
                                cell.Range.Text = str_t + "\n" + "(Thời gian làm bài: " + Ultility.CurrentKyThiObj.ThoiGian + " phút)";
                                cell.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
                            }
                            else if (cell.RowIndex == 2 && cell.ColumnIndex == 2)
                            {
                                cell.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
                                cell.Range.ParagraphFormat.SpaceBefore = 20;
                                // Bold text and a single-line font border draw the box around the
                                // exam code.
                                cell.Range.Font.Bold = 1;
                                //Trường hợp muốn hiển thị ô MãĐề theo định dạng bài thi
                                cell.Range.Font.Borders.Enable = 1;
                                cell.Range.Font.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
                                cell.Range.Text = "  MÃ ĐỀ THI: " + dethi.ValueofMaDT + "   ";
                            }
                            else
                            {
                                cell.Range.Text = " ";
                                cell.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                                cell.Range.ParagraphFormat.SpaceAfter = 0;
                            }
                        }
                    }
                    //print họ tên thí sinh và sbd
                    wordParagraph.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphJustify;
                    // Writes the candidate name and SBD lines below the header, each followed by a
                    // new paragraph.
                    wordParagraph.Range.Font.ColorIndex = Word.WdColorIndex.wdBlack;

                    wordParagraph.Range.Text = "Họ tên thí sinh:..............................................................";
                    wordParagraph.Range.ParagraphFormat.FirstLineIndent = 0;
                    wordParagraph.Range.ParagraphFormat.LineSpacingRule = Word.WdLineSpacing.wdLineSpaceSingle;
                    wordParagraph.Range.ParagraphFormat.SpaceAfter = 6;
                    wordParagraph.Range.InsertParagraphAfter();

                    wordParagraph.Range.Text = "SBD:..............................................................................";
                    wordParagraph.Range.ParagraphFormat.SpaceBefore = 6;
                    wordParagraph.Range.InsertParagraphAfter();

                    wordApp.Selection.EndKey(ref missing, ref missing);
                    #endregion

                    // Set to false only once the first section's header is written, so every later
                    // exam adds its own section.
                    if (firstSection)
                    {
                        firstSection = false;
                    }

                    #region In cau hoi
                    // Question rows ordered by STTCH. InsertMotChiTietDT writes all CauHoiNho rows
                    // of a group consecutively, so the rows of one group sit next to each other
                    // here.
                    List<ChiTietDT> chitietDTList = (new BaseBusiness<ChiTietDT>().GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT
                        && o.MaDT == dethi.MaDT).OrderBy(o => o.STTCH)).ToList();

                    FrmWaiting.ProgressBar2.Maximum = chitietDTList.Count();
                    FrmWaiting.ProgressBar2.Minimum = 0;


                    BaseBusiness<CauHoi> cauhoiBusiness = new BaseBusiness<CauHoi>();
                    BaseBusiness<CauHoiNho> cauhoinhoBusiness = new BaseBusiness<CauHoiNho>();
                    // indexOfCH counts printed items, so numbering runs continuously across plain
                    // questions and CauHoiNho. MaCHtemp remembers the last group printed, so its
                    // shared content is printed only before its first CauHoiNho.
                    int indexOfCH = 0, n = 0;
                    long MaCHtemp = 0;
                    foreach (ChiTietDT chitietDT in chitietDTList)
                    {
                        CauHoi cauhoi = cauhoiBusiness.Read(chitietDT.MaCH);
                        FrmWaiting.ProgressBar2.Value = indexOfCH + 1;
                        FrmWaiting.Label2.Text = string.Format("Đang kết xuất câu hỏi số {0} / Tổng số {1} câu", FrmWaiting.ProgressBar2.Value.ToString(), FrmWaiting.ProgressBar2.Maximum.ToString());
                        FrmWaiting.Refresh(); Application.DoEvents();
                        if (cauhoi.CoCHN == 1)
                        {
                            // Runs only for the first row of a group, because later rows carry the
                            // same MaCH.
                            if (cauhoi.MaCH != MaCHtemp) //Trường hợp đã in câu hỏi nhớm rồi thì bỏ qua
                            {
                                long socauhoinho = new BaseBusiness<CauHoiNho>().Count(x => x.MaCH == chitietDT.MaCH);
                                // The range covers as many items as the group has CauHoiNho.
                                // Example: indexOfCH 4 and 3 CauHoiNho give "từ câu 5 đến câu 7".
                                string str = string.Format("Đọc và trả lời các câu hỏi từ câu {0} đến câu {1}", (indexOfCH+1).ToString(), ((indexOfCH + 1) + socauhoinho - 1).ToString());
                                wordParagraph.Range.Text = str;
                                wordParagraph.Range.ParagraphFormat.SpaceBefore = 6;
                                wordParagraph.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                                wordParagraph.Range.Font.Underline = Word.WdUnderline.wdUnderlineNone;
                                wordParagraph.Range.Font.Bold = 1;
                                wordParagraph.Range.Font.ColorIndex = Word.WdColorIndex.wdBlue;
                                wordParagraph.Range.InsertParagraphAfter();

                                wordParagraph.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                                //Write and format the data value.
                                Ultility.SetTextClipboard(chuanHoaChuoiRTF(cauhoi.NoiDung), TextDataFormat.Rtf);
                                wordParagraph.Range.Paste();
                                wordParagraph.Range.Font.Underline = Word.WdUnderline.wdUnderlineNone;
                                wordParagraph.Range.Font.Bold = 0;
                                wordParagraph.Range.Font.ColorIndex = Word.WdColorIndex.wdBlack;
                                wordParagraph.Range.InsertParagraphAfter();

                                MaCHtemp = cauhoi.MaCH;
                            }

                            // Each group row prints the specific CauHoiNho named by its MaCHN.
                            CauHoiNho cauhoinho = cauhoinhoBusiness.Read(chitietDT.MaCHN);

                            n = indexOfCH + 1;
                            PrintQuestionToWord(n, cauhoinho.NoiDung, wordApp, wordDoc, wordParagraph);
                            wordParagraph.Range.InsertParagraphAfter();
                            PrintChoiceToWord(chitietDT, CoInDapAn, wordApp, wordDoc, wordParagraph);
                        }
                        else
                        {
                            // A plain question prints its own NoiDung under the next item number.
                            n = indexOfCH + 1;
                            PrintQuestionToWord(n, cauhoi.NoiDung, wordApp, wordDoc, wordParagraph);
                            wordParagraph.Range.InsertParagraphAfter();
                            PrintChoiceToWord(chitietDT, CoInDapAn, wordApp, wordDoc, wordParagraph);
                        }
                        indexOfCH++;
                    }

                    #endregion

                    //Write 'Hết' and End of Page
                    wordParagraph.Range.InsertParagraph();
                    // Closes the exam with a centred end line in 14 pt.
                    wordParagraph.Range.Text = "----------------- Hết -----------------";
                    wordParagraph.Range.Font.Bold = 0;
                    wordParagraph.Range.Font.Size = 14; //Fix theo format
                    wordParagraph.Range.ParagraphFormat.SpaceAfter = 10;
                    wordParagraph.Range.ParagraphFormat.SpaceBefore = 10;
                    wordParagraph.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    wordParagraph.Range.InsertParagraphAfter();

                    if (printDeGoc)
                    {
                        // The original-exam printout stops after the first DeThi in MaDT order.
                        break;
                    }
                }// End of loop
                // Removes the paragraphs that contain only a paragraph mark, which the repeated
                // InsertParagraphAfter calls leave behind.
                wordApp.Selection.WholeStory();
                foreach (Word.Paragraph p in wordDoc.Paragraphs)
                {
                    if (p.Range.Text == "\r")
                    {
                        p.Range.Select();
                        p.Range.Delete(ref missing, ref missing);
                    }
                }
                // Resets spacing, indents and pagination flags over the whole document, and sets
                // the font to 12 pt.
                wordApp.Selection.WholeStory(); //Set Indent para = 0
                wordApp.Selection.ParagraphFormat.LineSpacingRule = Word.WdLineSpacing.wdLineSpaceSingle;
                wordApp.Selection.ParagraphFormat.LeftIndent = 0;
                wordApp.Selection.ParagraphFormat.RightIndent = 0;
                wordApp.Selection.ParagraphFormat.SpaceAfter = 0;
                wordApp.Selection.ParagraphFormat.SpaceAfterAuto = 0;
                wordApp.Selection.ParagraphFormat.WidowControl = 0;
                wordApp.Selection.ParagraphFormat.KeepWithNext = 0;
                wordApp.Selection.ParagraphFormat.KeepTogether = 0;
                wordApp.Selection.ParagraphFormat.PageBreakBefore = 0;
                wordApp.Selection.ParagraphFormat.NoLineNumber = 0;
                wordApp.Selection.ParagraphFormat.Hyphenation = 0;
                wordApp.Selection.ParagraphFormat.LineUnitBefore = 0;
                wordApp.Selection.ParagraphFormat.LineUnitAfter = 0;
                wordDoc.DefaultTabStop = 25;
                wordApp.Selection.Font.Size = 12;
                // Saves to the given path. If that file is open in Word, the failure surfaces as a
                // COMException, which is handled below.
                wordDoc.SaveAs(ref outFile,
                    ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing);
                this.Focus();
                MessageBox.Show("Đã sinh đề ra file thành công.\nFile: " + outFile, "PELNORIO");
            }
            catch (COMException ex)
            {
                // COM failures cover a file locked by Word and a print the user cancelled. The COM
                // message is appended to the text.
                MessageBox.Show("Lỗi xẩy khi in đề. Quý vị có thể đang mở file " + outFile + " hoặc đã hủy việc in đề." + ex.Message);
            }
            catch (Exception ex)
            {
                // Other exceptions close the progress window and show only their message.
                FrmWaiting.TopMost = false;
                if (FrmWaiting != null)
                {
                    FrmWaiting.Close();
                }
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every path, so the progress window never stays open after the export.
                if (FrmWaiting != null)
                {
                    FrmWaiting.Close();
                }

            }

            // The cursor is reset after the try block, so it also runs after a handled error.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Writes one question as a 1x2 table: a blue bold "Câu n" cell and a cell with the pasted
        /// RTF content, prefixed with a space. Converting the table to text with ":" as the
        /// separator merges both cells into one paragraph. Example: stt 3 gives "Câu 3: " followed
        /// by the content.
        /// </summary>
        private void PrintQuestionToWord(int stt, string noidung, Word.Application wordApp, Word.Document wordDoc, Word.Paragraph wordParagraph)
        {
            object missing = System.Reflection.Missing.Value;
            Word.Tables questionTable = wordDoc.Tables;
            Word.Range rang1 = wordParagraph.Range;

            //Create Table
            Word.Table newTable = questionTable.Add(rang1, 1, 2, ref missing, ref missing);

            //Edit Cell "Câu"
            Word.Cell firstCell = newTable.Cell(1, 1);
            firstCell.Range.ParagraphFormat.SpaceBefore = 6;
            firstCell.Range.ParagraphFormat.SpaceAfter = 0;
            firstCell.Range.Text = string.Format("Câu {0}", stt);
            firstCell.Range.Font.ColorIndex = Word.WdColorIndex.wdBlue;
            firstCell.Range.Font.Bold = 1;
            firstCell.Range.ParagraphFormat.LineSpacingRule = Word.WdLineSpacing.wdLineSpaceSingle;

            //Edit Cell Content Of Question
            firstCell = newTable.Cell(1, 2);
            firstCell.Range.Font.ColorIndex = Word.WdColorIndex.wdBlack;

            //Write and format the data value.
            Ultility.SetTextClipboard(chuanHoaChuoiRTF(noidung), TextDataFormat.Rtf);
            firstCell.Range.Paste();
            firstCell.Range.Font.Underline = Word.WdUnderline.wdUnderlineNone;
            firstCell.Range.Font.Bold = 0;
            firstCell.Range.ParagraphFormat.SpaceBefore = 6;
            firstCell.Range.ParagraphFormat.SpaceAfter = 0;
            firstCell.Range.InsertBefore(" ");

            Word.Table finalTable = newTable; //Workaround converting Table to text, do seting the Cell width by Conversion
            finalTable.ConvertToText(":", false);
        }

        /// <summary>
        /// Loads the four PhuongAn named by P1..P4 of this ChiTietDT and measures their plain-text
        /// length. The total picks one of three layouts, then options A..D are written in that
        /// order and the table is turned into tab-separated text. The correct option is the one
        /// with the highest Diem. Its letter is the position (P1 to P4) that holds its KyHieu. With
        /// CoInDapAn, a red note line follows the options.
        /// </summary>
        private void PrintChoiceToWord(ChiTietDT chitietDT, bool CoInDapAn, Word.Application wordApp, Word.Document wordDoc, Word.Paragraph wordParagraph)
        {
            PhuongAn pa1 = new BaseBusiness<PhuongAn>().Read(o => o.MaCH == chitietDT.MaCH && o.MaCHN == chitietDT.MaCHN && o.KyHieu == chitietDT.P1);
            PhuongAn pa2 = new BaseBusiness<PhuongAn>().Read(o => o.MaCH == chitietDT.MaCH && o.MaCHN == chitietDT.MaCHN && o.KyHieu == chitietDT.P2);
            PhuongAn pa3 = new BaseBusiness<PhuongAn>().Read(o => o.MaCH == chitietDT.MaCH && o.MaCHN == chitietDT.MaCHN && o.KyHieu == chitietDT.P3);
            PhuongAn pa4 = new BaseBusiness<PhuongAn>().Read(o => o.MaCH == chitietDT.MaCH && o.MaCHN == chitietDT.MaCHN && o.KyHieu == chitietDT.P4);

            string strPA1 = ConvertToText(pa1.LoiDan);
            string strPA2 = ConvertToText(pa2.LoiDan);
            string strPA3 = ConvertToText(pa3.LoiDan);
            string strPA4 = ConvertToText(pa4.LoiDan);
            // Lengths come from ConvertToText, so RTF markup does not count toward the layout
            // choice.
            int lengthPA = strPA1.Length + strPA2.Length + strPA3.Length + strPA4.Length;

            Word.Table prChoiceTable;

            // Up to 80 characters fit on one row of four. Up to 120 use a 2x2 grid. Anything
            // longer uses four rows. Example: lengths 10 + 12 + 15 + 20 = 57 give the single row.
            if (lengthPA <= 80)
            {
                prChoiceTable = wordDoc.Tables.Add(wordParagraph.Range, 1, 4); //one line
            }
            else if (lengthPA <= 120)
            {
                prChoiceTable = wordDoc.Tables.Add(wordParagraph.Range, 2, 2);//two cells
            }
            else
            {
                prChoiceTable = wordDoc.Tables.Add(wordParagraph.Range, 4, 1);//one table
            }

            //Fill data to Table
            List<PhuongAn> listPhuongAn_Temp = new List<PhuongAn>{pa1 , pa2, pa3, pa4};

            // The highest Diem wins. OrderByDescending is a stable sort, so on equal scores the
            // earliest of pa1..pa4 is taken.
            PhuongAn pa_Max = listPhuongAn_Temp.OrderByDescending(o => o.Diem).FirstOrDefault();

            string strVTDA = "";//Tên biến: viTriDapAndung
            float diemDapAn = 0;
            // Maps the correct KyHieu to its printed position. Example: P1 = "C", P2 = "A", P3 =
            // "D", P4 = "B" with the correct KyHieu "A" gives position B.
            if (chitietDT.P1 == pa_Max.KyHieu)
            { strVTDA = "A"; diemDapAn = pa_Max.Diem; }
            else if (chitietDT.P2 == pa_Max.KyHieu) 
            { strVTDA = "B"; diemDapAn = pa_Max.Diem; }
            else if (chitietDT.P3 == pa_Max.KyHieu)
            { strVTDA = "C"; diemDapAn = pa_Max.Diem; }
            else if (chitietDT.P4 == pa_Max.KyHieu) 
            { strVTDA = "D"; diemDapAn = pa_Max.Diem;} 
            int counter = 0;
            // Cells are visited row by row, so the letters stay in A to D order in every layout.
            // In the 2x2 grid this puts A and B in row 1 and C and D in row 2.
            for (int r = 1; r <= prChoiceTable.Rows.Count; r++)
            {
                for (int c = 1; c <= prChoiceTable.Columns.Count; c++)
                {
                    counter++;
                    if (counter == 1)
                    {
                        PrintChoiceIntoTableCel("A", pa1.LoiDan, strVTDA, CoInDapAn, prChoiceTable.Cell(r, c), wordApp);
                    }
                    else if (counter == 2)
                    {
                        PrintChoiceIntoTableCel("B", pa2.LoiDan, strVTDA, CoInDapAn, prChoiceTable.Cell(r, c), wordApp);
                    }
                    else if (counter == 3)
                    {
                        PrintChoiceIntoTableCel("C", pa3.LoiDan, strVTDA, CoInDapAn, prChoiceTable.Cell(r, c), wordApp);
                    }
                    else if (counter == 4)
                    {
                        PrintChoiceIntoTableCel("D", pa4.LoiDan, strVTDA, CoInDapAn, prChoiceTable.Cell(r, c), wordApp);
                    }
                }
            }

            //Edit Table properties
            prChoiceTable.Borders.Enable = 0;
            prChoiceTable.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            prChoiceTable.Range.ParagraphFormat.SpaceAfter = 0;
            prChoiceTable.Range.ParagraphFormat.SpaceBefore = 0;
            prChoiceTable.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleNone;
            prChoiceTable.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleNone;
            prChoiceTable.Range.Font.Underline = Word.WdUnderline.wdUnderlineNone;

            // Converting to tab-separated text leaves each option separated by tabs, using
            // DefaultTabStop for spacing.
            Word.Table finalTable2 = prChoiceTable; //Workaround converting Table to text, do seting the Cell width by Conversion
            object oRng = Word.WdTableFieldSeparator.wdSeparateByTabs;
            object oMissing = System.Reflection.Missing.Value;
            finalTable2.ConvertToText(ref oRng, ref oMissing);
            //Print Cada(Ghi chú đáp án)
            if (CoInDapAn)
            {
                // The answer note is typed in red at the Selection. It lists the correct letter,
                // its Diem, the MaCH and the TenHP of the question's HocPhan.
                CauHoi cauhoi = new BaseBusiness<CauHoi>().Read(o => o.MaCH == chitietDT.MaCH);
                HocPhan hocphan = new BaseBusiness<HocPhan>().Read(o => o.MaHP == cauhoi.MaHP);
                wordParagraph.Range.ParagraphFormat.SpaceAfter = 6;
                wordParagraph.Range.Font.ColorIndex = Word.WdColorIndex.wdRed;
                wordParagraph.Range.Select();
                string ghichu = "Đáp án đúng: " + strVTDA + " - " + "Điểm: " + diemDapAn + " - " + "Mã câu hỏi: " + chitietDT.MaCH + " - " + "Tên học phần: " + hocphan.TenHP;
                wordApp.Selection.TypeText(ghichu);
            }
            // Opens the next paragraph and switches the colour back to black for the following
            // question.
            wordParagraph.Range.InsertParagraphAfter();
            wordParagraph.Range.Font.ColorIndex = Word.WdColorIndex.wdBlack;
            
        }

        /// <summary>
        /// Writes one option into a table cell: it selects the cell, types the blue "X. " label,
        /// then pastes the RTF through the clipboard. The paste is tried up to 10 times. If none
        /// succeeds, flag stays false and the else branch throws. After a paste the selection is
        /// reset to black, non-bold text, and with CoInDapAn the cell whose letter equals dapan is
        /// highlighted yellow. Every failure is rethrown with a Vietnamese prefix and the original
        /// as inner exception.
        /// </summary>
        private void PrintChoiceIntoTableCel(string kyhieu, string noidungRTF,
            string dapan, bool CoInDapAn, Word.Cell tableCell, Word.Application wordApp)
        {
            try
            {
                tableCell.Select();
                tableCell.Range.Font.Bold = 0;
                tableCell.Range.Font.ColorIndex = Word.WdColorIndex.wdBlue;
                wordApp.Selection.TypeText(string.Format("{0}. ", kyhieu));
                //Paste the data value to table cell.
                //Fix loi: [Exception from HRESULT: 0x800AC472]
                int counter = 0;
                int tryCount = 10;
                bool flag = false;
                while (!flag && counter < tryCount)
                {
                    try
                    {
                        // The clipboard is refilled on every attempt, before each Paste.
                        Ultility.SetTextClipboard(chuanHoaChuoiRTF(noidungRTF), System.Windows.Forms.TextDataFormat.Rtf);
                        wordApp.Selection.Paste();
                        flag = true;
                    }
                    catch (Exception ex)
                    {
                        if (counter >= tryCount)
                        {
                            throw ex;
                        }
                    }
                    finally { counter++; }
                }
                if (flag)
                {
                    //Reset cell Font clor
                    wordApp.Selection.Font.ColorIndex = Word.WdColorIndex.wdBlack;
                    wordApp.Selection.Font.Bold = 0;

                    if (CoInDapAn)
                    {
                        // dapan is the position letter computed in PrintChoiceToWord, so this
                        // compares printed positions rather than KyHieu.
                        if (kyhieu == dapan)
                        {
                            tableCell.Select();
                            tableCell.Range.HighlightColorIndex = Word.WdColorIndex.wdYellow;
                        }
                    }
                }
                else
                {
                    throw new Exception("PrintChoiceIntoTableCel is not success");
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Có lỗi khi xuất dữ liệu đáp án." + ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads the RTF into a throwaway ExtendedRichTextBox and returns its plain Text. The using
        /// block disposes the control after each call.
        /// </summary>
        public static string ConvertToText(string rtf)
        {
            using (ExtendedRichTextBox rtb = new ExtendedRichTextBox())
            {
                rtb.Rtf = rtf;
                return rtb.Text;
            }
        }

        //Loại bỏ các tab và \par cuối đoạn text: Do khi lưu vào db có các mã này, lên web không hiển thị được
        //Hàm này sử dụng trong quá trình in ấn
        public string chuanHoaChuoiRTF(string rtf)
        {
            // Removes only the first occurrence of each target. Removing \pard needs a position
            // above 0 and is followed by removing the first \par after it. Example:
            // "{\rtf1\ansi\pard Hello\par\par}" becomes "{\rtf1\ansi Hello\par\par}" and then
            // "{\rtf1\ansi Hello\par}". A null input fails on IndexOf, is shown in a message box
            // and is rethrown.
            try
            {
                if (rtf.IndexOf(@"\tab") >= 0)
                {
                    rtf = rtf.Remove(rtf.IndexOf(@"\tab"), 4);
                }
                if (rtf.IndexOf(@"\pard") > 0)
                {
                    rtf = rtf.Remove(rtf.IndexOf(@"\pard"), 5);
                    int temp = rtf.IndexOf(@"\par");
                    if (temp > 0)
                        rtf = rtf.Remove(temp, 4);
                }
                //Trường hợp có xuống dòng kiểu \line (khi lưu có chức năng thay xuống \line)
                if (rtf.IndexOf(@"\line") >= 0)
                {
                    rtf = rtf.Remove(rtf.IndexOf(@"\line"), 5);
                }
                return rtf;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi xử lý dữ liệu. Lỗi: " + ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Shuffles the options with a fresh Random and returns their KyHieu in the new order.
        /// InsertMotChiTietDT copies the first four into P1..P4.
        /// </summary>
        public List<string> dsDapAnHoanVi(List<PhuongAn> dsPhuongAn)
        {
            List<string> dsDapAn = new List<string>();
            Random random = new Random();
            List<PhuongAn> dsTG = PelnoRio.Common.Common.Shuffle(dsPhuongAn, random).ToList();
            dsDapAn = (from x in dsTG select x.KyHieu).ToList();
            return dsDapAn;
        }

        /// <summary>
        /// Builds the answer key of one DeThi as "letter:Diem," entries in STTCH order, for example
        /// "B:1,D:0.5,". The letter is the position (P1 to P5) holding the KyHieu of the
        /// highest-scoring PhuongAn. First() requires every question to have at least one PhuongAn.
        /// When no position matches, that question adds no entry.
        /// </summary>
        public static string returnDapAn(DeThi objDeThi, KyThi objKyThi)
        {
            var dethi_goc = new BaseBusiness<ChiTietDT>().GetAll(o => o.MaKT == objDeThi.MaKT
               && o.MaDT == objDeThi.MaDT).OrderBy(o => o.STTCH);

            string dsDapAn = "";
            foreach (ChiTietDT objChiTietDT in dethi_goc)
            {
                PhuongAn objP = new BaseBusiness<PhuongAn>().GetAll(x => x.MaCH == objChiTietDT.MaCH
                    && x.MaCHN == objChiTietDT.MaCHN).OrderByDescending(x => x.Diem).First();
                // Invariant: a culture's decimal comma (vi-VN "0,5") would split the entry.
                string diem = objP.Diem.ToString(System.Globalization.CultureInfo.InvariantCulture);

                if (objChiTietDT.P1 == objP.KyHieu)
                    dsDapAn += "A:" + diem + ",";
                else if (objChiTietDT.P2 == objP.KyHieu)
                    dsDapAn += "B:" + diem + ",";
                else if (objChiTietDT.P3 == objP.KyHieu)
                    dsDapAn += "C:" + diem + ",";
                else if (objChiTietDT.P4 == objP.KyHieu)
                    dsDapAn += "D:" + diem + ",";
                else if (objChiTietDT.P5 == objP.KyHieu)
                    dsDapAn += "E:" + diem + ",";
            }
            return dsDapAn;
        }
        #endregion
        /// <summary>
        /// Returns the id in column col of the first selected row, or -1 when nothing is selected
        /// or the value is not positive. Example: a cell value of "0" gives -1.
        /// </summary>
        private long idHienTai(DataGridView grid, int col)
        {
            long T = -1;
            if (grid.Rows.Count > 0 && grid.SelectedRows.Count > 0)
            {
                long.TryParse(grid.SelectedRows[0].Cells[col].Value.ToString(), out T);
                if (T > 0) return T;
            }
            return -1;
        }

        /// <summary>
        /// Clears the HocPhan grid, the question grid or rtbNoiDung according to the matching flag.
        /// </summary>
        private void setDefault(bool gridDanhSachHocPhanIsDefault, bool gridDanhSachCauHoiIsDefault, bool gridPhuongAnIsDefault, bool rtbNoiDungIsDefault, bool rtbGhiChuIsDefault, bool gridCHNIsDefault, bool gridCHNPhuongAnIsDefault, bool rtbCHNIsDefault, bool rtbCHNGhiChuIsDefault)
        {
            if (gridDanhSachHocPhanIsDefault == true)
            {
                gridDanhSachHocPhan.DataSource = null;
            }
            if (rtbNoiDungIsDefault == true)
            {
                rtbNoiDung.Text = "";
            }
            if (gridDanhSachCauHoiIsDefault == true)
            {
                gridDanhSachCauHoi.DataSource = null;
            }
        }
        #endregion

        #region Event
        #region Category
        #region DataGridPhuongAn

        #region GridDanhSachHocPhan - khi click chọn 1 dong bat ky thi cac cau hoi duoc hien thi
        private void gridDanhSachHocPhan_SelectionChanged_1(object sender, EventArgs e)
        {
            if (gridDanhSachHocPhan.Rows.Count > 0 && gridDanhSachHocPhan.SelectedRows.Count > 0)
            {
                setDefault(false, true, true, true, true, true, true, true, true);
                // MaHP is read from the hidden column 1 of the selected HocPhan row; -1 means no
                // usable id, and the question grid is then not rebound.
                long mahocphan = idHienTai(gridDanhSachHocPhan, 1);
                if (mahocphan > 0)
                {
                    int rowCount = gridDanhSachCauHoi.Rows.Count;
                    for (int i = 0; i < rowCount; i++)
                    {
                        //Check box của các cau hoi
                        DataGridViewCheckBoxCell chk = gridDanhSachCauHoi.Rows[i].Cells[0] as DataGridViewCheckBoxCell;
                        long idCH;
                        long.TryParse(gridDanhSachCauHoi.Rows[i].Cells[1].Value.ToString(), out idCH);

                        if (Convert.ToBoolean(chk.Value))
                        {
                            if (idCH > 0)
                            {
                                dsCauHoiID.Add(idCH);
                            }
                        }
                        else
                        {
                            dsCauHoiID.Remove(idCH);
                        }
                    }

                    //Cap nhat lai danh sach ma cau hoi
                    dsCauHoiID = dsCauHoiID.Distinct().ToList();

                    // Rebinds the question grid for the newly selected HocPhan and re-ticks the
                    // questions already in dsCauHoiID.
                    hienThiTTGridCH(mahocphan);
                }
            }
        }
        #endregion

        #region Event Form
        #region Button

        #region Khi chọn In đề thi
        private void btnInDeThi_Click(object sender, EventArgs e)
        {
            ExportToWord();
        }
        #endregion

        #region Khi Sinh đề hoán vị
        //Sinh
        private void SinhDeHoanVi()
        {
            // All six action buttons are disabled while generation runs and enabled again on both
            // the cancel path and the normal path.
            btnBangDapAn.Enabled = false;
            btnInDeGoc.Enabled = false;
            btnInDeThi.Enabled = false;
            btnSinhDeDocLap.Enabled = false;
            btnSinhDeGoc.Enabled = false;
            btnSinhDeHoanVi.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            //Xu ly voi truong hop MaHP duoc tao moi; MaHP khong sinh ra tu dong
            List<DeThi> dsdethi = new BaseBusiness<DeThi>().GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT).ToList();
            //Neu de thi da ton tai thi xoa va tao moi, luu y: kiem tra trạng thái In ấn đề thi, nếu đã in ấn, gửi thông báo
            if (dsdethi.Count > 0)
            {
                // Regeneration first needs explicit confirmation. Yes deletes the ChiTietDT rows
                // before their DeThi rows for this MaKT, then stores the new item count.
                if (MessageBox.Show("Đề thi đã được sinh!" + "\n" + "Nếu sinh lại đề thì mọi in ấn đề thi, phiếu thi sẽ bị hủy bỏ(Không chấm được)!" + "\n" + "Quý vị thực sự muốn sinh lại đề không?", "Cảnh báo", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    //Xoa cac ctDT
                    new BaseBusiness<ChiTietDT>().Delete(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT);
                    //Xoa cac DeThi
                    new BaseBusiness<DeThi>().Delete(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT);
                    
                    //Cap nhat so cau hoi vào kỳ thi
                    KyThi objKyThi_temp = new BaseBusiness<KyThi>().Read(Ultility.CurrentKyThiObj.MaKT);
                    // long.Parse throws on an empty or non-numeric txtSoCauHoiNho. The value is
                    // copied into Ultility.CurrentKyThiObj so that sinhDeGoc and InsertDeThi use
                    // the new SoCau.
                    objKyThi_temp.SoCau = long.Parse(txtSoCauHoiNho.Text);
                    new BaseBusiness<KyThi>().Update(objKyThi_temp);
                    Ultility.CurrentKyThiObj.SoCau = objKyThi_temp.SoCau;
                }
                else
                {
                    btnBangDapAn.Enabled = true;
                    btnInDeGoc.Enabled = true;
                    btnInDeThi.Enabled = true;
                    btnSinhDeDocLap.Enabled = true;
                    btnSinhDeGoc.Enabled = true;
                    btnSinhDeHoanVi.Enabled = true;
                    return;
                }
            }
            else //Trường hợp chưa sinh đề
            {
                //Lập đánh dấu đã lập đề
                KyThi objKyThi_temp = new BaseBusiness<KyThi>().Read(Ultility.CurrentKyThiObj.MaKT);
                // On the first generation, DaLapDTTM is also set on the stored KyThi.
                objKyThi_temp.DaLapDTTM = true;
                objKyThi_temp.SoCau = long.Parse(txtSoCauHoiNho.Text);
                new BaseBusiness<KyThi>().Update(objKyThi_temp);
                Ultility.CurrentKyThiObj.SoCau = objKyThi_temp.SoCau;
            }

            //Lay du lieu tu gridCauHoi - Cau hoi duoc check + Theo hoc phan
            List<CauHoi> dsCHCoTheChon = new List<CauHoi>();
            // The candidate pool is every CauHoi of every ticked HocPhan, not only the ticked
            // questions.
            for (int i = 0; i < gridDanhSachHocPhan.Rows.Count; i++)
            {
                long maHocPhan;
                DataGridViewCheckBoxCell chk = gridDanhSachHocPhan.Rows[i].Cells[0] as DataGridViewCheckBoxCell;
                long.TryParse(gridDanhSachHocPhan.Rows[i].Cells[1].Value.ToString(), out maHocPhan);
                if (Convert.ToBoolean(chk.Value))
                {
                    IQueryable<CauHoi> ccch = new BaseBusiness<CauHoi>().GetAll(o => o.MaHP == maHocPhan);
                    dsCHCoTheChon.AddRange(ccch);
                }
            }
            //Loai bo nhung Cau hoi bi trung
            dsCHCoTheChon = (dsCHCoTheChon.GroupBy(x => x.MaCH).Select(x => x.First())).ToList();

            //Tiến hành Sinh Đề
            SinhDe(dsCHCoTheChon, ref dsCauHoiID);

            btnBangDapAn.Enabled = true;
            btnInDeGoc.Enabled = true;
            btnInDeThi.Enabled = true;
            btnSinhDeDocLap.Enabled = true;
            btnSinhDeGoc.Enabled = true;
            btnSinhDeHoanVi.Enabled = true;
            // Refreshes the grids and ticks from the newly written exams before the print dialog
            // appears.
            ReloadList();
            Cursor.Current = Cursors.Default;
            // Offers to print straight away, with the same folder dialog, SysParams lookup and
            // file name as ExportToWord.
            ThuMucInDeThi printOptionDialog = new ThuMucInDeThi();
            printOptionDialog.ShowDialog();

            if (printOptionDialog.duocchon == true)
            {
                BaseBusiness<SysParams> sysParamsBusiness = new BaseBusiness<SysParams>();
                SysParams HeadOffice = sysParamsBusiness.Read(o => o.ParName == "HeadOffice");
                SysParams Office = sysParamsBusiness.Read(o => o.ParName == "Office");
                string tenCQChuQuan = HeadOffice == null ? "" : HeadOffice.ParValue;
                string tenDonVi = Office == null ? "" : Office.ParValue;
                bool CoInDapAn = printOptionDialog.CoInDapAn;
                InDeThi(tenCQChuQuan.ToUpper(), tenDonVi.ToUpper(), false,
                     printOptionDialog.duongDan + "\\" + "dethi_" + Ultility.CurrentKyThiObj.MaKT + ".doc",
                     CoInDapAn);
            }
        }

        /// <summary>
        /// Branches on LoaiDe. With 1, every exam reuses the ticked questions in dsIDCH. With 2,
        /// every exam draws its own random set through sinhDeGoc. Both branches write SoDe exams
        /// through InsertMotChiTietDT, then recompute DapAn for every DeThi of the exam with
        /// returnDapAn.
        /// </summary>
        public void SinhDe(List<CauHoi> dsCHCoTheChon, ref List<long> dsIDCH)
        {
            if (Ultility.CurrentKyThiObj.LoaiDe == 1) //Sinh Đề Hoán vị
            {
                List<CauHoi> listCauHoi_Goc = new List<CauHoi>();
                foreach (long item in dsIDCH)
                {
                    // Only ids found in the ticked pool are kept, so questions from unticked
                    // HocPhan are dropped.
                    CauHoi cauhoi = returnCauHoi(dsCHCoTheChon, item);

                    if (cauhoi != null)
                        listCauHoi_Goc.Add(cauhoi);
                }
                for (int i = 0; i < Ultility.CurrentKyThiObj.SoDe; i++)
                {
                    bool hoanViCauHoi = false, hoanViTrongChuDe = false, hoanViCauTraLoi = false;
                    if (Ultility.CurrentKyThiObj.HVCH) hoanViCauHoi = true;
                    if (Ultility.CurrentKyThiObj.CoHVCD == 1) hoanViTrongChuDe = true;
                    if (Ultility.CurrentKyThiObj.HVPA) hoanViCauTraLoi = true;
                    // True only while no ChiTietDT exists for the exam. After the earlier delete,
                    // the first iteration therefore writes the unshuffled original, and each later
                    // iteration shuffles against it.
                    bool laDeThiGoc = !new BaseBusiness<ChiTietDT>().Any(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT);
                    InsertMotChiTietDT(listCauHoi_Goc, hoanViCauHoi, hoanViTrongChuDe, hoanViCauTraLoi, laDeThiGoc);
                }

                //Sau khi Insert toàn bộ các câu hỏi vào DeThi, tiến hành update phương án vào trường DapAn
                var dsDeThi = new BaseBusiness<DeThi>().GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT);
                foreach (DeThi de in dsDeThi)
                {
                    // The answer key is built only after all ChiTietDT rows exist, because
                    // returnDapAn reads them back from the database.
                    de.DapAn = returnDapAn(de, Ultility.CurrentKyThiObj);
                    new BaseBusiness<DeThi>().Update(de);
                }
            }
            else if (Ultility.CurrentKyThiObj.LoaiDe == 2) //Sinh Đề Độc Lập
            {
                List<CauHoi> listCauHoi_Goc = new List<CauHoi>();
                for (int i = 0; i < Ultility.CurrentKyThiObj.SoDe; i++)
                {
                    // Clears the form's dsCauHoiID through the ref. After the loop it holds the
                    // ids of the last exam drawn.
                    dsIDCH.Clear();
                    listCauHoi_Goc.Clear();
                    long tongsocauhoi = tongSoCauHoi(dsCHCoTheChon); //Tong so cau hoi trong tat ca cac hoc phan
                    // The pool size is checked again on every iteration; if it is too small, a
                    // message box appears and the method returns before any DapAn update.
                    if (tongsocauhoi < Ultility.CurrentKyThiObj.SoCau)
                    {
                        MessageBox.Show("Không thể sinh đề gốc vì tổng số câu hỏi là " + tongsocauhoi.ToString() + " nhỏ hơn số câu hỏi của kỳ thi là " + Ultility.CurrentKyThiObj.SoCau.ToString());
                        return;
                    }
                    // Each exam gets its own random draw; listCauHoi_Goc receives the chosen
                    // CauHoi objects through the ref.
                    dsIDCH = sinhDeGoc(dsCHCoTheChon, ref listCauHoi_Goc);

                    //Khởi tạo dstt phu hop
                    List<CauHoi> dsToanBoCauHoi = new List<CauHoi>();

                    //List dsCH_Goc do co mã MaCH, chưa có Thông Tin CH
                    foreach (long item in dsIDCH)
                    {
                        // Maps the drawn ids back to CauHoi objects from the pool.
                        CauHoi cauhoi = returnCauHoi(dsCHCoTheChon, item);

                        dsToanBoCauHoi.Add(cauhoi);
                    }

                    bool hoanViCauHoi = false, hoanViTrongChuDe = false, hoanViCauTraLoi = false;
                    if (Ultility.CurrentKyThiObj.HVCH) hoanViCauHoi = true;
                    if (Ultility.CurrentKyThiObj.CoHVCD == 1) hoanViTrongChuDe = true;
                    if (Ultility.CurrentKyThiObj.HVPA) hoanViCauTraLoi = true;
                    // Each exam here is inserted with laDeThiGoc true. It is therefore written in
                    // MaCH order per HocPhan with options in KyHieu order, and its randomness
                    // comes only from the draw.
                    InsertMotChiTietDT(dsToanBoCauHoi, hoanViCauHoi, hoanViTrongChuDe, hoanViCauTraLoi, true);
                }

                //Sau khi Insert toàn bộ các câu hỏi vào DeThi, tiến hành update phương án vào trường DapAn
                var dsDeThi = new BaseBusiness<DeThi>().GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT);
                foreach (DeThi de in dsDeThi)
                {
                    de.DapAn = returnDapAn(de, Ultility.CurrentKyThiObj);
                    new BaseBusiness<DeThi>().Update(de);
                }
            }
        }

        /// <summary>
        /// Writes one exam. Questions are grouped by HocPhan in STT order. They are shuffled within
        /// each HocPhan when hoanViCauHoi is set for a non-original exam, and otherwise sorted by
        /// MaCH. The DeThi row is inserted first, then one ChiTietDT row per item. For a
        /// non-original exam, STTCHG records where the same item sat in the original. Example: a
        /// question at STTCH 3 in the original that lands first in a shuffled exam gets STTCH 0 and
        /// STTCHG 3.
        /// </summary>
        public void InsertMotChiTietDT(List<CauHoi> listCauHoi_Goc, bool hoanViCauHoi, bool hoanViTrongChuDe, bool hoanViCauTraLoi, bool laDeThiGoc)
        {
            // Removes duplicate questions by MaCH before counting HocPhan or items.
            listCauHoi_Goc = (listCauHoi_Goc.GroupBy(x => x.MaCH).Select(x => x.First())).ToList(); //Lay ra danh danh sách cau hoi

            // One MaHP per distinct HocPhan among the questions.
            List<long> listHocPhanID = listCauHoi_Goc.GroupBy(x => x.MaHP).Select(x => x.First().MaHP).ToList(); //Chon phan tu dai dien tren moi danh sach cau hoi

            // HocPhan order by STT fixes the block order of questions in every exam, so shuffling
            // never moves a question into another HocPhan's block.
            List<HocPhan> listHocPhan = new BaseBusiness<HocPhan>().GetAll(x => listHocPhanID.Contains(x.MaHP)).OrderBy(x => x.STT).ToList(); //Tra ve danh sách các môn dudoc thiết lập cau hoi theo thu tu tu nho->lon


            //Chọn ngẫu nhiên trong danh sách Câu hỏi gốc======================================
            int madethi_goc = -1; //Mac dinh ma de goc se khac cac ma de hoan vi
            if (!laDeThiGoc)
            {
                // The original is the DeThi with the lowest MaDT for this exam. First() requires
                // at least one DeThi to exist already.
                madethi_goc = new BaseBusiness<DeThi>().GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT).OrderBy(o => o.MaDT).First().MaDT;
            }

            // The printed exam code comes from frmDeThi.taoThemMaDT for this MaKT and is stored in
            // ValueofMaDT.
            string valueofMaDT = frmDeThi.taoThemMaDT(Ultility.CurrentKyThiObj.MaKT);

            Random random = new Random();
            List<CauHoi> dsCauHoi_DuocSinh = new List<CauHoi>(); //Tap hop cau hoi duoc sinh

            foreach (HocPhan hocphan in listHocPhan)
            {
                List<CauHoi> cauhois_temp;
                List<CauHoi> temp;
                if (hoanViCauHoi && !laDeThiGoc)
                {
                    //Making question shuffle, per question
                    temp = listCauHoi_Goc.Where(x => x.MaHP == hocphan.MaHP).ToList();
                    // Shuffles with a new Random for each HocPhan block.
                    cauhois_temp = PelnoRio.Common.Common.Shuffle(temp, new Random()).ToList();
                }
                else
                {
                    cauhois_temp = listCauHoi_Goc.Where(x => x.MaHP == hocphan.MaHP).OrderBy(x => x.MaCH).ToList();
                }
                dsCauHoi_DuocSinh.AddRange(cauhois_temp);
            }
            //====================================================             

            int madethi_moi = InsertDeThi(valueofMaDT, ""); //Tao ma thong tin de thi
            // stt numbers items from 0 across the whole exam, and l is the number of questions
            // after grouping by HocPhan.
            int stt = 0, l = dsCauHoi_DuocSinh.Count;
            //Lap cac cau hoi, thang choice
            List<ChiTietDT> chitiet = new List<ChiTietDT>();
            // Rows of the original exam used to look up STTCHG. For an original, madethi_goc stays
            // -1 and the list is empty.
            List<ChiTietDT> dethigoc = new BaseBusiness<ChiTietDT>().GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT && o.MaDT == madethi_goc).ToList(); //Danh sach chi tiet de thi
            for (int i = 0; i < l; i++)
            {
                if (dsCauHoi_DuocSinh[i].CoCHN == 1)
                {
                    long temp = dsCauHoi_DuocSinh[i].MaCH;
                    var tempCauHoiNho = new BaseBusiness<CauHoiNho>().GetAll(o => o.MaCH == temp).OrderBy(o => o.MaCHN);
                    List<CauHoiNho> dstt = new List<CauHoiNho>();
                    // CauHoiNho order is shuffled only when question shuffling applies and the
                    // group's CoHVi is positive; otherwise it follows MaCHN.
                    if (hoanViCauHoi && !laDeThiGoc && dsCauHoi_DuocSinh[i].CoHVi > 0)
                    {
                        dstt = PelnoRio.Common.Common.Shuffle(tempCauHoiNho, random).ToList();
                    }
                    else
                    {
                        dstt = tempCauHoiNho.ToList();
                    }

                    foreach (CauHoiNho cauhoinho in dstt)
                    {
                        ChiTietDT objChiTietDT = new ChiTietDT();
                        objChiTietDT.KieuCH = 1; // nhom
                        objChiTietDT.MaCH = dsCauHoi_DuocSinh[i].MaCH;
                        objChiTietDT.MaDT = madethi_moi;
                        objChiTietDT.MaKT = Ultility.CurrentKyThiObj.MaKT;
                        // Options of this CauHoiNho, matched on both MaCHN and MaCH.
                        var ctemp = new BaseBusiness<PhuongAn>().GetAll(o => o.MaCHN == cauhoinho.MaCHN && o.MaCH == cauhoinho.MaCH).ToList();
                        //Thực hiện hoán vị phương án trả lời
                        if (hoanViCauTraLoi && cauhoinho.CoHVPA == 1 && !laDeThiGoc)
                        {
                            // Shuffled order applies only when the exam allows it, this
                            // CauHoiNho's CoHVPA is 1, and the exam is not the original. Only the
                            // first four symbols are stored.
                            List<string> kyHieuHoanVi = dsDapAnHoanVi(ctemp);

                            if (kyHieuHoanVi.Count > 0)
                                objChiTietDT.P1 = kyHieuHoanVi[0];
                            if (kyHieuHoanVi.Count > 1)
                                objChiTietDT.P2 = kyHieuHoanVi[1];
                            if (kyHieuHoanVi.Count > 2)
                                objChiTietDT.P3 = kyHieuHoanVi[2];
                            if (kyHieuHoanVi.Count > 3)
                                objChiTietDT.P4 = kyHieuHoanVi[3];

                        }
                        else
                        {
                            // Unshuffled options are stored in KyHieu order, up to four.
                            List<PhuongAn> dsPAKhongHoanVi = ctemp.OrderBy(o => o.KyHieu).ToList();
                            if (dsPAKhongHoanVi.Count > 0)
                                objChiTietDT.P1 = dsPAKhongHoanVi[0].KyHieu;
                            if (dsPAKhongHoanVi.Count > 1)
                                objChiTietDT.P2 = dsPAKhongHoanVi[1].KyHieu;
                            if (dsPAKhongHoanVi.Count > 2)
                                objChiTietDT.P3 = dsPAKhongHoanVi[2].KyHieu;
                            if (dsPAKhongHoanVi.Count > 3)
                                objChiTietDT.P4 = dsPAKhongHoanVi[3].KyHieu;
                        }

                        objChiTietDT.STTCH = stt;

                        if (laDeThiGoc)//Trường hợp đề thi gốc cho CHG = CH
                        {
                            objChiTietDT.STTCHG = stt;
                        }
                        else
                        {
                            ChiTietDT ctdt_temp = returnChiTietDT(dethigoc, cauhoinho.MaCH, cauhoinho.MaCHN);
                            // A CauHoiNho that has no row in the original gets STTCHG 0.
                            objChiTietDT.STTCHG = ctdt_temp == null ? 0 : ctdt_temp.STTCH;
                        }

                        objChiTietDT.MaCHN = cauhoinho.MaCHN;

                        chitiet.Add(objChiTietDT);
                        stt++;
                    }
                }
                else
                {
                    ChiTietDT objChiTietDT = new ChiTietDT();

                    objChiTietDT.KieuCH = 1;// cau hoi promble(one) ! not subdivided
                    objChiTietDT.MaCH = dsCauHoi_DuocSinh[i].MaCH;
                    objChiTietDT.MaCHN = 0;
                    objChiTietDT.MaDT = madethi_moi;
                    objChiTietDT.MaKT = Ultility.CurrentKyThiObj.MaKT;

                    long temp = dsCauHoi_DuocSinh[i].MaCH;
                    // Options for a plain question are all PhuongAn rows with this MaCH.
                    var ctemp = new BaseBusiness<PhuongAn>().GetAll(x => x.MaCH == temp).ToList(); 
                    //Thực hiện hoán vị phương án trả lời
                    if (hoanViCauTraLoi && dsCauHoi_DuocSinh[i].CoHVPA == 1 && !laDeThiGoc)
                    {
                        List<string> kyHieuHoanVi = dsDapAnHoanVi(ctemp);

                        if (kyHieuHoanVi.Count > 0)
                            objChiTietDT.P1 = kyHieuHoanVi[0];
                        if (kyHieuHoanVi.Count > 1)
                            objChiTietDT.P2 = kyHieuHoanVi[1];
                        if (kyHieuHoanVi.Count > 2)
                            objChiTietDT.P3 = kyHieuHoanVi[2];
                        if (kyHieuHoanVi.Count > 3)
                            objChiTietDT.P4 = kyHieuHoanVi[3];
                    }
                    else
                    {
                        List<PhuongAn> dsPAKhongHoanVi = ctemp.OrderBy(o => o.KyHieu).ToList();
                        if (dsPAKhongHoanVi.Count > 0)
                            objChiTietDT.P1 = dsPAKhongHoanVi[0].KyHieu;
                        if (dsPAKhongHoanVi.Count > 1)
                            objChiTietDT.P2 = dsPAKhongHoanVi[1].KyHieu;
                        if (dsPAKhongHoanVi.Count > 2)
                            objChiTietDT.P3 = dsPAKhongHoanVi[2].KyHieu;
                        if (dsPAKhongHoanVi.Count > 3)
                            objChiTietDT.P4 = dsPAKhongHoanVi[3].KyHieu;
                    }

                    objChiTietDT.STTCH = stt;

                    if (laDeThiGoc)//Sinh De Goc
                    {
                        objChiTietDT.STTCHG = stt;
                    }
                    else
                    {
                        // Plain questions look up their original position with MaCHN 0.
                        objChiTietDT.STTCHG = returnChiTietDT(dethigoc, temp, 0).STTCH;
                    }

                    chitiet.Add(objChiTietDT);
                    stt++;
                }
            }
            // All rows of the exam are written in one FastInsert call once the whole list is
            // built.
            new ChiTietDTBusiness().FastInsert(chitiet);
        }
        #endregion

        #region Thay doi giao dien sinh de
        /// <summary>
        /// LoaiDe 1 shows the original, shuffle, print and answer-key buttons, and hides the
        /// standalone button. LoaiDe 2 shows only the standalone button and relabels the first
        /// group box.
        /// </summary>
        private void trangThaiLoaiDe(int laDeHoanVi)
        {
            //Cau hinh in de goc
            if (laDeHoanVi == 1)
            {
                btnSinhDeGoc.Visible = true;
                btnSinhDeHoanVi.Visible = true;
                btnInDeGoc.Visible = true;
                btnInDeThi.Visible = true;
                btnBangDapAn.Visible = true;
                btnSinhDeDocLap.Visible = false;

                grbThongTinCH2.Text = "Thông tin đề gốc";
                grbThongTinCH1.Text = "Thông tin đề gốc";
            }
            //Cau hinh in de doc lap
            else if (laDeHoanVi == 2)
            {
                btnSinhDeGoc.Visible = false;
                btnSinhDeHoanVi.Visible = false;
                btnInDeGoc.Visible = false;
                btnInDeThi.Visible = false;
                btnBangDapAn.Visible = false;
                btnSinhDeDocLap.Visible = true;

                grbThongTinCH1.Text = "Thông tin đề thi đầu tiên";
            }
        }
        #endregion
        #endregion
        #region Event Gridview
        #region GridDanhSachCauHoi - chon chi tiet cau hoi trong list cau hoi theo mon, neu danh sachch cau hoi duoc chon thi chon no
        //Tinh so cau hoi duoc chon, thoi gian va hien thi noi dung cau hoi nho
        private void gridDanhSachCauHoi_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Handles clicks on the checkbox column only. It commits the edit, adds or removes the
            // selected row's MaCH in dsCauHoiID, and recomputes the totals from every id in the
            // list with one query. It then shows the question content and recolors the rows.
            if (e.ColumnIndex == 0)
            {
                if (gridDanhSachCauHoi.Rows.Count > 0 && gridDanhSachCauHoi.SelectedRows.Count > 0)
                {
                    gridDanhSachCauHoi.EndEdit(); //Save check box, neu khong khi thay doi la khong bat svent

                    setDefault(false, false, true, true, true, true, true, true, true);
                    long macauhoi;
                    // The MaCH comes from the selected row, while the tick state below is read
                    // from the clicked row.
                    long.TryParse(gridDanhSachCauHoi.SelectedRows[0].Cells[1].Value.ToString(), out macauhoi);
                    if (macauhoi > 0)
                    {
                        CauHoi temp_ch = returnCauHoi(dsToanBoCauHoi, macauhoi);

                        DataGridViewCheckBoxCell chk = gridDanhSachCauHoi.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewCheckBoxCell;
                        if (Convert.ToBoolean(chk.Value))
                        {
                            dsCauHoiID.Add(macauhoi);
                        }
                        else
                        {
                            dsCauHoiID.Remove(macauhoi);
                        }
                        //Cap nhat lai danh sach ma cau hoi
                        dsCauHoiID = dsCauHoiID.Distinct().ToList();

                        // The totals cover the ticked questions of every HocPhan, not just the
                        // rows shown in the grid.
                        List<CauHoi> cauhois = new BaseBusiness<CauHoi>().GetAll(o => dsCauHoiID.Contains(o.MaCH)).ToList();
                        thongTinCHDuocChon(cauhois);
                        HienThiNoiDungCauHoi(macauhoi);
                        HighLightSectedQuestion();
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds rtbNoiDung for one question. A group question gets a red header with its
        /// CauHoiNho count and CoHVi setting. Then the question's RTF content is pasted. Each
        /// CauHoiNho follows with a blue "Câu n:" label, its pasted content and its options. A
        /// plain question is followed only by its options, looked up with MaCHN 0. The CauHoi comes
        /// from dsToanBoCauHoi, so its MaCH must be in that cache.
        /// </summary>
        private void HienThiNoiDungCauHoi(long MaCH)
        {
            //Bắt đầu hiển thị câu hỏi gốc
            CauHoi cauhoi = returnCauHoi(dsToanBoCauHoi, MaCH);

            int pos1 = 0, pos2 = 0;
            Font myFont = new Font("Times New Roman", 12, FontStyle.Bold);
            //Xóa câu trên vùng hiện thị câu hỏi
            rtbNoiDung.Clear();
            //Hiển thị số câu hỏi nhỏ trên đầu
            if (cauhoi.CoCHN == 1)
            {
                int tongSoCauHoiNho = new BaseBusiness<CauHoiNho>().GetAll(o => o.MaCH == MaCH).ToList().Count();
                string hoanViCauHoiNho = cauhoi.CoHVi == 1 ? "Cho phép hoán vị câu hỏi nhỏ" : "Không cho phép hoán vị câu hỏi nhỏ";
                rtbNoiDung.Font = myFont;
                rtbNoiDung.AppendText(string.Format("Số câu hỏi nhỏ: {0} - {1} ",
                                                     tongSoCauHoiNho, hoanViCauHoiNho));
                // Selects the header text to color it red, then moves the caret to the end so
                // later text is appended after it.
                rtbNoiDung.SelectAll();
                rtbNoiDung.SelectionColor = Color.Red;
                rtbNoiDung.SelectionStart = rtbNoiDung.Text.Length;
                rtbNoiDung.AppendText(Environment.NewLine);
                rtbNoiDung.AppendText("--------------------------------------------------");
                rtbNoiDung.AppendText(Environment.NewLine);
            }
            Ultility.SetTextClipboard(chuanHoaChuoiRTF(cauhoi.NoiDung), TextDataFormat.Rtf);
            rtbNoiDung.Paste();

            //Hiển thị các câu hỏi nhỏ
            if (cauhoi.CoCHN == 1)
            {
                List<CauHoiNho> dscauHoiNho = new BaseBusiness<CauHoiNho>().GetAll(o => o.MaCH == MaCH).OrderBy(o => o.MaCHN).ToList();
                int countcauhoinho = 0;
                string CauHoiNhoOrder = "";
                foreach (CauHoiNho cauHoiNho in dscauHoiNho)
                {
                    rtbNoiDung.AppendText(Environment.NewLine);
                    countcauhoinho++;
                    // pos1 and pos2 bracket the label just appended, so only the label is
                    // recolored blue and bold before the content is pasted at pos2.
                    pos1 = rtbNoiDung.Text.Length;
                    CauHoiNhoOrder = string.Format("Câu {0}:", countcauhoinho.ToString());
                    rtbNoiDung.AppendText(CauHoiNhoOrder);
                    pos2 = rtbNoiDung.Text.Length;
                    rtbNoiDung.SelectionStart = pos1;
                    rtbNoiDung.SelectionLength = pos2 - pos1;
                    rtbNoiDung.SelectionColor = Color.Blue;
                    rtbNoiDung.SelectionFont = myFont;
                    rtbNoiDung.SelectionStart = pos2;
                    Ultility.SetTextClipboard(chuanHoaChuoiRTF(cauHoiNho.NoiDung), TextDataFormat.Rtf);
                    rtbNoiDung.Paste();
                    //Hiển thị các phương án của câu hỏi nhỏ
                    HienThiCacLuaChon(cauHoiNho.MaCH, cauHoiNho.MaCHN);
                }
            }
            else//Hiển thị các phương án của câu hỏi lớn
            {
                //Hiển thị các phương án của câu hỏi
                HienThiCacLuaChon(MaCH, 0);
            }
        }

        /// <summary>
        /// Appends the options of one question or CauHoiNho in KyHieu order. Each line gets a blue
        /// bold "X. " label followed by the pasted RTF, and the highest-Diem option is shaded with
        /// Ultility.HighLightColor. A red summary line then gives the answer, its points and the
        /// CoHVPA setting. Example: A (0), B (1) and C (0) shade B and print "Đáp án là: B -
        /// Điểm:1". With no options, the loop is skipped and a "not entered" line is shown instead.
        /// </summary>
        private void HienThiCacLuaChon(long MaCH, long MaCHN)
        {
            int pos1 = 0, pos2 = 0;
            Font myFont = new Font("Times New Roman", 12, FontStyle.Bold);
            List<PhuongAn> dscauTraLoi = new BaseBusiness<PhuongAn>().GetAll(o => o.MaCH == MaCH && o.MaCHN == MaCHN).OrderBy(o => o.KyHieu).ToList();
            //Mac dinh Đáp an dung duoc lua chon dua vào Điểm số
            PhuongAn dapandung = (dscauTraLoi.OrderByDescending(x => x.Diem)).FirstOrDefault();
            foreach (PhuongAn cautraloi in dscauTraLoi)
            {
                pos1 = rtbNoiDung.Text.Length;
                rtbNoiDung.AppendText(Environment.NewLine);
                rtbNoiDung.AppendText(cautraloi.KyHieu + ". ");
                pos2 = rtbNoiDung.Text.Length;
                rtbNoiDung.SelectionStart = pos1;
                rtbNoiDung.SelectionLength = pos2 - pos1;
                rtbNoiDung.SelectionColor = Color.Blue;
                rtbNoiDung.SelectionFont = myFont;
                Ultility.SetTextClipboard(chuanHoaChuoiRTF(cautraloi.LoiDan), TextDataFormat.Rtf);
                rtbNoiDung.SelectionStart = pos2;
                rtbNoiDung.Paste();
                // Shading starts at pos1, so it covers the newline, the label and the pasted
                // content of the correct option.
                if (cautraloi.KyHieu == dapandung.KyHieu)
                {
                    pos2 = rtbNoiDung.Text.Length;
                    rtbNoiDung.SelectionStart = pos1;
                    rtbNoiDung.SelectionLength = pos2 - pos1;
                    rtbNoiDung.SelectionBackColor = Ultility.HighLightColor;
                }
            }
            //Hiển thị đáp án
            pos1 = rtbNoiDung.Text.Length;
            string stHoanViPhuongAn = string.Empty;
            // MaCHN 0 means a plain question, so the CoHVPA flag is read from CauHoi. Otherwise it
            // is read from the CauHoiNho.
            if (MaCHN == 0)
            {
                CauHoi ch = new BaseBusiness<CauHoi>().Read(x => x.MaCH == MaCH);
                stHoanViPhuongAn = ch.CoHVPA == 1 ? "Có hoán vị phương án" : "Không hoán vị phương án";
            }
            else
            {
                CauHoiNho ch = new BaseBusiness<CauHoiNho>().Read(x => x.MaCHN == MaCHN);
                stHoanViPhuongAn = ch.CoHVPA == 1 ? "Có hoán vị phương án" : "Không hoán vị phương án";
            }

            if (dscauTraLoi.Count > 0)
            {
                rtbNoiDung.AppendText(Environment.NewLine);
                rtbNoiDung.AppendText(string.Format("Đáp án là: {0} -  Điểm:{1} - {2}", dapandung.KyHieu, dapandung.Diem, stHoanViPhuongAn));
            }
            else
            {
                rtbNoiDung.AppendText(Environment.NewLine);
                rtbNoiDung.AppendText(string.Format("Câu hỏi này chưa được nhập các phương án lựa chọn"));
            }
            pos2 = rtbNoiDung.Text.Length;
            rtbNoiDung.SelectionStart = pos1;
            rtbNoiDung.SelectionLength = pos2 - pos1;
            rtbNoiDung.SelectionColor = Color.Red;
            rtbNoiDung.SelectionFont = myFont;
            rtbNoiDung.AppendText(Environment.NewLine);
        }
        #endregion
        #endregion
        #endregion

        #region HightLight - Boi den cac cau hoi da lua chon
        /// <summary>
        /// Gives ticked rows in both grids the highlight style and all other rows white. A null
        /// checkbox value counts as unticked. The same two style objects are shared by all rows.
        /// Any exception is shown in a message box rather than thrown.
        /// </summary>
        private void HighLightSectedQuestion()
        {
            var highlight = new DataGridViewCellStyle();
            var normallight = new DataGridViewCellStyle();
            highlight.BackColor = Ultility.HighLightColor;
            normallight.BackColor = System.Drawing.Color.White;
            try
            {
                for (int i = 0; i < gridDanhSachHocPhan.Rows.Count; i++)
                {
                    if (gridDanhSachHocPhan.Rows[i].Cells[0].Value != null && Convert.ToBoolean(gridDanhSachHocPhan.Rows[i].Cells[0].Value) == true)
                    {
                        gridDanhSachHocPhan.Rows[i].DefaultCellStyle = highlight;
                    }
                    else
                    {
                        gridDanhSachHocPhan.Rows[i].DefaultCellStyle = normallight;
                    }
                }
                for (int i = 0; i < gridDanhSachCauHoi.Rows.Count; i++)
                {
                    if (gridDanhSachCauHoi.Rows[i].Cells[0].Value != null && Convert.ToBoolean(gridDanhSachCauHoi.Rows[i].Cells[0].Value) == true)
                    {
                        gridDanhSachCauHoi.Rows[i].DefaultCellStyle = highlight;
                    }
                    else
                    {
                        gridDanhSachCauHoi.Rows[i].DefaultCellStyle = normallight;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #endregion
        private void btnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            Ultility.OpenInterface();
        }

        /// <summary>
        /// Pre-ticks the answer option in the dialog. On confirm, it prints only the first DeThi
        /// (printDeGoc true) to dethigoc_&lt;MaKT&gt;.doc in the chosen folder.
        /// </summary>
        private void btnInDeGoc_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ThuMucInDeThi printOptionDialog = new ThuMucInDeThi();
            printOptionDialog.CoInDapAn = true;
            printOptionDialog.ShowDialog();

            if (printOptionDialog.duocchon == true)
            {                
                BaseBusiness<SysParams> sysParamsBusiness = new BaseBusiness<SysParams>();
                SysParams HeadOffice = sysParamsBusiness.Read(o => o.ParName == "HeadOffice");
                SysParams Office = sysParamsBusiness.Read(o => o.ParName == "Office");
                string tenCQChuQuan = HeadOffice == null ? "" :HeadOffice.ParValue;
                string tenDonVi = Office == null ? "" : Office.ParValue;
                bool CoInDapAn = printOptionDialog.CoInDapAn;
                InDeThi(tenCQChuQuan.ToUpper(),tenDonVi.ToUpper(), true,
                     printOptionDialog.duongDan + "\\" + "dethigoc_" + Ultility.CurrentKyThiObj.MaKT +
                     ".doc", CoInDapAn);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reuses an open frmBangPhuongAn child if Ultility.GetChild finds one, calling ReloadList
        /// so it shows current data. Otherwise it creates a new one. The Type comes from a round
        /// trip through AssemblyQualifiedName.
        /// </summary>
        private void btnBangDapAn_Click(object sender, EventArgs e)
        {
            //Hiện bảng đáp án
            string strClassName = typeof(frmBangPhuongAn).AssemblyQualifiedName;
            Type t = System.Type.GetType(strClassName);
            frmBangPhuongAn frm = (frmBangPhuongAn)Ultility.GetChild(this.ParentForm, t);
            if (frm == null)
            {
                Ultility.ShowChild(this.ParentForm, new frmBangPhuongAn());
            }
            else
            {
                frm.ReloadList();
                Ultility.ShowChild(this.ParentForm, frm);
            }
        }      

        /// <summary>
        /// Shows the content of the selected question whenever the selection moves. Rows whose
        /// hidden MaCH is not positive are ignored.
        /// </summary>
        private void gridDanhSachCauHoi_SelectionChanged(object sender, EventArgs e)
        {
            //Trả lại câu hỏi gốc
            if (gridDanhSachCauHoi.SelectedRows.Count > 0)
            {
                long macauhoi;
                long.TryParse(gridDanhSachCauHoi.SelectedRows[0].Cells[1].Value.ToString(), out macauhoi);
                if (macauhoi > 0)
                {
                    HienThiNoiDungCauHoi(macauhoi);
                }
            }
        }

        /// <summary>
        /// Draws a random original set only in memory: it re-ticks the grid and updates the totals,
        /// but writes nothing. Rows are written later by SinhDeHoanVi, which reads dsCauHoiID. It
        /// asks for confirmation when ChiTietDT rows already exist, and refuses when the ticked
        /// HocPhan hold fewer items than SoCau. A HocPhan row must be selected, because
        /// SelectedRows[0] is read.
        /// </summary>
        private void btnSinhDeGoc_Click(object sender, EventArgs e)
        {
            long makt = Ultility.CurrentKyThiObj.MaKT;
            bool daSinhDeGoc = new BaseBusiness<ChiTietDT>().Any(o => o.MaKT == makt);

            if(daSinhDeGoc)
            {
                DialogResult confirm = MessageBox.Show("Đề gốc đã được sinh!" + "\n" + "Nếu không phải thực sự muốn sinh lại đề => Xin hãy hủy thao tác này!" + "\n" + "Quý vị muốn tiếp tục lập đề tự động không?.",
                        "Cảnh báo", MessageBoxButtons.YesNo);
                if (confirm == DialogResult.No)
                    return;
            }

            //Lay du lieu tu gridDanhSachCauHoi - Cau hoi duoc check + Theo hoc phan
            List<CauHoi> dsHocPhanCheckID = new List<CauHoi>();
            List<CauHoi> dsCHCoTheChon = new List<CauHoi>();
            for (int i = 0; i < gridDanhSachHocPhan.Rows.Count; i++)
            {
                long maHocPhan;
                DataGridViewCheckBoxCell chk = gridDanhSachHocPhan.Rows[i].Cells[0] as DataGridViewCheckBoxCell; //Check box
                long.TryParse(gridDanhSachHocPhan.Rows[i].Cells[1].Value.ToString(), out maHocPhan); //Ma hoc phan
                if (Convert.ToBoolean(chk.Value))
                {
                    IQueryable<CauHoi> ccch = new BaseBusiness<CauHoi>().GetAll(o => o.MaHP == maHocPhan);
                    dsCHCoTheChon.AddRange(ccch);
                }
            }
            //Loai bo nhung Cau hoi bi trung
            dsCHCoTheChon = (dsCHCoTheChon.GroupBy(x => x.MaCH).Select(x => x.First())).ToList();

            long tongsocauhoi = tongSoCauHoi(dsCHCoTheChon); //Tong so cau hoi trong tat ca cac hoc phan
            if(tongsocauhoi < Ultility.CurrentKyThiObj.SoCau)
            {
                MessageBox.Show("Không thể sinh đề gốc vì tổng số câu hỏi là " + tongsocauhoi.ToString() + " nhỏ hơn số câu hỏi của kỳ thi là " + Ultility.CurrentKyThiObj.SoCau.ToString());
                return;
            }

            dsCauHoiID.Clear();
            // dsCauHoiID is replaced by the drawn ids, and dsHocPhanCheckID receives the chosen
            // CauHoi objects for the totals.
            dsCauHoiID = sinhDeGoc(dsCHCoTheChon, ref dsHocPhanCheckID);
                        
            dsCauHoiID = dsCauHoiID.Distinct().ToList();

            //Hiển thị thuộc tính cho gridDanhSachCauHoi
            long mahocphan;
            long.TryParse(gridDanhSachHocPhan.SelectedRows[0].Cells[1].Value.ToString(), out mahocphan);
            if (mahocphan > 0)
            {
                // Rebinding the visible HocPhan's questions shows the new ticks straight away.
                hienThiTTGridCH(mahocphan); //Thiet lap thông tin cho danh sach cau hoi
            }

            //Hiển thi số đếm câu hỏi đã chọn
            thongTinCHDuocChon(dsHocPhanCheckID);
            MessageBox.Show("Sinh đề gốc đã hoàn thành, để tiếp tục quá trình sinh đề Quý vị click vào \"Sinh đề hoán vị\".", "Thông báo", MessageBoxButtons.OK);
        }
        #endregion

        private void btnSinhDeHoanVi_Click(object sender, EventArgs e)
        {
            // Both generation buttons run the same routine; SinhDe chooses the mode from LoaiDe,
            // and trangThaiLoaiDe shows only the button that fits that mode.
            SinhDeHoanVi();
        }

        private void btnSinhDeDocLap_Click(object sender, EventArgs e)
        {
            SinhDeHoanVi();
        }

        private void frmDeThiTronDe_Load(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
