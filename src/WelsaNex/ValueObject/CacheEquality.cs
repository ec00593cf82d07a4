/*
 * Two CacheVO entries are equal when RefID, RefType and KeyColumn all match; a null on either
 * side, even both, counts as unequal. The hash is RefID XOR RefType, so 5,3 and 6,0 both give 6.
 */
using System.Collections.Generic;

namespace WelsaNex.ValueObject
{
    public class CacheEquality : EqualityComparer<CacheVO>
    {
        public override bool Equals( CacheVO x,  CacheVO y)
        {
            if ((object)x == null && (object)y == null)
                return false;
            else if ((object)x == null || (object)y == null)
                return false;
            else if (x.RefID == y.RefID && x.RefType == y.RefType
                && x.KeyColumn == y.KeyColumn)
                return true;
            else
                return false;
        }
        public override int GetHashCode(CacheVO obj)
        {
            return (obj.RefID ^ obj.RefType).GetHashCode();
        }
    }

}
