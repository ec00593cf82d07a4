using System.Collections.Generic;
using Telerik.WinControls;

namespace BELNOREL.ChapyarForms.RelatedUserControls
{
    /// <summary>
    /// Menu items are built anew each time a context menu opens, so two items are the same when
    /// they are of one type with one text.
    /// </summary>
    public class RadItemCompartor : IEqualityComparer<RadItem>
    {
        static readonly RadItemCompartor instance = new RadItemCompartor();

        public static RadItemCompartor GetInstance()
        {
            return instance;
        }

        public bool Equals(RadItem x, RadItem y)
        {
            if (x == null || y == null)
                return x == y;
            return x.GetType() == y.GetType() && x.Text == y.Text;
        }

        public int GetHashCode(RadItem obj)
        {
            return obj?.Text?.GetHashCode() ?? 0;
        }
    }
}
