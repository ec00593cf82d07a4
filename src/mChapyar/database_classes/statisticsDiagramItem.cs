/*
 * Holds an X value and a Y value as untyped objects, so one item can carry any pair of values, for
 * example one point of a diagram.
 */
namespace mChapyar.database_classes
{
    public class statisticsDiagramItem
    {
        private object itemX;
        private object itemY;
        /// <summary>
        /// Both values are stored exactly as given, and null is allowed.
        /// </summary>
        public statisticsDiagramItem(object _itemX, object _itemY)
        {
            itemX = _itemX;
            itemY = _itemY;
        }

        public object ITEM_X
        {
            get
            {
                return itemX;
            }
            set
            {
                itemX = value;
            }
        }
        public object ITEM_Y
        {
            get
            {
                return itemY;
            }
            set
            {
                itemY = value;
            }
        }
    }
}
