/*
 * Builds the printable answer sheet for a multiple-choice exam by placing shapes and text into a
 * Telerik ReportSection through the CommondReport helpers. VeSoBaoDanh draws the top half: the
 * supervisor signature box, the candidate information block, the instructions, and two bubble
 * grids, one for a six-digit registration number and one for a three-digit exam code that is
 * pre-filled from the DeThi. VePhanTraLoi draws the answer area below it, splitting the questions
 * into side-by-side clusters and filling the bubble of each known answer from DeThi.DapAn. Both
 * methods put black squares at x 707 beside their bubble rows and take their faded colour from
 * Lighter. Coordinates are fixed: the answer rows start at y 376, just under the last instruction
 * line at y 344.
 */
namespace PelnoRio.GUI.Report
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using PelnoRio.Common;
    using PelnoRio.Entities;
    using Telerik.Reporting;

    public class DrawPhieuTraLoi
    {
        /// <summary>
        /// Keeps the red, green and blue of c and sets alpha to 130 of 255, giving a
        /// semi-transparent version of the same hue for dotted dividers and bubble outlines.
        /// </summary>
        public static Color Lighter(Color c)
        {
            return Color.FromArgb(130, c);
        }

        /// <summary>
        /// Draws the top half of the sheet. deThi may be null, in which case the exam-code grid is
        /// left blank. The registration-number grid is always drawn empty for the candidate to
        /// fill.
        /// </summary>
        public static void VeSoBaoDanh(ReportSection section, Color color, DeThi deThi)
        {
            // Grid metrics: each cell is 19 wide and 18 high and holds a bubble 14.5 across,
            // centred by the offsets computed below.
            double line_width = 14.5;
            double square_width = 19;
            double square_height = 18;
            // x = 690 - 10 * 19 = 500, so the six-column registration grid spans x 500 to 615 (6 *
            // 19 + 1 wide).
            double x = 690 - 10 * square_width;
            // y 99 is the top of the ten bubble rows; the digit entry boxes sit 25 above it, at y
            // 74, and are 17 high.
            double y = 99;
            // Centring offsets: (19 - 14.5) / 2 = 2.25 horizontally and (18 - 14.5) / 2 = 1.75
            // vertically.
            double x_offset = (square_width - line_width) / 2;
            double y_offset = (square_height - line_width) / 2;
            // The exam-code grid starts 17 right of the registration grid: 500 + 114 + 17 = 631,
            // and its three 19-wide columns end at 688.
            double x2 = x + square_width * 6 + 17;

            Color mauNhat = Lighter(color);

            #region VẼ PHẦN PHÒNG THI

            // Supervisor box: a 180 by 180 square at (20, 86), split by a line at y 176 into one
            // block per supervisor, each with a name line and a signature line.
            double x_phong_thi = 20;
            double y_phong_thi = 86;
            CommondReport.VeChuNhat(section, x_phong_thi, y_phong_thi, 180, 180, color);

            CommondReport.SetText(section, "Giám thị 1:", x_phong_thi + 5, y_phong_thi + 5,
                                  12, 200, true, true, false, color);
            CommondReport.SetText(section, "Họ và tên:.........................", x_phong_thi + 5, y_phong_thi + 5 + 25,
                                  12, 200, false, false, false, color);
            CommondReport.SetText(section, "Chữ ký:............................", x_phong_thi + 5, y_phong_thi + 5 + 25 + 35,
                                  12, 200, false, false, false, color);

             //Line
            CommondReport.VeDuongNgang(section, x_phong_thi, y_phong_thi + 30 + 60, 180, color);

            CommondReport.SetText(section, "Giám thị 2:", x_phong_thi + 5, y_phong_thi + 5 + 30 + 60,
                                  12, 200, true, true, false, color);
            CommondReport.SetText(section, "Họ và tên:.........................", x_phong_thi + 5, y_phong_thi + 5 + 25 + 30 + 60,
                                  12, 200, false, false, false, color);
            CommondReport.SetText(section, "Chữ ký:............................", x_phong_thi + 5, y_phong_thi + 5 + 25 + 30 + 60 + 35,
                                  12, 200, false, false, false, color);
            #endregion

            // A configured sheet title replaces the default candidate information block; only an
            // exact empty string selects the default, and any other value, null included, is
            // passed on as is.
            String tenTruongText = Ultility.GetParams("TieuDePhieuThi");
            if (tenTruongText == string.Empty)
            {
                tenTruongText = "1. Tỉnh/TP:.........................................................\n" +
                                   "2. Hội đồng coi thi :............................................\n" +
                                   "3. Phòng thi:.......................................................\n" +
                                   "4. Họ và tên thí sinh:..........................................\n" +
                                   "...........................................................................\n"+
                                   "5. Ngày sinh:............/........../..............................\n" +
                                   "6. Chữ ký của thí sinh:.......................................\n" +
                                   "7. Bài thi:...........................................................\n" +
                                   "8. Ngày thi:............/........../..................................\n";
            }
            // The information block sits at x 225, between the supervisor box, which ends at x
            // 200, and the registration grid at x 500.
            CommondReport.SetMultiLineText(section, tenTruongText, 225, 75,
                  12, 300, false, false, false, color);

            //TIÊU ĐỀ
            CommondReport.SetMultiLineText(section, "9. Số báo danh", x, y - 45,
                      12, 100, false, false, false, color);
            // Both column headings sit 45 above the bubble rows, above the digit entry boxes at y
            // 74.
            CommondReport.SetMultiLineText(section, "10. Mã đề thi", x2, y - 45,
                      12, 100, false, false, false, color);
            CommondReport.SetText(section, "Thí sinh lưu ý:", 30, 280,
                      11, 200, true, false, false, color);
            CommondReport.SetText(section, "- Giữ cho phiếu phẳng, không bôi bẩn, làm rách", 120, 280,
                      11, 600, false, false, false, color);
            CommondReport.SetText(section, "- Phải ghi đầy đủ các mục theo hướng dẫn", 120, 296,
                     12, 600, false, false, false, color);
            CommondReport.SetHTMLText(section, "- Dùng bút chì mềm 2B trở lên hoặc bút bi, bút dạ đen, xanh, tím. Tô đủ các mục <b>số báo danh, mã đề </b> trước khi làm bài.", 120, 312,
                    11, 620, false, false, false, color);
            CommondReport.SetText(section, "Phần trả lời:", 30, 328,
                     11, 200, true, false, false, color);
            CommondReport.SetText(section, "Số thứ tự câu trả lời dưới đây tương ứng với số thứ tự câu trắc nghiệm trong đề thi. Đối với mỗi câu trắc nghiệm,", 120, 328,
                    11, 600, false, false, false, color);
            CommondReport.SetHTMLText(section, "thí sinh chọn và <b>tô kín một ô tròn</b> tương ứng với phương án trả lời đúng", 120, 344,
                    11, 600, false, false, false, color);
            // Khung số báo danh
            CommondReport.VeChuNhat(section, x, y - 25, 6 * square_width + 1, 17, color, 1);
            // Dotted faded dividers at each 19-unit step split the entry box into six digit cells;
            // the bubble grid below uses the same steps.
            CommondReport.VeDuongDocDot(section, x + square_width, y - 25, 17, mauNhat);
            CommondReport.VeDuongDocDot(section, x + square_width * 2, y - 25, 17, mauNhat);
            CommondReport.VeDuongDocDot(section, x + square_width * 3, y - 25, 17, mauNhat);
            CommondReport.VeDuongDocDot(section, x + square_width * 4, y - 25, 17, mauNhat);
            CommondReport.VeDuongDocDot(section, x + square_width * 5, y - 25, 17, mauNhat);

            // Khung số báo danh
            CommondReport.VeChuNhat(section, x, y, 6 * square_width + 1, 10 * square_height, color, 1);
            CommondReport.VeDuongDocDot(section, x + square_width, y, 10 * square_height, mauNhat);
            CommondReport.VeDuongDocDot(section, x + square_width * 2, y, 10 * square_height, mauNhat);
            CommondReport.VeDuongDocDot(section, x + square_width * 3, y, 10 * square_height, mauNhat);
            CommondReport.VeDuongDocDot(section, x + square_width * 4, y, 10 * square_height, mauNhat);
            CommondReport.VeDuongDocDot(section, x + square_width * 5, y, 10 * square_height, mauNhat);

            // Khung mã đề thi
            CommondReport.VeChuNhat(section, x2, y - 25, 3 * square_width, 17, color, 1);
            // The exam-code entry box and grid use the same 19-unit cells, with three columns
            // instead of six.
            CommondReport.VeDuongDocDot(section, x2 + square_width, y - 25, 17, mauNhat);
            CommondReport.VeDuongDocDot(section, x2 + square_width * 2, y - 25, 17, mauNhat);

            CommondReport.VeChuNhat(section, x2, y, 3 * square_width, 10 * square_height, color, 1);
            CommondReport.VeDuongDocDot(section, x2 + square_width, y, 10 * square_height, mauNhat);
            CommondReport.VeDuongDocDot(section, x2 + square_width * 2, y, 10 * square_height, mauNhat);

            // Vẽ nội dung số báo danh
            List<int> soBaoDanh = new List<int>();
            // The exam code comes from the first three characters of ValueofMaDT; a null or
            // shorter value leaves soBaoDanh empty, so no code bubble is filled. int.Parse throws
            // a FormatException if any of those characters is not a digit.
            if (deThi != null && deThi.ValueofMaDT != null && deThi.ValueofMaDT.Length >= 3)
            {
                char[] so = deThi.ValueofMaDT.ToCharArray();
                if (so != null && so.Length >= 3)
                {
                    soBaoDanh.Add(int.Parse(so[0].ToString()));
                    soBaoDanh.Add(int.Parse(so[1].ToString()));
                    soBaoDanh.Add(int.Parse(so[2].ToString()));
                    // Each code digit is printed in its entry cell at y 79, 20 units apart; the
                    // third sits one unit lower.
                    CommondReport.SetText(section, so[0].ToString(), x2, y - 21, 12, 20, false, false, false, color);
                    CommondReport.SetText(section, so[1].ToString(), x2 + 20, y - 21, 12, 20, false, false, false, color);
                    CommondReport.SetText(section, so[2].ToString(), x2 + 40, y - 20, 12, 20, false, false, false, color);
                }
            }
            // Row i holds the bubbles labelled with digit i in every column, so rows run 0 to 9
            // downwards with their tops at y = 99 + 18 * i + 1.75. Each row also gets a black
            // square at x 707, two units below the bubble top.
            for (int i = 0; i < 10; i++)
            {
                // The registration-number bubbles are all drawn unfilled for the candidate to
                // shade.
                CommondReport.VeHinhTron(section, x + square_width * 0 + x_offset, i * square_height + y + y_offset, i.ToString(), Color.White, Color.Black, mauNhat);
                CommondReport.VeHinhTron(section, x + square_width * 1 + x_offset, i * square_height + y + y_offset, i.ToString(), Color.White, Color.Black, mauNhat);
                CommondReport.VeHinhTron(section, x + square_width * 2 + x_offset, i * square_height + y + y_offset, i.ToString(), Color.White, Color.Black, mauNhat);
                CommondReport.VeHinhTron(section, x + square_width * 3 + x_offset, i * square_height + y + y_offset, i.ToString(), Color.White, Color.Black, mauNhat);
                CommondReport.VeHinhTron(section, x + square_width * 4 + x_offset, i * square_height + y + y_offset, i.ToString(), Color.White, Color.Black, mauNhat);
                CommondReport.VeHinhTron(section, x + square_width * 5 + x_offset, i * square_height + y + y_offset, i.ToString(), Color.White, Color.Black, mauNhat);
                // A code column is filled on the row equal to its digit. Example: ValueofMaDT
                // "407" fills row 4 in the first column, row 0 in the second and row 7 in the
                // third, and the other 27 code bubbles stay open.
                if (soBaoDanh.Count > 0 && soBaoDanh[0] == i)
                {
                    CommondReport.VeHinhTronDen(section, x2 + square_width * 0 + x_offset, i * square_height + y + y_offset, i.ToString(), Color.White, Color.Black, mauNhat);
                }
                else
                {
                    CommondReport.VeHinhTron(section, x2 + square_width * 0 + x_offset, i * square_height + y + y_offset, i.ToString(), Color.White, Color.Black, mauNhat);
                }
                if (soBaoDanh.Count > 1 && soBaoDanh[1] == i)
                {
                    CommondReport.VeHinhTronDen(section, x2 + square_width * 1 + x_offset, i * square_height + y + y_offset, i.ToString(), Color.White, Color.Black, mauNhat);
                }
                else
                {
                    CommondReport.VeHinhTron(section, x2 + square_width * 1 + x_offset, i * square_height + y + y_offset, i.ToString(), Color.White, Color.Black, mauNhat);
                }
                if (soBaoDanh.Count > 2 && soBaoDanh[2] == i)
                {
                    CommondReport.VeHinhTronDen(section, x2 + square_width * 2 + x_offset, i * square_height + y + y_offset, i.ToString(), Color.White, Color.Black, mauNhat);
                }
                else
                {
                    CommondReport.VeHinhTron(section, x2 + square_width * 2 + x_offset, i * square_height + y + y_offset, i.ToString(), Color.White, Color.Black, mauNhat);
                }

                // Ô đen cân chỉnh file ảnh
                CommondReport.VeODen(section, 707, i * square_height + y + y_offset + 2);
            }

            if (deThi != null && deThi.ValueofMaDT != null && deThi.ValueofMaDT.Length >= 3)
            {
                char[] so = deThi.ValueofMaDT.ToCharArray();
                if (so != null && so.Length >= 3)
                {                   
                    CommondReport.SetText(section, so[0].ToString(), x2, y - 21, 12, 20, false, false, false, color);
                    CommondReport.SetText(section, so[1].ToString(), x2 + 20, y - 21, 12, 20, false, false, false, color);
                    CommondReport.SetText(section, so[2].ToString(), x2 + 40, y - 20, 12, 20, false, false, false, color);
                }
            }
        }

        /// <summary>
        /// Draws the answer area for soCauHoi questions, each as a row of A to D bubbles, in
        /// clusters that share a 630-unit height starting at y 376. deThi may be null, in which
        /// case all bubbles are left open.
        /// </summary>
        public static void VePhanTraLoi(ReportSection section, int soCauHoi, Color color, DeThi deThi)
        {
            
            double x = 43;
            double y = 378;
            double square_width = 35;           
            Color mauNhat = Lighter(color);

            double cell_space = 172;
            double row_space = 15;

            double growth_rate = 0;
            double offset = 2;
            double offset_y = 2;
           
            // Cluster count by question total: under 15 gives 1, 15 to 90 gives 3, 91 to 120 gives
            // 4, and above 120 gives 5; totals below 5 also keep 1.
            long numberOfCluster = 1;
            long numberRowEachCluster = 0;
            long totalCauHoi = soCauHoi;

            totalCauHoi = soCauHoi;
            if (totalCauHoi >= 5)
            {
                if (totalCauHoi < 15)
                {
                    numberOfCluster = 1;
                }
                else if (totalCauHoi <= 90)
                {
                    numberOfCluster = 3;
                }
                else if (totalCauHoi <= 120)
                {
                    numberOfCluster = 4;
                }
                else
                {
                    numberOfCluster = 5;
                }
            }

            // Rows per cluster is the total divided by the cluster count, rounded up, so the last
            // cluster may be short. Example: 40 questions give 3 clusters, and 40 / 3 = 13
            // remainder 1, so 14 rows.
            numberRowEachCluster = totalCauHoi / numberOfCluster;
            long phanDu = totalCauHoi % numberOfCluster;
            if (phanDu != 0)
            {
                numberRowEachCluster++;
            }

            // deltaY is the total height shared by the rows of a cluster; deltaX is how far left
            // of the A bubble the question number is printed.
            double deltaY = 630;
            double deltaX = 23;
            
            x = 40;
            y = 376;
            // Narrower bubble and cluster spacing for 4 and 5 clusters keeps every column on the
            // page: with 5 clusters the A columns start at x 40, 182.5, 325, 467.5 and 610.
            if (numberOfCluster == 1)
            {                
                square_width = 38.3;
                cell_space = 262.5;
                
            }
            else if (numberOfCluster == 2)
            {
                square_width = 38.3;
                cell_space = 262.5;
            }
            else if (numberOfCluster == 3)
            {
                square_width = 38.3;
                cell_space = 262.5;
            }
            else if (numberOfCluster == 4)
            {
                square_width = 30.3;
                cell_space = 180.5;
            }
            else if (numberOfCluster == 5)
            {
                square_width = 23.5;
                cell_space = 142.5;                
            }
            // The row pitch spreads the rows over 630 units, e.g. 14 rows give 45. With zero
            // questions the row count is 0 and this double division gives infinity, but the loops
            // below then draw nothing.
            row_space = deltaY/numberRowEachCluster;
            

            // DapAn is parsed as comma-separated "letter:number" entries, where entry k belongs to
            // question k + 1. An entry that does not split into exactly two parts adds empty
            // strings to both lists, so later entries keep their question positions.
            List<String> dap_an = new List<string>();
            List<String> so_thu_tu = new List<string>();
            if (deThi != null && deThi.DapAn != null)
            {
                String[] cacVitriDapAn = deThi.DapAn.Split(",".ToCharArray());
                if (cacVitriDapAn != null && cacVitriDapAn.Length > 0)
                {
                    foreach (String vitriDapAn in cacVitriDapAn)
                    {
                        String[] dapAnVaVitri = vitriDapAn.Split(":".ToCharArray());
                        if (dapAnVaVitri.Length == 2)
                        {
                            dap_an.Add(dapAnVaVitri[0]);
                            so_thu_tu.Add(dapAnVaVitri[1]);
                        }
                        else
                        {
                            so_thu_tu.Add("");
                            dap_an.Add("");
                        }
                    }
                }
            }

            // hang numbers the questions across clusters, filling each cluster top to bottom
            // before moving right; once it passes soCauHoi, the remaining slots in the last
            // cluster stay blank.
            int hang = 0;
            for (long ncc = 0; ncc < numberOfCluster; ncc++)
            {                
                for (long nrc = 0; nrc < numberRowEachCluster; nrc++)
                {
                    hang = hang + 1;
                   
                    if (hang <= soCauHoi)
                    {
                        // The question number is printed two digits wide, as in "07", 23 units
                        // left of its A bubble and 4 below the row top.
                        CommondReport.SetText(section, hang.ToString("00"), x + square_width * 0 + cell_space * ncc - deltaX, (nrc) * growth_rate + row_space * nrc + y + 4, 9, 25, false, false, false, Color.Black);

                        #region CÂU TRẢ LỜI VÀ ĐÁP ÁN
                        //A
                        if (dap_an.Count >= hang && dap_an[hang-1].ToUpper() == "A")
                        {
                            // The bubble whose letter matches the answer, compared in upper case,
                            // is drawn filled; questions beyond the parsed list keep all four
                            // bubbles open.
                            CommondReport.VeHinhTronDen(section, x + square_width * 0 + cell_space * ncc, (nrc) * growth_rate + y + row_space * nrc + offset, "A", Color.White, Color.Black, mauNhat);
                        }
                        else
                        {
                            CommondReport.VeHinhTron(section, x + square_width * 0 + cell_space * ncc, (nrc) * growth_rate + y + row_space * nrc + offset, "A", Color.White, Color.Black, mauNhat);
                        }

                        //B
                        if (dap_an.Count >= hang && dap_an[hang-1].ToUpper() == "B")
                        {
                            CommondReport.VeHinhTronDen(section, x + square_width * 1 + cell_space * ncc, (nrc) * growth_rate + y + row_space * nrc + offset, "B", Color.White, Color.Black, mauNhat);
                        }
                        else
                        {
                            CommondReport.VeHinhTron(section, x + square_width * 1 + cell_space * ncc, (nrc) * growth_rate + y + row_space * nrc + offset, "B", Color.White, Color.Black, mauNhat);
                        }

                        //C
                        if (dap_an.Count >= hang && dap_an[hang - 1].ToUpper() == "C")
                        {
                            CommondReport.VeHinhTronDen(section, x + square_width * 2 + cell_space * ncc, (nrc) * growth_rate + y + row_space * nrc + offset, "C", Color.White, Color.Black, mauNhat);
                        }
                        else
                        {
                            CommondReport.VeHinhTron(section, x + square_width * 2 + cell_space * ncc, (nrc) * growth_rate + y + row_space * nrc + offset, "C", Color.White, Color.Black, mauNhat);
                        }

                        //D
                        if (dap_an.Count >= hang && dap_an[hang-1].ToUpper() == "D")
                        {
                            CommondReport.VeHinhTronDen(section, x + square_width * 3 + cell_space * ncc, (nrc) * growth_rate + y + row_space * nrc + offset, "D", Color.White, Color.Black, mauNhat);
                        }
                        else
                        {
                            CommondReport.VeHinhTron(section, x + square_width * 3 + cell_space * ncc, (nrc) * growth_rate + y + row_space * nrc + offset, "D", Color.White, Color.Black, mauNhat);
                        }

                        // dap_an and so_thu_tu always grow together, so the count check covers
                        // both lists. Example: DapAn "b:3,A:1" fills B for question 1 with "(3)"
                        // beside it and A for question 2 with "(1)".
                        if (dap_an.Count >= hang && so_thu_tu[hang - 1] != string.Empty)
                        {
                            // The number is printed in parentheses in the faded colour, 10 units
                            // right of where the D bubble starts.
                            CommondReport.SetText(section, string.Format("({0})",so_thu_tu[hang - 1]), x + square_width * 3 + cell_space * ncc+10, (nrc) * growth_rate + y + row_space * nrc + offset, 8, 20, false, false, false, mauNhat);
                        }
                        #endregion
                    }
                    
                }
                // The black squares at x 707 take their y from the row index alone, two units
                // below each bubble row's top, so they line up with the rows of the clusters.
                for (int i = 0; i < numberRowEachCluster; i++)
                {
                    CommondReport.VeODen(section, 707, i * row_space + y + offset + 2);
                }
                           
            }
        }
    }
}
