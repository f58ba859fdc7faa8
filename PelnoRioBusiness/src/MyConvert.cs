using System.Text;

namespace PelnoRio.Business
{
    /// <summary>
    /// Conversions between what the screens show and what is stored.
    /// </summary>
    public static class MyConvert
    {
        /// <summary>
        /// The number in value, or otherwise when it is empty or not a number.
        /// </summary>
        public static long ToLong(object value, long otherwise)
        {
            long result;
            return value != null && long.TryParse(value.ToString().Trim(), out result) ? result : otherwise;
        }

        /// <summary>
        /// An answer string: toDB turns the letters A-D shown on screen into the stored digits 0-3;
        /// otherwise the stored digits become letters. Other characters stay.
        /// </summary>
        public static string DisplayToDB(string baiLam, bool toDB)
        {
            if (baiLam == null) return "";
            var result = new StringBuilder(baiLam.Length);
            foreach (char c in baiLam)
            {
                if (toDB && c >= 'A' && c <= 'D') result.Append((char)('0' + (c - 'A')));
                else if (!toDB && c >= '0' && c <= '3') result.Append((char)('A' + (c - '0')));
                else result.Append(c);
            }
            return result.ToString();
        }
    }
}
