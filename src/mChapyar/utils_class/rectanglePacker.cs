/*
 * Places rectangles into a fixed area using a binary tree of regions, where each request takes the
 * first free leaf that is large enough. That leaf is split into the placed part and the leftover
 * part. rectanglePacker owns the root node and tracks how far the placed rectangles extend, and
 * each node holds one region. Call init or the sizing constructor first, because the parameterless
 * constructor leaves the root at zero size and then any request with a positive width or height
 * fails.
 */
namespace mChapyar.utils_class
{
    class rectanglePacker
    {
        private decimal usedWidth;
        private decimal usedHeight;
        private node root = new node();

        public rectanglePacker()
        {
        }

        public rectanglePacker(decimal width, decimal height)
        {
            init(width, height);
        }

        /// <summary>
        /// Replaces the whole tree, which discards earlier placements, and clears the used extent.
        /// </summary>
        public void init(decimal width, decimal height)
        {
            root = new node();
            reset(width, height);
        }

        private void reset(decimal width, decimal height)
        {
            root.x = 0;
            root.y = 0;
            root.w = width;
            root.h = height;
            root.left = null;
            root.right = null;
            usedHeight = 0;
            usedWidth = 0;
        }

        /// <summary>
        /// Gives the bounding size of everything placed, measured from the origin, not the area
        /// given to init.
        /// </summary>
        public void getDimensions(ref decimal w, ref decimal h)
        {
            w = usedWidth;
            h = usedHeight;
        }

        /// <summary>
        /// Returns a boxed true when a spot is found, with x and y set to its top-left corner;
        /// returns null when nothing fits, and x and y then keep the values passed in.
        /// </summary>
        public object findCoords(decimal w, decimal h, ref decimal x, ref decimal y)
        {
            object res = recursiveFindCoords(root, w, h, ref x, ref y);

            // Grow rectangle
            if (res != null)
            {
                // Example: placing a 30x20 rectangle at (50,0) raises usedWidth to 80 if it was
                // smaller, and usedHeight to at least 20.
                if (usedWidth < (x + w)) usedWidth = x + w;
                if (usedHeight < (y + h)) usedHeight = y + h;
            }
            return res;
        }

        /// <summary>
        /// Searches depth-first with the left child before the right, so the parts cut first are
        /// filled first.
        /// </summary>
        public object recursiveFindCoords(node n, decimal w, decimal h, ref decimal x, ref decimal y)
        {
            // Not a leaf
            if (n.left != null)
            {
                object res = recursiveFindCoords(n.left, w, h, ref x, ref y);
                return res != null ? res : recursiveFindCoords(n.right, w, h, ref x, ref y);
            }
            else
            {
                // A leaf already taken by an exact fit, or too small in either direction, rejects
                // the request.
                if (n.used || w > n.w || h > n.h) return null;
                else if (w == n.w && h == n.h)
                {
                    n.used = true;
                    x = n.x;
                    y = n.y;
                    return true;
                }
                else
                {
                    // Decide which way to split
                    n.left = new node(n.x, n.y, n.w, n.h);
                    n.right = new node(n.x, n.y, n.w, n.h);
                    // Splits along the axis with more spare room. Example: for a 100x50 leaf and a
                    // 30x40 request the spare room is 70 against 10, so left becomes 30x50 at the
                    // leaf's origin and right becomes the 70x50 strip beside it.
                    if (n.w - w > n.h - h)
                    {
                        n.left.w = w;
                        n.right.x = n.x + w;
                        n.right.w = n.w - w;
                    }
                    else
                    {
                        n.left.h = h;
                        n.right.y = n.y + h;
                        n.right.h = n.h - h;
                    }
                    // Recursing into left cuts the other axis next; in the example, 30x50 splits
                    // into an exact 30x40 fit and a 30x10 leftover. The split parent stays unused
                    // but is no longer a leaf.
                    return recursiveFindCoords(n.left, w, h, ref x, ref y);
                }
            }
        }
    }

    /// <summary>
    /// One rectangular region. Left and right are set together, so a node with a left child is an
    /// inner node. The used flag marks a leaf taken by an exact fit.
    /// </summary>
    class node
    {
        public decimal x;
        public decimal y;
        public decimal w;
        public decimal h;
        public bool used = false;
        public node left;
        public node right;

        public node()
        {
        }

        public node(decimal _x, decimal _y, decimal _w, decimal _h)
        {
            x = _x;
            y = _y;
            w = _w;
            h = _h;
        }

        public node(decimal _x, decimal _y, decimal _w, decimal _h, bool _used)
        {
            x = _x;
            y = _y;
            w = _w;
            h = _h;
            used = _used;
        }
    }
}
