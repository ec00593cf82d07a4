/*
 * Checks that the advanced order search hands each of its many arguments to the stored-procedure
 * parameter of the same name. A nested subclass reaches the adapter's protected command
 * collection. That lets the test give every command a connection that is expected to fail, and
 * later read the parameters back. The search call must throw once it tries to reach the server. By
 * then the parameters are filled, so the assertions that follow inspect the values the call left
 * on the command.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BELNOREL.ChapyarBT.orderDataSetTableAdapters;
using Xunit;

namespace Chapyar.Tests.Business
{
    public class AdvSearchOrdersTableAdapterTests
    {
        /// <summary>
        /// Subclasses the adapter only to reach its protected CommandCollection; no query behaviour
        /// is changed.
        /// </summary>
        private class Probe : advSearchOrdersTableAdapter
        {
            public SqlCommand[] Commands => CommandCollection;

            /// <summary>
            /// Points every command in the collection at the given connection, so whichever command
            /// a query method picks runs on it rather than on the adapter's own connection.
            /// </summary>
            public void UseConnection(SqlConnection connection)
            {
                foreach (SqlCommand command in CommandCollection)
                    command.Connection = connection;
            }
        }

        [Fact]
        public void SearchByItems_SetsEachArgumentOnTheParameterOfItsName_ThenFailsAtTheServer()
        {
            var adapter = new Probe();
            // The connection aims at port 1 on the local machine with a one-second connect
            // timeout, so the search fails quickly instead of waiting on a server.
            adapter.UseConnection(new SqlConnection("Data Source=localhost,1;Initial Catalog=chapyar;User ID=sa;Password=x;Connect Timeout=1"));

            // ThrowsAny accepts any exception type, since the failure may come from opening the
            // connection or from running the procedure. Only a few arguments get distinct values;
            // the rest are null so that the DBNull mapping can be checked below.
            Assert.ThrowsAny<Exception>(() => adapter.GetDataByItems(
                    orderType: 3,
                    nc_orderType: false,
                    orderStatus: null,
                    nc_orderStatus: null,
                    processID: null,
                    nc_processID: null,
                    acceptType: null,
                    nc_acceptType: null,
                    deliveryType: null,
                    nc_deliveryType: null,
                    entry_fromDate: null,
                    nc_entry_fromDate: null,
                    entry_toDate: null,
                    nc_entry_toDate: null,
                    factor_fromDate: null,
                    nc_factor_fromDate: null,
                    factor_toDate: null,
                    nc_factor_toDate: null,
                    delivery_fromDate: null,
                    nc_delivery_fromDate: null,
                    delivery_toDate: null,
                    nc_delivery_toDate: null,
                    personID: null,
                    nc_personID: null,
                    factorNo_from: null,
                    nc_factorNo_from: null,
                    factorNo_to: null,
                    nc_factorNo_to: null,
                    isPishFactor: null,
                    nc_isPishFactor: null,
                    keyword: null,
                    nc_keyword: null,
                    raste: null,
                    nc_raste: null,
                    groupID: null,
                    nc_groupID: null,
                    kalaID: null,
                    nc_kalaID: null,
                    serviceID: null,
                    nc_serviceID: null,
                    deviceID: null,
                    nc_deviceID: null,
                    relatedDesigner: null,
                    nc_relatedDesigner: null,
                    isCM: null,
                    nc_isCM: null,
                    width_from: 21.5f,
                    nc_width_from: null,
                    width_to: null,
                    nc_width_to: null,
                    height_from: null,
                    nc_height_from: null,
                    height_to: null,
                    nc_height_to: null,
                    metrajMoraba_from: null,
                    nc_metrajMoraba_from: null,
                    metrajMoraba_to: null,
                    nc_metrajMoraba_to: null,
                    qty_from: null,
                    nc_qty_from: null,
                    qty_to: null,
                    nc_qty_to: null,
                    formNumber: null,
                    nc_formNumber: null,
                    roo: null,
                    nc_roo: null,
                    relateToJeld: null,
                    nc_relateToJeld: null,
                    haveDesign: null,
                    nc_haveDesign: null,
                    searchStr: "چاپ%",
                    nc_searchStr: null,
                    nc_userID: null,
                    partnerID: null,
                    nc_partnerID: null,
                    nc_changeStatus: null,
                    changeStatus: null,
                    nc_changeProcessID: null,
                    changeProcessID: null,
                    userID: 7,
                    uniqeID: null,
                    form: null,
                    PropertyIDList: null,
                    hasAvarezShahrdari: null,
                    hasVat: null,
                    isDeleteType: 0));

            // Index 1 is the command the by-items search uses; the parameter values stay on it
            // after the call throws, which is what makes the checks below possible.
            SqlCommand search = adapter.Commands[1];
            Assert.Equal(CommandType.StoredProcedure, search.CommandType);
            // The values are compared as boxed objects, so the parameter must hold the int 3
            // itself; a boxed long or decimal 3 would not be equal.
            Assert.Equal(3, search.Parameters["@orderType"].Value);
            Assert.Equal(false, search.Parameters["@nc_orderType"].Value);
            // The float argument must arrive as a float; 21.5 stored as a double or decimal would
            // not equal it.
            Assert.Equal(21.5f, search.Parameters["@width_from"].Value);
            // The search text, its trailing % included, is passed through unchanged.
            Assert.Equal("چاپ%", search.Parameters["@searchStr"].Value);
            Assert.Equal(7, search.Parameters["@userID"].Value);
            Assert.Equal(0, search.Parameters["@isDeleteType"].Value);
            // A null argument is stored as DBNull.Value, not as a C# null, which is what the
            // procedure receives for an unset filter.
            Assert.Equal(DBNull.Value, search.Parameters["@personID"].Value);
        }
    }
}
