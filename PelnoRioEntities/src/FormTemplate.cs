/*
 * Maps one form template record keyed by ID: image path and size, then long-valued mark sizes,
 * counts, steps, margins, X ranges, cell distances and paired corner coordinates. Every layout
 * value is a long integer, unlike the float coordinates in Areas. No member has an initializer, so
 * unset values are 0 and nothing checks that the values agree with each other.
 */
using System.ComponentModel.DataAnnotations;
using PelnoRio.Common.Anotations;

namespace PelnoRio.Entities
{
    public class FormTemplate : Entity
    {
        [Key]
        [AutoNumber]
        public long ID { get; set; }

        public string ImgPath { get; set; }

        public string FormName { get; set; }

        /// <summary>
        /// NgayLap is a string, not a DateTime, so it is neither validated as a date nor ordered
        /// chronologically when sorted.
        /// </summary>
        public string NgayLap { get; set; }

        public bool MacDinh { get; set; } // chi duoc 1 mau trong cac phieu trong 1 ki thi dinh kem

        public long ImgW { get; set; }
        
        public long ImgH { get; set; }

        /// <summary>
        ///  Số cột bài làm. Mặc định là 1.
        /// </summary>
        public long NumOfCol { get; set; }

        /// <summary>
        /// Số hàng của các cột bài làm. Ngăn cách nhau bằng dấu phẩy. Ví dụ dòng này là 75,75. Tức là cột bài làm có 2 cột và 1 cột có 75 cầu, 1 cột có 75 câu
        /// </summary>
        public string ArrRowofCol { get; set; }

        /// <summary>
        /// MarkW and MarkH hold one mark size, while the counts, steps and margins that follow are
        /// split into Info and Test variants.
        /// </summary>
        public long MarkW { get; set; }

        public long MarkH { get; set; }

        public long NumOfInfoMark { get; set; }

        public long NumOfTestMark { get; set; }

        public long InfoMarkStep { get; set; }

        public long InfoMarkMargin { get; set; }

        public long TestMarkStep { get; set; }

        public long TestMarkMargin { get; set; }

        public long SectionMarkStep { get; set; }

        /// <summary>
        /// Each MinX/MaxX pair is two plain longs, and nothing enforces Min being at most Max.
        /// </summary>
        public long SBD_MinX { get; set; }

        public long SBD_MaxX { get; set; }

        public long MaDT_MinX { get; set; }
        
        public long MaDT_MaxX { get; set; }

        public long CellSize { get; set; }

        public long InfoCellDistanceX { get; set; }

        public long InfoCellDistanceY { get; set; }

        public long TestCellDistanceX { get; set; }

        public long TestCellDistanceY { get; set; }

        public long ColToMarkDistance { get; set; }

        public long ColStep { get; set; }

        /// <summary>
        /// The Tren X/Y members each pair with a Duoi X/Y partner and are followed by a So count
        /// for that group.
        /// </summary>
        public long TrenSBDX { get; set; }

        public long TrenSBDY { get; set; }

        public long DuoiSBDX { get; set; }

        public long DuoiSBDY { get; set; }

        public long SoOSBD { get; set; }

        public long TrenMDTX { get; set; }

        public long TrenMDTY { get; set; }

        public long DuoiMDTX { get; set; }

        public long DuoiMDTY { get; set; }

        public long SoOMDT { get; set; }

        /// <summary>
        /// Group 1 has one Tren point with Duoi points 1 and 2 and the count SoODVTren; group 3
        /// repeats that shape with Duoi 3 and 4 and SoODVDuoi.
        /// </summary>
        public long TrenDinhVi1X { get; set; }

        public long TrenDinhVi1Y { get; set; }

        public long DuoiDinhVi1X { get; set; }

        public long DuoiDinhVi1Y { get; set; }

        public long DuoiDinhVi2X { get; set; }

        public long DuoiDinhVi2Y { get; set; }

        public long SoODVTren { get; set; }

        public long TrenDinhVi3X { get; set; }

        public long TrenDinhVi3Y { get; set; }

        public long DuoiDinhVi3X { get; set; }

        public long DuoiDinhVi3Y { get; set; }

        public long DuoiDinhVi4X { get; set; }

        public long DuoiDinhVi4Y { get; set; }

        public long SoODVDuoi { get; set; }

        public long TrenCellX { get; set; }

        public long TrenCellY { get; set; }

        public long DuoiCellX { get; set; }

        public long DuoiCellY { get; set; }

        /// <summary>
        /// Col1 has both a Tren and a Duoi point, but Col2 has only a Tren point.
        /// </summary>
        public long TrenCol1X { get; set; }

        public long TrenCol1Y { get; set; }

        public long DuoiCol1X { get; set; }

        public long DuoiCol1Y { get; set; }

        public long TrenCol2X { get; set; }

        public long TrenCol2Y { get; set; }

        /// <summary>
        /// TongSoCau is stored on its own; for ArrRowofCol "75,75" the rows sum to 150, but nothing
        /// here ties TongSoCau to that sum.
        /// </summary>
        public long TongSoCau { get; set; }

    }
}
