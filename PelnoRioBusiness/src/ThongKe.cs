/*
 * Counts, for one exam, how candidates answered each question, using the lettering of the original
 * paper. The original is the paper version with the smallest MaDT, and its detail rows give one
 * result per question with the correct letter. Each answer sheet is mapped to its paper version.
 * Each chosen letter is then translated back to the original's option through that version's P1 to
 * P5 columns, and the counters on the matching result are raised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelnoRio.Entities;
using PelnoRio.DataAccess;

namespace PelnoRio.Business
{
    /// <summary>
    /// Cung cấp các phương thức thống kê
    /// </summary>
    public class ThongKe
    {
        #region ThongKeTraLoiABC

        /// <summary>
        /// Thống kê trả lời A,B,C
        /// </summary>
        /// <param name="MaKT">Mã kỳ thi</param>
        /// <param name="MaKTLon">mã kỳ thi lớn</param>
        /// <returns></returns>
        public List<DeGoc_KetQua> ThongKeTraLoiABC(Int64 MaKT, Int64 MaKTLon)
        {
            List<DeGoc_KetQua> results = new List<DeGoc_KetQua>();
            List<ChiTietDT> chiTietDTs = (new BaseBusiness<ChiTietDT>()).GetAll(x => x.MaKT == MaKT).ToList();

            List<PhuongAn> phuongAns = (new BaseBusiness<PhuongAn>()).GetAll().ToList();


            // Min throws if the exam has no ChiTietDT rows, so at least one paper detail must
            // exist.
            int maDTGoc = chiTietDTs.Min(x=>x.MaDT);
           
           
            var chiTietDTGocs = chiTietDTs.Where(x => x.MaDT == maDTGoc).ToList();
            var de = (new BaseBusiness<DeThi>()).GetAll(x => x.MaKT == MaKT).ToList();
            foreach (var item in chiTietDTGocs)
            {
                //diem
                var diem = phuongAns.Where(x => x.MaCHN == item.MaCHN && x.MaCH == item.MaCH).Max(x => x.Diem);

                // The correct letter is the KyHieu of the option with the highest Diem for that
                // question; if several options tie, the first one wins.
                var dapAnOrigin = phuongAns.FirstOrDefault(x => x.MaCHN == item.MaCHN && x.MaCH == item.MaCH && x.Diem == diem).KyHieu;
                // Results are added in the order of the original's detail rows, and later code
                // indexes this list by STTCHG, so those positions must line up.
                var cau = new DeGoc_KetQua() { MaKT = item.MaKT, MaCH = item.MaCH, MaCHN = item.MaCHN, 
                    CauHoi = item.STTCH + 1, DapAn = dapAnOrigin };
                results.Add(cau);
            }

            var diems = (new BaseBusiness<Diem>()).GetAll(x => x.MaKT == MaKT).ToList();


            // The question count comes from the first DeThi, so every sheet is read with the same
            // number of answer characters, and the exam needs at least one DeThi.
            int soCH = de[0].SoCH;

            foreach (var diemT in diems)
            {
                // A sheet whose MaDT matches no DeThi ValueofMaDT is skipped entirely.
                var dd = de.FirstOrDefault(x => x.ValueofMaDT == diemT.MaDT);
                if (dd != null)
                {
                    int maDT = de.FirstOrDefault(x => x.ValueofMaDT == diemT.MaDT).MaDT;

                    #region "Lay chi tiet de thi"

                    for (int i = 0; i < soCH; i++)
                    {
                        String dapAn = "";
                        // Each character of BaiLam is one answer, where '0' to '4' mean A to E and
                        // any other character counts as no answer.
                        switch (diemT.BaiLam[i])
                        {
                            case '0':
                                dapAn = "A";
                                break;
                            case '1':
                                dapAn = "B";
                                break;
                            case '2':
                                dapAn = "C";
                                break;
                            case '3':
                                dapAn = "D";
                                break;
                            case '4':
                                dapAn = "E";
                                break;
                        }
                        var chiTiet = chiTietDTs.FirstOrDefault(x => x.MaDT == maDT && x.STTCH == i);
                      

                        //Tăng SL trả lời và SL đúng
                        if (dapAn!="")
                        {
                            results[chiTiet.STTCHG].SLTraLoi += 1; 
                        }
                        string dapanLuaChon = "";
                        // P1 to P5 hold the shuffled letter that sits in original positions A to
                        // E; for example, a sheet answer B with P3 equal to B is tallied as C on
                        // the original.
                        if (dapAn == chiTiet.P1)
                        {
                            dapanLuaChon = "A";
                            results[chiTiet.STTCHG].SL_A += 1;
                        }
                        else if (dapAn == chiTiet.P2)
                        {
                            dapanLuaChon = "B";
                            results[chiTiet.STTCHG].SL_B += 1;
                        }
                        else if (dapAn == chiTiet.P3)
                        {
                            dapanLuaChon = "C";
                            results[chiTiet.STTCHG].SL_C += 1;
                        }
                        else if (dapAn == chiTiet.P4)
                        {
                            dapanLuaChon = "D";
                            results[chiTiet.STTCHG].SL_D += 1;
                        }
                        else if (dapAn == chiTiet.P5)
                        {
                            dapanLuaChon = "E";
                            results[chiTiet.STTCHG].SL_E += 1;
                        }



                        // Correctness is judged on the translated letter, so it is compared
                        // against the original's answer key whatever the version.
                        if (dapanLuaChon == results[chiTiet.STTCHG].DapAn)
                        {
                            results[chiTiet.STTCHG].SLTraLoiDung += 1;
                        }

                        
                    }
                    #endregion
                }

            }
            return results;
        } 
        #endregion
    }
}
