/*
 * Moves one item line between a Telerik grid row and the program's data objects. A RowKala is
 * filled either by reading a row cell by cell or from a stock log entry or an order item, and
 * fillRow writes a RowKala's values into a grid row. Cells are looked up by the member names of
 * ucManageRowKala.ColumnsEnum, and each property setter updates both its field and the matching
 * cell of CurrentRow, so the two stay equal. VoroodKhoroojEnumManager pairs each direction value
 * with a display name and looks names up by value.
 */
using System;
using System.Collections.Generic;

namespace mChapyar.user_control.Kala
{
    public class RowKala
    {
        /// <summary>
        /// The row every setter writes to; only the grid constructor assigns it, so after the other
        /// constructors CurrentRow must be set before any setter is called.
        /// </summary>
        private Telerik.WinControls.UI.GridViewRowInfo _currentRow;
        private int _radif;
        private int _kalaID;
        /// <summary>
        /// Holds an id, not text: both data-object constructors put the same value here as in
        /// _kalaID.
        /// </summary>
        private int _kalaName;
        private int _materialPartName;
        private decimal _width;
        private decimal _height;
        private bool _isCM;
        private decimal _qty;
        private decimal _percent;
        private decimal _price;
        private decimal _perti;
        private decimal _vahedPrice;
        private decimal _overallPrice;
        private VoroodKhoroojEnum _voroodKhorooj;
        private mChapyar.database_classes.StuffTypeEnum _stuffType;
        private int _id;
        /// <summary>
        /// Initiator stays only for the parameterless constructor; every other constructor replaces
        /// it.
        /// </summary>
        private mChapyar.database_classes.actionNextEnum _actionNext=database_classes.actionNextEnum.Initiator;
        private int _vahedID;

        /// <summary>
        /// A null cell becomes -1 (false for isCM), and for the enum fields that -1 is cast
        /// straight to the enum type. Convert throws if a cell holds a value it can't turn into the
        /// target type, e.g. text in the width cell.
        /// </summary>
        public RowKala(Telerik.WinControls.UI.GridViewRowInfo row)
        {
            CurrentRow = row;
            // Radif is the row's zero-based Index plus one, so the first row gets 1.
            object V = row.Index + 1; _radif= V == null ? -1 : Convert.ToInt32(V);
            V = row.Cells[ucManageRowKala.ColumnsEnum.kalaID.ToString()].Value; _kalaID = V == null ? -1 : Convert.ToInt32(V);
            V = row.Cells[ucManageRowKala.ColumnsEnum.kalaName.ToString()].Value; _kalaName = V == null ? -1 : Convert.ToInt32(V);
            V = row.Cells[ucManageRowKala.ColumnsEnum.materialPartName.ToString()].Value; _materialPartName = V == null ? -1 : Convert.ToInt32(V);
            V = row.Cells[ucManageRowKala.ColumnsEnum.width.ToString()].Value; _width = V == null ? -1 : Convert.ToDecimal(V);
            V = row.Cells[ucManageRowKala.ColumnsEnum.height.ToString()].Value; _height = V == null ? -1 : Convert.ToDecimal(V);
            V = row.Cells[ucManageRowKala.ColumnsEnum.isCM.ToString()].Value; _isCM = V == null ? false : Convert.ToBoolean(V);
            V = row.Cells[ucManageRowKala.ColumnsEnum.qty.ToString()].Value; _qty = V == null ? -1 : Convert.ToDecimal(V);
            V = row.Cells[ucManageRowKala.ColumnsEnum.percent.ToString()].Value; _percent = V == null ? -1 : Convert.ToDecimal(V);
            V = row.Cells[ucManageRowKala.ColumnsEnum.price.ToString()].Value; _price = V == null ? -1 : Convert.ToDecimal(V);
            V = row.Cells[ucManageRowKala.ColumnsEnum.perti.ToString()].Value; _perti = V == null ? -1 : Convert.ToDecimal(V);
            V = row.Cells[ucManageRowKala.ColumnsEnum.vahedPrice.ToString()].Value; _vahedPrice = V == null ? -1 : Convert.ToDecimal(V);
            V = row.Cells[ucManageRowKala.ColumnsEnum.overallPrice.ToString()].Value; _overallPrice = V == null ? -1 : Convert.ToDecimal(V);
            V = row.Cells[ucManageRowKala.ColumnsEnum.voroodKhorooj.ToString()].Value; _voroodKhorooj =(VoroodKhoroojEnum) (V == null ? -1 : Convert.ToInt32(V));
            V = row.Cells[ucManageRowKala.ColumnsEnum.stuffType.ToString()].Value; _stuffType = (database_classes.StuffTypeEnum)(V == null ? -1 : Convert.ToInt32(V));
            V = row.Cells[ucManageRowKala.ColumnsEnum.id.ToString()].Value; _id = V == null ? -1 : Convert.ToInt32(V);
            V = row.Cells[ucManageRowKala.ColumnsEnum.actionNext.ToString()].Value; _actionNext = (database_classes.actionNextEnum)(V == null ? -1 : Convert.ToInt32(V));
            V = row.Cells[ucManageRowKala.ColumnsEnum.VahedID.ToString()].Value; _vahedID = V == null ? -1 : Convert.ToInt32(V);

        }
        /// <summary>
        /// Leaves every field at its default (0, false, null row) except _actionNext.
        /// </summary>
        public RowKala()
        { }

        /// <summary>
        /// The direction comes from IN_VAHED_QTY: above 0 gives Vorood and the IN_ width, height,
        /// quantity and prices; 0 or less gives Khorooj and the OUT_ values. E.g. IN_VAHED_QTY 5
        /// picks IN_WIDTH, while 0 picks OUT_WIDTH. Percent, price and perti start at 0, isCM is
        /// false, and CurrentRow and Radif stay unset.
        /// </summary>
        public RowKala(BELNOREL.ChapyarBT.BUS.kalaLogClass v, database_classes.actionNextEnum __actionNext)
        {
            // A KALA_ID of -1 means the entry is paper, so PAPER_ID becomes the item id. This
            // local has the field's name, so the field is assigned through this. below.
            int _kalaID = v.KALA_ID == -1 ? v.PAPER_ID : v.KALA_ID;
            VoroodKhoroojEnum voroodKhorooj = ((v.IN_VAHED_QTY> 0) ? VoroodKhoroojEnum.Vorood : VoroodKhoroojEnum.Khorooj); ;
            this._stuffType = v.PRICE_GROUP_REF_TYPE;
            this._kalaID = _kalaID;
            // The name column holds the same id as the item column.
            this._kalaName = _kalaID;
            this._materialPartName = -1;
            this._width = voroodKhorooj == VoroodKhoroojEnum.Vorood ? v.IN_WIDTH : v.OUT_WIDTH; 
            this._height = voroodKhorooj == VoroodKhoroojEnum.Vorood ? v.IN_HEIGHT : v.OUT_HEIGHT; 
            this._isCM = false;
            this._qty = voroodKhorooj == VoroodKhoroojEnum.Vorood ? v.IN_VAHED_QTY : v.OUT_VAHED_QTY; 
            this._percent = 0;
            this._price = 0;
            this._perti = 0;
            this._vahedPrice = voroodKhorooj == VoroodKhoroojEnum.Vorood ? v.IN_VAHED_PRICE : v.OUT_VAHED_PRICE;
            this._overallPrice = voroodKhorooj == VoroodKhoroojEnum.Vorood ? v.IN_OVERALL_PRICE : v.OUT_OVERALL_PRICE;
            this._voroodKhorooj = voroodKhorooj;
            this._id = v.ID;
            this._actionNext = __actionNext;
            // The unit comes from KALA for the Kala stuff type and from the paper's default unit
            // otherwise, so the matching KALA or PAPER object must be non-null.
            _vahedID = (v.PRICE_GROUP_REF_TYPE == database_classes.StuffTypeEnum.Kala ? v.KALA.VAHED_ID : v.PAPER.DefaultVahed.ID);
        }
        /// <summary>
        /// buy and bargashtSell orders give Vorood; every other order type gives Khorooj. Width,
        /// height, quantity, prices and isCM are copied as they are, since the order item holds a
        /// single set of them.
        /// </summary>
        public RowKala(database_classes.orderItemsClass v, database_classes.actionNextEnum __actionNext)
        {
            // KALA_ID -1 means a paper item whose id and selected unit are read from
            // OrderItemOffsetParameter, which must then be non-null; StuffType is chosen by the
            // same test.
            int kalaId = v.KALA_ID == -1 ? v.OrderItemOffsetParameter.PAPER_ID : v.KALA_ID;
            VoroodKhoroojEnum voroodKhorooj = ((v.ORDER_TYPE == database_classes.orderTypeEnum.buy || v.ORDER_TYPE == database_classes.orderTypeEnum.bargashtSell) ? VoroodKhoroojEnum.Vorood : VoroodKhoroojEnum.Khorooj); ;
            this._kalaID = kalaId;
            this._kalaName = kalaId;
            this._stuffType = (v.KALA_ID==-1? database_classes.StuffTypeEnum.Paper: database_classes.StuffTypeEnum.Kala);
            this._materialPartName = -1;
            this._isCM = v.IS_CM;
            this._width = v.WIDTH;
            this._height = v.HEIGHT;
            this._qty = v.QTY;
            this._percent = 0;
            this._price = 0;
            this._perti = 0;
            this._vahedPrice = v.VAHED_PRICE;
            this._overallPrice = v.OVERALL_PRICE;
            this._voroodKhorooj = voroodKhorooj;
            this._id = v.ID;
            this._actionNext = __actionNext;
            this._vahedID = (v.KALA_ID == -1 ? v.OrderItemOffsetParameter.SELECTED_PAPER_VAHED_ID : v.KALA.VAHED_ID);

        }
        
        /// <summary>
        /// Copies rk's values, not this instance's, into newRow. Enums are written as int values,
        /// so the grid constructor can read them back with Convert.ToInt32. The radif column is
        /// left as it is.
        /// </summary>
        internal void fillRow(Telerik.WinControls.UI.GridViewRowInfo newRow, RowKala rk)
        {
            newRow.Cells[ucManageRowKala.ColumnsEnum.kalaID.ToString()].Value = rk.KalaID;
            newRow.Cells[ucManageRowKala.ColumnsEnum.kalaName.ToString()].Value = rk.KalaName;
            newRow.Cells[ucManageRowKala.ColumnsEnum.materialPartName.ToString()].Value = rk.MaterialPartName;
            newRow.Cells[ucManageRowKala.ColumnsEnum.width.ToString()].Value = rk.Width;
            newRow.Cells[ucManageRowKala.ColumnsEnum.height.ToString()].Value = rk.Height;
            newRow.Cells[ucManageRowKala.ColumnsEnum.isCM.ToString()].Value = rk.IS_CM; 
            newRow.Cells[ucManageRowKala.ColumnsEnum.qty.ToString()].Value = rk.Qty;
            newRow.Cells[ucManageRowKala.ColumnsEnum.percent.ToString()].Value = rk.Percent;
            newRow.Cells[ucManageRowKala.ColumnsEnum.price.ToString()].Value = rk.Price;
            newRow.Cells[ucManageRowKala.ColumnsEnum.perti.ToString()].Value = rk.Perti;
            newRow.Cells[ucManageRowKala.ColumnsEnum.vahedPrice.ToString()].Value = rk.VahedPrice;
            newRow.Cells[ucManageRowKala.ColumnsEnum.overallPrice.ToString()].Value = rk.OverallPrice;
            newRow.Cells[ucManageRowKala.ColumnsEnum.voroodKhorooj.ToString()].Value = (int)rk.VoroodKhorooj;
            newRow.Cells[ucManageRowKala.ColumnsEnum.stuffType.ToString()].Value = (int)rk.StuffType;
            newRow.Cells[ucManageRowKala.ColumnsEnum.id.ToString()].Value = rk.ID;
            newRow.Cells[ucManageRowKala.ColumnsEnum.actionNext.ToString()].Value = (int)rk.ActionNext;
            newRow.Cells[ucManageRowKala.ColumnsEnum.VahedID.ToString()].Value = rk.VahedID;
        }
        public Telerik.WinControls.UI.GridViewRowInfo CurrentRow { get { return _currentRow; } set { _currentRow = value; } }
        /// <summary>
        /// Each setter writes its cell through CurrentRow, so a null CurrentRow throws
        /// NullReferenceException; getters only read the field.
        /// </summary>
        public int Radif { get { return _radif; } set { _radif = value; CurrentRow.Cells[ucManageRowKala.ColumnsEnum.radif.ToString()].Value = value; } }
        public int KalaID { get { return _kalaID; } set { _kalaID = value; CurrentRow.Cells[ucManageRowKala.ColumnsEnum.kalaID.ToString()].Value = value; } }
        public int KalaName { get { return _kalaName; } set { _kalaName = value; CurrentRow.Cells[ucManageRowKala.ColumnsEnum.kalaName.ToString()].Value = value; } }
        public int MaterialPartName { get { return _materialPartName; } set { _materialPartName = value; CurrentRow.Cells[ucManageRowKala.ColumnsEnum.materialPartName.ToString()].Value = value; } }
        public decimal Width { get { return _width; } set { _width = value; CurrentRow.Cells[ucManageRowKala.ColumnsEnum.width.ToString()].Value = value; } }
        public decimal Height { get { return _height; } set { _height = value; CurrentRow.Cells[ucManageRowKala.ColumnsEnum.height.ToString()].Value = value; } }
        public bool IS_CM { get { return _isCM; } set { _isCM = value; CurrentRow.Cells[ucManageRowKala.ColumnsEnum.isCM.ToString()].Value = value; } }
        public decimal Qty { get { return _qty; } set { _qty = value; CurrentRow.Cells[ucManageRowKala.ColumnsEnum.qty.ToString()].Value = value; } }
        public decimal Percent { get { return _percent; } set { _percent = value; CurrentRow.Cells[ucManageRowKala.ColumnsEnum.percent.ToString()].Value = value; } }
        public decimal Price { get { return _price; } set { _price = value; CurrentRow.Cells[ucManageRowKala.ColumnsEnum.price.ToString()].Value = value; } }
        public decimal Perti { get { return _perti; } set { _perti = value; CurrentRow.Cells[ucManageRowKala.ColumnsEnum.perti.ToString()].Value = value; } }
        public decimal VahedPrice { get { return _vahedPrice; } set { _vahedPrice = value; CurrentRow.Cells[ucManageRowKala.ColumnsEnum.vahedPrice.ToString()].Value = value; } }
        public decimal OverallPrice { get { return _overallPrice; } set { _overallPrice = value; CurrentRow.Cells[ucManageRowKala.ColumnsEnum.overallPrice.ToString()].Value = value; } }
        /// <summary>
        /// Enum properties store their cell as an int, the same form fillRow writes and the grid
        /// constructor reads.
        /// </summary>
        public VoroodKhoroojEnum VoroodKhorooj { get { return _voroodKhorooj; } set { _voroodKhorooj = value; CurrentRow.Cells[ucManageRowKala.ColumnsEnum.voroodKhorooj.ToString()].Value = (int)value; } }
        public mChapyar.database_classes.StuffTypeEnum StuffType { get { return _stuffType; } set { _stuffType = value; CurrentRow.Cells[ucManageRowKala.ColumnsEnum.stuffType.ToString()].Value = (int)value; } }
        public int ID { get { return _id; } set { _id = value; CurrentRow.Cells[ucManageRowKala.ColumnsEnum.id.ToString()].Value = value; } }
        public database_classes.actionNextEnum ActionNext { get { return _actionNext; } set { _actionNext = value; CurrentRow.Cells[ucManageRowKala.ColumnsEnum.actionNext.ToString()].Value = (int)value; } }
        public int VahedID { get { return _vahedID; } set { _vahedID = value; CurrentRow.Cells[ucManageRowKala.ColumnsEnum.VahedID.ToString()].Value = value; } }

        /// <summary>
        /// Area from width and height. With IS_CM both are divided by 100 before multiplying, e.g.
        /// 150 by 200 gives 1.5 × 2 = 3; without it the raw values are multiplied, giving 30000.
        /// </summary>
        public decimal MetrajMoraba
        {
            get 
            {
                decimal Width = (IS_CM ? this.Width / 100 : this.Width);
                decimal Height = (IS_CM ? this.Height / 100 : this.Height);
                return Width * Height;
            }
            
        }
        
    }
    /// <summary>
    /// Pairs a VoroodKhoroojEnum value with its int value and a display name. The default
    /// constructor leaves INDEX as UnKnown, NUMERIC_INDEX as -1 and NAME empty.
    /// </summary>
    public class VoroodKhoroojEnumManager { 
        public VoroodKhoroojEnumManager(){ }
        /// <summary>
        /// Stores the enum and its int cast together; setting INDEX later doesn't update
        /// NUMERIC_INDEX.
        /// </summary>
        public VoroodKhoroojEnumManager(VoroodKhoroojEnum _index,string _name)
        {
            this.index = _index;
            this.numericIndex = (int)_index;
            this.name = _name;
        }
        private int numericIndex = -1;
        public VoroodKhoroojEnum INDEX { get { return index; } set { index = value; } }
        public int NUMERIC_INDEX { get { return numericIndex; } set { numericIndex = value; } }
        public string NAME { get { return name; } set { name = value; } }
        private string name = "";
        private VoroodKhoroojEnum index = VoroodKhoroojEnum.UnKnown;
        /// <summary>
        /// Builds a new list on each call with three entries: Initiator, Vorood and Khorooj, in
        /// that order. UnKnown has no entry.
        /// </summary>
        public List<VoroodKhoroojEnumManager> getList()
        {
            List<VoroodKhoroojEnumManager> l = new List<VoroodKhoroojEnumManager>();
            l.Add(new VoroodKhoroojEnumManager(VoroodKhoroojEnum.Initiator, "[نامعین]"));
            l.Add(new VoroodKhoroojEnumManager(VoroodKhoroojEnum.Vorood, "ورود"));
            l.Add(new VoroodKhoroojEnumManager(VoroodKhoroojEnum.Khorooj, "خروج"));

            return l;

        }
        /// <summary>
        /// Linear search for the first entry whose INDEX equals index. Returns an empty string when
        /// none matches, e.g. for UnKnown against getList's result; a null list throws.
        /// </summary>
        public string getName(VoroodKhoroojEnum index, List<VoroodKhoroojEnumManager> list)
        {
            foreach (VoroodKhoroojEnumManager m in list)
                if (m.INDEX == index)
                    return m.NAME;
            return "";
        }
        
    }
}
