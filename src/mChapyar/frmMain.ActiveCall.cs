/*
 * Declares, within the partial frmMain form, a nested record for one active call (direction, line,
 * number, person) alongside a static counter shared by all form instances.
 */
using System.Windows.Forms;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.VisualBasic;
using Telerik.WinControls.UI.Docking;
using TINYLib;
using System.Management;

namespace mChapyar
{
    public partial class frmMain : RadRibbonForm
    {
        /// <summary>
        /// Static, so every frmMain instance shares this one value.
        /// </summary>
        private static int mdiLength = 0;

        /// <summary>
        /// A plain mutable holder with public fields; the parameterless constructor leaves the
        /// defaults below in place.
        /// </summary>
        public class activeCallClass
        {
            public string personName;
            public bool isReceive = true;
            /// <summary>
            /// Unset line and person IDs stay -1, callNo stays empty and personName stays null.
            /// </summary>
            public int lineID = -1;
            public string callNo = "";
            public int personID = -1;
            public activeCallClass() { }
            /// <summary>
            /// Assigns each argument straight to its field without validation.
            /// </summary>
            public activeCallClass(bool _isReceive, int _lineID, string _callNo, int _personID, string _personName)
            {
                this.isReceive = _isReceive;
                this.lineID = _lineID;
                this.callNo = _callNo;
                this.personID = _personID;
                this.personName = _personName;
            }
        }
    }
}
