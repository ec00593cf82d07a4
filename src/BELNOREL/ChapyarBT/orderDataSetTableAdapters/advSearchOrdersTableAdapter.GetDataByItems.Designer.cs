namespace BELNOREL.ChapyarBT {
	 

namespace orderDataSetTableAdapters {


    	/// <summary>
    	///Represents the connection and commands used to retrieve and save data.
    	///</summary>
    	public partial class advSearchOrdersTableAdapter : global::System.ComponentModel.Component {
    		
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
    		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
    		public virtual orderDataSet.advSearchOrdersDataTable GetDataByItems(global::System.Nullable<int> orderType, global::System.Nullable<bool> nc_orderType, global::System.Nullable<int> orderStatus, global::System.Nullable<bool> nc_orderStatus, string processID, global::System.Nullable<bool> nc_processID, string acceptType, global::System.Nullable<bool> nc_acceptType, string deliveryType, global::System.Nullable<bool> nc_deliveryType, global::System.Nullable<System.DateTime> entry_fromDate, global::System.Nullable<bool> nc_entry_fromDate, global::System.Nullable<System.DateTime> entry_toDate, global::System.Nullable<bool> nc_entry_toDate, global::System.Nullable<System.DateTime> factor_fromDate, global::System.Nullable<bool> nc_factor_fromDate, global::System.Nullable<System.DateTime> factor_toDate, global::System.Nullable<bool> nc_factor_toDate, global::System.Nullable<System.DateTime> delivery_fromDate, global::System.Nullable<bool> nc_delivery_fromDate, global::System.Nullable<System.DateTime> delivery_toDate, global::System.Nullable<bool> nc_delivery_toDate, global::System.Nullable<int> personID, global::System.Nullable<bool> nc_personID, global::System.Nullable<int> factorNo_from, global::System.Nullable<bool> nc_factorNo_from, global::System.Nullable<int> factorNo_to, global::System.Nullable<bool> nc_factorNo_to, global::System.Nullable<bool> isPishFactor, global::System.Nullable<bool> nc_isPishFactor, string keyword, global::System.Nullable<bool> nc_keyword, global::System.Nullable<int> raste, global::System.Nullable<bool> nc_raste, global::System.Nullable<int> groupID, global::System.Nullable<bool> nc_groupID, string kalaID, global::System.Nullable<bool> nc_kalaID, global::System.Nullable<int> serviceID, global::System.Nullable<bool> nc_serviceID, string deviceID, global::System.Nullable<bool> nc_deviceID, global::System.Nullable<int> relatedDesigner, global::System.Nullable<bool> nc_relatedDesigner, global::System.Nullable<bool> isCM, global::System.Nullable<bool> nc_isCM, global::System.Nullable<float> width_from, global::System.Nullable<bool> nc_width_from, global::System.Nullable<float> width_to, global::System.Nullable<bool> nc_width_to, global::System.Nullable<float> height_from, global::System.Nullable<bool> nc_height_from, global::System.Nullable<float> height_to, global::System.Nullable<bool> nc_height_to, global::System.Nullable<float> metrajMoraba_from, global::System.Nullable<bool> nc_metrajMoraba_from, global::System.Nullable<float> metrajMoraba_to, global::System.Nullable<bool> nc_metrajMoraba_to, global::System.Nullable<float> qty_from, global::System.Nullable<bool> nc_qty_from, global::System.Nullable<float> qty_to, global::System.Nullable<bool> nc_qty_to, string formNumber, global::System.Nullable<bool> nc_formNumber, global::System.Nullable<int> roo, global::System.Nullable<bool> nc_roo, global::System.Nullable<bool> relateToJeld, global::System.Nullable<bool> nc_relateToJeld, global::System.Nullable<bool> haveDesign, global::System.Nullable<bool> nc_haveDesign, string searchStr, global::System.Nullable<bool> nc_searchStr, global::System.Nullable<bool> nc_userID, string partnerID, global::System.Nullable<bool> nc_partnerID, global::System.Nullable<bool> nc_changeStatus, global::System.Nullable<int> changeStatus, global::System.Nullable<bool> nc_changeProcessID, global::System.Nullable<int> changeProcessID, global::System.Nullable<int> userID, string uniqeID, string form, string PropertyIDList, global::System.Nullable<bool> hasAvarezShahrdari, global::System.Nullable<bool> hasVat, global::System.Nullable<int> isDeleteType) {
    			this.Adapter.SelectCommand = this.CommandCollection[1];
    			if ((orderType.HasValue == true)) {
    				this.Adapter.SelectCommand.Parameters[1].Value = ((int)(orderType.Value));
    			}
    			else {
    				this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
    			}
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
    			if ((processID == null)) {
    				this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
    			}
    			else {
    				this.Adapter.SelectCommand.Parameters[5].Value = ((object)(processID));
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
    				this.Adapter.SelectCommand.Parameters[7].Value = ((object)(acceptType));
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
    				this.Adapter.SelectCommand.Parameters[9].Value = ((object)(deliveryType));
    			}
    			if ((nc_deliveryType.HasValue == true)) {
    				this.Adapter.SelectCommand.Parameters[10].Value = ((bool)(nc_deliveryType.Value));
    			}
    			else {
    				this.Adapter.SelectCommand.Parameters[10].Value = global::System.DBNull.Value;
    			}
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
    				this.Adapter.SelectCommand.Parameters[31].Value = ((object)(keyword));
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
    			if ((kalaID == null)) {
    				this.Adapter.SelectCommand.Parameters[37].Value = global::System.DBNull.Value;
    			}
    			else {
    				this.Adapter.SelectCommand.Parameters[37].Value = ((object)(kalaID));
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
    				this.Adapter.SelectCommand.Parameters[41].Value = ((object)(deviceID));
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
    				this.Adapter.SelectCommand.Parameters[63].Value = ((object)(formNumber));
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
    				this.Adapter.SelectCommand.Parameters[71].Value = ((object)(searchStr));
    			}
    			if ((nc_searchStr.HasValue == true)) {
    				this.Adapter.SelectCommand.Parameters[72].Value = ((bool)(nc_searchStr.Value));
    			}
    			else {
    				this.Adapter.SelectCommand.Parameters[72].Value = global::System.DBNull.Value;
    			}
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
    				this.Adapter.SelectCommand.Parameters[74].Value = ((object)(partnerID));
    			}
    			if ((nc_partnerID.HasValue == true)) {
    				this.Adapter.SelectCommand.Parameters[75].Value = ((bool)(nc_partnerID.Value));
    			}
    			else {
    				this.Adapter.SelectCommand.Parameters[75].Value = global::System.DBNull.Value;
    			}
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
    			if ((userID.HasValue == true)) {
    				this.Adapter.SelectCommand.Parameters[80].Value = ((int)(userID.Value));
    			}
    			else {
    				this.Adapter.SelectCommand.Parameters[80].Value = global::System.DBNull.Value;
    			}
    			if ((uniqeID == null)) {
    				this.Adapter.SelectCommand.Parameters[81].Value = global::System.DBNull.Value;
    			}
    			else {
    				this.Adapter.SelectCommand.Parameters[81].Value = ((object)(uniqeID));
    			}
    			if ((form == null)) {
    				this.Adapter.SelectCommand.Parameters[82].Value = global::System.DBNull.Value;
    			}
    			else {
    				this.Adapter.SelectCommand.Parameters[82].Value = ((object)(form));
    			}
    			if ((PropertyIDList == null)) {
    				this.Adapter.SelectCommand.Parameters[83].Value = global::System.DBNull.Value;
    			}
    			else {
    				this.Adapter.SelectCommand.Parameters[83].Value = ((object)(PropertyIDList));
    			}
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
    			orderDataSet.advSearchOrdersDataTable dataTable = new orderDataSet.advSearchOrdersDataTable();
    			this.Adapter.Fill(dataTable);
    			return dataTable;
    		}
    	}


}
}
#pragma warning restore 1591
