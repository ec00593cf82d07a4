/*
 * Describes one marker shown on an order line: its text, icon and the ExtraTypes value that
 * MyOrderItemVO searches by, keeping at most one entry per type through its VisitorID and
 * ServiceCount setters.
 */
using System.Drawing;

namespace WelsaNex.Business.ValueObject
{
    public class RowExtrasElementStructure
    {
        public RowExtrasElementStructure(string _text, Image _icon, ExtraTypes _id)
        {
            this.Text = _text;
            this.Icon = _icon;
            this.Id = _id;
        }
        public string Text { get { return this.text; } set { this.text = value; } }
        public Image Icon { get { return this.icon; } set { this.icon = value; } }
        public ExtraTypes Id { get { return this.id; } set { this.id = value; } }

        private string text;
        private Image icon;
        private ExtraTypes id;
    }
}
