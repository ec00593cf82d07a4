/*
 * Runs a multi-criteria order search and loads the results into a caller-supplied advSearchOrders
 * table. The method picks the third entry of CommandCollection, makes it the adapter's select
 * command, writes every argument into that command's parameter list by fixed position, and then
 * calls Fill. Most filters arrive as a value that may be absent, followed by a boolean companion
 * with an nc_ prefix. Absent values become DBNull, and present ones are boxed with their own type.
 * Control runs straight down with no early return, so positions 1 through 86 are all written
 * before any database work starts. The method works through the adapter's shared Adapter,
 * CommandCollection and ClearBeforeFill members, and the select command keeps these parameter
 * values after it returns.
 */
namespace BELNOREL.ChapyarBT.orderDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class advSearchOrdersTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        ///Represents the connection and commands used to retrieve and save data.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByProcesses(orderDataSet.advSearchOrdersDataTable dataTable, global::System.Nullable<int> orderType, global::System.Nullable<bool> nc_orderType, global::System.Nullable<int> orderStatus, global::System.Nullable<bool> nc_orderStatus, string processID, global::System.Nullable<bool> nc_processID, string acceptType, global::System.Nullable<bool> nc_acceptType, string deliveryType, global::System.Nullable<bool> nc_deliveryType, global::System.Nullable<global::System.DateTime> entry_fromDate, global::System.Nullable<bool> nc_entry_fromDate, global::System.Nullable<global::System.DateTime> entry_toDate, global::System.Nullable<bool> nc_entry_toDate, global::System.Nullable<global::System.DateTime> factor_fromDate, global::System.Nullable<bool> nc_factor_fromDate, global::System.Nullable<global::System.DateTime> factor_toDate, global::System.Nullable<bool> nc_factor_toDate, global::System.Nullable<global::System.DateTime> delivery_fromDate, global::System.Nullable<bool> nc_delivery_fromDate, global::System.Nullable<global::System.DateTime> delivery_toDate, global::System.Nullable<bool> nc_delivery_toDate, global::System.Nullable<int> personID, global::System.Nullable<bool> nc_personID, global::System.Nullable<int> factorNo_from, global::System.Nullable<bool> nc_factorNo_from, global::System.Nullable<int> factorNo_to, global::System.Nullable<bool> nc_factorNo_to, global::System.Nullable<bool> isPishFactor, global::System.Nullable<bool> nc_isPishFactor, string keyword, global::System.Nullable<bool> nc_keyword, global::System.Nullable<int> raste, global::System.Nullable<bool> nc_raste, global::System.Nullable<int> groupID, global::System.Nullable<bool> nc_groupID, string kalaID, global::System.Nullable<bool> nc_kalaID, global::System.Nullable<int> serviceID, global::System.Nullable<bool> nc_serviceID, string deviceID, global::System.Nullable<bool> nc_deviceID, global::System.Nullable<int> relatedDesigner, global::System.Nullable<bool> nc_relatedDesigner, global::System.Nullable<bool> isCM, global::System.Nullable<bool> nc_isCM, global::System.Nullable<float> width_from, global::System.Nullable<bool> nc_width_from, global::System.Nullable<float> width_to, global::System.Nullable<bool> nc_width_to, global::System.Nullable<float> height_from, global::System.Nullable<bool> nc_height_from, global::System.Nullable<float> height_to, global::System.Nullable<bool> nc_height_to, global::System.Nullable<float> metrajMoraba_from, global::System.Nullable<bool> nc_metrajMoraba_from, global::System.Nullable<float> metrajMoraba_to, global::System.Nullable<bool> nc_metrajMoraba_to, global::System.Nullable<float> qty_from, global::System.Nullable<bool> nc_qty_from, global::System.Nullable<float> qty_to, global::System.Nullable<bool> nc_qty_to, string formNumber, global::System.Nullable<bool> nc_formNumber, global::System.Nullable<int> roo, global::System.Nullable<bool> nc_roo, global::System.Nullable<bool> relateToJeld, global::System.Nullable<bool> nc_relateToJeld, global::System.Nullable<bool> haveDesign, global::System.Nullable<bool> nc_haveDesign, string searchStr, global::System.Nullable<bool> nc_searchStr, global::System.Nullable<bool> nc_userID, string partnerID, global::System.Nullable<bool> nc_partnerID, global::System.Nullable<bool> nc_changeStatus, global::System.Nullable<int> changeStatus, global::System.Nullable<bool> nc_changeProcessID, global::System.Nullable<int> changeProcessID, global::System.Nullable<int> userID, string uniqeID, string form, string PropertyIDList, global::System.Nullable<bool> hasAvarezShahrdari, global::System.Nullable<bool> hasVat, global::System.Nullable<int> isDeleteType) {
            // Index 2 is the third entry of CommandCollection. Assigning it to SelectCommand
            // replaces whichever command the adapter used last, so this line must come first.
            // Every write below goes through Adapter.SelectCommand and would otherwise land on
            // another command's parameter list.
            this.Adapter.SelectCommand = this.CommandCollection[2];
            // Parameter positions start at 1, and position 0 of the command is never written here,
            // so it keeps whatever it holds. Each argument maps to exactly one position. A missing
            // value (HasValue false) is sent as DBNull instead of being skipped, so the command
            // always receives a full set. Example: orderType = 5 stores a boxed int 5 at position
            // 1, and orderType = null stores DBNull.Value there.
            if ((orderType.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((int)(orderType.Value));
            }
            else {
                // DBNull.Value is how ADO.NET parameters carry a database NULL. Assigning a plain
                // C# null to Value is not treated the same way, which is why every else branch
                // uses DBNull.Value.
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // The nc_ companions go to the position right after their value as plain booleans.
            // This method neither checks them nor derives them from the value, so true, false and
            // null (sent as DBNull) all reach the command unchanged. Example: nc_orderType = false
            // stores a boxed false at position 2.
            if ((nc_orderType.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((bool)(nc_orderType.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // The same pairing repeats down to position 72: each value sits at an odd position and
            // its boolean companion at the next even one. For example, orderStatus goes to 3 and
            // nc_orderStatus to 4, and searchStr goes to 71 and nc_searchStr to 72.
            if ((orderStatus.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((int)(orderStatus.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((nc_orderStatus.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((bool)(nc_orderStatus.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            // String arguments are reference types, so they are tested against null instead of
            // HasValue. Only a null string becomes DBNull. An empty string is sent as an empty
            // string, so null and "" reach the command as two different values.
            if ((processID == null)) {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = ((string)(processID));
            }
            if ((nc_processID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((bool)(nc_processID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // acceptType and deliveryType are strings like processID and use the same null test.
            // Each is passed on as given, with no trimming or case change.
            if ((acceptType == null)) {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = ((string)(acceptType));
            }
            if ((nc_acceptType.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[8].Value = ((bool)(nc_acceptType.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((deliveryType == null)) {
                this.Adapter.SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[9].Value = ((string)(deliveryType));
            }
            if ((nc_deliveryType.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[10].Value = ((bool)(nc_deliveryType.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            // DateTime values are boxed exactly as passed, with no time-zone conversion and no
            // truncation of the time of day. A date carrying 14:30 reaches the command with that
            // time included.
            if ((entry_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[11].Value = ((System.DateTime)(entry_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((nc_entry_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[12].Value = ((bool)(nc_entry_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // From and to dates travel at separate positions and are never compared here. A from
            // date later than its to date is sent unchanged, and one bound may be DBNull while the
            // other has a value.
            if ((entry_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[13].Value = ((System.DateTime)(entry_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((nc_entry_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[14].Value = ((bool)(nc_entry_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // factor_fromDate and factor_toDate use positions 15 to 18, and the delivery dates
            // below use 19 to 22, each with the same value-then-companion layout as the entry
            // dates.
            if ((factor_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[15].Value = ((System.DateTime)(factor_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((nc_factor_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[16].Value = ((bool)(nc_factor_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((factor_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[17].Value = ((System.DateTime)(factor_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((nc_factor_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[18].Value = ((bool)(nc_factor_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((delivery_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[19].Value = ((System.DateTime)(delivery_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((nc_delivery_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[20].Value = ((bool)(nc_delivery_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((delivery_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[21].Value = ((System.DateTime)(delivery_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((nc_delivery_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[22].Value = ((bool)(nc_delivery_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            // Integer filters follow the same HasValue test. A value of 0 is a real value and is
            // sent as 0, not as DBNull, because only HasValue decides the branch.
            if ((personID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[23].Value = ((int)(personID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((nc_personID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[24].Value = ((bool)(nc_personID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            // The factorNo bounds are written independently, and the method does not check that
            // factorNo_from is at most factorNo_to. A reversed pair such as 100 and 50 is passed
            // on as given.
            if ((factorNo_from.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[25].Value = ((int)(factorNo_from.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((nc_factorNo_from.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[26].Value = ((bool)(nc_factorNo_from.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((factorNo_to.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[27].Value = ((int)(factorNo_to.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((nc_factorNo_to.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[28].Value = ((bool)(nc_factorNo_to.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            // Boolean filters have three states at the command: true, false, or DBNull when the
            // argument is null. A null isPishFactor is therefore distinct from false.
            if ((isPishFactor.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[29].Value = ((bool)(isPishFactor.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((nc_isPishFactor.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[30].Value = ((bool)(nc_isPishFactor.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            // keyword is a string and uses the null test, so an empty keyword is sent as an empty
            // string rather than DBNull.
            if ((keyword == null)) {
                this.Adapter.SelectCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[31].Value = ((string)(keyword));
            }
            if ((nc_keyword.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[32].Value = ((bool)(nc_keyword.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((raste.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[33].Value = ((int)(raste.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((nc_raste.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[34].Value = ((bool)(nc_raste.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((groupID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[35].Value = ((int)(groupID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((nc_groupID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[36].Value = ((bool)(nc_groupID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            // kalaID is a string even though it sits among integer identifiers such as groupID and
            // serviceID. It is tested against null, and its text is sent unchanged.
            if ((kalaID == null)) {
                this.Adapter.SelectCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[37].Value = ((string)(kalaID));
            }
            if ((nc_kalaID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[38].Value = ((bool)(nc_kalaID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((serviceID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[39].Value = ((int)(serviceID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((nc_serviceID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[40].Value = ((bool)(nc_serviceID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            // deviceID is also a string. A null deviceID becomes DBNull at position 41, and its
            // companion follows at 42.
            if ((deviceID == null)) {
                this.Adapter.SelectCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[41].Value = ((string)(deviceID));
            }
            if ((nc_deviceID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[42].Value = ((bool)(nc_deviceID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((relatedDesigner.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[43].Value = ((int)(relatedDesigner.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((nc_relatedDesigner.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[44].Value = ((bool)(nc_relatedDesigner.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            // isCM is another three-state boolean, written at 45 with its companion at 46.
            if ((isCM.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[45].Value = ((bool)(isCM.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((nc_isCM.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[46].Value = ((bool)(nc_isCM.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            // Width, height, area and quantity bounds are boxed as float (single precision). A
            // double the caller converts to float may already have changed; for example, 0.1
            // becomes 0.100000001.
            if ((width_from.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[47].Value = ((float)(width_from.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((nc_width_from.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[48].Value = ((bool)(nc_width_from.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            // As with the other ranges, width_from and width_to are not compared with each other.
            // Each is sent on its own, or as DBNull when absent.
            if ((width_to.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[49].Value = ((float)(width_to.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((nc_width_to.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[50].Value = ((bool)(nc_width_to.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((height_from.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[51].Value = ((float)(height_from.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((nc_height_from.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[52].Value = ((bool)(nc_height_from.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((height_to.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[53].Value = ((float)(height_to.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((nc_height_to.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[54].Value = ((bool)(nc_height_to.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            // metrajMoraba_from and metrajMoraba_to use positions 55 to 58, and qty_from and
            // qty_to use 59 to 62, both with the same float and companion layout.
            if ((metrajMoraba_from.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[55].Value = ((float)(metrajMoraba_from.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((nc_metrajMoraba_from.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[56].Value = ((bool)(nc_metrajMoraba_from.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((metrajMoraba_to.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[57].Value = ((float)(metrajMoraba_to.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((nc_metrajMoraba_to.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[58].Value = ((bool)(nc_metrajMoraba_to.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((qty_from.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[59].Value = ((float)(qty_from.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((nc_qty_from.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[60].Value = ((bool)(nc_qty_from.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((qty_to.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[61].Value = ((float)(qty_to.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((nc_qty_to.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[62].Value = ((bool)(nc_qty_to.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            // formNumber is a string, so a null formNumber becomes DBNull at 63 while "" is sent
            // as an empty string.
            if ((formNumber == null)) {
                this.Adapter.SelectCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[63].Value = ((string)(formNumber));
            }
            if ((nc_formNumber.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[64].Value = ((bool)(nc_formNumber.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            // roo is an integer filter at 65 with its companion at 66. As elsewhere, 0 is sent as
            // 0.
            if ((roo.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[65].Value = ((int)(roo.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((nc_roo.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[66].Value = ((bool)(nc_roo.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((relateToJeld.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[67].Value = ((bool)(relateToJeld.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((nc_relateToJeld.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[68].Value = ((bool)(nc_relateToJeld.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((haveDesign.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[69].Value = ((bool)(haveDesign.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((nc_haveDesign.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[70].Value = ((bool)(nc_haveDesign.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            // searchStr is stored as a parameter value and is not joined into command text.
            // Characters such as quotes or percent signs therefore reach the command as data,
            // exactly as typed.
            if ((searchStr == null)) {
                this.Adapter.SelectCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[71].Value = ((string)(searchStr));
            }
            if ((nc_searchStr.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[72].Value = ((bool)(nc_searchStr.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            // Position 73 breaks the value-then-companion pairing. nc_userID is written here,
            // while userID itself goes to position 80. From this point the argument order in the
            // signature no longer matches the position order, so edits must follow the indexes,
            // not the argument list.
            if ((nc_userID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[73].Value = ((bool)(nc_userID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            // partnerID is a string, unlike the integer personID, so it uses the null test. Its
            // companion follows at 75.
            if ((partnerID == null)) {
                this.Adapter.SelectCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[74].Value = ((string)(partnerID));
            }
            if ((nc_partnerID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[75].Value = ((bool)(nc_partnerID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            // For changeStatus the companion comes first: nc_changeStatus at 76 precedes
            // changeStatus at 77. This matches the order in which these arguments appear in the
            // signature.
            if ((nc_changeStatus.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[76].Value = ((bool)(nc_changeStatus.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((changeStatus.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[77].Value = ((int)(changeStatus.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            // changeProcessID keeps the same reversed order, with nc_changeProcessID at 78 and
            // changeProcessID at 79.
            if ((nc_changeProcessID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[78].Value = ((bool)(nc_changeProcessID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((changeProcessID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[79].Value = ((int)(changeProcessID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            // userID is written far from its companion at 73. A caller can therefore set nc_userID
            // while leaving userID null, and each is sent independently.
            if ((userID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[80].Value = ((int)(userID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            // Positions 81 to 83 take strings with no nc_ companion. A null becomes DBNull, and
            // anything else, including an empty string, is passed on as is.
            if ((uniqeID == null)) {
                this.Adapter.SelectCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[81].Value = ((string)(uniqeID));
            }
            if ((form == null)) {
                this.Adapter.SelectCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[82].Value = ((string)(form));
            }
            // PropertyIDList is sent as one string. This method does not split it, count its
            // entries or validate its contents.
            if ((PropertyIDList == null)) {
                this.Adapter.SelectCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[83].Value = ((string)(PropertyIDList));
            }
            // Positions 84 to 86 take values without companions: two booleans, then an int.
            // Position 86 is the highest index written, so the command needs at least 87
            // parameters; otherwise the indexer throws before Fill is reached.
            if ((hasAvarezShahrdari.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[84].Value = ((bool)(hasAvarezShahrdari.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((hasVat.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[85].Value = ((bool)(hasVat.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            if ((isDeleteType.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[86].Value = ((int)(isDeleteType.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            // When ClearBeforeFill is true, every existing row is removed first, so the table
            // holds only this search's results. When it is false, Fill adds to the rows already
            // there; if the table has a primary key, incoming rows with a matching key update the
            // existing row instead of being added twice. A null dataTable raises
            // NullReferenceException here when clearing is on.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Fill runs the select command with the values set above. It opens the connection if
            // it is closed and closes it again afterwards, then returns the number of rows added
            // to or refreshed in the table. A database error raised here propagates to the caller,
            // and by then the table may already have been cleared.
            int returnValue = this.Adapter.Fill(dataTable);
            // Example: a search that matches 12 orders returns 12. A search with no match returns
            // 0 and, with ClearBeforeFill on, leaves the table empty.
            return returnValue;
        }
    }
}
#pragma warning restore 1591
