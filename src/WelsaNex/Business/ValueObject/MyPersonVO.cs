/*
 * Holds a person's Id, visitor flag and default commission percent together with a MyPersonBUS.
 * The properties are plain storage with no change notification, and Id is the primary key.
 */
using System;
using WelsaNex.ValueObject;
using Telerik.WinControls.UI;
using WelsaNex.Business.BusinessObject;
using BELNOREL.ChapyarBT;
using BELNOREL;
using ChapyarHelper.ChapyarSystem.Enums;


namespace WelsaNex.Business.ValueObject {
    public class MyPersonVO : ValueObjectBase, IDisposable {

        #region Variables
        private int id;
        private bool isVisitor;
        private decimal defaultCommissionPercent;
        #endregion

        #region IDisposable
        /// <summary>
        /// Disposes the bus currently assigned to BO, which is the one created by the field
        /// initializer unless it has been replaced.
        /// </summary>
        public void Dispose() {
            BO.Dispose();
        }
        #endregion

        #region Properties
        public int Id {
            get { return id; }
            set { id = value; }
        }
        public bool IsVisitor {
            get { return isVisitor; }
            set { isVisitor = value; }
        }
        public decimal DefaultCommissionPercent {
            get { return defaultCommissionPercent; }
            set { defaultCommissionPercent = value; }
        }

        public MyPersonBUS BO {
            get { return bO; }
            set { bO = value; }
        }

        #endregion

        #region Funcs

        public override int PrimaryKey {
            get { return Id; }
        }
        /// <summary>
        /// Created when the object is constructed, so BO is non-null until something assigns null
        /// to it.
        /// </summary>
        MyPersonBUS bO = new MyPersonBUS();
        #endregion
    }
}
