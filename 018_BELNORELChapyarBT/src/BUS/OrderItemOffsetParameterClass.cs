namespace BELNOREL.ChapyarBT.BUS
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using BELNOREL.ExceptionHandling;

    /// <summary>
    /// The offset print settings of one order item: its form, paper and the print and zink totals,
    /// one row of the OrderItemOffsetParameter table.
    /// </summary>
    public class OrderItemOffsetParameterClass : mainDataBase, ICloneable
    {
        #region fields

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
        private decimal paperVahedPrice;
        private decimal paperDiscount;
        private decimal overallZinkPrice;
        private decimal overallPrintPrice;
        private decimal overallOffsetPrice;
        private decimal formWidth;
        private decimal formHeight;
        private int roo1NumberOfMainColor;
        private int roo2NumberOfMainColor;
        private int roo1NumberOfExtraColor;
        private int roo2NumberOfExtraColor;
        private string printParameterString = "";

        private paperClass paper;
        private orderClass order;
        private List<OrderItemLithographyNewClass> lithographyList;

        #endregion

        /// <summary>
        /// Reads one row; with isSingle the first row is read here, otherwise the caller has read it.
        /// Without a row the object keeps its empty defaults. The reader is closed afterwards.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr == null || !sdr.HasRows || (isSingle && !sdr.Read()))
                    return false;
                id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.id.ToString());
                orderID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.orderID.ToString());
                orderItemID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.orderItemID.ToString());
                orderItemCaption = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, OrderItemOffsetParameterEnum.orderItemCaption.ToString());
                finalWidth = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.finalWidth.ToString(), 0);
                finalHeight = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.finalHeight.ToString(), 0);
                numberOfPage = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.numberOfPage.ToString(), 0);
                tiraj = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.tiraj.ToString(), 0);
                paperID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.paperID.ToString());
                paperPlusPertiCount = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.paperPlusPertiCount.ToString(), 0);
                selectedPaperVahedID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.selectedPaperVahedID.ToString());
                overallPaperPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.overallPaperPrice.ToString(), 0);
                paperVahedPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.paperVahedPrice.ToString(), 0);
                paperDiscount = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.paperDiscount.ToString(), 0);
                overallZinkPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.overallZinkPrice.ToString(), 0);
                overallPrintPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.overallPrintPrice.ToString(), 0);
                overallOffsetPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.overallOffsetPrice.ToString(), 0);
                formWidth = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.FormWidth.ToString(), 0);
                formHeight = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, OrderItemOffsetParameterEnum.FormHeight.ToString(), 0);
                roo1NumberOfMainColor = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.roo1_NumberOfMainColor.ToString(), 0);
                roo2NumberOfMainColor = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.roo2_NumberOfMainColor.ToString(), 0);
                roo1NumberOfExtraColor = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.roo1_NumberOfExtraColor.ToString(), 0);
                roo2NumberOfExtraColor = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, OrderItemOffsetParameterEnum.roo2_NumberOfExtraColor.ToString(), 0);
                printParameterString = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, OrderItemOffsetParameterEnum.orderItemOffsetPrintParameterString.ToString());
                paper = null;
                order = null;
                lithographyList = null;
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.OrderItemOffsetParameterClass, subErrors.InitializeVariables, ex);
                return false;
            }
            finally
            {
                if (sdr != null)
                    sdr.Close();
            }
        }

        /// <summary>
        /// Rows whose column equals the value; the connection stays open for the returned reader.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName, object value)
        {
            try
            {
                if (!Enum.GetNames(typeof(OrderItemOffsetParameterEnum)).Contains(columnName))
                    throw new ArgumentException(columnName);
                SqlCommand cmd = GetSqlCommand("SELECT * FROM OrderItemOffsetParameter WHERE " + columnName + "=@cn");
                cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                openConnection();
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.OrderItemOffsetParameterClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }

        public void init(OrderItemOffsetParameterClass other)
        {
            OrderItemOffsetParameterClass copy = other;
            id = copy.id; orderID = copy.orderID; orderItemID = copy.orderItemID; orderItemCaption = copy.orderItemCaption;
            finalWidth = copy.finalWidth; finalHeight = copy.finalHeight; numberOfPage = copy.numberOfPage; tiraj = copy.tiraj;
            paperID = copy.paperID; paperPlusPertiCount = copy.paperPlusPertiCount; selectedPaperVahedID = copy.selectedPaperVahedID;
            overallPaperPrice = copy.overallPaperPrice; paperVahedPrice = copy.paperVahedPrice; paperDiscount = copy.paperDiscount; overallZinkPrice = copy.overallZinkPrice; overallPrintPrice = copy.overallPrintPrice;
            overallOffsetPrice = copy.overallOffsetPrice; formWidth = copy.formWidth; formHeight = copy.formHeight;
            roo1NumberOfMainColor = copy.roo1NumberOfMainColor; roo2NumberOfMainColor = copy.roo2NumberOfMainColor;
            roo1NumberOfExtraColor = copy.roo1NumberOfExtraColor; roo2NumberOfExtraColor = copy.roo2NumberOfExtraColor;
            printParameterString = copy.printParameterString;
            paper = copy.paper; order = copy.order; lithographyList = copy.lithographyList;
        }

        public OrderItemOffsetParameterClass Clone()
        {
            return (OrderItemOffsetParameterClass)MemberwiseClone();
        }

        object ICloneable.Clone()
        {
            return Clone();
        }

        #region properties

        public int ID { get { return id; } set { id = value; } }
        public int ORDER_ID { get { return orderID; } set { orderID = value; } }
        public int ORDER_ITEM_ID { get { return orderItemID; } set { orderItemID = value; } }
        public string ORDER_ITEM_CAPTION { get { return orderItemCaption; } set { orderItemCaption = value; } }
        public decimal FINAL_WIDTH { get { return finalWidth; } set { finalWidth = value; } }
        public decimal FINAL_HEIGHT { get { return finalHeight; } set { finalHeight = value; } }
        public int NUMBER_OF_PAGE { get { return numberOfPage; } set { numberOfPage = value; } }
        public decimal TIRAJ { get { return tiraj; } set { tiraj = value; } }
        public int PAPER_ID { get { return paperID; } set { paperID = value; paper = null; } }
        public decimal PAPER_PLUS_PERTI_COUNT { get { return paperPlusPertiCount; } set { paperPlusPertiCount = value; } }
        public int SELECTED_PAPER_VAHED_ID { get { return selectedPaperVahedID; } set { selectedPaperVahedID = value; } }
        public decimal OVERALL_PAPER_PRICE { get { return overallPaperPrice; } set { overallPaperPrice = value; } }
        /// <summary>
        /// The price of one unit of the paper, and the discount taken off the overall paper price.
        /// </summary>
        public decimal PAPER_VAHED_PRICE { get { return paperVahedPrice; } set { paperVahedPrice = value; } }
        public decimal PAPER_DISCOUNT { get { return paperDiscount; } set { paperDiscount = value; } }
        public decimal OVERALL_ZINK_PRICE { get { return overallZinkPrice; } set { overallZinkPrice = value; } }
        public decimal OVERALL_PRINT_PRICE { get { return overallPrintPrice; } set { overallPrintPrice = value; } }
        public decimal OVERALL_OFFSET_PRICE { get { return overallOffsetPrice; } set { overallOffsetPrice = value; } }
        public decimal FORM_WIDTH { get { return formWidth; } set { formWidth = value; } }
        public decimal FORM_HEIGHT { get { return formHeight; } set { formHeight = value; } }
        public int ROO1_NUMBER_OF_MAIN_COLOR { get { return roo1NumberOfMainColor; } set { roo1NumberOfMainColor = value; } }
        public int ROO2_NUMBER_OF_MAIN_COLOR { get { return roo2NumberOfMainColor; } set { roo2NumberOfMainColor = value; } }
        public int ROO1_NUMBER_OF_EXTRA_COLOR { get { return roo1NumberOfExtraColor; } set { roo1NumberOfExtraColor = value; } }
        public int ROO2_NUMBER_OF_EXTRA_COLOR { get { return roo2NumberOfExtraColor; } set { roo2NumberOfExtraColor = value; } }

        /// <summary>
        /// The print settings text, kept in the orderItemOffsetPrintParameterString column; the
        /// two names read the same value.
        /// </summary>
        public string ORDER_ITEM_OFFSET_PRINT_PARAMETE_RSTRING { get { return printParameterString; } set { printParameterString = value; } }
        public string PrintParameter_String { get { return printParameterString; } set { printParameterString = value; } }

        /// <summary>
        /// The paper of PAPER_ID, read on first use.
        /// </summary>
        public paperClass Paper
        {
            get
            {
                if (paper == null)
                {
                    paper = new paperClass();
                    if (paperID > 0)
                        paper.select(paperID);
                }
                return paper;
            }
            set { paper = value; }
        }

        public string SELECTED_PAPER_VAHED_NAME
        {
            get
            {
                vahedClass vahed = new vahedClass();
                return selectedPaperVahedID > 0 && vahed.select(selectedPaperVahedID) ? vahed.NAME : "";
            }
        }

        /// <summary>
        /// The order of ORDER_ID, read on first use.
        /// </summary>
        public orderClass ORDER
        {
            get
            {
                if (order == null)
                {
                    order = new orderClass();
                    if (orderID > 0)
                        order.select(orderID, false);
                }
                return order;
            }
            set { order = value; }
        }

        /// <summary>
        /// The lithography rows of this order item, read on first use.
        /// </summary>
        public List<OrderItemLithographyNewClass> LithographyList
        {
            get
            {
                if (lithographyList == null)
                {
                    OrderItemLithographyNewClass lithography = new OrderItemLithographyNewClass();
                    lithographyList = orderItemID > 0
                        ? lithography.getList(lithography.selectRelToColumn(OrderItemLithographyNewEnum.orderItemID.ToString(), orderItemID))
                        : new List<OrderItemLithographyNewClass>();
                }
                return lithographyList;
            }
            set { lithographyList = value; }
        }

        /// <summary>
        /// Zink plates of all the lithography rows: the sum of their quantities.
        /// </summary>
        public decimal OverallZinkCount
        {
            get { return LithographyList.Sum(l => l.QTY); }
        }

        /// <summary>
        /// Print runs of all the lithography rows: the sum of their circulations.
        /// </summary>
        public decimal OverallPrintCount
        {
            get { return LithographyList.Sum(l => l.TIRAJ); }
        }

        #endregion
    }
}
