using System;
using System.Collections.Generic;
using System.Linq;

namespace PelnoRio.Common
{
    public static class Common
    {
        /// <summary>
        /// The items in a random order (Fisher-Yates over a copy).
        /// </summary>
        public static IEnumerable<T> Shuffle<T>(IEnumerable<T> source, Random random)
        {
            List<T> list = source.ToList();
            for (int i = list.Count - 1; i > 0; i--)
            {
                int j = random.Next(i + 1);
                T t = list[i];
                list[i] = list[j];
                list[j] = t;
            }
            return list;
        }
    }
}
