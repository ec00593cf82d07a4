using BrightIdeasSoftware;
using BELNOREL.ChapyarBT.BUS;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms.CombinedPropertyForm
{
    public partial class FrmRadTreeViewTest : Form
    {
        private readonly CombinedPropertyBus combinedBus = new CombinedPropertyBus();
        private readonly combinedPropertyPricingBus combinedPricingBus = new combinedPropertyPricingBus();
        public FrmRadTreeViewTest()
        {
            InitializeComponent();

            // Only combinations whose RefID is 1 and RefType is 8 are loaded, and pricing is read
            // with the same pair so each price row can match a loaded combination.
            CurrentCombinedList = combinedBus.GetByRefIDRefType(1, 8);
            var allPricings = combinedPricingBus.GetByRefIDRefType(1, 8);
            foreach (var item in CurrentCombinedList)
            {
                // A combination with no pricing rows keeps whatever ListOfPricingValue it already
                // had rather than getting an empty list.
                var list = allPricings.Where(p => p.CombinedPropertyID == item.Id);
                if (list.Any())
                    item.ListOfPricingValue = list.ToList();
            }

            // Only rows with ParentID 0 are roots; every other row appears solely through
            // ChildrenGetter, so a row whose parent is absent from the list never shows.
            treeListView1.SetObjects(CurrentCombinedList.Where(p => p.ParentID == 0));
            // Both getters search CurrentCombinedList on each call, so items added to the list
            // later are found once the tree is refreshed.
            treeListView1.CanExpandGetter = x =>
            {
                var coObject = x as CombinedPropertyVO;
                if (coObject != null) return CurrentCombinedList.Any(p => p.ParentID == coObject.Id);
                return false;
            };
            treeListView1.ChildrenGetter = x =>
            {
                var coObject = x as CombinedPropertyVO;
                if (coObject != null) return CurrentCombinedList.Where(p => p.ParentID == coObject.Id);
                return new List<CombinedPropertyVO>();
            };
        }

        public List<CombinedPropertyVO> CurrentCombinedList { get; set; }
        public List<groupsClass> CurrentGroupList { get; private set; }

        /// <summary>
        /// Each call appends one OLVColumn per group to the tree, so calling it twice duplicates
        /// the group columns.
        /// </summary>
        private DataTable getDataTable(List<CombinedPropertyVO> list)
        {
            DataTable ret = new DataTable();

            ret.Columns.Add("id", typeof(int));
            ret.Columns.Add("parentID", typeof(int));
            ret.Columns.Add("CombinationValue", typeof(string));

            groupsClass groupsBus = new groupsClass();
            CurrentGroupList = groupsBus.getList(groupsBus.selectRelToGroupType(groupTypeEnum.GForProject));
            foreach (var group in CurrentGroupList)
            {
                // Column names come from group IDs, for example group 5 gives "Group_5", so Save
                // can rebuild the same name to read the value back.
                var columnName = GetColumnName(@group);

                ret.Columns.Add(columnName, typeof(decimal));

                OLVColumn newColumn = new OLVColumn();
                newColumn.AspectName =
                    columnName;
                newColumn.Text = group.NAME;
                treeListView1.AllColumns.Add(newColumn);
                treeListView1.Columns.Add(newColumn);
            }

            foreach (var comb in list)
            {
                DataRow newRow = ret.NewRow();
                newRow["id"] = comb.Id;
                newRow["parentID"] = comb.ParentID;
                newRow["CombinationValue"] = comb.CombinationValue;
                foreach (var group in CurrentGroupList)
                {
                    var columnName = GetColumnName(group);

                   // Each cell gets the combination's price for that group; the column is typed
                   // decimal, so the value must convert to decimal.
                   newRow[columnName] =
                        comb.GetPriceByGroupID(group.ID, CombinedPropertyPricingVO.PriceFieldEnum.SellPrice);
                }

                ret.Rows.Add(newRow);
            }


            return ret;
        }

        private static string GetColumnName(groupsClass item)
        {
            return "Group_" + item.ID;
        }

        public void Save()
        {
            // Save assumes the tree's DataSource is the DataTable built by getDataTable and that
            // CurrentGroupList was filled by that same call.
            DataTable table = (treeListView1.DataSource as DataTable);
            for (int i = 0; i < table.Rows.Count; i++)
            {
                var id = (int)table.Rows[i]["id"];
                var vo = CurrentCombinedList.FirstOrDefault(p => p.Id == id);
                if (vo == null)
                {
                    throw new Exception("chera nist");
                }
                foreach (var group in CurrentGroupList)
                {
                    var columnName = GetColumnName(group);

                    // The cast requires every group cell to hold a decimal; a DBNull cell throws
                    // here.
                    var price = (decimal)(table.Rows[i][columnName]);

                    vo.SetPriceByGroupID(group.ID, price, CombinedPropertyPricingVO.PriceFieldEnum.SellPrice);
                }
            }
        }

        private void FrmRadTreeViewTest_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            CombinedPropertyVO comb = new CombinedPropertyVO();

            comb.Id = 12312312;
            comb.ParentID = 3216;
            CurrentCombinedList.Add(
                comb);
        }
    }
}
