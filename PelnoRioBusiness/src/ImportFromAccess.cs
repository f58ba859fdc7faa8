using System;
using PelnoRio.Entities;
using PelnoRio.DataAccess;

namespace PelnoRio.Business
{
    /// <summary>
    /// Cung cấp các phương thức thao tác với lớp ImportFromAccess
    /// </summary>
    public class ImportFromAccess
    {
        /// <summary>
        /// Tên file Access cầu chuyển dữ liệu 
        /// </summary>
        public string FileName
        {
            get;
            set;
        }

        /// <summary>
        /// Chuyển hết các thực thể thuộc file Access sang SQL Server
        /// </summary>
        /// <returns></returns>
        public string ImportAll()
        {
            // Each type is imported on its own. The first error message returned stops the import
            // and is returned to the caller.
            string result = Import<CauHoi>(true);
            if (result.StartsWith("Lỗi:")) return result;
            result = Import<CauHoiNho>(true);
            if (result.StartsWith("Lỗi:")) return result;
            result = Import<ChuDe>(true);
            if (result.StartsWith("Lỗi:")) return result;
            result = Import<MonHoc>(true);
            if (result.StartsWith("Lỗi:")) return result;
            return "Thành công";

        }

        /// <summary>
        /// Chuyển thực thể loại T thuộc file Access sang SQL Server
        /// </summary>
        /// <typeparam name="T">Có kiểu <seealso cref="Entity"/></typeparam>
        /// <param name="ignoreError">Nếu true thì bỏ qua lỗi trùng khóa chính</param>
        /// <returns></returns>
        public string Import<T>(bool ignoreError) where T:Entity,new()
        {
            // Reads from the Access file named by FileName, while business writes to its default
            // database.
            PelnoRio.DataAccess.BaseRepository<T> reposAccessFile = new PelnoRio.DataAccess.BaseRepository<T>(this.FileName);
            BaseBusiness<T> business = new BaseBusiness<T>();
            var accessRows = reposAccessFile.GetAll();
            int importedCount = 0;
            var currentRows = business.GetAll();
            try {
                
                // Existing rows are deleted before the import so imported rows do not collide with
                // them.
                foreach (var c in currentRows)
                {
                    business.Delete(c);
                }

                foreach (var c in accessRows)
                {
                    business.Create(c);
                    importedCount+=1;
                }
                return String.Format("Thành công: {0} bản ghi được import.",importedCount);

            } catch(Exception ex) {
                // On any exception, the rows now present are deleted and the rows read before
                // deletion are created again. The error text is returned instead of thrown.
                foreach (var c in business.GetAll())
                {
                    business.Delete(c);
                }
                foreach (var c in currentRows)
                {
                    business.Create(c);
                }
               
                return "Lỗi:"+ex.Message;
            }
        }


    }
}
