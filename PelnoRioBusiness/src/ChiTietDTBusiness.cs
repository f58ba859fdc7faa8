using System.Collections.Generic;
using PelnoRio.Entities;
using PelnoRio.DataAccess;

namespace PelnoRio.Business
{
    /// <summary>
    /// Cung cấp các phương thức thao tác với lớp ChiTietDT
    /// </summary>
    public class ChiTietDTBusiness
    {
        /// <summary>
        /// Chèn nhanh bản ghi vào DataBase
        /// </summary>
        /// <param name="listEntities">Danh sách thực thể</param>
        public void FastInsert(List<ChiTietDT> listEntities)
        {
            BatchChiTietDT batchChiTietDT = new BatchChiTietDT();
            batchChiTietDT.FastInsert(listEntities);
        }
    }
}
