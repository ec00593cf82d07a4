/*
 * A Telerik card view item whose editor is a CarouselEditorItem. Each Synchronize call with a
 * bound row gives the editor the row's file images, or a placeholder image with file ID -1 when
 * the row has no files or isn't bound to an OrderItemVOBase. Synchronize also subscribes to the
 * editor's double-click, and this item passes it on through its own OnMouseDoubleClick event with
 * a clone of the row's bound item and the row's data item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using WelsaNex.ValueObject;
using Telerik.WinControls.UI;

namespace BELNOREL.UserControls.InheritedControls
{
    public class CarouselCardViewItem:Telerik.WinControls.UI.CardViewItem
    {
        private List<Image> lstImages = null;
        public CarouselCardViewItem()
        {

        }
        protected override void CreateChildElements()
        {
            base.CreateChildElements();
            // A zero TextProportionalSize gives the field caption no share of the item, so the
            // carousel editor fills the card.
            this.TextProportionalSize = 0;
            this.RightToLeft = true;
        }
        /// <summary>
        /// The card view builds its value editor through this override, and Synchronize only acts
        /// when EditorItem is a CarouselEditorItem.
        /// </summary>
        protected override CardViewEditorItem CreateEditorItem()
        {
            return new CarouselEditorItem();
        }

        public event CarouselEditorItem.CarouselDoubleClickDelegate OnMouseDoubleClick;

        public override void Synchronize()
        {
            base.Synchronize();
            CardListViewVisualItem rowElement = FindAncestor<CardListViewVisualItem>();
            if (this.CardField != null && rowElement != null && rowElement.Data != null)
            {
                if (this.EditorItem is CarouselEditorItem)
                {
                    CarouselEditorItem editor = (CarouselEditorItem)EditorItem;
                    editor.DoubleClickEnabled = true;
                    // Unsubscribing first keeps a single handler attached, because Synchronize can
                    // run many times on the same item and each run would otherwise add another.
                    editor.OnDoubleClick -= Editor_OnDoubleClick;
                    editor.OnDoubleClick += Editor_OnDoubleClick;

                    ListViewDataItem dataValue = rowElement.Data;
                    if (dataValue.DataBoundItem != null && dataValue.DataBoundItem is OrderItemVOBase)
                    {
                        OrderItemVOBase faceStyle = ((OrderItemVOBase)dataValue.DataBoundItem).Clone() as OrderItemVOBase;
                        if (faceStyle != null)
                        {
                            if (faceStyle.ListOfFiles != null && faceStyle.ListOfFiles.Count > 0)
                            {
                                // SetCarouselImageList resets the index to 0 but loads no image,
                                // so the first file is shown explicitly right after it.
                                editor.SetCarouselImageList(faceStyle.ListOfFiles);
                                editor.LoadImage(faceStyle.ListOfFiles.First());
                            }
                            else
                            {
                                editor.SetCarouselImageList(null);
                                // With no files, the list is set to null, which hides the arrows,
                                // and the placeholder is given file ID -1.
                                editor.LoadImage(new Tuple<int,System.Drawing.Image>(-1,GlobalResourceManager.Unknown_File));
                            }
                        }
                    }
                    else
                    {
                        editor.LoadImage(new Tuple<int, Image>(-1, GlobalResourceManager.Unknown_File));
                    }
                }
            }
        }

        void Editor_OnDoubleClick(OrderItemVOBase dataValue, ListViewDataItem item)
        {
            // The handler's arguments are not read. The row is looked up again at click time, and
            // a bound item that isn't an OrderItemVOBase is passed on as null.
            CardListViewVisualItem rowElement = FindAncestor<CardListViewVisualItem>();
            ListViewDataItem rowData = rowElement.Data;

            OrderItemVOBase boundItem = rowData.DataBoundItem as OrderItemVOBase;
            OrderItemVOBase faceStyle = boundItem != null ? boundItem.Clone() as OrderItemVOBase : null;

            if (OnMouseDoubleClick != null)
                OnMouseDoubleClick(faceStyle, rowData);
            
        }

        private bool ContainsFeature(ListViewDataItem item, string feature)
        {
            return item[feature] != null &&
                Convert.ToInt32(item[feature]) != 0;
        }
        
    }
}
