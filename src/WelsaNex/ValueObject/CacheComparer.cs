/*
 * Orders integers in ascending order, giving the same result as int.CompareTo, including 0 for two
 * zeros.
 */
using System;
using System.Collections.Generic;

namespace WelsaNex.ValueObject
{
    public class CacheComparer : IComparer<int>
    {
        public int Compare(int x, int y)
        {
            if (x == 0 && y == 0)
                return 0;

            return x.CompareTo(y);
        }
    }
}
