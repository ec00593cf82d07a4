/*
 * A combo box that loads the rows idNameTableClass.selectByTableID returns for FieldName and binds
 * them with "name" as the shown text and "id" as the value. Fill does the loading and has to be
 * called after FieldName and AddNoneItem are set; nothing in the control calls it on its own.
 */
using System.ComponentModel;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;

namespace BELNOREL.UserControls.InheritedControls
{
    public class IDNameTableComboBox : ComboBox
    {
        #region Fields (2)

        private tablesEnum _fieldName;
        private bool _AddNoneItem = false;
        private System.ComponentModel.IContainer components = null;

        #endregion Fields

        #region Constructors (2)

        public IDNameTableComboBox()
            : base()
        {
            InitializeComponent();
        }
        [Category("ChapyarFromComponents")]
        public tablesEnum FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; }
        }
        public void Fill()
        {
            idNameTableClass idNameTable = new idNameTableClass();
            // getList has to return a list of idNameTableClass, because the optional placeholder
            // row is inserted into it at index 0.
            var lst = idNameTable.getList(idNameTable.selectByTableID(FieldName));
            // The optional "---" row has ID -1, which BelnorelComboBox.IsValid treats as no
            // selection.
            if (AddNoneItem)
                lst.Insert(0, new idNameTableClass()
                    {
                        NAME = "---",
                        ID = -1
                    });
            // Each call rebinds the whole list, so calling Fill again after changing FieldName
            // reloads the rows.
            this.DataSource = lst;
            this.DisplayMember = "name";
            this.ValueMember = "id";
        }

        [Category("ChapyarFromComponents")]
        public bool AddNoneItem
        {
            get { return _AddNoneItem; }
            set { _AddNoneItem = value; }
        }
        public IDNameTableComboBox(System.ComponentModel.IContainer container)
        {
            // Adding the control to the container lets that container dispose it along with its
            // other components.
            container.Add(this);
            InitializeComponent();
        }

        #endregion Constructors

        #region Protected Methods (1)

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Private Methods (1)

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion Private Methods
    }
}
