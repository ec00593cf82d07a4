/*
 * Builds text that describes the current call site and passes audit entries to one shared static
 * SaveAuditTask. getMethodSignaturs reads the stack to name the calling method. It pairs that
 * method's parameter names with the passed values as JSON and appends the method that called it.
 * The resulting string fits the methodSignature argument of SaveLog. SaveLog and FlushLog both use
 * the single CurrentSaveLog instance, so every caller in the process shares it.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using WelsaNex.ValueObject;
using Newtonsoft.Json;

namespace BELNOREL.ChapyarBT.userAuditLogData
{
    public class AuditLogOperationInfo
    {
        /// <summary>
        /// Call this directly from the method being described, because stack frame 1 is read as
        /// that method and frame 2 as its caller. Values in p are matched to parameters by
        /// position: extra values are ignored, and a parameter with no value gets an empty value.
        /// For example, if Foo(int a, string b) calls getMethodSignaturs(5), the result is
        /// "Ns.T.Foo(a:5 , b:) ==&gt; CALL FROM Ns.U.Bar".
        /// </summary>
        public static string getMethodSignaturs(params object[] p)
        {
            try
            {
                {
                    string paramList = "";
                    StackTrace st = new StackTrace();
                    string strSignaturs = "";


                    {
                        MethodBase currentMethodBase = st.GetFrame(1).GetMethod();


                        if (currentMethodBase != null)
                        {
                            ParameterInfo[] prms = currentMethodBase.GetParameters();

                            for (int i = 0; i < prms.Length; i++)
                            {
                                string sValue = "";

                                if (p.Length > i)
                                    sValue = JsonConvert.SerializeObject(p[i]);

                                if (paramList != "")
                                    paramList += " , ";
                                paramList += prms[i].Name + ":" + sValue;
                            }


                            strSignaturs = string.Format("{0}.{1}({2})",
                                currentMethodBase.DeclaringType.FullName,
                                currentMethodBase.Name, paramList);

                        }
                        MethodBase callMethod = st.GetFrame(2).GetMethod();
                        if (callMethod != null)
                        {
                            string callStr = string.Format("{0}.{1}", callMethod.DeclaringType.FullName, callMethod.Name, paramList);

                            strSignaturs += " ==> CALL FROM " + callStr;
                        }



                    }
                    return strSignaturs;
                }
            }
            catch (Exception ex)
            {
                // Any exception is returned as its text instead of thrown, so building a signature
                // cannot abort the method that is logging.
                return ex.ToString();
            }

        }
        public AuditLogOperationInfo.AuditLogType LogType { get; }


        public delegate void AuditLogDelegate(AuditLogOperationInfo logData);
        public event AuditLogDelegate OnOveralItemAuditLog;
        public string ToJson()
        {
            var builder = new Newtonsoft.Json.JsonSerializerSettings();
            // AddSqlConverters extends the settings before the whole object is serialized, so the
            // JSON uses those converters for any values they handle.
            builder.AddSqlConverters();
            return JsonConvert.SerializeObject((object)this, builder);
        }
        public enum AuditLogType
        {
            OrderItem_OveralItemPrice=0,
            OrderItem_OveralDesignPrice,
            QuickOrder_FillOrderItem,
            OrderItem_CalcQuantity,
            OrderItem_SetTotalManualy,
            OrderItem_OveralStuff,
            CombinedProperty_InvisibleItems,
            CombinedProperty_ProcessCombined,
            frmOrder_FillOrderSerices,
            OrderItem_CalcOveralPriceWithoutDiscount,
            Form_Load,
            QuickOrder_UpdateOrderItem,
            QuickOrder_UpdateBuyPrice,
            Order_getOveralPrice,

            Submit,
            UCOrderItem_AddOrderItem,
            frmOrder_GotoEditOrderItem,
            frmOrder_InsertOrderItemFiles,
            frmOrder_insertOrderItemRelatedDesigns,
            frmOrder_InsertOrderItemService,
            /// <summary>
            /// The members above take the values 0 to 19 implicitly, so 20 continues the sequence.
            /// Adding a member before this line would give two names the value 20.
            /// </summary>
            FinishOrRepeatOrder = 20,
            sefareshResane = 21,
        }

        public userAuditLogVO userAudit { get; set; }

        private static SaveAuditTask __saveLogThread = null;
        static SaveAuditTask saveLogThread
        {
            get
            {
                if (__saveLogThread == null)
                {
                    __saveLogThread = new SaveAuditTask();
                }
                return __saveLogThread;
            }
        }
        /// <summary>
        /// Every SaveLog and FlushLog call goes through this one instance, which is created when
        /// the class is first used.
        /// </summary>
        private static SaveAuditTask CurrentSaveLog = new SaveAuditTask();

        public static void SaveLog(
            AuditLogOperationInfo.AuditLogType logType, int RefID, int RefType,
            object extraInfo, Guid SessionID, string methodSignature )
        {
            try
            {
                CurrentSaveLog.AddTaskToQueue(logType, RefID , RefType, extraInfo, SessionID, methodSignature);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public static void FlushLog()
        {
            CurrentSaveLog.FlushLogs();
        }
    }
}
