/*
 * Edits three question-number ranges (ChungTo, KPBFrom–KPBTo, PBFrom–PBTo) and the CoPB flag on
 * the KyThi record that matches Ultility.CurrentKyThiObj. When the form is shown, it finds the
 * highest SoCH among that record's DeThi rows, then calls reloadData, which either fills the boxes
 * from the stored record or clears them. The checkbox switches the two editable boxes on or off
 * and refills them. Leave and TextChanged handlers chain each range to start one past the end of
 * the previous range. The button checks the ranges, saves them through BaseBusiness<KyThi>.Update
 * and closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Entities;
using PelnoRio.Business;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    public partial class frmCauTrucDeThi : Form
    {
        /// <summary>
        /// Highest SoCH found in frmCauTrucDeThi_Shown, used as a lower bound for the PBTo box; it
        /// stays 0 when there is no current object or no DeThi rows.
        /// </summary>
        Int32 soCauHoiTrenDeThi = 0;

        #region Init
        public frmCauTrucDeThi()
        {
            InitializeComponent();
        }

        private void frmCauTrucDeThi_Shown(object sender, EventArgs e)
        {
            // When CurrentKyThiObj is null, obj is null and reloadData then reports the problem
            // and closes the form. Sorting by SoCH descending and taking FirstOrDefault gives the
            // largest SoCH, or null for an empty list.
            var obj = Ultility.CurrentKyThiObj == null ? null : new BaseBusiness<DeThi>()
                       .GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT)
                       .OrderByDescending(i => i.SoCH).FirstOrDefault();

            if (obj != null)
            {
                soCauHoiTrenDeThi = obj.SoCH;
            }
            reloadData();
        }

        #endregion

        #region Event

        /// <summary>
        /// Reads the KyThi record again by MaKT, so the boxes show its saved values.
        /// </summary>
        private void reloadData()
        {
            if(Ultility.CurrentKyThiLonObj == null)
            {
                MessageBox.Show("Quý vị phải tạo một kỳ thi để thực hiện chức năng này.", "Thông báo", MessageBoxButtons.OK);
                // Returning right after Close keeps the code below from dereferencing the null
                // object.
                this.Close();
                return;
            }

            if (Ultility.CurrentKyThiObj == null)
            {
                MessageBox.Show("Quý vị phải tạo một một bài thi để thực hiện chức năng này.", "Thông báo", MessageBoxButtons.OK);
                this.Close();
                return;
            }
            var boKyThi = new BaseBusiness<KyThi>();
            var kyThiObj = boKyThi.Read(Ultility.CurrentKyThiObj.MaKT);
            // The PBTo box shows the larger of the stored PBTo and soCauHoiTrenDeThi; for example,
            // with PBTo 40 and a highest SoCH of 45 it shows 45. Setting txtKPBTo.Text fires
            // txtKPBTo_TextChanged, which sets PBFrom to KPBTo+1, so PBFrom must be assigned after
            // KPBTo to keep the stored value.
            if ( kyThiObj.CoPB)

            {
                txtChungTo.Enabled = true;
                txtKPBTo.Enabled = true;

                txtChungFrom.Text = "1";
                txtChungTo.Text = kyThiObj.ChungTo.ToString();
                txtKPBFrom.Text = kyThiObj.KPBFrom.ToString();
                txtKPBTo.Text = kyThiObj.KPBTo.ToString();
                txtPBFrom.Text = kyThiObj.PBFrom.ToString();
                txtPBTo.Text = soCauHoiTrenDeThi < (int)kyThiObj.PBTo ? kyThiObj.PBTo.ToString() : soCauHoiTrenDeThi.ToString();
                chbCoPhanTuChon.Checked = true;
            }
            else
            {
                txtChungTo.Enabled = false;
                txtKPBTo.Enabled = false;

                txtChungFrom.Text = "";
                txtChungTo.Text = "";
                txtKPBFrom.Text = "";
                txtKPBTo.Text = "";
                txtPBFrom.Text = "";
                txtPBTo.Text = "";
                chbCoPhanTuChon.Checked = false;
            }

        }

        /// <summary>
        /// If a box is empty or not a number, Convert.ToInt64 throws, and the catch shows the
        /// generic error without saving anything.
        /// </summary>
        private void btnGhiNhan_Click(object sender, EventArgs e)
        {
            try
            {
                var boKyThi = new BaseBusiness<KyThi>();
                var kyThiObj = boKyThi.Read(Ultility.CurrentKyThiObj.MaKT);

                if (chbCoPhanTuChon.Checked)
                {
                    kyThiObj.ChungTo = Convert.ToInt64(txtChungTo.Text);
                    kyThiObj.KPBFrom = Convert.ToInt64(txtKPBFrom.Text);
                    kyThiObj.KPBTo = Convert.ToInt64(txtKPBTo.Text);
                    kyThiObj.PBFrom = Convert.ToInt64(txtPBFrom.Text);
                    kyThiObj.PBTo = Convert.ToInt64(txtPBTo.Text);

                    // Valid example: ChungTo 10, KPB 11–20, PB 21–30. When this check fails, the
                    // method returns before Update, so the changed fields exist only on the local
                    // object.
                    if (kyThiObj.ChungTo < 1 || kyThiObj.KPBFrom > kyThiObj.KPBTo || kyThiObj.PBFrom > kyThiObj.PBTo)
                    {
                        MessageBox.Show("Cấu trúc đề thi chưa đúng. Mời quý vị kiểm tra lại.", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }

                    kyThiObj.CoPB = true;
                    boKyThi.Update(kyThiObj);
                }
                else
                {
                    // Unchecked saves only CoPB = false and leaves the stored range values as they
                    // were.
                    kyThiObj.CoPB = false;
                    boKyThi.Update(kyThiObj);
                }

                MessageBox.Show("Quý vị đã cập nhật thành công.", "Thông báo", MessageBoxButtons.OK);
                this.Close();
            }
            catch
            {
                MessageBox.Show("Lỗi đã xẩy ra trong quá trình cập nhật dữ liệu.", "Thông báo", MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// Checking the box re-reads the record and shows zero or negative fields as blank boxes;
        /// unchecking only clears the boxes, and nothing is stored until the button is pressed.
        /// </summary>
        private void chbCoPhanTuChon_CheckedChanged(object sender, EventArgs e)
        {
            if (chbCoPhanTuChon.Checked)
            {
                txtChungTo.Enabled = true;
                    txtKPBTo.Enabled = true;

                    var boKyThi = new BaseBusiness<KyThi>();
                    var kyThiObj = boKyThi.Read(Ultility.CurrentKyThiObj.MaKT);

                    txtChungFrom.Text = "1";
                    if (kyThiObj.ChungTo > 0)
                    {
                        txtChungTo.Text = kyThiObj.ChungTo.ToString();
                    }
                    else
                    {
                        txtChungTo.Text = "";
                    }

                    if (kyThiObj.KPBFrom > 0)
                    {
                        txtKPBFrom.Text = kyThiObj.KPBFrom.ToString();
                    }
                    else
                    {
                        txtKPBFrom.Text = "";
                    }

                    // Setting KPBTo here fires txtKPBTo_TextChanged, which overwrites PBFrom; the
                    // PBFrom step below then puts back the stored value. A blank KPBTo leaves
                    // PBFrom alone.
                    if (kyThiObj.KPBTo > 0)
                    {
                        txtKPBTo.Text = kyThiObj.KPBTo.ToString();
                    }
                    else
                    {
                        txtKPBTo.Text = "";
                    }

                    if (kyThiObj.PBFrom > 0)
                    {
                        txtPBFrom.Text = kyThiObj.PBFrom.ToString();
                    }
                    else
                    {
                        txtPBFrom.Text = "";
                    }

                    // Both branches show the larger of the stored PBTo and soCauHoiTrenDeThi.
                    if (kyThiObj.PBTo > 0)
                    {
                        txtPBTo.Text = soCauHoiTrenDeThi < (int)kyThiObj.PBTo ? kyThiObj.PBTo.ToString() : soCauHoiTrenDeThi.ToString();
                    }
                    else
                    {
                        txtPBTo.Text = soCauHoiTrenDeThi < (int)kyThiObj.PBTo ? kyThiObj.PBTo.ToString() : soCauHoiTrenDeThi.ToString();
                    }
                }
                else
                {
                    txtChungTo.Enabled = false;
                    txtKPBTo.Enabled = false;

                    txtChungFrom.Text = "";
                    txtChungTo.Text = "";
                    txtKPBFrom.Text = "";
                    txtKPBTo.Text = "";
                    txtPBFrom.Text = "";
                    txtPBTo.Text = "";

            }
        }

        /// <summary>
        /// Lets control characters such as Backspace through along with digits; setting Handled
        /// stops any other typed character from reaching the box.
        /// </summary>
        private void txtNhapSoInt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                MessageBox.Show("Quý vị chỉ được nhập chữ số.", "Thông báo", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Starts the KPB range just after the common range: for example, ChungTo 10 sets KPBFrom
        /// to 11. Typed input is digits only, so a failed conversion here mostly means a number too
        /// large for Int64.
        /// </summary>
        private void txtChungTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtChungTo.Text != "")
                {
                    var chungTo = Convert.ToInt64(txtChungTo.Text);
                    txtKPBFrom.Text = (chungTo + 1).ToString();
                }
            }
            catch
            {
                MessageBox.Show("Dữ liệu nhập chưa đúng. Quý vị vui lòng kiểm tra lại.", "Thông báo", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Runs on every keystroke and every time code sets the text, keeping PBFrom at KPBTo+1:
        /// for example, 20 gives 21.
        /// </summary>
        private void txtKPBTo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtKPBTo.Text != "")
                {
                    var kpbTo = Convert.ToInt64(txtKPBTo.Text);
                    txtPBFrom.Text = (kpbTo + 1).ToString();
                }
            }
            catch
            {
                MessageBox.Show("Dữ liệu nhập chưa đúng. Quý vị vui lòng kiểm tra lại.", "Thông báo", MessageBoxButtons.OK);
            }
        }
        #endregion

    }
}
