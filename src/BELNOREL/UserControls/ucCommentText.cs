using System.ComponentModel;
using BELNOREL.UserControls.InheritedControls;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// The description box of orders, payments and printouts: a Persian text box that remembers
    /// the comment group configured for its screen (DefaultGroupId, -1 for none).
    /// </summary>
    public class ucCommentText : farsiTextBox
    {
        [DefaultValue(-1)]
        public int DefaultGroupId { get; set; } = -1;
    }
}
