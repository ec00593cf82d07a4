/*
 * Clone makes a shallow MemberwiseClone copy and hands it to HandleCloned, which subclasses
 * override to replace shared references before the copy is returned.
 */
using System;

namespace BELNOREL
{
    public abstract class AbstractCloneable : ICloneable
    {
        public object Clone()
        {
            AbstractCloneable clnObj = (AbstractCloneable)MemberwiseClone();
            HandleCloned(clnObj);
            return clnObj;
        }

        protected virtual void HandleCloned(AbstractCloneable clone)
        {
        }
    }
}
