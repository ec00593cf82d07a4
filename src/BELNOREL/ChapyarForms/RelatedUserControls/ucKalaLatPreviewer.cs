using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms.RelatedUserControls
{
    /// <summary>
    /// پیش نمایش لت: draws how the pieces of a lat-based goods lie on its base sheet, as
    /// kalaClass.CalculateLat lays them out.
    /// </summary>
    public class ucKalaLatPreviewer : UserControl
    {
        public ucKalaLatPreviewer()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        /// <summary>
        /// The base-sized rectangles (sheets or tiles) of the last DrawShape.
        /// </summary>
        public List<RectangleF> Rectangles { get; private set; } = new List<RectangleF>();

        /// <summary>
        /// The input-sized rectangles (prints or pieces) of the last DrawShape.
        /// </summary>
        public List<RectangleF> Cuts { get; private set; } = new List<RectangleF>();

        public void DrawShape(LatTypeEnum latType, decimal baseWidth, decimal baseHeight, decimal inputWidth, decimal inputHeight, decimal inputQty)
        {
            var result = kalaClass.CalculateLat(latType, baseWidth, baseHeight, inputWidth, inputHeight, inputQty);
            Rectangles = result.Item1;
            Cuts = result.Item2;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var all = Rectangles.Concat(Cuts).ToList();
            if (!all.Any())
                return;
            float right = all.Max(r => r.Right), bottom = all.Max(r => r.Bottom);
            if (right <= 0 || bottom <= 0)
                return;
            float scale = System.Math.Min((Width - 10) / right, (Height - 10) / bottom);
            e.Graphics.TranslateTransform(5, 5);
            e.Graphics.ScaleTransform(scale, scale);
            using (Pen pen = new Pen(Color.Blue, 1 / scale))
                foreach (var r in Rectangles)
                    e.Graphics.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
            using (Pen pen = new Pen(Color.Red, 1 / scale))
                foreach (var r in Cuts)
                    e.Graphics.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
        }
    }
}
