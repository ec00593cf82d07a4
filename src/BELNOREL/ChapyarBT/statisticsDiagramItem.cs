/*
 * Pairs an X and a Y value of any type, set by the constructor and readable or replaceable
 * afterwards through ITEM_X and ITEM_Y; neither value is checked or converted.
 */
using System;

namespace BELNOREL.ChapyarBT
{
    public class statisticsDiagramItem
    {
        private Object itemX;
        private Object itemY;

        public statisticsDiagramItem(Object _itemX, Object _itemY)
        {
            itemX = _itemX;
            itemY = _itemY;
        }

        //PROPERTIES
        public Object ITEM_X
        {
            get { return itemX; }
            set { itemX = value; }
        }
        public Object ITEM_Y
        {
            get { return itemY; }
            set { itemY = value; }
        }
    }
}
