/*
 * Wraps records for a checkable, numbered list. Item<T> pairs a record with a 1-based Ordinal, a
 * check flag and a background color; ThiSinhItem forwards the record's fields as read-only
 * properties; ListThiSinhItem manages a list of them. Load and AddObj assign ordinals, and the
 * delete methods call ReNumbering and clear every check so ordinals stay 1 to Count. NewWhere and
 * From copy records into fresh wrappers. The ThiSinh records are always assigned by reference and
 * never copied.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace PelnoRio.Entities.ListManaging
{
    /// <summary>
    /// T must be a reference type, so Value starts null. Ordinal, IsChecked and BackGroundColor
    /// belong to the wrapper and are separate from the record's own Entity members; BackGroundColor
    /// starts as Color.Empty.
    /// </summary>
    public class Item<T> where T : class
    {
        /// <summary>
        /// Every ThiSinhItem getter reads this public field, so it must be set before any getter
        /// runs, or that getter throws NullReferenceException.
        /// </summary>
        public T Value;

        public int Ordinal { get; set; }

        public bool IsChecked { get; set; }

        public Color BackGroundColor { get; set; }

    }

    public class ThiSinhItem : Item<ThiSinh>
    {
        public ThiSinhItem()
            : base()
        {
        }

        #region Hàm lấy data

        /// <summary>
        /// Each getter below reads straight through Value, so it always reflects the current
        /// record, including after Update or UpdateSelected replaces it.
        /// </summary>
        public long MaTS
        {
            get
            {
                return this.Value.MaTS;
            }
        }

        public long MaKTLon
        {
            get
            {
                return this.Value.MaKTLon;
            }
        }

        public string SBD
        {
            get
            {
                return this.Value.SBD;
            }
        }

        public string HoTen
        {
            get
            {
                return this.Value.HoTen;
            }
        }

        public string HTSort
        {
            get
            {
                return this.Value.HTSort;
            }
        }

        public System.DateTime? NgaySinh
        {
            get
            {
                return this.Value.NgaySinh;
            }
        }
     
        public string NoiSinh
        {
            get
            {
                return this.Value.NoiSinh;
            }
        }

        public bool GioiTinh
        {
            get
            {
                return this.Value.GioiTinh;
            }
        }

        public string MaGoc
        {
            get
            {
                return this.Value.MaGoc;
            }
        }

        public long SoPhong
        {
            get
            {
                return this.Value.SoPhong;
            }
        }

        public int KieuNguon
        {
            get
            {
                return this.Value.KieuNguon;
            }
        }

        public string TenNguon
        {
            get
            {
                return this.Value.TenNguon;
            }
        }

        public string TenDangNhap
        {
            get
            {
                return this.Value.TenDangNhap;
            }
        }

        public string MatKhau
        {
            get
            {
                return this.Value.MatKhau;
            }
        }

        public System.DateTime ThoiGianBD
        {
            get
            {
                return this.Value.ThoiGianBD;
            }
        }

        public System.DateTime ThoiGianCN
        {
            get
            {
                return this.Value.ThoiGianCN;
            }
        }

        public long NguoiCapNhat
        {
            get
            {
                return this.Value.NguoiCapNhat;
            }
        }

        public long Nangcao
        {
            get
            {
                return this.Value.Nangcao;
            }
        }
        #endregion

    }

    public class ListThiSinhItem : List<ThiSinhItem>
    {
        /// <summary>
        /// SelectedIndex defaults to 0 and is read only by UpdateSelected; nothing here adjusts it
        /// when items are removed.
        /// </summary>
        public int SelectedIndex { get; set; }

        /// <summary>
        /// Replaces the contents with unchecked wrappers numbered 1 to source.Count in source
        /// order; a null source throws NullReferenceException after the list has already been
        /// cleared.
        /// </summary>
        public void Load(List<ThiSinh> source)
        {
            this.Clear();
            int ordinal = 0;
            ThiSinhItem item;

            foreach (ThiSinh value in source)
            {
                item = new ThiSinhItem();
                item.IsChecked = false;
                // Incrementing before the assignment makes the first item 1, not 0.
                ordinal++;
                item.Value = value;
                item.Ordinal = ordinal;
                this.Add(item);
            }
        }

        /// <summary>
        /// Recounted on every read by scanning all items.
        /// </summary>
        public int NumberOfChecked
        {
            get
            {
                return this.Count(item => item.IsChecked);
            }
        }

        /// <summary>
        /// Rewrites each Ordinal as index + 1 so no gaps remain after a removal; for example,
        /// removing the middle item of 1, 2, 3 leaves 1, 2.
        /// </summary>
        private void ReNumbering()
        {
            for (int i = 0; i < this.Count; i++)
            {
                this[i].Ordinal = i + 1;
            }
        }

        public void SetCheckedAll(bool chk)
        {
            foreach (ThiSinhItem item in this)
            {
                item.IsChecked = chk;
            }
        }

        /// <summary>
        /// An out-of-range index is ignored silently and throws nothing.
        /// </summary>
        public void SetCheck(int index, bool chk)
        {
            if ((index >= 0) && (index < this.Count))
            {
                this[index].IsChecked = chk;
            }
        }

        public void AddObj(ThiSinh obj)
        {
            ThiSinhItem item = new ThiSinhItem();
            item.Value = obj;
            item.IsChecked = false;
            // Count + 1 continues the sequence only while existing ordinals are 1 to Count; with 3
            // items the new one gets 4.
            item.Ordinal = this.Count + 1;
            this.Add(item); ;
        }

        /// <summary>
        /// Returns 1 if an item was removed and 0 for an out-of-range index. A removal renumbers
        /// the list and unchecks every item, so earlier checks are lost.
        /// </summary>
        public long DeleteAt(int index)
        {
            int count = 0;
            if ((index >= 0) && (index < this.Count))
            {
                this.RemoveAt(index);
                count++;
                ReNumbering();
                SetCheckedAll(false);
            }
            return count;
        }

        public long DeleteSelected()
        {
            int count = 0;
            // Iterates a ToList snapshot because removing items while enumerating this list
            // directly would throw InvalidOperationException. Remove matches by reference, since
            // neither item class overrides Equals.
            foreach (ThiSinhItem item in this.ToList())
            {
                if (item.IsChecked)
                {
                    this.Remove(item);
                    count++;
                }
            }
            // Renumbering and unchecking run only after a removal; with nothing checked, the list
            // is left unchanged and 0 is returned.
            if (count > 0)
            {
                ReNumbering();
                SetCheckedAll(false);
            }
            return count;
        }

        /// <summary>
        /// Replaces the record at index in place, keeping its Ordinal, check and color; returns 1,
        /// or 0 when index is out of range.
        /// </summary>
        private long Update(ThiSinh obj, int index)
        {
            int count = 0;
            if ((index >= 0) && (index < this.Count()))
            {
                this[index].Value = obj;
                count++;
            }
            return count;
        }

        private void UpdateSelected(ThiSinh obj)
        {
            if ((this.SelectedIndex >= 0) && (this.SelectedIndex < this.Count()))
            {
                this[this.SelectedIndex].Value = obj;
            }
        }
      
        /// <summary>
        /// Sets c only on items matching predicate; all other items keep their current color, so
        /// removing earlier highlights takes a separate call.
        /// </summary>
        public void SetBackGroundColor(System.Func<ThiSinhItem, bool> predicate, Color c)
        {
            IEnumerable<ThiSinhItem> items = this.Where(predicate);
            foreach (ThiSinhItem item in items)
            {
                item.BackGroundColor = c;
            }
        }

        /// <summary>
        /// Builds a new list through AddObj, so matching items are renumbered from 1, unchecked and
        /// given the default color, while their records stay the same instances as in this list.
        /// </summary>
        public ListThiSinhItem NewWhere(System.Func<ThiSinhItem, bool> predicate)
        {
            ListThiSinhItem result = new ListThiSinhItem();            
            foreach (ThiSinhItem item in this.Where(predicate))
            {
                result.AddObj(item.Value);
            }
            return result;
        }

        /// <summary>
        /// Works like NewWhere but takes any list; it never reads this instance's items, and a null
        /// list throws NullReferenceException.
        /// </summary>
        public ListThiSinhItem From(List<ThiSinhItem> list)
        {
            ListThiSinhItem result = new ListThiSinhItem();
            foreach (ThiSinhItem item in list)
            {
                result.AddObj(item.Value);
            }
            return result;
        }
       

    }
}
