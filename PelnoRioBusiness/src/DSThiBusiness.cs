using System.Collections.Generic;
using PelnoRio.Entities;
using PelnoRio.DataAccess;


namespace PelnoRio.Business
{
    /// <summary>
    /// Cung cấp các phương thức thao tác với lớp DSThi
    /// </summary>
    public class DSThiBusiness
    {
        /// <summary>
        /// Cập nhật nhanh bản ghi vào DataBase
        /// </summary>
        /// <param name="listEntities">Danh sách thực thể</param>
        public void FastUpDateSBD(List<ThiSinh> listEntities)
        {
            // Only candidate numbers are updated here; room numbers go through FastUpDateSoPhong.
            BatchDSThi batchDSThi = new BatchDSThi();
            batchDSThi.FastUpDateSBD(listEntities);
        }

        /// <summary>
        /// Room numbers are updated separately from candidate numbers, so either can change without
        /// touching the other.
        /// </summary>
        public void FastUpDateSoPhong(List<ThiSinh> listEntities)
        {
            BatchDSThi batchDSThi = new BatchDSThi();
            batchDSThi.FastUpDateSoPhong(listEntities);
        }

        /// <summary>
        /// Xóa nhanh bản ghi và Database
        /// </summary>
        /// <param name="listEntities">Danh sách thực thể</param>
        public void FastDelete(List<ThiSinh> listEntities)
        {
            // Each batch operation builds its own BatchDSThi.
            BatchDSThi batchDSThi = new BatchDSThi();
            batchDSThi.FastDelete(listEntities);
        }

        /// <summary>
        /// Chèn nhanh bản ghi vào DataBase
        /// </summary>
        /// <param name="listEntities">Danh sách thực thể</param>
        public void FastInsert(List<ThiSinh> listEntities)
        {
            // Bulk insert of the whole list through one BatchDSThi.
            BatchDSThi batchDSThi = new BatchDSThi();
            batchDSThi.FastInsert(listEntities);
        }
    }
}
