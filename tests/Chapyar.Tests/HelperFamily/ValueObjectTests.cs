/*
 * Checks value objects. TaskVO is filled from a DataRow with null and missing columns, and
 * ReturnValue is checked for its defaults and its missing-column error. ProcessVOBase must not be
 * marked changed after loading, and OrderItemServiceVO's columns must map to the right fields.
 * FactorPrintingParamsVO's priceless switch and the SQL that DapperExtensions builds for
 * PersonEmailsMapper are checked too. TaskRow gives the first two tests one row in which title and
 * lastRunDate are DBNull.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using BELNOREL.Enums;
using DapperExtensions;
using DapperExtensions.Mapper;
using DapperExtensions.Sql;
using WelsaNex.Business.ValueObject;
using WelsaNex.ValueObject;
using Xunit;

namespace Chapyar.Tests.HelperFamily
{
    public class ValueObjectTests
    {
        /// <summary>
        /// Rows.Add returns the row it adds, still attached to its table, so the helper hands it
        /// back directly.
        /// </summary>
        static DataRow TaskRow()
        {
            var table = new DataTable();
            table.Columns.Add("id", typeof(int));
            table.Columns.Add("title", typeof(string));
            table.Columns.Add("cronTab", typeof(string));
            table.Columns.Add("startDate", typeof(DateTime));
            table.Columns.Add("isRepeatable", typeof(bool));
            table.Columns.Add("lastRunDate", typeof(DateTime));
            // No desc, assignedToUserID, createUserId, endDate or nextRunDate column.
            return table.Rows.Add(7, DBNull.Value, "0 0 * * *", new DateTime(2024, 3, 1), true, DBNull.Value);
        }

        [Fact]
        public void TaskFilledFromRow_TakesItsValues_AndDefaultsForEmptyOrMissingColumns()
        {
            // The preset values differ from what the row gives, so the checks show Initialize
            // overwriting every field, even fields with no column.
            var task = new TaskVO { ID = 99, Desc = "old", AssignedToUserID = 5, LastRunDate = DateTime.Now };
            task.Initialize(TaskRow());

            Assert.Equal(7, task.ID);
            Assert.Equal("0 0 * * *", task.CronTab);
            Assert.Equal(new DateTime(2024, 3, 1), task.StartDate);
            Assert.True(task.IsRepeatable);
            // PrimaryKey is expected to follow the id column.
            Assert.Equal(7, task.PrimaryKey);
            // An empty string column gives "", an empty date gives DateTime.MinValue, and a missing
            // column gives the type's default, whatever the object held before.
            Assert.Equal("", task.Title);
            Assert.Equal(DateTime.MinValue, task.LastRunDate);
            Assert.Equal("", task.Desc);
            Assert.Equal(0, task.AssignedToUserID);
            Assert.Equal(DateTime.MinValue, task.EndDate);
        }

        [Fact]
        public void ReturnValue_GivesTheDefaultForAnEmptyColumn_AndFailsOnAMissingOneWhenAsked()
        {
            var task = new TaskVO();
            DataRow row = TaskRow();

            // title is DBNull, so the default passed in comes back; cronTab holds a value, so its
            // default is ignored.
            Assert.Equal("بدون عنوان", task.ReturnValue(row, typeof(string), "title", "بدون عنوان"));
            Assert.Equal("0 0 * * *", task.ReturnValue(row, typeof(string), "cronTab", "بدون عنوان"));
            // userID is not a column: with the last flag false the int default 0 comes back rather
            // than -1, and with it true ColumnNotFoundException is thrown.
            Assert.Equal(0, task.ReturnValue(row, typeof(int), "userID", -1, false));
            Assert.Throws<ColumnNotFoundException>(() => task.ReturnValue(row, typeof(int), "userID", -1, true));
        }

        [Fact]
        public void ProcessLoadedFromARow_IsNotMarkedChanged()
        {
            var table = new DataTable();
            table.Columns.Add("id", typeof(int));
            table.Columns.Add("flowID", typeof(int));

            // Built with a null first argument and a row holding id 4 and flowID 9.
            var process = new ProcessVOBase(null, table.Rows.Add(4, 9));

            Assert.Equal(9, process.FlowID);
            Assert.False(process.IsChange);
        }

        [Fact]
        public void OrderItemServiceFromARow_KeepsItsPartnerApartFromItsGroup()
        {
            var table = new DataTable();
            table.Columns.Add("relatedPartnerID", typeof(int));
            table.Columns.Add("raste", typeof(int));
            table.Columns.Add("groupID", typeof(int));

            var service = new OrderItemServiceVO();
            // raste fills RasteID, groupID fills GroupeID, and relatedPartnerID stays in its own
            // field.
            service.Initialize(table.Rows.Add(12, 3, 4));

            Assert.Equal(12, service.RelatedPartnerID);
            Assert.Equal(3, service.RasteID);
            Assert.Equal(4, service.GroupeID);
        }

        [Fact]
        public void FactorPrintingType_GivesTheTypePassedInAgain_OncePricelessModeIsSwitchedOff()
        {
            // With these arguments FactorPrintingType reads Priceless even though A5 was passed;
            // once PricelessMode is turned off it gives A5 back.
            var printing = new FactorPrintingParamsVO(null, FactorPrintingTypesEnum.A5, false, false, false, true, null);
            Assert.Equal(FactorPrintingTypesEnum.Priceless, printing.FactorPrintingType);

            printing.PricelessMode = false;

            Assert.Equal(FactorPrintingTypesEnum.A5, printing.FactorPrintingType);
        }

        [Fact]
        public void SavingAPersonsEmail_WritesTheEmailsOwner()
        {
            // Id is left out of the statement because it is the key, and PersonID is written with
            // the email.
            var sql = new SqlGeneratorImpl(new DapperExtensionsConfiguration(typeof(AutoClassMapper<>), new List<Assembly>(), new SqlServerDialect()));

            Assert.Equal("INSERT INTO [PersonEmails] ([PersonEmails].[Email], [PersonEmails].[PersonID], [PersonEmails].[Main]) VALUES (@Email, @PersonID, @Main)", sql.Insert(new PersonEmailsMapper()));
        }
    }
}
