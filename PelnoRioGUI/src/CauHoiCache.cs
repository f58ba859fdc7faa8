using System.Collections.Generic;
using System.Linq;
using PelnoRio.Business;
using PelnoRio.Entities;

namespace PelnoRio.GUI
{
    /// <summary>
    /// A question of the bank with its options (those without a sub-question) and its
    /// sub-questions, each with its own options, as the question editor changes them before saving.
    /// </summary>
    public class CauHoiCache
    {
        public CauHoiCache()
        {
            CauHoi = new CauHoi();
            PhuongAns = new List<PhuongAn>();
            CauHoiNhos = new List<CauHoiNhoCache>();
        }

        public CauHoiCache(long maCH)
        {
            CauHoi = new BaseBusiness<CauHoi>().Read(maCH);
            PhuongAns = new BaseBusiness<PhuongAn>().GetAll(o => o.MaCH == maCH && o.MaCHN == 0).OrderBy(o => o.KyHieu).ToList();
            CauHoiNhos = new BaseBusiness<CauHoiNho>().GetAll(o => o.MaCH == maCH).OrderBy(o => o.STT).ToList()
                .Select(o => new CauHoiNhoCache(o)).ToList();
        }

        public CauHoi CauHoi { get; private set; }
        public List<PhuongAn> PhuongAns { get; private set; }
        public List<CauHoiNhoCache> CauHoiNhos { get; private set; }
    }

    /// <summary>A sub-question with its options.</summary>
    public class CauHoiNhoCache
    {
        public CauHoiNhoCache()
        {
            CauHoiNho = new CauHoiNho();
            PhuongAns = new List<PhuongAn>();
        }

        public CauHoiNhoCache(CauHoiNho chn)
        {
            CauHoiNho = chn;
            PhuongAns = new BaseBusiness<PhuongAn>().GetAll(o => o.MaCHN == chn.MaCHN).OrderBy(o => o.KyHieu).ToList();
        }

        public CauHoiNho CauHoiNho { get; set; }
        public List<PhuongAn> PhuongAns { get; private set; }
    }
}
