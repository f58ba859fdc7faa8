using System.Collections.Generic;
using PelnoRio.Entities;
using PelnoRio.DataAccess;

namespace PelnoRio.Business
{
    /// <summary>
    /// Cung cấp các phương thức thao tác với lớp Diem
    /// </summary>
    public class DiemBusiness
    {
        /// <summary>
        /// Chèn nhanh bản ghi và DataBase
        /// </summary>
        /// <param name="listEntities">Danh sách thực thể</param>
        public void FastInsert(List<Diem> listEntities)
        {
            // Each call builds a new BatchDiem for this list only.
            BatchDiem batchDiem = new BatchDiem();
            batchDiem.FastInsert(listEntities);
        }

        /// <summary>
        /// Bulk update of existing Diem rows, the counterpart of FastInsert.
        /// </summary>
        public void FastUpDate(List<Diem> listEntities){
            BatchDiem batchDiem = new BatchDiem();
            batchDiem.FastUpDate(listEntities);
        }
    }
}
