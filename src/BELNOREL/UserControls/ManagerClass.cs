/*
 * RowKala keeps one editable grid row's values (item id, size, quantity, prices, direction, stuff
 * type, unit) in typed fields. It can be built from a Telerik GridViewRowInfo by reading each
 * named cell, from a kalaLogClass or orderItemsClass record, or empty. Every property setter
 * updates both the field and the matching cell of CurrentRow, so CurrentRow must be assigned
 * before any setter runs. fillRow copies a RowKala into another grid row using the same column
 * names and int-encoded enums that the grid constructor reads back. VoroodKhoroojEnumManager pairs
 * VoroodKhoroojEnum values with display labels and looks labels up in such a list.
 */
using System;
using Telerik.WinControls.UI;
using System.Collections.Generic;

using BELNOREL.ChapyarBT.BUS;
using BELNOREL.IChapyarBT.Enums;


namespace BELNOREL.UserControls
{

    public class RowKala
    {
        /// <summary>
        /// The grid row this object writes back to. Only the grid constructor or the CurrentRow
        /// setter assigns it, so objects from the other constructors start with it null.
        /// </summary>
        GridViewRowInfo _currentRow;
        int _radif;
        int _kalaID;
        int _kalaName;
        int _materialPartName;
        decimal _width;
        decimal _height;
        bool _isCM;
        decimal _qty;
        decimal _percent;
        decimal _price;
        decimal _perti;
        decimal _vahedPrice;
        decimal _overallPrice;
        VoroodKhoroojEnum _voroodKhorooj;
        StuffTypeEnum _stuffType;
        int _id;
        actionNextEnum _actionNext = actionNextEnum.Initiator;
        int _vahedID;

        public RowKala(GridViewRowInfo row)
        {
            CurrentRow = row;

            // Radif is the zero-based grid index plus one, so the first row (Index 0) gets 1.
            _radif = (row.Index + 1) == null ? -1 : Convert.ToInt32(row.Index + 1);
            // Each cell is found by the name of its ColumnsEnum member, and an empty (null) cell
            // becomes -1. A non-null value that Convert cannot turn into the target type makes the
            // constructor throw.
            _kalaID = row.Cells[ucManageRowKala.ColumnsEnum.kalaID.ToString()].Value == null ? -1 : Convert.ToInt32(row.Cells[ucManageRowKala.ColumnsEnum.kalaID.ToString()].Value);
            _kalaName = row.Cells[ucManageRowKala.ColumnsEnum.kalaName.ToString()].Value == null ? -1 : Convert.ToInt32(row.Cells[ucManageRowKala.ColumnsEnum.kalaName.ToString()].Value);
            _materialPartName = row.Cells[ucManageRowKala.ColumnsEnum.materialPartName.ToString()].Value == null ? -1 : Convert.ToInt32(row.Cells[ucManageRowKala.ColumnsEnum.materialPartName.ToString()].Value);
            _width = row.Cells[ucManageRowKala.ColumnsEnum.width.ToString()].Value == null ? -1 : Convert.ToDecimal(row.Cells[ucManageRowKala.ColumnsEnum.width.ToString()].Value);
            _height = row.Cells[ucManageRowKala.ColumnsEnum.height.ToString()].Value == null ? -1 : Convert.ToDecimal(row.Cells[ucManageRowKala.ColumnsEnum.height.ToString()].Value);
            // A missing isCM cell means the sizes are treated as metres, because MetrajMoraba only
            // divides by 100 when this is true.
            _isCM = row.Cells[ucManageRowKala.ColumnsEnum.isCM.ToString()].Value == null ? false : Convert.ToBoolean(row.Cells[ucManageRowKala.ColumnsEnum.isCM.ToString()].Value);
            _qty = row.Cells[ucManageRowKala.ColumnsEnum.qty.ToString()].Value == null ? -1 : Convert.ToDecimal(row.Cells[ucManageRowKala.ColumnsEnum.qty.ToString()].Value);
            _percent = row.Cells[ucManageRowKala.ColumnsEnum.percent.ToString()].Value == null ? -1 : Convert.ToDecimal(row.Cells[ucManageRowKala.ColumnsEnum.percent.ToString()].Value);
            _price = row.Cells[ucManageRowKala.ColumnsEnum.price.ToString()].Value == null ? -1 : Convert.ToDecimal(row.Cells[ucManageRowKala.ColumnsEnum.price.ToString()].Value);
            _perti = row.Cells[ucManageRowKala.ColumnsEnum.perti.ToString()].Value == null ? -1 : Convert.ToDecimal(row.Cells[ucManageRowKala.ColumnsEnum.perti.ToString()].Value);
            _vahedPrice = row.Cells[ucManageRowKala.ColumnsEnum.vahedPrice.ToString()].Value == null ? -1 : Convert.ToDecimal(row.Cells[ucManageRowKala.ColumnsEnum.vahedPrice.ToString()].Value);
            _overallPrice = row.Cells[ucManageRowKala.ColumnsEnum.overallPrice.ToString()].Value == null ? -1 : Convert.ToDecimal(row.Cells[ucManageRowKala.ColumnsEnum.overallPrice.ToString()].Value);
            // The enum cast does not validate, so an empty cell produces the enum value -1 whether
            // or not the enum names it.
            _voroodKhorooj = (VoroodKhoroojEnum)(row.Cells[ucManageRowKala.ColumnsEnum.voroodKhorooj.ToString()].Value == null ? -1 : Convert.ToInt32(row.Cells[ucManageRowKala.ColumnsEnum.voroodKhorooj.ToString()].Value));
            _stuffType = (StuffTypeEnum)(row.Cells[ucManageRowKala.ColumnsEnum.stuffType.ToString()].Value == null ? -1 : Convert.ToInt32(row.Cells[ucManageRowKala.ColumnsEnum.stuffType.ToString()].Value));
            _id = row.Cells[ucManageRowKala.ColumnsEnum.id.ToString()].Value == null ? -1 : Convert.ToInt32(row.Cells[ucManageRowKala.ColumnsEnum.id.ToString()].Value);
            // A missing action falls back to 0, not -1. This keeps it in line with the field's
            // default of actionNextEnum.Initiator.
            _actionNext = (actionNextEnum)(row.Cells[ucManageRowKala.ColumnsEnum.actionNext.ToString()].Value == null ? 0 : Convert.ToInt32(row.Cells[ucManageRowKala.ColumnsEnum.actionNext.ToString()].Value));
            _vahedID = row.Cells[ucManageRowKala.ColumnsEnum.VahedID.ToString()].Value == null ? -1 : Convert.ToInt32(row.Cells[ucManageRowKala.ColumnsEnum.VahedID.ToString()].Value);
        }

        /// <summary>
        /// Leaves CurrentRow null and every numeric field at 0, not -1. _actionNext stays Initiator
        /// from its initializer.
        /// </summary>
        public RowKala()
        {

        }

        /// <summary>
        /// Builds a row from a log record, taking each size, quantity and price from either its IN_
        /// or its OUT_ side.
        /// </summary>
        public RowKala(kalaLogClass v, actionNextEnum _actionNext)
        {
            // KALA_ID of -1 marks a paper entry, so the paper id is used as the item id instead.
            int kalaId = v.KALA_ID == -1 ? v.PAPER_ID : v.KALA_ID;
            // Direction is decided only by IN_VAHED_QTY: with IN_VAHED_QTY = 5 the row is voroodi
            // and reads IN_WIDTH, IN_VAHED_PRICE and so on; with 0 or less it is khorooji and
            // reads the OUT_ fields.
            VoroodKhoroojEnum voroodKhorooj = v.IN_VAHED_QTY > 0 ? VoroodKhoroojEnum.voroodi : VoroodKhoroojEnum.khorooji;

            this._stuffType = v.PRICE_GROUP_REF_TYPE; 
            this._kalaID = kalaId;
            // The name column stores the same integer id as kalaID, not text.
            this._kalaName = kalaId;
            this._materialPartName = -1;
            this._width = voroodKhorooj == VoroodKhoroojEnum.voroodi ? v.IN_WIDTH : v.OUT_WIDTH;
            this._height = voroodKhorooj == VoroodKhoroojEnum.voroodi ? v.IN_HEIGHT : v.OUT_HEIGHT;
            this._isCM = false;
            this._qty = voroodKhorooj == VoroodKhoroojEnum.voroodi ? v.IN_VAHED_QTY : v.OUT_VAHED_QTY;
            // Percent, price and perti have no source in the log record and are set to 0 rather
            // than the -1 used for empty grid cells.
            this._percent = 0;
            this._price = 0;
            this._perti = 0;
            this._vahedPrice = voroodKhorooj == VoroodKhoroojEnum.voroodi ? v.IN_VAHED_PRICE : v.OUT_VAHED_PRICE;
            this._overallPrice = voroodKhorooj == VoroodKhoroojEnum.voroodi ? v.IN_OVERALL_PRICE : v.OUT_OVERALL_PRICE;
            this._voroodKhorooj = voroodKhorooj;
            this._id = v.ID;
            this._actionNext = _actionNext;
            // The unit comes from v.KALA for kala entries and from v.PAPER.DefaultVahed otherwise,
            // so whichever object is chosen must be loaded or a NullReferenceException follows.
            this._vahedID = v.PRICE_GROUP_REF_TYPE == StuffTypeEnum.kala ? v.KALA.VAHED_ID: v.PAPER.DefaultVahed.ID ;
        }

        /// <summary>
        /// Builds a row from an order item. Width, height, isCM and quantity are copied as stored,
        /// with no IN/OUT choice.
        /// </summary>
        public RowKala(orderItemsClass v, actionNextEnum _actionNext)
        {
            int kalaId = v.KALA_ID == -1 ? v.OrderItemOffsetParameter.PAPER_ID : v.KALA_ID;
            // Only the doBatchSofarshi and doBatchTolidi order types count as voroodi. Every other
            // order type is khorooji.
            VoroodKhoroojEnum voroodKhorooj = v.ORDER_TYPE == orderTypeEnum.doBatchSofarshi || v.ORDER_TYPE == orderTypeEnum.doBatchTolidi ? VoroodKhoroojEnum.voroodi : VoroodKhoroojEnum.khorooji;

            this._kalaID = kalaId;
            this._kalaName = kalaId;
            // The stuff type is inferred from KALA_ID rather than read from the record: -1 means
            // paper, any other value means kala.
            _stuffType = v.KALA_ID == -1 ? StuffTypeEnum.paper : StuffTypeEnum.kala;
            this._materialPartName = -1;
            this._isCM = v.IS_CM;
            this._width = v.WIDTH;
            this._height = v.HEIGHT;
            this._qty = v.QTY;
            this._percent = 0;
            this._price = 0;
            this._perti = 0;
            this._vahedPrice = v.VAHED_PRICE;
            // The cast makes member lookup use VatSpecificationBase's OVERALL_PRICE. That gives a
            // different result from v.OVERALL_PRICE only if orderItemsClass hides the member.
            this._overallPrice = ((VatSpecificationBase)v).OVERALL_PRICE;
            this._voroodKhorooj = voroodKhorooj;
            this._id = v.ID;
            this._actionNext = _actionNext;
            // Paper items take the unit selected on the offset parameter. Kala items use the
            // kala's own VAHED_ID, so v.KALA must be loaded in that case.
            this._vahedID =  v.KALA_ID == -1 ? v.OrderItemOffsetParameter.SELECTED_PAPER_VAHED_ID: v.KALA.VAHED_ID ;
        }

        /// <summary>
        /// Writes rk's values into newRow and does not use this object's fields or CurrentRow. It
        /// reads through getters, so rk may come from any constructor. The radif cell is not
        /// written here.
        /// </summary>
        internal void fillRow(GridViewRowInfo newRow, RowKala rk)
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
            // Enums are stored as int so that the grid constructor's Convert.ToInt32 and enum cast
            // read them back unchanged.
            newRow.Cells[ucManageRowKala.ColumnsEnum.voroodKhorooj.ToString()].Value = (int)rk.VoroodKhorooj;
            newRow.Cells[ucManageRowKala.ColumnsEnum.stuffType.ToString()].Value = (int)rk.StuffType;
            newRow.Cells[ucManageRowKala.ColumnsEnum.id.ToString()].Value = rk.ID;
            newRow.Cells[ucManageRowKala.ColumnsEnum.actionNext.ToString()].Value = (int)rk.ActionNext;
            newRow.Cells[ucManageRowKala.ColumnsEnum.VahedID.ToString()].Value = rk.VahedID;
        }

        /// <summary>
        /// All setters below dereference this row. When it is null, as after the record-based or
        /// empty constructors, any setter throws until a row is assigned.
        /// </summary>
        public GridViewRowInfo CurrentRow
        {
            get { return _currentRow; }
            set { _currentRow = value; }
        }

        public int Radif
        {
            get { return _radif; }
            set
            {
                _radif = value;
                // The grid constructor takes Radif from row.Index, not from this cell, so values
                // set here are not read back when a RowKala is rebuilt.
                CurrentRow.Cells[ucManageRowKala.ColumnsEnum.radif.ToString()].Value = value;
            }
        }

        public int KalaID
        {
            get { return _kalaID; }
            set
            {
                _kalaID = value;
                CurrentRow.Cells[ucManageRowKala.ColumnsEnum.kalaID.ToString()].Value = value;
            }
        }

        public int KalaName
        {
            get { return _kalaName; }
            set
            {
                _kalaName = value;
                CurrentRow.Cells[ucManageRowKala.ColumnsEnum.kalaName.ToString()].Value = value;
            }
        }

        public int MaterialPartName
        {
            get { return _materialPartName; }
            set
            {
                _materialPartName = value;
                CurrentRow.Cells[ucManageRowKala.ColumnsEnum.materialPartName.ToString()].Value = value;
            }
        }

        public decimal Width
        {
            get { return _width; }
            set
            {
                _width = value;
                CurrentRow.Cells[ucManageRowKala.ColumnsEnum.width.ToString()].Value = value;
            }
        }

        public decimal Height
        {
            get { return _height; }
            set
            {
                _height = value;
                CurrentRow.Cells[ucManageRowKala.ColumnsEnum.height.ToString()].Value = value;
            }
        }

        /// <summary>
        /// When true, Width and Height are in centimetres, and MetrajMoraba scales them to metres.
        /// </summary>
        public bool IS_CM
        {
            get { return _isCM; }
            set
            {
                _isCM = value;
                CurrentRow.Cells[ucManageRowKala.ColumnsEnum.isCM.ToString()].Value = value;
            }
        }

        public decimal Qty
        {
            get { return _qty; }
            set
            {
                _qty = value;
                CurrentRow.Cells[ucManageRowKala.ColumnsEnum.qty.ToString()].Value = value;
            }
        }

        public decimal Percent
        {
            get { return _percent; }
            set
            {
                _percent = value;
                CurrentRow.Cells[ucManageRowKala.ColumnsEnum.percent.ToString()].Value = value;
            }
        }

        public decimal Price
        {
            get { return _price; }
            set
            {
                _price = value;
                CurrentRow.Cells[ucManageRowKala.ColumnsEnum.price.ToString()].Value = value;
            }
        }

        public decimal Perti
        {
            get { return _perti; }
            set
            {
                _perti = value;
                CurrentRow.Cells[ucManageRowKala.ColumnsEnum.perti.ToString()].Value = value;
            }
        }

        public decimal VahedPrice
        {
            get { return _vahedPrice; }
            set
            {
                _vahedPrice = value;
                CurrentRow.Cells[ucManageRowKala.ColumnsEnum.vahedPrice.ToString()].Value = value;
            }
        }

        public decimal OverallPrice
        {
            get { return _overallPrice; }
            set
            {
                _overallPrice = value;
                CurrentRow.Cells[ucManageRowKala.ColumnsEnum.overallPrice.ToString()].Value = value;
            }
        }

        public VoroodKhoroojEnum VoroodKhorooj
        {
            get { return _voroodKhorooj; }
            set
            {
                _voroodKhorooj = value;
                // Stored as int to match fillRow and the grid constructor, which both expect an
                // integer in this cell.
                CurrentRow.Cells[ucManageRowKala.ColumnsEnum.voroodKhorooj.ToString()].Value = (int)value;
            }
        }

        public StuffTypeEnum StuffType
        {
            get { return _stuffType; }
            set
            {
                _stuffType = value;
                CurrentRow.Cells[ucManageRowKala.ColumnsEnum.stuffType.ToString()].Value = (int)value;
            }
        }

        public int ID
        {
            get { return _id; }
            set
            {
                _id = value;
                CurrentRow.Cells[ucManageRowKala.ColumnsEnum.id.ToString()].Value = value;
            }
        }

        public actionNextEnum ActionNext
        {
            get { return _actionNext; }
            set
            {
                _actionNext = value;
                CurrentRow.Cells[ucManageRowKala.ColumnsEnum.actionNext.ToString()].Value = (int)value;
            }
        }

        public int VahedID
        {
            get { return _vahedID; }
            set
            {
                _vahedID = value;
                CurrentRow.Cells[ucManageRowKala.ColumnsEnum.VahedID.ToString()].Value = value; 
            }
        }

        #region Calc
        /// <summary>
        /// Area in square metres. With IS_CM true, 150 by 200 becomes 1.5 × 2 = 3. If both size
        /// cells were empty, each is -1 and the product is 1.
        /// </summary>
        public decimal MetrajMoraba
        {
            get
            {
                decimal w = IS_CM ? Width / 100 : Width;
                decimal h = IS_CM ? Height / 100 : Height;
                return w * h;
            }
        }
        #endregion
    }

    /// <summary>
    /// Holds one enum value together with a display label, for lists that show direction choices by
    /// name.
    /// </summary>
    public class VoroodKhoroojEnumManager
    {
        /// <summary>
        /// The parameterless constructor leaves these defaults: -1, an empty name and Initiator.
        /// </summary>
        int numericIndex = -1;
        string name = "";
        VoroodKhoroojEnum index = VoroodKhoroojEnum.Initiator;

        public VoroodKhoroojEnumManager() { }

        public VoroodKhoroojEnumManager(VoroodKhoroojEnum _index,string _name) { 
            this.index =_index;
            // The numeric copy is taken only here. The INDEX and NUMERIC_INDEX setters are
            // independent, so changing one later does not update the other.
            this.numericIndex=(int) _index;
            this.name=_name;}

        public VoroodKhoroojEnum INDEX
        {
            get { return index; }
            set { index = value; }
        }
        public int NUMERIC_INDEX
        {
            get { return numericIndex; }
            set { numericIndex = value; }
        }
        public string NAME
        {
            get { return name; }
            set { name = value; }
        }


        /// <summary>
        /// Each call builds a new list of three entries in this order: UnKnown, voroodi, khorooji.
        /// Initiator has no entry.
        /// </summary>
        public List<VoroodKhoroojEnumManager> getList()
        {
            List<VoroodKhoroojEnumManager> l = new List<VoroodKhoroojEnumManager>();

            l.Add(new VoroodKhoroojEnumManager(VoroodKhoroojEnum.UnKnown, "[نامعین]"));
            l.Add(new VoroodKhoroojEnumManager(VoroodKhoroojEnum.voroodi, "ورود"));
            l.Add(new VoroodKhoroojEnumManager(VoroodKhoroojEnum.khorooji, "خروج"));
            return l;
        }

        /// <summary>
        /// Linear search that returns the label of the first entry whose INDEX matches. A value
        /// with no entry, such as Initiator against getList's result, gives an empty string. The
        /// parameter index shadows the field of the same name.
        /// </summary>
        public string getName(VoroodKhoroojEnum index, List<VoroodKhoroojEnumManager> list)
        {
            foreach (VoroodKhoroojEnumManager v in list)
            {
                if (v.INDEX == index)
                    return v.NAME;
            }
            return "";
        }
    }
}
