using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace BELNORELWaiting
{
    /// <summary>
    /// پنجره انتظار: تا وقتی برنامه صاحبش آن را نبسته باز می‌ماند و با بسته شدن آن برنامه خودش بسته می‌شود
    /// </summary>
    public partial class frmWaiting : Form
    {
        /// <summary>
        /// -1 when no owner was given: the window then stays until its caller ends it.
        /// </summary>
        public int OwnerID { get; set; } = -1;

        /// <summary>
        /// The owner's start time, so a later process that took the same id is not taken for it.
        /// </summary>
        public long OwnerStartTicks { get; set; }

        public string Message
        {
            get { return lblMessage.Text; }
            set { if (!string.IsNullOrWhiteSpace(value)) lblMessage.Text = value; }
        }

        public frmWaiting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The window does not take the focus from the program that is working.
        /// </summary>
        protected override bool ShowWithoutActivation => true;

        private void frmWaiting_Load(object sender, EventArgs e)
        {
            ownerTimer_Tick(null, null);
        }

        private void ownerTimer_Tick(object sender, EventArgs e)
        {
            if (!OwnerIsRunning())
                Close();
        }

        /// <summary>
        /// The two programs read the start time each from the system, a few milliseconds apart at
        /// most, so a second's difference still counts as the same process.
        /// </summary>
        private bool OwnerIsRunning()
        {
            if (OwnerID < 0)
                return true;
            try
            {
                using (Process owner = Process.GetProcessById(OwnerID))
                    return OwnerStartTicks == 0 ||
                        Math.Abs(owner.StartTime.ToUniversalTime().Ticks - OwnerStartTicks) < TimeSpan.TicksPerSecond;
            }
            catch (ArgumentException)
            {
                return false;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }
    }
}
