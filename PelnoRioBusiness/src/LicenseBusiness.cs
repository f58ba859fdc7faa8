using System.Collections.Generic;


namespace PelnoRio.Business
{
    /// <summary>
    /// Cung cấp các phương thức thao tác với lớp License
    /// </summary>
    public class LicenseBusiness
    {
        /// <summary>
        /// Kiểm tra đã hết hạn
        /// </summary>
        /// <returns></returns>
        public bool CheckTimeOut()
        {
            // With this body the result is always true.
            bool ok = true;
            return ok;
        }

        /// <summary>
        /// Kiểm tra license
        /// </summary>
        /// <param name="registerKey">Khóa kích hoạt</param>
        /// <returns></returns>
        public bool CheckLicense(string registerKey)
        {

            // Always false for any key, null included.
            bool ok = false;
            return ok;
        }

        /// <summary>
        /// Kích hoạt phần mềm
        /// </summary>
        /// <param name="registerKey">Khóa kích hoạt</param>
        public void RegisterLicense(string registerKey)
        {
        }
        /// <summary>
        /// Lấy ID máy tính
        /// </summary>
        /// <returns></returns>
        public List<string> GetComputerId()
        {

            // Always an empty list, never null, so callers can enumerate it without a null check.
            List<string> lStr = new List<string>();

            return lStr;
        }


    }
}
