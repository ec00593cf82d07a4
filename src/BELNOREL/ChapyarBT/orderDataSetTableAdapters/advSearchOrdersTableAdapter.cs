/*
 * Runs one parameterized select for an advanced order search and loads the matching rows into an
 * orderDataSet.advSearchOrdersDataTable. FillWithFile points the class's shared Adapter at the
 * first command in CommandCollection. It then copies each of its 84 filter arguments into that
 * command's parameters by fixed position and lets the adapter fill the caller's table. Absent
 * inputs, meaning a null string or a nullable with no value, become DBNull.Value, so the database
 * sees them as SQL NULL. The ClearBeforeFill setting decides whether the table is emptied first,
 * and the returned count comes straight from the adapter's Fill.
 */
namespace BELNOREL.ChapyarBT.orderDataSetTableAdapters
{
	
	
	/// <summary>
	///Represents the connection and commands used to retrieve and save data.
	///</summary>
	public partial class advSearchOrdersTableAdapter : global::System.ComponentModel.Component {
		
		/// <summary>
		/// Fills dataTable with the rows returned by the advanced order search. Arguments map
		/// one-to-one, in declaration order, to command parameters 1 through 84, and this method
		/// never writes parameter 0. Most filters come as a value followed by a matching nc_ flag,
		/// and each is sent independently, so a value with a null flag sends the value plus a NULL
		/// flag. The attributes make the debugger step over the body and mark it as the default
		/// Fill method for design-time data binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
		public virtual int FillWithFile(orderDataSet.advSearchOrdersDataTable dataTable, int? orderType, bool? nc_orderType, int? orderStatus, bool? nc_orderStatus, string processID, bool? nc_processID, string acceptType, bool? nc_acceptType, string deliveryType, bool? nc_deliveryType, System.DateTime? entry_fromDate, bool? nc_entry_fromDate, System.DateTime? entry_toDate, bool? nc_entry_toDate, System.DateTime? factor_fromDate, bool? nc_factor_fromDate, System.DateTime? factor_toDate, bool? nc_factor_toDate, System.DateTime? delivery_fromDate, bool? nc_delivery_fromDate, System.DateTime? delivery_toDate, bool? nc_delivery_toDate, int? personID, bool? nc_personID, int? factorNo_from, bool? nc_factorNo_from, int? factorNo_to, bool? nc_factorNo_to, bool? isPishFactor, bool? nc_isPishFactor, string keyword, bool? nc_keyword, int? raste, bool? nc_raste, int? groupID, bool? nc_groupID, string kalaID, bool? nc_kalaID, int? serviceID, bool? nc_serviceID, string deviceID, bool? nc_deviceID, int? relatedDesigner, bool? nc_relatedDesigner, bool? isCM, bool? nc_isCM, float? width_from, bool? nc_width_from, float? width_to, bool? nc_width_to, float? height_from, bool? nc_height_from, float? height_to, bool? nc_height_to, float? metrajMoraba_from, bool? nc_metrajMoraba_from, float? metrajMoraba_to, bool? nc_metrajMoraba_to, float? qty_from, bool? nc_qty_from, float? qty_to, bool? nc_qty_to, string formNumber, bool? nc_formNumber, int? roo, bool? nc_roo, bool? relateToJeld, bool? nc_relateToJeld, bool? haveDesign, bool? nc_haveDesign, string searchStr, bool? nc_searchStr, bool? nc_userID, string partnerID, bool? nc_partnerID, bool? nc_changeStatus, int? changeStatus, bool? nc_changeProcessID, int? changeProcessID, int? userID, string PropertyIDList, bool? hasAvarezShahrdari, bool? hasVat, int? isDeleteType) {
			// The SelectCommand is reassigned on every call. After the method returns, the adapter
			// still points at this command object, and its parameter values stay set until the
			// next call overwrites them.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			// Every nullable argument below follows this pattern: when HasValue is true the
			// unwrapped value is sent, otherwise DBNull.Value. For example, orderType = 3 sets
			// Parameters[1] to 3, while orderType = null sets it to DBNull, which reaches the
			// database as SQL NULL rather than as zero.
			if ((orderType.HasValue == true)) {
				this.Adapter.SelectCommand.Parameters[1].Value = ((int)(orderType.Value));
			}
			else {
				this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
			}
			// nc_orderType goes into its own slot right after orderType, and the two are never
			// checked against each other here. Any combination, such as orderType = 3 with
			// nc_orderType = null, is passed through for the query to interpret.
			if ((nc_orderType.HasValue == true)) {
				this.Adapter.SelectCommand.Parameters[2].Value = ((bool)(nc_orderType.Value));
			}
			else {
				this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
			}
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
			// Reference-type arguments use an explicit null test instead of HasValue. Only null
			// becomes DBNull; any other string is sent unchanged, with no trimming or length check
			// at this level.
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
			// DateTime filters are sent whole, including the time of day, because nothing here
			// truncates them to a date. A bound given as midnight of some day is passed exactly as
			// that instant.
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
			// delivery_fromDate and delivery_toDate repeat the entry and factor date scheme in
			// slots 19 to 22. Each bound is independent, so one can be set while the other goes as
			// NULL.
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
			// factorNo_from and factorNo_to go into separate slots, 25 and 27, with no check that
			// from is not above to. A reversed range such as from 50 and to 10 is sent exactly as
			// given.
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
			// Boolean filters follow the same rule. isPishFactor = false is a real value and is
			// sent as false, while only a null isPishFactor becomes DBNull, so false and null
			// reach the database as different values.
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
			// kalaID, like deviceID in slot 41, is declared as a string, so it goes through the
			// null test rather than HasValue and is sent as text.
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
			// Float filters are boxed as float, so they carry single precision. A width such as
			// 12.3 arrives as the nearest float value, not as an exact decimal, and the same holds
			// for the height, metrajMoraba and qty bounds that follow.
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
			// Here the value-then-flag pattern breaks. Slot 73 takes nc_userID, but userID itself
			// goes much later, to slot 80, matching where it sits in the argument list. Parameter
			// positions follow argument order, so reordering or inserting an argument, or a
			// parameter in the command, shifts every later mapping unless these indices change
			// with it.
			if ((nc_userID.HasValue == true)) {
				this.Adapter.SelectCommand.Parameters[73].Value = ((bool)(nc_userID.Value));
			}
			else {
				this.Adapter.SelectCommand.Parameters[73].Value = global::System.DBNull.Value;
			}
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
			// For changeStatus the order is reversed: the nc_ flag goes to slot 76 and the value
			// to 77. changeProcessID does the same, with its flag in 78 and its value in 79.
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
			// userID lands in slot 80, apart from its flag in slot 73, but it still follows the
			// same HasValue rule.
			if ((userID.HasValue == true)) {
				this.Adapter.SelectCommand.Parameters[80].Value = ((int)(userID.Value));
			}
			else {
				this.Adapter.SelectCommand.Parameters[80].Value = global::System.DBNull.Value;
			}
			// The last four arguments, PropertyIDList through isDeleteType in slots 81 to 84, have
			// no nc_ companion, so a missing value can only be sent as DBNull. PropertyIDList is
			// passed as one string, with no splitting or escaping here.
			if ((PropertyIDList == null)) {
				this.Adapter.SelectCommand.Parameters[81].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.SelectCommand.Parameters[81].Value = ((string)(PropertyIDList));
			}
			// hasAvarezShahrdari and hasVat are nullable booleans, so false is sent as false and
			// only null becomes DBNull.
			if ((hasAvarezShahrdari.HasValue == true)) {
				this.Adapter.SelectCommand.Parameters[82].Value = ((bool)(hasAvarezShahrdari.Value));
			}
			else {
				this.Adapter.SelectCommand.Parameters[82].Value = global::System.DBNull.Value;
			}
			if ((hasVat.HasValue == true)) {
				this.Adapter.SelectCommand.Parameters[83].Value = ((bool)(hasVat.Value));
			}
			else {
				this.Adapter.SelectCommand.Parameters[83].Value = global::System.DBNull.Value;
			}
			// isDeleteType is an int rather than a bool, so it is sent as an integer value, and
			// null sends DBNull.
			if ((isDeleteType.HasValue == true)) {
				this.Adapter.SelectCommand.Parameters[84].Value = ((int)(isDeleteType.Value));
			}
			else {
				this.Adapter.SelectCommand.Parameters[84].Value = global::System.DBNull.Value;
			}
			// With ClearBeforeFill true, the existing rows are removed first, so the table holds
			// only this search's results. With it false, Fill adds to the rows already there, or
			// refreshes them where primary keys match, so repeated searches can accumulate. If
			// dataTable is null and the flag is true, Clear throws a NullReferenceException.
			if ((this.ClearBeforeFill == true)) {
				dataTable.Clear();
			}
			// DbDataAdapter.Fill opens the connection if it is closed and closes it again
			// afterwards. It returns the number of rows added to or refreshed in dataTable. With
			// no matching rows this is 0, and the table stays as the clear step left it.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}
	}
}
