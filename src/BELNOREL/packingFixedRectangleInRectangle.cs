/*
 * Lays copies of one fixed rectangle in rows across a main rectangle and returns their positions,
 * in coordinates scaled to fit a visual container rectangle. The constructor computes one scale
 * factor and stores the main and fixed sizes, margins, gaps and paddings already multiplied by it;
 * packRect() passes those scaled values to the full overload. That overload, when both paddings
 * are zero, first turns the piece 90 degrees unless upright gives strictly more pieces, then fills
 * rows left to right and downwards from the margin corner, and finally tries one extra row of
 * pieces turned the other way in the space left below.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace BELNOREL
{
    public class packingFixedRectangleInRectangle : Packing
    {
        #region Fields:

        /// <summary>
        /// Only its size is used: it bounds the scale and is not read by the packing itself.
        /// </summary>
        private RectangleF _visualContainerRect;

        private RectangleF _mainRect;

        /// <summary>
        /// The shrunk main and fixed rectangles keep their original X and Y; only their sizes are
        /// multiplied by the scale.
        /// </summary>
        private RectangleF _shrinkedmainRect;

        /// <summary>
        /// Margins, gaps and paddings are stored already scaled, in the same units as the shrunk
        /// rectangles.
        /// </summary>
        private float margin_top;

        private float margin_right;

        private float margin_bottom;

        private float margin_left;

        private float LR_Gap;

        private float UB_Gap;

        private float LR_Padding;

        private float UB_Padding;

        private RectangleF _fixedRect;

        private RectangleF _shrinkedFixedRect;

        private List<RectangleF> insideRects = new List<RectangleF>();

        private PackingTypeEnum packingType = PackingTypeEnum.Optimal;

        #endregion Fields:

        #region public methods:

        public packingFixedRectangleInRectangle()
        { }

        public packingFixedRectangleInRectangle(RectangleF _bigRect,
            RectangleF _mainRect, RectangleF _fixedRect, PackingTypeEnum _packingType
            , float _margin_top, float _margin_right, float _margin_bottom, float _margin_left,
            float _LR_Gap, float _UB_Gap, float _LR_Padding, float _UB_Padding)
        {
            _visualContainerRect = _bigRect;

            MainRectangle = _mainRect;

            FixedRectangle = _fixedRect;

            var scale = 0f;

            // A zero side is treated as 1 so the divisions below stay finite.
            var h = _mainRect.Height == 0 ? 1 : _mainRect.Height;
            var w = _mainRect.Width == 0 ? 1 : _mainRect.Width;

            // The smaller ratio makes the whole main rectangle fit: a 400x300 container and a
            // 2000x1000 main give min(300/1000, 400/2000) = 0.2, so the main shrinks to 400x200.
            scale = Math.Min(_visualContainerRect.Height / h, _visualContainerRect.Width / w);

            ShrinkedMainRectangle = new RectangleF(_mainRect.X, _mainRect.Y, _mainRect.Width * scale, _mainRect.Height * scale);
            ShrinkedFixedRectangle = new RectangleF(_fixedRect.X, _fixedRect.Y, _fixedRect.Width * scale, _fixedRect.Height * scale);

            PackingType = _packingType;

            insideRects = new List<RectangleF>();

            margin_top = _margin_top * scale;
            margin_right = _margin_right * scale;
            margin_bottom = _margin_bottom * scale;
            margin_left = _margin_left * scale;
            LR_Gap = _LR_Gap * scale;
            UB_Gap = _UB_Gap * scale;
            LR_Padding = _LR_Padding * scale;
            UB_Padding = _UB_Padding * scale;
        }

        #endregion public methods:

        #region private methods:

        /// <summary>
        /// Uses the scaled values from the constructor; the returned rectangles are measured from
        /// the main rectangle's corner, not from its X and Y.
        /// </summary>
        public List<RectangleF> packRect()
        {
            return this.packRect(ShrinkedMainRectangle,
                ShrinkedFixedRectangle, PackingType, margin_top,
                margin_right, margin_bottom, margin_left, LR_Gap,
                UB_Gap, LR_Padding, UB_Padding);
        }

        /// <summary>
        /// قرار دادن شکل مستطیلی کوچک در درون یک مستطیل بزرگ
        /// </summary>
        public List<RectangleF> packRect(
            RectangleF _mainRect, RectangleF _fixedRect,
            PackingTypeEnum _packingType, float _margin_top, float _margin_right, float _margin_bottom, float _margin_left,
            float _LR_Gap, float _UB_Gap, float _LR_Padding, float _UB_Padding)
        {
            try
            {
                List<RectangleF> tmp = new List<RectangleF>();

                // The grid is built from ShrinkedFixedRectangle and bounded by
                // ShrinkedMainRectangle; the _mainRect and _fixedRect arguments only feed the
                // orientation counts below.
                var fixedRectangleDef = ShrinkedFixedRectangle;

                // _fixedRect is a struct copy, so shrinking it leaves the caller's value
                // unchanged; with the next lines each step works out to width + gap - padding,
                // e.g. 50 + 4 - 10 = 44.
                _fixedRect.Width -= (_LR_Padding / 2);
                _fixedRect.Height -= (_UB_Padding / 2);

                // Usable width inside the margins, less half the padding.
                var mainRectwidth_n = (_mainRect.Width - _margin_left - _margin_right - (_LR_Padding / 2));

                var fixedRectwidth_n = _fixedRect.Width + _LR_Gap - _LR_Padding + (_LR_Padding / 2);

                var mainRectheight_n = (_mainRect.Height - _margin_top - _margin_bottom - (_UB_Padding / 2));

                var fixedRectheight = _fixedRect.Height + _UB_Gap - _UB_Padding + (_UB_Padding / 2);

                // A zero step would divide by zero, so no pieces are returned.
                if (fixedRectwidth_n == 0 || fixedRectheight == 0) return tmp;

                // x1 and y2 count pieces across and down when upright; y1 and x2 count them with
                // the piece turned.
                float x1 = (mainRectwidth_n) / fixedRectwidth_n;

                float y1 = (mainRectwidth_n) / fixedRectheight;

                float x2 = (mainRectheight_n) / fixedRectwidth_n;

                float y2 = (mainRectheight_n) / fixedRectheight;

                float counter_x = 0;

                float counter_y = 0;


                if (_LR_Padding == 0 && _UB_Padding == 0)
                {
                    // AI_Floor with 0.0001 counts a quotient such as 3.99995, left by float error,
                    // as 4. With 400x200 usable and a 100x120 piece, upright gives 4*1 = 4 and
                    // turned 3*2 = 6, so the piece is laid as 120x100.
                    if ((double)(MathHelper.AI_Floor((decimal)x1, new decimal(0.0001)) * MathHelper.AI_Floor((decimal)y2, new decimal(0.0001))) > (double)(MathHelper.AI_Floor((decimal)y1, new decimal(0.0001)) * MathHelper.AI_Floor((decimal)x2, new decimal(0.0001))))
                    {
                        fixedRectangleDef = ShrinkedFixedRectangle;
                    }
                    else
                    {
                        fixedRectangleDef = new RectangleF(ShrinkedFixedRectangle.X, ShrinkedFixedRectangle.Y, ShrinkedFixedRectangle.Height, ShrinkedFixedRectangle.Width);
                        // The unscaled FixedRectangle is turned too, so readers of that property
                        // see the orientation used.
                        FixedRectangle = new RectangleF(FixedRectangle.X, FixedRectangle.Y, FixedRectangle.Height, FixedRectangle.Width);
                    }
                }

                // Each cell now includes its gap, and the returned rectangles carry that size.
                fixedRectangleDef.Width += _LR_Gap;
                fixedRectangleDef.Height += _UB_Gap;

                // counter_y is the top of the current row and counter_x that row's bottom edge,
                // which decides whether the row fits.
                counter_y = _margin_top;
                counter_x = fixedRectangleDef.Height;
                counter_x += _margin_top;

                int j = 0;


                // Rows continue while the bottom edge stays within the bottom margin, with 0.001
                // of slack for float rounding.
                while (  ShrinkedMainRectangle.Height - (_margin_bottom) >= counter_x || Math.Abs(ShrinkedMainRectangle.Height - (_margin_bottom) - counter_x) <= 0.001)
                {
                    // counter_y2 is the left edge of the next piece and counter_x2 the right edge
                    // tested against the right margin.
                    var counter_y2 = _margin_left;
                    var counter_x2 = fixedRectangleDef.Width - (_LR_Padding / 2);
                    counter_x2 += _margin_left;

                    int i = 0;
                    while (counter_x2 <= ShrinkedMainRectangle.Width - (_margin_right) ||
                             Math.Abs(counter_x2 - ShrinkedMainRectangle.Width + (_margin_right)) <= 0.001)
                    {
                        RectangleF tmpRec_Inner = new RectangleF(counter_y2, counter_y, fixedRectangleDef.Width, fixedRectangleDef.Height);
                        tmp.Add(tmpRec_Inner);

                        // Pieces step by width - LR_Padding/2, so neighbours overlap by half the
                        // padding: with width 50, padding 10 and no margin, pieces sit at x = 0,
                        // 45, 90 and the tested edges are 45, 95, 140.
                        counter_x2 += fixedRectangleDef.Width - ((i == 0) ? 0 : (_LR_Padding / 2));
                        counter_y2 += fixedRectangleDef.Width - (_LR_Padding / 2);
						i++;
                    }

                    // Rows step by height - UB_Padding/2 the same way: with height 40, padding 8
                    // and no margin, rows sit at y = 0, 36, 72 and the tested bottoms are 40, 80,
                    // 116.
                    counter_x += fixedRectangleDef.Height - ((j == 0) ? 0 : (_UB_Padding / 2));
                    counter_y += fixedRectangleDef.Height - (_UB_Padding / 2);
                    j++;
                }


                if (_LR_Padding == 0 && _UB_Padding == 0)
                {
                    // After the loop, counter_x - cell height + cell width is the next row's top
                    // plus the height of a turned piece; when that fits, one row of turned pieces
                    // fills the leftover strip at counter_y.
                    if (counter_x - fixedRectangleDef.Height + fixedRectangleDef.Width <= ShrinkedMainRectangle.Height - (_margin_bottom) ||
                    Math.Abs((counter_x - fixedRectangleDef.Height + fixedRectangleDef.Width) - (ShrinkedMainRectangle.Height - (_margin_bottom))) <= 0.001)
                    {
                        // The swapped size still contains the gaps added above, so LR_Gap now runs
                        // vertically and UB_Gap horizontally.
                        RectangleF tmpFixedectangle = new RectangleF(fixedRectangleDef.X, fixedRectangleDef.Y, fixedRectangleDef.Height, fixedRectangleDef.Width);

                        var counter_y3 = _margin_left;
                        var counter_x3 = tmpFixedectangle.Width - (_LR_Padding / 2);
                        counter_x3 += _margin_left;

                        int k = 0;
                        while (counter_x3 <= ShrinkedMainRectangle.Width - (_margin_right) ||
                             Math.Abs(counter_x3 - ShrinkedMainRectangle.Width + (_margin_right)) <= 0.001)
                        {
                            RectangleF tmpRec_Inner = new RectangleF(counter_y3, counter_y, tmpFixedectangle.Width, tmpFixedectangle.Height);
                            tmp.Add(tmpRec_Inner);

                            // Only this one strip is added; nothing is tried below it.
                            counter_x3 += tmpFixedectangle.Width;
                            counter_y3 += tmpFixedectangle.Width - (_LR_Padding / 2);
                            k++;
                        }
                    }
                }

                return tmp;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion private methods:

        #region accessors

        public RectangleF VisualContainerRect
        {
            get { return _visualContainerRect; }
            set { _visualContainerRect = value; }
        }

        public RectangleF ShrinkedMainRectangle
        {
            get { return _shrinkedmainRect; }
            set { _shrinkedmainRect = value; }
        }


        public RectangleF ShrinkedFixedRectangle
        {
            get { return _shrinkedFixedRect; }
            set { _shrinkedFixedRect = value; }
        }

        public RectangleF MainRectangle
        {
            get { return _mainRect; }
            set { _mainRect = value; }
        }

        public RectangleF FixedRectangle
        {
            get { return _fixedRect; }
            set { _fixedRect = value; }
        }

        public List<RectangleF> InsideRectangles
        {
            get { return insideRects; }
            set { insideRects = value; }
        }

        public PackingTypeEnum PackingType
        {
            get { return packingType; }
            set { packingType = value; }
        }

        /// <summary>
        /// Returns the scaled gap, not the value passed to the constructor.
        /// </summary>
        public float LR_GAP
        {
            get { return LR_Gap; }
        }

        public float UB_GAP
        {
            get { return UB_Gap; }
        }

        #endregion accessors
    }
}
