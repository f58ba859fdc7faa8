/*
 * Holds one wide summary row with MaTS, MaKTLon, personal columns and three sets of thirty
 * numbered slots: floats D1 to D30, strings MaDe1 to MaDe30 and nullable floats DiemGoc1 to
 * DiemGoc30. The slots are separate columns rather than a collection, so the limit of 30 is fixed
 * by the schema, and code reaches slot n by property name, not by an index. Id has no Key
 * attribute.
 */
using System.ComponentModel.DataAnnotations;

namespace PelnoRio.Entities
{   
    public class DiemTongHop : Entity
    {
        public long Id { get; set; }

        public long MaTS { get; set; }

        public long MaKTLon { get; set; }

        public string SBD { get; set; }
        
        public string HoTen { get; set; }

        /// <summary>
        /// HTSort is stored apart from HoTen and nothing here derives one from the other, so they
        /// can diverge if only one is updated.
        /// </summary>
        public string HTSort { get; set; }

        /// <summary>
        /// NgaySinh is a string here, while ThiSinhItem exposes NgaySinh as DateTime?, so moving a
        /// value between them needs parsing or formatting.
        /// </summary>
        public string NgaySinh { get; set; }

        public string NoiSinh { get; set; }

        /// <summary>
        /// GioiTinh is a non-nullable bool, so it has exactly two states and cannot record an
        /// unknown value.
        /// </summary>
        public bool GioiTinh { get; set; }

        public string MaGoc { get; set; }

        public long SoPhong { get; set; }

        /// <summary>
        /// KieuNguon is an int code stored next to the TenNguon string, and nothing here keeps the
        /// two consistent.
        /// </summary>
        public int KieuNguon { get; set; }

        public string TenNguon { get; set; }

        /// <summary>
        /// The D slots are non-nullable floats, so an unfilled slot reads 0 and cannot be told
        /// apart from a real score of 0.
        /// </summary>
        public float D1 { get; set; }

        public float D2 { get; set; }

        public float D3 { get; set; }

        public float D4 { get; set; }

        public float D5 { get; set; }

        public float D6 { get; set; }

        public float D7 { get; set; }

        public float D8 { get; set; }

        public float D9 { get; set; }

        public float D10 { get; set; }

        public float D11 { get; set; }

        public float D12 { get; set; }

        public float D13 { get; set; }

        public float D14 { get; set; }

        public float D15 { get; set; }

        public float D16 { get; set; }

        public float D17 { get; set; }

        public float D18 { get; set; }

        public float D19 { get; set; }

        public float D20 { get; set; }

        public float D21 { get; set; }

        public float D22 { get; set; }

        public float D23 { get; set; }

        public float D24 { get; set; }

        public float D25 { get; set; }

        public float D26 { get; set; }

        public float D27 { get; set; }

        public float D28 { get; set; }

        public float D29 { get; set; }

        public float D30 { get; set; }

        /// <summary>
        /// The MaDe slots are strings that stay null until set, unlike the D slots, which default
        /// to 0.
        /// </summary>
        public string MaDe1 { get; set; }

        public string MaDe2 { get; set; }

        public string MaDe3 { get; set; }

        public string MaDe4 { get; set; }

        public string MaDe5 { get; set; }

        public string MaDe6 { get; set; }

        public string MaDe7 { get; set; }

        public string MaDe8 { get; set; }

        public string MaDe9 { get; set; }

        public string MaDe10 { get; set; }

        public string MaDe11 { get; set; }

        public string MaDe12 { get; set; }

        public string MaDe13 { get; set; }

        public string MaDe14 { get; set; }

        public string MaDe15 { get; set; }

        public string MaDe16 { get; set; }

        public string MaDe17 { get; set; }

        public string MaDe18 { get; set; }

        public string MaDe19 { get; set; }

        public string MaDe20 { get; set; }

        public string MaDe21 { get; set; }

        public string MaDe22 { get; set; }

        public string MaDe23 { get; set; }

        public string MaDe24 { get; set; }

        public string MaDe25 { get; set; }

        public string MaDe26 { get; set; }

        public string MaDe27 { get; set; }

        public string MaDe28 { get; set; }

        public string MaDe29 { get; set; }

        public string MaDe30 { get; set; }

        /// <summary>
        /// The DiemGoc slots are nullable, so null marks a slot with no value while 0 is a real
        /// value; readers must handle null, for example with ?? or HasValue.
        /// </summary>
        public float? DiemGoc1 { get; set; }

        public float? DiemGoc2 { get; set; }

        public float? DiemGoc3 { get; set; }

        public float? DiemGoc4 { get; set; }

        public float? DiemGoc5 { get; set; }

        public float? DiemGoc6 { get; set; }

        public float? DiemGoc7 { get; set; }

        public float? DiemGoc8 { get; set; }

        public float? DiemGoc9 { get; set; }

        public float? DiemGoc10 { get; set; }

        public float? DiemGoc11 { get; set; }

        public float? DiemGoc12 { get; set; }

        public float? DiemGoc13 { get; set; }

        public float? DiemGoc14 { get; set; }

        public float? DiemGoc15 { get; set; }

        public float? DiemGoc16 { get; set; }

        public float? DiemGoc17 { get; set; }

        public float? DiemGoc18 { get; set; }

        public float? DiemGoc19 { get; set; }

        public float? DiemGoc20 { get; set; }

        public float? DiemGoc21 { get; set; }

        public float? DiemGoc22 { get; set; }

        public float? DiemGoc23 { get; set; }

        public float? DiemGoc24 { get; set; }

        public float? DiemGoc25 { get; set; }

        public float? DiemGoc26 { get; set; }

        public float? DiemGoc27 { get; set; }

        public float? DiemGoc28 { get; set; }

        public float? DiemGoc29 { get; set; }

        public float? DiemGoc30 { get; set; }

    }
}
