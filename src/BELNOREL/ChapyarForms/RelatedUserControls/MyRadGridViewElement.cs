/*
 * Supplies a grid element whose master template overrides Cut and Copy with a cell-copy call
 * around the base operation, while themes still resolve as for the stock RadGridViewElement.
 */
using System;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms.RelatedUserControls
{
    public class MyMasterGridViewTemplate : MasterGridViewTemplate
    {
        public override void Cut()
        {
            MasterTemplate.BeginCellCopy();
            base.Cut();
            MasterTemplate.BeginCellCopy();
        }

        public override void Copy()
        {
            MasterTemplate.BeginCellCopy();
            base.Copy();
            MasterTemplate.BeginCellCopy();
        }
    }

    public class MyRadGridViewElement : RadGridViewElement
    {
        protected override Type ThemeEffectiveType
        {
            get
            {
                // Lets themes for RadGridViewElement apply to this element.
                return typeof(RadGridViewElement);
            }
        }

        /// <summary>
        /// The element builds its master template through this override, so every grid using this
        /// element gets MyMasterGridViewTemplate.
        /// </summary>
        protected override MasterGridViewTemplate CreateTemplate()
        {
            return new MyMasterGridViewTemplate();
        }
    }
}
