// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): the primitives that make up an element's look.
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.Primitives
{
    public class BasePrimitive : VisualElement
    {
    }

    /// <summary>
    /// The gradient style, colours and angle are only stored here, while Telerik's FillPrimitive
    /// paints the element's background with them.
    /// </summary>
    public class FillPrimitive : BasePrimitive
    {
        public static readonly RadProperty GradientStyleProperty = RadProperty.Register("GradientStyle", typeof(GradientStyles), typeof(FillPrimitive), new RadElementPropertyMetadata(GradientStyles.Linear));
        public static readonly RadProperty NumberOfColorsProperty = RadProperty.Register("NumberOfColors", typeof(int), typeof(FillPrimitive), new RadElementPropertyMetadata(2));

        public GradientStyles GradientStyle { get { return Get<GradientStyles>(GradientStyleProperty); } set { SetValue(GradientStyleProperty, value); } }
        public int NumberOfColors { get { return Get<int>(NumberOfColorsProperty); } set { SetValue(NumberOfColorsProperty, value); } }
        public Color BackColor2 { get; set; }
        public Color BackColor3 { get; set; }
        public Color BackColor4 { get; set; }
        public float GradientAngle { get; set; }
    }

    public class BorderPrimitive : BasePrimitive
    {
        public BorderBoxStyle BoxStyle { get; set; }
        public GradientStyles GradientStyle { get; set; }
        public float Width { get; set; } = 1f;
        public Color LeftColor { get; set; }
        public Color TopColor { get; set; }
        public Color RightColor { get; set; }
        public Color BottomColor { get; set; }
    }

    public class TextPrimitive : BasePrimitive
    {
        public static readonly RadProperty TextProperty = RadItem.TextProperty;
        public string Text { get { return Get<string>(TextProperty); } set { SetValue(TextProperty, value); } }
        public ContentAlignment TextAlignment { get; set; }
        public bool TextWrap { get; set; }
    }

    public class ImagePrimitive : BasePrimitive
    {
        public static readonly RadProperty ImageProperty = RadProperty.Register("Image", typeof(Image), typeof(ImagePrimitive), new RadElementPropertyMetadata(null));
        public Image Image { get { return Get<Image>(ImageProperty); } set { SetValue(ImageProperty, value); } }
        public ImageLayout ImageLayout { get; set; }
    }
}
