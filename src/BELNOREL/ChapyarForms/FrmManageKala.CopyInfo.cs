/*
 * Adds to FrmManageKala a resource icon shared by all instances, a holder of copy flags with a
 * reference id, and a private enum of four move directions.
 */
using System.Drawing;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.IChapyarForms;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmManageKala : MyRadForm, IPrewarmRefreshable
    {
        /// <summary>
        /// Being static, the image is read from resources once and shared by every form instance.
        /// </summary>
        private static readonly Image PropertyIcon = ChapyarForms.Properties.Resources.property16;
        
        public class CopyInfo
        {
            public bool CopyIntervalPricing { get; set; }
            public bool CopytableProperty { get; set; }
            public bool CopyCombinedPricing { get; set; }
            public bool CopyMapingProperty { get; set; }
            public int RefID { get; set; }

            /// <summary>
            /// True only when interval pricing is the sole flag set, and RefID plays no part. For
            /// example, interval plus combined pricing gives false.
            /// </summary>
            internal bool OnlyCopyAdvancedPricingIsChecked() => CopyIntervalPricing &&
                                                                !CopytableProperty &&
                                                                !CopyMapingProperty &&
                                                                !CopyCombinedPricing;
        }

        private enum ChildPriorityMoveDirection
        {
            Up,
            Down,
            First,
            Last
        }
    }
}
