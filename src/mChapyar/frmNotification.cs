/*
 * Lists the news table through frmTableRows, optionally closing itself when no rows come back.
 */
using System.Data;
using System.Windows.Forms;
using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// اطلاعیه‌ها
    /// </summary>
    public class frmNotification : frmTableRows
    {
        /// <summary>وقتی اطلاعیه‌ای نیست، فرم خودش بسته شود</summary>
        public bool closeForm = false;

        public frmNotification()
            : base("news", classEnum.frmNews)
        {
            Name = "frmNotification";
            Text = "اطلاعیه‌ها";
        }

        protected override void rowsFilled(DataTable dt)
        {
            // Close is queued through BeginInvoke rather than called directly, so it runs after
            // the current fill returns; closeForm must be set before rows load.
            if (closeForm && dt.Rows.Count == 0)
                BeginInvoke(new MethodInvoker(Close));
        }
    }
}
