using BELNOREL.ChapyarForms.RelatedUserControls;
using NLog;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using System;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmManageCheque : MyRadForm, IObserver<SelectionDetails>
    {
        /// <summary>
        /// One logger shared by every instance of the window, named after this class, so its events
        /// can be filtered by source.
        /// </summary>
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        #region Enums
        /// <summary>
        /// Which mode the window opens in; None is -1 so it stays apart from the real modes, which
        /// start at 1.
        /// </summary>
        public enum ManageChequePageTypeEnum
        {
            None = -1,
            Ordinary = 1,
            AddingPayOrReceiveCheque = 2,
            SelectingCheque = 3
        } 
        #endregion
    }
}
