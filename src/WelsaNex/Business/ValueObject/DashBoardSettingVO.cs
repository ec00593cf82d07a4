/*
 * Holds one dashboard setting as a Tag and Value string pair read from a DataRow, alongside the
 * DashBoardSettingBUS that serves it. The parameterless constructor applies defaults, the bus
 * overload then replaces the default bus, and the DataRow overload loads both columns. The Tag and
 * Value setters raise PropertyChanged and set the inherited IsChange flag; BO does not. PrimaryKey
 * is fixed at -1.
 */
using System;
using System.Data;
using BELNOREL.ChapyarBT;
using WelsaNex.Business.BusinessObject;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using WelsaNex.ValueObject;
using Telerik.WinControls.UI;
using WelsaNex.Business;

namespace WelsaNex.Business.ValueObject {
    public class DashBoardSettingVO : WelsaNex.ValueObject.ValueObjectBase, IDisposable {
        #region Methods



        /// <summary>
        /// Tag.GetType() and Value.GetType() need non-null properties, which the constructors
        /// ensure by running InitDefaults first. Columns are looked up by DashboardTagNamesEnum
        /// member names, and IsChange is left set by the setters.
        /// </summary>
        public void Initialize(DataRow _dr) {
            Tag = (string)ReturnValue(_dr, Tag.GetType(), DashboardTagNamesEnum.tag.ToString());
            Value = (string)ReturnValue(_dr, Value.GetType(), DashboardTagNamesEnum.Value.ToString());
        }


        public override void InitDefaults() {
            base.InitDefaults();
            Tag = string.Empty;
            Value = string.Empty;
        }
        #endregion

        #region Variables
        private string tag = string.Empty;
        private string value = string.Empty;
        #endregion

        #region Ctor
        public DashBoardSettingVO() {
            InitDefaults();
        }

        DashBoardSettingBUS bO = new DashBoardSettingBUS();
        public DashBoardSettingVO(DashBoardSettingBUS _bo)
            : this() {
            BO = _bo;
        }

        public DashBoardSettingVO(DashBoardSettingBUS _bo, DataRow _dr)
            : this(_bo) {
            Initialize(_dr);
        }
        #endregion

        #region Event RealTime Changes
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
            IsChange = true;

            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region Properties
        public string Tag {
            get { return tag; }
            set { tag = value; NotifyPropertyChanged(); }
        }
        public string Value {
            get { return value; }
            // The backing field shares its name with the setter's implicit value parameter, so
            // this. is needed to reach the field.
            set { this.value = value; NotifyPropertyChanged(); }
        }

        public DashBoardSettingBUS BO {
            get { return bO; }
            set { bO = value; }
        }

        public override int PrimaryKey {
            get { return -1; }
        }



        #region IDisposable Members


        public void Dispose() {
            BO.Dispose();
        }
        #endregion
        #endregion
    }
}
