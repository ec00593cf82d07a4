using System;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    /// <summary>
    /// پارامترهای چاپ افست یک آیتم سفارش: اندازه‌ها، تیراژ، رنگ‌ها، کاغذ و جمع قیمت‌ها.
    /// Row object for the OrderItemOffsetParameter table, one row per order item.
    /// </summary>
    public class OrderItemOffsetParameterClass : mainDataBase
    {
        private int id = -1;
        private int orderID = -1;
        private int orderItemID = -1;
        private string orderItemCaption = "";
        private decimal finalWidth;
        private decimal finalHeight;
        private int numberOfPage;
        private decimal tiraj;
        private int paperID = -1;
        private decimal paperPlusPertiCount;
        private int selectedPaperVahedID = -1;
        private decimal overallPaperPrice;
        private decimal overallZinkPrice;
        private decimal overallPrintPrice;
        private decimal overallOffsetPrice;
        private decimal formWidth;
        private decimal formHeight;
        private int roo1_NumberOfMainColor;
        private int roo2_NumberOfMainColor;
        private int roo1_NumberOfExtraColor;
        private int roo2_NumberOfExtraColor;
        private string orderItemOffsetPrintParameterString = "";

        private paperClass paper = new paperClass();
        private vahedClass selectedPaperVahed = new vahedClass();
        private orderClass order = new orderClass();
        private List<OrderItemLithographyNewClass> lithographyList = new List<OrderItemLithographyNewClass>();

        public OrderItemOffsetParameterClass()
        {
        }

        /// <summary>
        /// With isSingle the method calls Read itself. With _initDetails the paper, the selected
        /// paper unit and the lithography rows of the order item are loaded on the same connection;
        /// the lithography rows are read without their details, since those load this order item.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool _initDetails = true)
        {
            try
            {
                if (sdr != null && sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.id.ToString(), -1);
                    orderID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.orderID.ToString(), -1);
                    orderItemID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.orderItemID.ToString(), -1);
                    orderItemCaption = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, OrderItemOffsetParameterEnum.orderItemCaption.ToString(), -1);
                    finalWidth = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.finalWidth.ToString(), 0);
                    finalHeight = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.finalHeight.ToString(), 0);
                    numberOfPage = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.numberOfPage.ToString(), 0);
                    tiraj = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.tiraj.ToString(), 0);
                    paperID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.paperID.ToString(), -1);
                    paperPlusPertiCount = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.paperPlusPertiCount.ToString(), 0);
                    selectedPaperVahedID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.selectedPaperVahedID.ToString(), -1);
                    overallPaperPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.overallPaperPrice.ToString(), 0);
                    overallZinkPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.overallZinkPrice.ToString(), 0);
                    overallPrintPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.overallPrintPrice.ToString(), 0);
                    overallOffsetPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.overallOffsetPrice.ToString(), 0);
                    formWidth = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.FormWidth.ToString(), 0);
                    formHeight = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.FormHeight.ToString(), 0);
                    roo1_NumberOfMainColor = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.roo1_NumberOfMainColor.ToString(), 0);
                    roo2_NumberOfMainColor = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.roo2_NumberOfMainColor.ToString(), 0);
                    roo1_NumberOfExtraColor = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.roo1_NumberOfExtraColor.ToString(), 0);
                    roo2_NumberOfExtraColor = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.roo2_NumberOfExtraColor.ToString(), 0);
                    orderItemOffsetPrintParameterString = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, OrderItemOffsetParameterEnum.orderItemOffsetPrintParameterString.ToString(), -1);
                    if (_initDetails)
                    {
                        paper.con = this.con;
                        paper.select(paperID, false, true);
                        selectedPaperVahed.con = this.con;
                        selectedPaperVahed.select(selectedPaperVahedID, true);
                        OrderItemLithographyNewClass lith = new OrderItemLithographyNewClass();
                        lith.con = this.con;
                        lithographyList = lith.getList(lith.selectRelToColumn(OrderItemLithographyNewEnum.orderItemID.ToString(), orderItemID), false);
                    }
                    return true;
                }
                id = -1;
                return false;
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.OrderItemOffsetParameterClass, subErrors.initializeVariables, exc);
                return false;
            }
        }

        /// <summary>
        /// Copies every column field and the loaded paper, unit and lithography list of the other
        /// object; the connection stays this object's own.
        /// </summary>
        public void init(OrderItemOffsetParameterClass oiopc)
        {
            id = oiopc.id;
            orderID = oiopc.orderID;
            orderItemID = oiopc.orderItemID;
            orderItemCaption = oiopc.orderItemCaption;
            finalWidth = oiopc.finalWidth;
            finalHeight = oiopc.finalHeight;
            numberOfPage = oiopc.numberOfPage;
            tiraj = oiopc.tiraj;
            paperID = oiopc.paperID;
            paperPlusPertiCount = oiopc.paperPlusPertiCount;
            selectedPaperVahedID = oiopc.selectedPaperVahedID;
            overallPaperPrice = oiopc.overallPaperPrice;
            overallZinkPrice = oiopc.overallZinkPrice;
            overallPrintPrice = oiopc.overallPrintPrice;
            overallOffsetPrice = oiopc.overallOffsetPrice;
            formWidth = oiopc.formWidth;
            formHeight = oiopc.formHeight;
            roo1_NumberOfMainColor = oiopc.roo1_NumberOfMainColor;
            roo2_NumberOfMainColor = oiopc.roo2_NumberOfMainColor;
            roo1_NumberOfExtraColor = oiopc.roo1_NumberOfExtraColor;
            roo2_NumberOfExtraColor = oiopc.roo2_NumberOfExtraColor;
            orderItemOffsetPrintParameterString = oiopc.orderItemOffsetPrintParameterString;
            paper = oiopc.paper;
            selectedPaperVahed = oiopc.selectedPaperVahed;
            lithographyList = oiopc.lithographyList;
        }

        /// <summary>
        /// The copy has its own lithography list, so rows added to one are not added to the other.
        /// </summary>
        internal OrderItemOffsetParameterClass Clone()
        {
            var clone = (OrderItemOffsetParameterClass)MemberwiseClone();
            clone.lithographyList = new List<OrderItemLithographyNewClass>(lithographyList);
            return clone;
        }

        /// <summary>
        /// The column name must be one of OrderItemOffsetParameterEnum, ignoring case, or null is
        /// returned. The connection must already be open; the caller closes the reader.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if (columnName != "" && Enum.GetNames(typeof(OrderItemOffsetParameterEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return null;
                }
                string strSql =
                    "SELECT * FROM OrderItemOffsetParameter WHERE 1=1 " +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(strSql, con);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                return cmd.ExecuteReader();
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.OrderItemOffsetParameterClass, subErrors.selectRelToColumn, exc);
                return null;
            }
        }

        #region properties
        public int ID { get => id; set => id = value; }
        public int ORDER_ID { get => orderID; set => orderID = value; }
        public int ORDER_ITEM_ID { get => orderItemID; set => orderItemID = value; }
        public string ORDER_ITEM_CAPTION { get => orderItemCaption; set => orderItemCaption = value; }
        public decimal FINAL_WIDTH { get => finalWidth; set => finalWidth = value; }
        public decimal FINAL_HEIGHT { get => finalHeight; set => finalHeight = value; }
        public int NUMBER_OF_PAGE { get => numberOfPage; set => numberOfPage = value; }
        public decimal TIRAJ { get => tiraj; set => tiraj = value; }
        public int PAPER_ID { get => paperID; set => paperID = value; }
        public decimal PAPER_PLUS_PERTI_COUNT { get => paperPlusPertiCount; set => paperPlusPertiCount = value; }
        public int SELECTED_PAPER_VAHED_ID { get => selectedPaperVahedID; set => selectedPaperVahedID = value; }
        public string SELECTED_PAPER_VAHED_NAME { get => selectedPaperVahed.NAME; }
        public decimal OVERALL_PAPER_PRICE { get => overallPaperPrice; set => overallPaperPrice = value; }
        public decimal OVERALL_ZINK_PRICE { get => overallZinkPrice; set => overallZinkPrice = value; }
        public decimal OVERALL_PRINT_PRICE { get => overallPrintPrice; set => overallPrintPrice = value; }
        public decimal OVERALL_OFFSET_PRICE { get => overallOffsetPrice; set => overallOffsetPrice = value; }
        public decimal FORM_WIDTH { get => formWidth; set => formWidth = value; }
        public decimal FORM_HEIGHT { get => formHeight; set => formHeight = value; }
        public int ROO1_NUMBER_OF_MAIN_COLOR { get => roo1_NumberOfMainColor; set => roo1_NumberOfMainColor = value; }
        public int ROO2_NUMBER_OF_MAIN_COLOR { get => roo2_NumberOfMainColor; set => roo2_NumberOfMainColor = value; }
        public int ROO1_NUMBER_OF_EXTRA_COLOR { get => roo1_NumberOfExtraColor; set => roo1_NumberOfExtraColor = value; }
        public int ROO2_NUMBER_OF_EXTRA_COLOR { get => roo2_NumberOfExtraColor; set => roo2_NumberOfExtraColor = value; }
        public string ORDER_ITEM_OFFSET_PRINT_PARAMETE_RSTRING { get => orderItemOffsetPrintParameterString; set => orderItemOffsetPrintParameterString = value; }
        public string PrintParameter_String { get => orderItemOffsetPrintParameterString; }
        public paperClass Paper { get => paper; set => paper = value; }
        public orderClass ORDER { get => order; set => order = value; }
        public List<OrderItemLithographyNewClass> LithographyList { get => lithographyList; set => lithographyList = value; }

        /// <summary>
        /// تعداد زینک سفارش افست: جمع تعداد زینک ردیف‌های لیتوگرافی
        /// </summary>
        public decimal OverallZinkCount { get => lithographyList.Sum(x => x.QTY); }

        /// <summary>
        /// تعداد دور چاپ سفارش افست: جمع دور چاپ ردیف‌های لیتوگرافی
        /// </summary>
        public decimal OverallPrintCount { get => lithographyList.Sum(x => x.TIRAJ); }
        #endregion
    }
}
