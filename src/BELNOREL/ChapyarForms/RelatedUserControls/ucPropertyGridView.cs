/*
 * Grid that adds one column per property defined for a ref type and fills those cells from stored
 * property values keyed by each row's UniqueColumnName id. FillColumnWithProperties must run
 * first: it records the ref type, loads the property list, drops property columns whose Tag id is
 * not in it, and adds the missing ones. FillObjectPropertyValue batches the rows' integer ids into
 * one query for that ref type, then walks the rows again to write the property cells.
 * UpdateRowProperty maps stored byte values into one row's cells, resolving integer set-list
 * values through lst_SetList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.ValueObject;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarBT.BUS;
using WelsaNex.Business.BusinessObject;
using WelsaNex.Business.ValueObject;
using WelsaNex.IValueObjectNS;
using BELNOREL;

namespace BELNOREL.ChapyarForms.RelatedUserControls
{
    public class ucPropertyGridView : MyRadGridView
    {
        /// <summary>
        /// Sentinel (refTypeEnum.unKnown) meaning no ref type has been chosen yet; FillObjectPropertyValue queries
        /// with this value until FillColumnWithProperties runs.
        /// </summary>
        refTypeEnum _refType =refTypeEnum.unKnown;
        /// <summary>
        /// _refType is assigned before the query, so it changes even if loading throws. The
        /// connection is closed in finally either way.
        /// </summary>
        public void FillColumnWithProperties(refTypeEnum __refType)
        {
            _refType = __refType;
            tablePropertyClass src_tablePropertyClass = new tablePropertyClass();
            try
            {
                src_tablePropertyClass.openConnection();
                lst_RelatedObjectProperty = src_tablePropertyClass.getList(src_tablePropertyClass.selectWithRefType(__refType, -1), true);
                // ToList takes a snapshot, so removing columns inside the loop does not change the
                // sequence being enumerated. Columns with a null Tag are always kept.
                foreach (var item in this.Columns.Where(x => x.Name.StartsWith("propertyCol")).ToList())
                {
                    if (item.Tag == null)
                        continue;
                    int rid = 0;
                    // A Tag of "propertyCol12" or "12" yields 12. An unparsable Tag leaves rid at
                    // 0, and the column is removed unless a property has PROPERTY_ID 0.
                    int.TryParse(item.Tag.ToString().Replace("propertyCol", ""), out rid);
                    if (!(lst_RelatedObjectProperty.Select(x => x.PROPERTY_ID).ToList()).Contains(rid))
                    {
                        this.Columns.Remove(item.Name);
                    }
                }

                foreach (var prop in lst_RelatedObjectProperty)
                {
                    // Additions are keyed on the column Name and Property.ID, while removals above
                    // use the Tag and PROPERTY_ID. Repeated calls keep existing matching columns.
                    if (this.Columns.Contains("propertyCol" + prop.Property.ID.ToString()))
                        continue;
                    var col = ObjectProperty_SetListBus.GetColumn(prop.Property);
                    col.Width = 100;
                    this.Columns.Add(col);
                }
            }
            finally
            {
                src_tablePropertyClass.closeConnection();
            }
        }

        /// <summary>
        /// Property definitions from the last FillColumnWithProperties. The list is null until that
        /// runs, and UpdateRowProperty iterates it.
        /// </summary>
        List<tablePropertyClass> lst_RelatedObjectProperty = null;
        List<tableRefIDPropertyClass> lst_RelatedObjectPropertyValue = null;
        /// <summary>
        /// Set-list entries matched by Id to resolve IntSetList values. While the list is empty,
        /// stored bytes are used as they are.
        /// </summary>
        List<ObjectProperty_SetListVO> lst_SetList = new List<ObjectProperty_SetListVO>();
        protected override void OnDataBindingComplete(object sender, GridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(sender, e);
        }



        public void UpdateCurrentRowProperty()
        {
            var cur = this.CurrentRow;
        }

        void UpdateRowProperty(GridViewRowInfo cur)
        {
            // Convert.ToInt32 returns 0 for a null cell value, so such a row matches stored values
            // with REF_ID 0.
            var id = Convert.ToInt32(cur.Cells[UniqueColumnName].Value);
            
                GlobalLogHelper.AddLog(String.Format("Id of the cur cell is: {0}", id));
                try
                {

                    foreach (var prop in lst_RelatedObjectProperty)
                    {

                        // Only the first stored value for this property and row is used.
                        // Properties with no stored value leave the cell untouched.
                        tableRefIDPropertyClass cl = lst_RelatedObjectPropertyValue.Where(p => p.PROPERTY_ID == prop.PROPERTY_ID && p.REF_ID == id).FirstOrDefault();
                        if (cl != null)
                        {
                            var cell = cur.Cells["propertyCol" + prop.Property.ID.ToString()];
                            if (cell == null)
                                continue;
                            byte[] bVal;
                            ObjectProperty_SetListBus bus = new ObjectProperty_SetListBus();

                            if (prop.Property.OBJECT_TYPE == ObjectTypeEnum.IntSetList)
                            {
                                int selected_id = 0;
                                // The stored bytes hold the text of a set-list id, e.g. "7" → 7.
                                // The SetValue of entry 7 replaces the raw bytes when that entry
                                // exists. Text that is not an integer skips this property.
                                string sel_id = cl.PROPERTY_VALUE.GetUnicodeString();

                                if (int.TryParse(sel_id, out selected_id))
                                {
                                    bVal = cl.PROPERTY_VALUE;
                                    var setListItem = lst_SetList.Where(p => p.Id == selected_id).FirstOrDefault();
                                    if (setListItem != null)
                                        bVal = setListItem.SetValue;
                                }
                                else
                                    continue;
                            }
                            else
                                bVal = cl.PROPERTY_VALUE;

                            // Text and decimal columns get the decoded string and image columns
                            // get the raw bytes. Any other column type is left unchanged.
                            if (cell.ColumnInfo is GridViewTextBoxColumn || cell.ColumnInfo is GridViewDecimalColumn)
                                cell.Value = bVal.GetUnicodeString();
                            else if (cell.ColumnInfo is GridViewImageColumn)
                                cell.Value = bVal;
                        }



                    }
                }
                finally
                {
                }
        }

        public void FillObjectPropertyValue()
        {

            List<int> lst_locRefID = new List<int>();
            // The first pass collects every parsable id for one batch query filtered by _refType.
            // Null or non-integer ids are left out.
            for (int i = 0; i < this.RowCount; i++)
            {
                var objID = this.Rows[i].Cells[UniqueColumnName].Value;
                if (objID != null)
                {
                    int __ID = 0;
                    if (int.TryParse(objID.ToString(), out __ID))
                    {
                        lst_locRefID.Add(__ID);
                    }
                }
            }
            tableRefIDPropertyClass src_tableRefIDPropertyClass = new tableRefIDPropertyClass();
            List<tableRefIDPropertyClass> lst_PropertyValue = src_tableRefIDPropertyClass.selectByrefIDrefTypePropertyID(lst_locRefID.ToArray(), _refType);
            
            // The second pass skips rows with the same filter as the first pass, so only rows with
            // an integer id are written.
            for (int i = 0; i < this.RowCount; i++)
            {
                int refID = 0;
                var objID = this.Rows[i].Cells[UniqueColumnName].Value;
                if (objID != null)
                {
                    if (!int.TryParse(objID.ToString(), out refID))
                        continue;
                }
                else
                    continue;

                for (int j = 0; j < this.ColumnCount; j++)
                {
                    // Contains is broader than the StartsWith used in FillColumnWithProperties, so
                    // "propertyCol" anywhere in a name matches.
                    if (this.Columns[j].Name.Contains("propertyCol"))
                    {
                        this.Rows[i].Cells[j].Value = "123123";
                    }

                }
            }
        }

        protected override void OnCreateRowInfo(object sender, GridViewCreateRowInfoEventArgs e)
        {
            base.OnCreateRowInfo(sender, e);
        }

        protected override void OnCreateRow(object sender, GridViewCreateRowEventArgs e)
        {
            base.OnCreateRow(sender, e);
        }
    }
}
