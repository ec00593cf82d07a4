/*
 * A Telerik card view editor that shows one image at a time from a list of (file ID, image)
 * tuples, with a button on each side to step through them. SetCarouselImageList replaces the list
 * and goes back to index 0. The buttons move the private ImageIndex, and each step that stays in
 * range loads its tuple through LoadImage, which also records the file ID as CurrentFileID.
 * RefreshNavigatorButton hides the buttons for fewer than two images and disables each one at its
 * end of the list. CreateChildElements builds the elements all of these use, so it has to run
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.UI;
using WelsaNex.ValueObject;

namespace BELNOREL.UserControls.InheritedControls
{
    public class CarouselEditorItem:CardViewEditorItem
    {
        /// <summary>
        /// This is the signature of OnDoubleClick; this class raises the event with both arguments
        /// null.
        /// </summary>
        public delegate void CarouselDoubleClickDelegate(OrderItemVOBase dataValue,ListViewDataItem item);

        
        private RadLabelElement _imageElement;
        private RadButtonElement _btnLeft;
        private RadButtonElement _btnRight;
        private List<Tuple<int,Image>> _lstImages = new List<Tuple<int, Image>>();
        private int _ImageIndex;

        public void SetCarouselImageList(List<Tuple<int,Image>> lstImages)
        {
            // The list is kept by reference and may be null. No image is loaded here, so callers
            // follow this with LoadImage.
            _lstImages = lstImages;
            _ImageIndex = 0;
            RefreshNavigatorButton();
        }

        private int ImageIndex
        {
            get
            {
                return _ImageIndex;
            }
            set
            {
                // Steps outside the list are ignored, but the buttons are still refreshed. With 3
                // images at index 2, ImageIndex++ tries 3, fails the check and stays on 2.
                if (value < _lstImages.Count && value>=0)
                {
                    _ImageIndex = value;
                    LoadImage(_lstImages[_ImageIndex]);
                }
                RefreshNavigatorButton();
                
            }
        }

        public bool LoadImageFinished { get; internal set; }

        public List<Image> ImageList { get; internal set; }

        private void RefreshNavigatorButton()
        {
            if (_lstImages == null || _lstImages.Count <= 1)
            {
                _btnLeft.Visibility = ElementVisibility.Collapsed;
                _btnRight.Visibility = ElementVisibility.Collapsed;
            }
            else
            {
                _btnRight.Visibility = ElementVisibility.Visible;
                _btnLeft.Visibility = ElementVisibility.Visible;

                // With 3 images, _btnLeft is disabled at index 0, _btnRight is disabled at index
                // 2, and both are enabled at index 1.
                _btnLeft.Enabled = _ImageIndex > 0;
                _btnRight.Enabled = _ImageIndex < _lstImages.Count - 1;
            }


            // A one-image list shows the image with no arrows; a null or empty list hides the
            // image element as well.
            if (_lstImages == null || _lstImages.Count <= 0)
            {
                _imageElement.Visibility = ElementVisibility.Collapsed;
            }
            else
            {
                _imageElement.Visibility = ElementVisibility.Visible;
            }

        }
        public int CurrentFileID { get; private set; }
        public void LoadImage(Tuple<int, Image> image)
        {
            // Item1 becomes CurrentFileID, and the card item uses -1 for its placeholder. The
            // image is then drawn centred without scaling, which replaces the Zoom layout set when
            // the element was built.
            _imageElement.LabelImage.Image = image.Item2;
            CurrentFileID = image.Item1;
            _imageElement.LabelImage.ImageLayout = ImageLayout.Center;

            _imageElement.LabelImage.StretchHorizontally = true;
            _imageElement.LabelImage.StretchVertically = true;
        }
        private void _imageElement_Click(object sender, EventArgs e)
        {

        }
        protected override void CreateChildElements()
        {
            _imageElement = new RadLabelElement();
            _imageElement.ImageAlignment = ContentAlignment.MiddleCenter;
            _imageElement.LabelImage.ImageLayout = ImageLayout.Zoom;
            _imageElement.DoubleClick += new EventHandler(_imageElement_DoubleClick);


            _btnRight = new RadButtonElement();
            _btnRight.ImagePrimitive.Image = Properties.Resources.next1;
            _btnRight.Click += new EventHandler(BtnRight_Click);

            _btnLeft = new RadButtonElement();
            _btnLeft.ImagePrimitive.Image = Properties.Resources.prev1;
            _btnLeft.Click += new EventHandler(_btnLeft_Click);
            _btnLeft.Visibility = ElementVisibility.Collapsed;
            _btnRight.Visibility = ElementVisibility.Collapsed;
            

            BoxLayout layout = new BoxLayout();
            BoxLayout.SetProportion(_btnLeft, 1f);
            BoxLayout.SetProportion(_btnRight, 1f);
            BoxLayout.SetProportion(_imageElement, 8f);

            // The children are added in the order _btnRight, image, _btnLeft with proportions
            // 1:8:1, so the image gets eight tenths of the row and each arrow one tenth.
            layout.Children.Add(_btnRight);
            layout.Children.Add(_imageElement);
            layout.Children.Add(_btnLeft);
            layout.StretchVertically = true;
            layout.StretchHorizontally = true;
            layout.AutoSize = true;

            this.Children.Add(layout);

            base.CreateChildElements();

        }

        public event CarouselDoubleClickDelegate OnDoubleClick;
        
        void _imageElement_DoubleClick(object sender, EventArgs e)
        {

            if (OnDoubleClick != null)
                OnDoubleClick(null,null);
        }

        
        void BtnRight_Click(object sender, EventArgs e)
        {
            // Both buttons step through the ImageIndex setter, which checks the bounds, loads the
            // tuple and refreshes the buttons.
            ImageIndex++;
        }

        void _btnLeft_Click(object sender, EventArgs e)
        {
            ImageIndex--;
        }
    }
}
