// PLACEHOLDER (compile only) - to be written
using System.Collections.Generic;
using PelnoRio.Entities;

namespace PelnoRio.GUI
{
    public class CauHoiCache
    {
        public CauHoiCache() { }
        public CauHoiCache(long maCH) { }
        public CauHoi CauHoi { get; set; }
        public List<PhuongAn> PhuongAns { get; set; }
        public List<CauHoiNhoCache> CauHoiNhos { get; set; }
    }

    public class CauHoiNhoCache
    {
        public CauHoiNho CauHoiNho { get; set; }
        public IEnumerable<PhuongAn> PhuongAns { get; set; }
    }
}
