using BELNOREL.ChapyarForms.RelatedUserControls;
using NLog;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using System;
using BELNOREL.ChapyarBT.BUS;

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

        /// <summary>
        /// The stored cheque statuses (ChequeStatus numbers) that AuthorizeOperation compares the
        /// grid's status with, under the names it gives them; the two that name no stored status of
        /// their own stand for the ones mChapyar's cheque screen allows in the same checks.
        /// </summary>
        public enum chequeStatusEnum
        {
            IN_SANDOGH = (int)ChequeStatus.added,
            BABANK = (int)ChequeStatus.pardakht_shode,
            BARGARDANDE_BADEHESAB = (int)ChequeStatus.bargashti_be_Cash,
            KHABIDE = (int)ChequeStatus.khabide_shode_be_hesab,
            KHARJ_SHODE = (int)ChequeStatus.kharj_shode,
            KHARJ_BEHESAB = BABANK,
            KHORDE_NASHODE = IN_SANDOGH
        }
        #endregion
    }
}
