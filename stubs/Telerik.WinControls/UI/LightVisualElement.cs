// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): an element with text, image, fill and border.
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;

namespace Telerik.WinControls.UI
{
    public class LightVisualElement : RadItem
    {
        public static readonly RadProperty DrawTextProperty = RadProperty.Register("DrawText", typeof(bool), typeof(LightVisualElement), new RadElementPropertyMetadata(true));
        public static readonly RadProperty DrawFillProperty = RadProperty.Register("DrawFill", typeof(bool), typeof(LightVisualElement), new RadElementPropertyMetadata(false));
        public static readonly RadProperty DrawBorderProperty = RadProperty.Register("DrawBorder", typeof(bool), typeof(LightVisualElement), new RadElementPropertyMetadata(false));
        public static readonly RadProperty DrawImageProperty = RadProperty.Register("DrawImage", typeof(bool), typeof(LightVisualElement), new RadElementPropertyMetadata(true));
        public static readonly RadProperty ImageProperty = RadProperty.Register("Image", typeof(Image), typeof(LightVisualElement), new RadElementPropertyMetadata(null));
        public static readonly RadProperty ImageAlignmentProperty = RadProperty.Register("ImageAlignment", typeof(ContentAlignment), typeof(LightVisualElement), new RadElementPropertyMetadata(ContentAlignment.MiddleCenter));
        public static readonly RadProperty ImageLayoutProperty = RadProperty.Register("ImageLayout", typeof(ImageLayout), typeof(LightVisualElement), new RadElementPropertyMetadata(ImageLayout.None));
        public static readonly RadProperty TextAlignmentProperty = RadProperty.Register("TextAlignment", typeof(ContentAlignment), typeof(LightVisualElement), new RadElementPropertyMetadata(ContentAlignment.MiddleLeft));
        public static readonly RadProperty TextImageRelationProperty = RadProperty.Register("TextImageRelation", typeof(TextImageRelation), typeof(LightVisualElement), new RadElementPropertyMetadata(TextImageRelation.Overlay));
        public static readonly RadProperty TextWrapProperty = RadProperty.Register("TextWrap", typeof(bool), typeof(LightVisualElement), new RadElementPropertyMetadata(false));
        public static readonly RadProperty GradientStyleProperty = RadProperty.Register("GradientStyle", typeof(GradientStyles), typeof(LightVisualElement), new RadElementPropertyMetadata(GradientStyles.Linear));
        public static readonly RadProperty NumberOfColorsProperty = RadProperty.Register("NumberOfColors", typeof(int), typeof(LightVisualElement), new RadElementPropertyMetadata(2));
        public static readonly RadProperty BackColor2Property = RadProperty.Register("BackColor2", typeof(Color), typeof(LightVisualElement), new RadElementPropertyMetadata(Color.Empty));
        public static readonly RadProperty BackColor3Property = RadProperty.Register("BackColor3", typeof(Color), typeof(LightVisualElement), new RadElementPropertyMetadata(Color.Empty));
        public static readonly RadProperty BackColor4Property = RadProperty.Register("BackColor4", typeof(Color), typeof(LightVisualElement), new RadElementPropertyMetadata(Color.Empty));
        public static readonly RadProperty BorderColorProperty = RadProperty.Register("BorderColor", typeof(Color), typeof(LightVisualElement), new RadElementPropertyMetadata(Color.Empty));
        public static readonly RadProperty BorderWidthProperty = RadProperty.Register("BorderWidth", typeof(float), typeof(LightVisualElement), new RadElementPropertyMetadata(1f));
        public static readonly RadProperty BorderGradientStyleProperty = RadProperty.Register("BorderGradientStyle", typeof(GradientStyles), typeof(LightVisualElement), new RadElementPropertyMetadata(GradientStyles.Linear));

        public new static readonly RadProperty BackColorProperty = VisualElement.BackColorProperty;
        public new static readonly RadProperty ForeColorProperty = VisualElement.ForeColorProperty;
        public new static readonly RadProperty FontProperty = VisualElement.FontProperty;

        public bool DrawText { get { return Get<bool>(DrawTextProperty); } set { SetValue(DrawTextProperty, value); } }
        public bool DrawFill { get { return Get<bool>(DrawFillProperty); } set { SetValue(DrawFillProperty, value); } }
        public bool DrawBorder { get { return Get<bool>(DrawBorderProperty); } set { SetValue(DrawBorderProperty, value); } }
        public bool DrawImage { get { return Get<bool>(DrawImageProperty); } set { SetValue(DrawImageProperty, value); } }
        public Image Image { get { return Get<Image>(ImageProperty); } set { SetValue(ImageProperty, value); } }
        public ContentAlignment ImageAlignment { get { return Get<ContentAlignment>(ImageAlignmentProperty); } set { SetValue(ImageAlignmentProperty, value); } }
        public ImageLayout ImageLayout { get { return Get<ImageLayout>(ImageLayoutProperty); } set { SetValue(ImageLayoutProperty, value); } }
        public ContentAlignment TextAlignment { get { return Get<ContentAlignment>(TextAlignmentProperty); } set { SetValue(TextAlignmentProperty, value); } }
        public TextImageRelation TextImageRelation { get { return Get<TextImageRelation>(TextImageRelationProperty); } set { SetValue(TextImageRelationProperty, value); } }
        public bool TextWrap { get { return Get<bool>(TextWrapProperty); } set { SetValue(TextWrapProperty, value); } }
        public GradientStyles GradientStyle { get { return Get<GradientStyles>(GradientStyleProperty); } set { SetValue(GradientStyleProperty, value); } }
        public int NumberOfColors { get { return Get<int>(NumberOfColorsProperty); } set { SetValue(NumberOfColorsProperty, value); } }
        public Color BackColor2 { get { return Get<Color>(BackColor2Property); } set { SetValue(BackColor2Property, value); } }
        public Color BackColor3 { get { return Get<Color>(BackColor3Property); } set { SetValue(BackColor3Property, value); } }
        public Color BackColor4 { get { return Get<Color>(BackColor4Property); } set { SetValue(BackColor4Property, value); } }
        public Color BorderColor { get { return Get<Color>(BorderColorProperty); } set { SetValue(BorderColorProperty, value); } }
        public float BorderWidth { get { return Get<float>(BorderWidthProperty); } set { SetValue(BorderWidthProperty, value); } }
        public GradientStyles BorderGradientStyle { get { return Get<GradientStyles>(BorderGradientStyleProperty); } set { SetValue(BorderGradientStyleProperty, value); } }
        /// <summary>
        /// BorderColor2 through AutoEllipsis are plain properties in this stub, not registered
        /// RadProperties as in Telerik, so setting them raises no RadPropertyChanged and a
        /// RadListView showing the item is not redrawn when they change.
        /// </summary>
        public Color BorderColor2 { get; set; }
        public Color BorderColor3 { get; set; }
        public Color BorderColor4 { get; set; }
        public BorderBoxStyle BorderBoxStyle { get; set; }
        public float GradientAngle { get; set; }
        public float GradientPercentage { get; set; }
        public float GradientPercentage2 { get; set; }
        public double ImageOpacity { get; set; } = 1d;
        public bool EnableImageTransparency { get; set; }
        public bool ShowHorizontalLine { get; set; }
        public Color HorizontalLineColor { get; set; }
        public bool AutoEllipsis { get; set; }
    }
}

namespace Telerik.WinControls
{
    public enum BorderBoxStyle { SingleBorder, FourBorders, OuterInnerBorders }
}
