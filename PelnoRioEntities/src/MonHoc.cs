/*
 * Defines a record type derived from Entity: a long primary key plus two string, one int and one
 * long value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using PelnoRio.Common.Anotations;

namespace PelnoRio.Entities
{
    public class MonHoc : Entity
    {
        /// <summary>
        /// Key marks MaMH as the primary key.
        /// </summary>
        [AutoNumber]
        [Key]
        public long MaMH { get; set; }
        public string TenMH { get; set; }
        public int DVHT { get; set; }
        public string KyHieuMon { get; set; }
        public long NguoiCapNhat { get; set; }
    }
}
