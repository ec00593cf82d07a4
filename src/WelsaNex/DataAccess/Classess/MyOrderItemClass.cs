/*
 * Reads, inserts and updates order items through stored procedures on the inherited con
 * connection, and keeps the overall price of the last item read. Each command method opens the
 * connection itself and closes it in finally, so callers need no setup beforehand. selectById runs
 * its procedure twice: the first reader feeds overallPrice through InitializeVariables, and the
 * second loads the whole result into dt. Update and InsertOrderItem turn any exception into -1,
 * while UpdateVisitor and selectById rethrow.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT;

namespace WelsaNex.DataAccess.Classess
{
    public class MyOrderItemClass : orderItemsClass, IDisposable
    {
        /// <summary>
        /// Holds the OverallPrice column of the row last read by InitializeVariables, or -1 when
        /// that reader had no rows.
        /// </summary>
        private decimal overallPrice;
        private DataTable dt = new DataTable();

        /// <summary>
        /// Takes the price from the reader's current row. With isSingle true it advances to the
        /// first row itself. With false the caller must already have called Read, otherwise reading
        /// the column fails. Returns true when the reader has rows, and false after storing the -1
        /// marker.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr,bool isSingle=true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if(isSingle) sdr.Read();
                    // ----
                    overallPrice = (decimal)(
                        (
                            dataBaseUtils.return_Sdr_value(TypeCode.Decimal,
                                sdr,
                                OrderItemEnum.OverallPrice.ToString(),
                                -1, "", false, false, false, false, false)
                        )
                    );
                   return true;
                }
                else
                {
                    // -1 marks "no row found", and the false result reports the same case.
                    overallPrice = -1;
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Replaces the dt field with a new table on each call, so each result holds only the rows
        /// of that call.
        /// </summary>
        public DataTable selectById(int _id)
        {
            // Both readers below come from this one command, so sp_OrderItem_SelectByID runs twice
            // with the same @id. Each reader is disposed before the next one opens. This is
            // required because an open reader blocks further commands on the connection unless
            // multiple active result sets are enabled.
            using (SqlCommand cmd = new SqlCommand("sp_OrderItem_SelectByID", con))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@id", _id);
                try
                {
                    openConnection();
                    using (SqlDataReader sdr = cmd.ExecuteReader())
                    {
                        // The row consumed here by Read is no longer in the reader, so the rows
                        // for dt are loaded from a second reader below.
                        InitializeVariables(sdr);
                    }
                    using (SqlDataReader sdrRows = cmd.ExecuteReader())
                    {
                        dt = new DataTable();
                        dt.Load(sdrRows);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    // Runs even when ExecuteReader throws, so the connection is closed before the
                    // exception leaves the method.
                    closeConnection();
                }
            }
            return dt;
        }

        /// <summary>
        /// Sets the visitor and commission values of one order item by its id. The procedure's
        /// first scalar comes back as an int.
        /// </summary>
        public int UpdateVisitor(
            int _id,
            decimal _ComissionPersentage,
            decimal _veralComissionPrice,
            int _visitorID)
          
        {
            object output = null;
            using (SqlCommand cmd = new SqlCommand("sp_OrderItem_UpdateVisitor", con))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@ComissionPersentage", _ComissionPersentage);
                cmd.Parameters.AddWithValue("@veralComissionPrice", _veralComissionPrice);
                cmd.Parameters.AddWithValue("@visitorID", _visitorID);

                try
                {
                    openConnection();
                    output = cmd.ExecuteScalar();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }
            // Worked cases: a DBNull scalar gives -1, and a procedure that returns no result set
            // gives null, which Convert.ToInt32 turns into 0. Any other value is converted as is,
            // for example a boxed 1 gives 1.
            return Convert.ToInt32((output == DBNull.Value ? -1 : output));
        }
        //
        public int Update
        (
         int _Id //1
        , int _KalaID //2
        , string _Caption //3
        , decimal _Width //4
        , decimal _Height //5
        , decimal _MetrajMoraba //6
        , decimal _VahedPrice //7
        , decimal _OverallPrice //8
        , decimal _DiscountPercent //9
        , decimal _DiscountAmount //10
        , bool _isCM // - yek meter ya 100 
        , int _visitorID
        , decimal _ComissionPersentage
        , decimal _OveralComissionPrice
        )
        {
            // Saves every editable field of an existing item, plus its visitor commission, through
            // sp_OrderItem_Update and returns the procedure's scalar as an int.
            using (SqlCommand cmd = new SqlCommand("sp_OrderItem_Update", con))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@ID", _Id);//1
                cmd.Parameters.AddWithValue("@kalaID", _KalaID);//2
                // The caption is given an explicit NVarChar type of length 1000 instead of letting
                // AddWithValue infer the type and size from the string.
                cmd.Parameters.Add("@caption", System.Data.SqlDbType.NVarChar, 1000).Value = _Caption;//3
                cmd.Parameters.AddWithValue("@width", _Width);//4
                cmd.Parameters.AddWithValue("@height", _Height);//5
                cmd.Parameters.AddWithValue("@metrajMoraba", _MetrajMoraba);//6
                cmd.Parameters.AddWithValue("@vahedPrice", _VahedPrice);//7
                cmd.Parameters.AddWithValue("@overallPrice", _OverallPrice);//8
                cmd.Parameters.AddWithValue("@discountPercent", _DiscountPercent);//9
                cmd.Parameters.AddWithValue("@discountAmount", _DiscountAmount);//10 
                cmd.Parameters.AddWithValue("@isCM", _isCM);//11 
                cmd.Parameters.AddWithValue("@visitorID", _visitorID);//12
                cmd.Parameters.AddWithValue("@ComissionPersentage", _ComissionPersentage);//13
                cmd.Parameters.AddWithValue("@OveralComissionPrice", _OveralComissionPrice);//14
                try
                {
                    openConnection();
                    object output= cmd.ExecuteScalar();
                    return Convert.ToInt32(output);
                }
                catch 
                {
                    // Every failure becomes -1 instead of an exception: opening the connection,
                    // running the procedure or converting its result. Callers must check for -1. A
                    // null scalar still converts to 0.
                    return -1;
                }
                finally
                {
                    closeConnection();
                }
            }
        }

        public int InsertOrderItem
        (
          int _OrderID //1
         , int _KalaID //2
         , string _Caption //3
         , decimal _Width //4
         , decimal _Height //5
         , decimal _MetrajMoraba //6
         , decimal _VahedPrice //7
         , decimal _OverallPrice //8
         , decimal _DiscountPercent //9
         , decimal _DiscountAmount //10
         , bool _isCM // - yek meter ya 100 
         , int _visitorID
         , decimal _ComissionPersentage
        , decimal _OveralComissionPrice
        )
        {
            // Creates a new item under _OrderID with the same fields as Update. Returns the
            // procedure's scalar as an int, or -1 on any exception.
            using (SqlCommand cmd = new SqlCommand("sp_OrderItem_Insert", con))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@orderID", _OrderID);//1
                cmd.Parameters.AddWithValue("@kalaID", _KalaID);//2
                cmd.Parameters.Add("@caption", System.Data.SqlDbType.NVarChar, 1000).Value = _Caption;//3
                cmd.Parameters.AddWithValue("@width", _Width);//4
                cmd.Parameters.AddWithValue("@height", _Height); //5
                cmd.Parameters.AddWithValue("@metrajMoraba", _MetrajMoraba);//6
                cmd.Parameters.AddWithValue("@vahedPrice", _VahedPrice);//7
                cmd.Parameters.AddWithValue("@overallPrice", _OverallPrice);//8
                cmd.Parameters.AddWithValue("@discountPercent", _DiscountPercent);//9
                cmd.Parameters.AddWithValue("@discountAmount", _DiscountAmount);//10
                cmd.Parameters.AddWithValue("@isCM", _isCM);//11
                cmd.Parameters.AddWithValue("@visitorID", _visitorID);//12
                cmd.Parameters.AddWithValue("@ComissionPersentage", _ComissionPersentage);//13
                cmd.Parameters.AddWithValue("@OveralComissionPrice", _OveralComissionPrice);//14

                try
                {
                    openConnection();
                    object output = cmd.ExecuteScalar();
                    return Convert.ToInt32(output);
                }
                catch 
                {
                    return -1;
                }
                finally
                {
                    closeConnection();
                }
            }
        }
        /// <summary>
        /// overallPrice
        /// </summary>
        public decimal OverallPrice
        {
            get { return this.overallPrice; }
            // Lets callers overwrite the value that InitializeVariables stored.
            set { this.overallPrice = value; }
        }

    }
}
