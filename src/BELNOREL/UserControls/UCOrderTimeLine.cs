/*
 * Draws a vertical timeline of order log rows on a Telerik RadDiagram and lets the user scale its
 * fonts with a trackbar. Init clears the diagram, then walks the rows in order: whenever FlowID
 * changes it adds a green flow header, and for each row it adds a process shape, a description
 * card beside it and an arrow from the previous shape. The trackbar's ValueChanged handler
 * re-fonts every shape, and description cards resize themselves when their font changes. The
 * trackbar value is persisted under one config key, and Print and PrintPreview share one
 * landscape, zero-margin print document.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Properties;
using BELNOREL.TypeExtension;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.RenderComponents;
using Telerik.WinControls.Styles;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Diagrams;
using Telerik.WinControls.UI.Diagrams.Run;
using System.Drawing.Printing;

namespace BELNOREL.UserControls
{
    public partial class UCOrderTimeLine : UserControl
    {
        /// <summary>
        /// Config key that SaveSetting writes the trackbar value under and LoadSetting reads back.
        /// </summary>
        private const string diagramFontSizeSetting="diagramFontSize";
        /// <summary>
        /// Shared by Print and PrintPreview; the constructor sets its margins and orientation once.
        /// </summary>
        private RadPrintDocument printDoc = new RadPrintDocument();

        public UCOrderTimeLine()
        {
            InitializeComponent();
            radDiagram1.MouseWheel += new MouseEventHandler(RadDiagram1_MouseWheel);
            // Marking every zoom request as handled cancels it, in addition to IsZoomEnabled being
            // false.
            radDiagram1.PreviewZoom += new EventHandler<Telerik.WinControls.UI.Diagrams.DiagramZoomEventArgs>(xDiagram_PreviewZoom);
            radDiagram1.IsSettingsPaneEnabled = false;
            radDiagram1.RightToLeft = RightToLeft.No;
            radDiagram1.Font = new Font("IRANSans", 9.25f, FontStyle.Regular);
            radDiagram1.IsEditable = false;
            radDiagram1.IsPanEnabled = false;
            radDiagram1.IsZoomEnabled = false;
            radDiagram1.IsResizingEnabled = false;
            radDiagram1.IsRotationEnabled = false;
            radDiagram1.IsDraggingEnabled = false;
            radDiagram1.IsConnectorsManipulationEnabled = false;
            radDiagram1.AllowDrop = radDiagram1.AllowPaste= radDiagram1.AllowDelete = radDiagram1.AllowCut = radDiagram1.AllowCopy = false;
            // Subscribed after InitializeComponent, so the designer's initial Value of 10.25 does
            // not run the handler.
            fontSizeTrackBar.ValueChanged+=FontSizeTrackBar_ValueChanged;
            printDoc.Margins = new Margins(0, 0, 0, 0);
            printDoc.Landscape = true;
        }

        public void ClearDiagram()
        {
            // Init calls this first, so each Init replaces the previous timeline rather than
            // appending to it.
            radDiagram1.Font=new Font(new FontFamily("Tahoma"),fontSizeTrackBar.Value, FontStyle.Bold);
            radDiagram1.Clear();
        }


        void RadDiagram1_MouseWheel(object sender, MouseEventArgs e)
        {
            var sen = sender as RadDiagram;
        }

        void xDiagram_PreviewZoom(object sender, DiagramZoomEventArgs e)
        {
            e.Handled = true;
        }


        public void Print()
        {
            radDiagram1.Print(true,printDoc);
        }  
        
        public void PrintPreview()
        {
            // The trackbar is dropped to 8.25 (its minimum), which through ValueChanged re-fonts
            // every shape for the preview; the old value is restored once PrintPreview returns,
            // re-fonting the shapes again.
            var tempFontSize = fontSizeTrackBar.Value;
            fontSizeTrackBar.Value = 8.25F;
            printDoc.AssociatedObject = this.radDiagram1;
            radDiagram1.PrintPreview(printDoc);
            fontSizeTrackBar.Value = tempFontSize;
        }

        public void Init(List<orderLogClass> olcs)
        {
            this.ClearDiagram();
            var fontSize = fontSizeTrackBar.Value;
            // Worked layout: the first row's flow header sits at (448,10) and its process shape at
            // (498,160). Each further row moves down 150, and a new flow adds another 150 before
            // its header.
            var xPos = 498;
            var yPos = 10;
            // Starting anchor at the header position; it is used only as the Source of the first
            // row's connection.
            var parent = new RadDiagramShape
            {
                ElementShape = new RoundRectShape(0),

            };
            parent.Position = new Telerik.Windows.Diagrams.Core.Point(xPos-50, yPos);
            parent.Size = new Size(250, 50);
            var prevShape = parent;
            orderLogClass prevRow=null;
            int prevFlow=0,i=0;
            foreach (var row in olcs)
            {
                // The first row always gets a header; later rows get one only when FlowID differs
                // from the previous row's.
                if ((i == 0) || (prevFlow != row.FlowID))
                {
                    prevFlow = row.FlowID;
                    if (i > 0)
                        yPos += 150;
                    var flowShape = new RadDiagramShape
                    {
                        ElementShape = new RoundRectShape(7),
                        BackColor=Color.LimeGreen,
                        Size = new Size(250, 50),
                        Text=row.FlowName,
                        Position = new Telerik.Windows.Diagrams.Core.Point(xPos - 50, yPos),
                        Font =new Font(new FontFamily("Tahoma"),fontSize, FontStyle.Regular)
                    };          
                    this.radDiagram1.Items.Add(flowShape);
                }
                i++;

                var connection = new RadDiagramConnection{ Name = "connection1" };         
                yPos += 150;
                var shape = GenerateProcessShape(row, fontSize, xPos, yPos);
                var descShape = GenerateDescShape(row, fontSize, xPos, yPos);
                // Rows at even list positions move their card to the left of the process shape, at
                // x = 448 - 150 - width/2. IndexOf returns the first match, so duplicate row
                // objects share one index.
                if (olcs.IndexOf(row)%2==0)
                {
                    descShape.Position = new Telerik.Windows.Diagrams.Core.Point(xPos - 50-shape.Size.Width-descShape.Size.Width/2, yPos - 64);
                }

                this.radDiagram1.Items.Add(descShape);
                this.radDiagram1.Items.Add(shape);
                connection.Source = prevShape;
                connection.Target = shape;


                if (prevRow != null)
                {
                    connection.Content = row.ENTRY_DATE.Subtract(prevRow.ENTRY_DATE).GetHumanReadable();
                }
                else connection.Content = row.FA_ENTRY_DATE;
                connection.Content = row.FA_ENTRY_DATE;

                // An arrow cap only at the target makes each arrow point from the earlier shape to
                // the later one.
                connection.SourceCapType = Telerik.Windows.Diagrams.Core.CapType.None;
                connection.TargetCapType = Telerik.Windows.Diagrams.Core.CapType.Arrow3;
                connection.ForeColor = Color.Black;
                connection.IsEditable = false;
                // Disabled and unfocusable, so the connections cannot be selected or edited.
                connection.IsEnabled = false;
                connection.IsFocusable = false;
                this.radDiagram1.Items.Add(connection);

                // Chains the next row's connection to this row's process shape.
                prevShape = shape;
                prevRow = row;
            }
        }

        /// <summary>
        /// The card text is the user's name in guillemets, a blank line, then the description. It
        /// starts at 170 to the right of the process shape and 64 above it.
        /// </summary>
        private RadDiagramShape GenerateDescShape(orderLogClass row, float fontSize, int xPos, int yPos)
        {
            var shape = new RadDiagramShape
            {
                ElementShape = new RoundRectShape(30),
                BackColor=Color.WhiteSmoke,
                Size = new Size(350, 130),
                Position = new Telerik.Windows.Diagrams.Core.Point(xPos + 170, yPos - 64),
                Text = "«"+row.USER.NAME + "»"+Environment.NewLine+Environment.NewLine+row.DESCRIPTION,
                UseCompatibleTextRendering=true,
                Font=new Font(new FontFamily("Tahoma"),fontSize, FontStyle.Regular),
            };


         
            // Measured with the 350x130 size as the proposed size, then padded by 50 plus 64 in
            // width (room for the 64-pixel avatar) and by 50 in height.
            shape.Size = TextRenderer.MeasureText(shape.Text, new Font(new FontFamily("Tahoma"), fontSize), shape.Size,TextFormatFlags.Default);
            shape.Size = new Size(shape.Size.Width + 50 +64, shape.Size.Height + 50);
            shape.FontChanged += DescShape_FontChanged;

            

            // The profile image is fetched through ucSelectPicture. It is set only when bytes come
            // back, scaled to 64x64 and placed top-right, after the text.
            var ucSelectPicture = new ucSelectPicture();
            ucSelectPicture.SizeAllowedInKB = 0;
            ucSelectPicture.LoadBlobByID(row.USER.ProfileImageID);
            if (ucSelectPicture.FileBytes!=null)
                shape.DiagramShapeElement.Image = ucSelectPicture.FileBytes.ConvertByteArrayToImage().ResizeImage(64,64);
            shape.DiagramShapeElement.ImageAlignment=ContentAlignment.TopRight;
            shape.DiagramShapeElement.TextImageRelation=TextImageRelation.TextBeforeImage;
            shape.DiagramShapeElement.TextAlignment=ContentAlignment.MiddleRight;
            shape.DiagramShapeElement.Padding=new Padding(5);
             return shape;
        }

        /// <summary>
        /// Uses the process name and its HTML colour when a name is present; otherwise it shows the
        /// order status text on the default LimeGreen.
        /// </summary>
        private RadDiagramShape GenerateProcessShape(orderLogClass row, float fontSize, int xPos, int yPos)
        {
            var shape = new RadDiagramShape
            {
                ElementShape = new RoundRectShape(30),
                BackColor = Color.LimeGreen,
                Size = new Size(150, 50),
                ToolTipText=row.DESCRIPTION,
                Font = new Font(new FontFamily("Tahoma"), fontSize, FontStyle.Regular),
                Position = new Telerik.Windows.Diagrams.Core.Point(xPos, yPos)
            };
            if (!string.IsNullOrEmpty(row.ProcessName))
            {
                shape.Text = row.ProcessName;
                shape.BackColor = ColorTranslator.FromHtml(row.ProcessColor);
            }
            else
            {
                shape.Text = row.ORDER_STATUS_STRING;
            }
            return shape;
        }

        /// <summary>
        /// Re-measures at the trackbar value plus 0.25 (the size ValueChanged applies), using the
        /// current size as the proposed size, then pads 50 each way, without the extra 64 that
        /// GenerateDescShape adds.
        /// </summary>
        private void DescShape_FontChanged(object sender, EventArgs e)
        {
            var shape = (RadDiagramShape)sender;
           shape.Size = System.Windows.Forms.TextRenderer.MeasureText(shape.Text, new Font(new FontFamily("Tahoma"), fontSizeTrackBar.Value+0.25f), shape.Size, TextFormatFlags.Default);
            shape.Size = new Size(shape.Size.Width + 50, shape.Size.Height + 50);
        }

        public void LoadSetting()
        {
            // Passes 9.25 to ToFloat as its fallback value; setting Value raises ValueChanged, so
            // any loaded diagram is re-fonted.
            fontSizeTrackBar.Value = AppConfiguration.ReadSetting(diagramFontSizeSetting).ToFloat(9.25F); 
        }

        public void SaveSetting()
        {
            AppConfiguration.AddUpdateAppSettings(diagramFontSizeSetting, fontSizeTrackBar.Value.ToString());
        }

        /// <summary>
        /// Every RadDiagramShape (headers, process shapes and cards) gets Tahoma at value plus
        /// 0.25. Connections fail the cast and are skipped. Cards then resize through
        /// DescShape_FontChanged.
        /// </summary>
        private void FontSizeTrackBar_ValueChanged(object sender, EventArgs e)
        {
            foreach (var item in radDiagram1.Items)
            {
                var shape = item as RadDiagramShape;
                if (shape!=null)
                    shape.Font=new Font(new FontFamily("Tahoma"), fontSizeTrackBar.Value+0.25f, FontStyle.Regular);
            }
            // The diagram's own font gets plus 0.5 when the value is exactly 11 or 8, otherwise
            // plus 0.25; for example, 10.25 gives 10.5 and 11 gives 11.5.
            if (fontSizeTrackBar.Value==11 || fontSizeTrackBar.Value==8)
                radDiagram1.Font = radDiagram1.Font.ChangeFontSize(fontSizeTrackBar.Value+0.5f);
            else
                radDiagram1.Font = radDiagram1.Font.ChangeFontSize(fontSizeTrackBar.Value + 0.25f);
        }

    }
}
