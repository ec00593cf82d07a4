/*
 * Attaches a small help icon to a control and shows a tooltip whose text comes from a callback. It
 * uses the owning form's StyledToolTipManager when that form is a MyRadForm, and otherwise a
 * manager it creates and disposes itself. The icon is created lazily on the first Refresh that
 * finds a host. It goes either inside the target, with extra right padding so text does not run
 * under it, or into the parent right after the target. Visibility changes re-run Refresh, size and
 * location changes only reposition, and Dispose, also triggered when the target is disposed, tears
 * everything down.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarForms.RelatedUserControls;

namespace BELNOREL.ChapyarForms.FormHelper
{
    public sealed class PriceCalcTooltipBinder : IDisposable
    {
        private readonly Control owner;
        private readonly Control target;
        private readonly Func<string> tooltipProvider;
        private StyledToolTipManager ownedToolTipManager;
        private PictureBox infoIcon;
        private bool infoIconCreated;
        private bool infoIconBound;
        private Padding originalPadding;
        private bool originalPaddingCaptured;
        private readonly bool placeIconAsSibling;
        private const int InfoIconSize = 14;
        private const int InfoIconTextGap = 4;

        public PriceCalcTooltipBinder(Control owner, Control target, Func<string> tooltipProvider, bool placeIconAsSibling = false)
        {
            if (target == null)
                throw new ArgumentNullException("target");

            if (tooltipProvider == null)
                throw new ArgumentNullException("tooltipProvider");

            // A null owner falls back to the target, so ResolveToolTipManager always has a control
            // to look up a form from.
            this.owner = owner ?? target;
            this.target = target;
            this.tooltipProvider = tooltipProvider;
            this.placeIconAsSibling = placeIconAsSibling;

            // These handlers are removed again in Dispose; the Disposed handler makes the target's
            // own disposal clean up this binder.
            target.VisibleChanged += Target_VisibleChanged;
            target.LocationChanged += Target_LayoutChanged;
            target.SizeChanged += Target_LayoutChanged;
            target.ParentChanged += Target_ParentChanged;
            target.Disposed += Target_Disposed;
        }

        /// <summary>
        /// Every binder shares the owner and provider and uses the default inside placement; the
        /// caller must keep and dispose the returned binders.
        /// </summary>
        public static PriceCalcTooltipBinder[] BindMany(Control owner, Func<string> tooltipProvider, params Control[] targets)
        {
            if (targets == null || targets.Length == 0)
                return new PriceCalcTooltipBinder[0];

            PriceCalcTooltipBinder[] binders = new PriceCalcTooltipBinder[targets.Length];
            for (int i = 0; i < targets.Length; i++)
                binders[i] = new PriceCalcTooltipBinder(owner, targets[i], tooltipProvider);

            return binders;
        }

        public void Refresh()
        {
            if (target.IsDisposed)
                return;

            EnsureInfoIcon();

            string tooltip = tooltipProvider() ?? string.Empty;
            // The target's own help tooltip is cleared, so tooltip text is shown only through the
            // icon.
            ResolveToolTipManager().GetHelpToolTip().SetToolTip(target, string.Empty);

            // The icon may not exist yet, for example in sibling mode before the target has a
            // parent.
            if (infoIcon == null || infoIcon.IsDisposed)
                return;

            // A null provider result was turned into an empty string above, so it hides the icon
            // just like empty text.
            bool shouldShowIcon = target.Visible && !string.IsNullOrEmpty(tooltip);
            infoIcon.Visible = shouldShowIcon;
            if (!placeIconAsSibling)
                ApplyTextPadding(shouldShowIcon);
            PositionInfoIcon();
            SyncInfoIconToolTipBinding(shouldShowIcon);
        }

        /// <summary>
        /// infoIconBound makes binding happen once and unbinding only when bound; while the icon
        /// stays shown, later calls just refresh the dynamic tooltip.
        /// </summary>
        private void SyncInfoIconToolTipBinding(bool shouldShowIcon)
        {
            StyledToolTipManager toolTipManager = ResolveToolTipManager();
            if (shouldShowIcon)
            {
                if (!infoIconBound)
                {
                    toolTipManager.BindDynamicHelpToolTip(infoIcon, tooltipProvider);
                    infoIconBound = true;
                }
                else
                {
                    toolTipManager.RefreshDynamicHelpToolTip(infoIcon);
                }
            }
            else if (infoIconBound)
            {
                toolTipManager.UnbindDynamicHelpToolTip(infoIcon);
                infoIconBound = false;
            }
        }

        /// <summary>
        /// Padding is always rebuilt from the captured original, so repeated calls never add the
        /// icon space twice. Nothing happens before capture or in sibling mode.
        /// </summary>
        private void ApplyTextPadding(bool reserveSpaceForIcon)
        {
            if (!originalPaddingCaptured)
                return;

            int rightPadding = reserveSpaceForIcon ? InfoIconSize + InfoIconTextGap : 0;
            // Example: original padding 2,2,2,2 with the icon shown becomes 2,2,20,2, since 14 +
            // 4 = 18 is added to the right only.
            target.Padding = new Padding(
                originalPadding.Left,
                originalPadding.Top,
                originalPadding.Right + rightPadding,
                originalPadding.Bottom);
        }

        private void EnsureInfoIcon()
        {
            // infoIconCreated is set only after a host is found, so in sibling mode a target
            // without a parent lets a later call retry.
            if (infoIconCreated || target.IsDisposed)
                return;

            Control host = placeIconAsSibling ? target.Parent : target;
            if (host == null || host.IsDisposed)
                return;

            infoIconCreated = true;
            // Captured before any padding change, so this is the value Dispose restores.
            originalPadding = target.Padding;
            // Sibling mode keeps the host's own padding untouched so we never edit or restore
            // the shared parent's padding; text-mode captures and restores its own padding.
            originalPaddingCaptured = !placeIconAsSibling;

            infoIcon = new PictureBox
            {
                Size = new Size(InfoIconSize, InfoIconSize),
                SizeMode = PictureBoxSizeMode.Zoom,
                Image = Properties.Resources.info2,
                Cursor = Cursors.Help,
                BackColor = Color.Transparent,
                TabStop = false,
                Visible = false,
                Margin = new Padding(1, 3, 1, 1),
                // Sibling mode: the icon is not anchored to the host.
                Anchor = placeIconAsSibling
                    ? AnchorStyles.None
                    : (AnchorStyles.Top | AnchorStyles.Right)
            };

            host.Controls.Add(infoIcon);

            if (placeIconAsSibling)
            {
                // The icon is placed at the index just after the target in the parent's child
                // order.
                int indexInParent = host.Controls.GetChildIndex(target);
                host.Controls.SetChildIndex(infoIcon, indexInParent + 1);
            }
        }

        private void PositionInfoIcon()
        {
            // Only inside placement is positioned here; a sibling icon keeps whatever position its
            // parent gives it.
            if (placeIconAsSibling || infoIcon == null || infoIcon.IsDisposed)
                return;

            // The icon is pinned to the top-right of the client area: a width of 100 gives x = 86,
            // and widths under 14 clamp to 0.
            infoIcon.Location = new Point(
                Math.Max(0, target.ClientSize.Width - InfoIconSize),
                0);
            // Brought to front so other children of the target do not cover it.
            infoIcon.BringToFront();
        }

        private void Target_ParentChanged(object sender, EventArgs e)
        {
            // Sibling mode adds the icon to the host's children; if the host is assigned after
            // construction, stand up the icon the first time the target gets a parent.
            if (!placeIconAsSibling || infoIconCreated)
                return;

            Refresh();
        }

        private StyledToolTipManager ResolveToolTipManager()
        {
            // The manager is looked up on every call from the owner's current form. The owned
            // manager is only created when no MyRadForm is found.
            MyRadForm form = owner.FindForm() as MyRadForm;
            if (form != null)
                return form.ToolTipManager;

            if (ownedToolTipManager == null)
                ownedToolTipManager = new StyledToolTipManager(owner);

            return ownedToolTipManager;
        }

        private void Target_VisibleChanged(object sender, EventArgs e)
        {
            Refresh();
        }

        private void Target_LayoutChanged(object sender, EventArgs e)
        {
            PositionInfoIcon();
        }

        private void Target_Disposed(object sender, EventArgs e)
        {
            Dispose();
        }

        public void Dispose()
        {
            target.VisibleChanged -= Target_VisibleChanged;
            target.LocationChanged -= Target_LayoutChanged;
            target.SizeChanged -= Target_LayoutChanged;
            target.ParentChanged -= Target_ParentChanged;
            target.Disposed -= Target_Disposed;

            // The tooltip is unbound before the icon is disposed, and the icon is removed from its
            // parent first.
            if (infoIconBound && infoIcon != null && !infoIcon.IsDisposed)
            {
                ResolveToolTipManager().UnbindDynamicHelpToolTip(infoIcon);
                infoIconBound = false;
            }

            if (infoIcon != null)
            {
                if (!infoIcon.IsDisposed)
                {
                    if (infoIcon.Parent != null && infoIcon.Parent.Controls.Contains(infoIcon))
                        infoIcon.Parent.Controls.Remove(infoIcon);

                    infoIcon.Dispose();
                }

                infoIcon = null;
            }

            // Restored only in inside placement and only while the target still exists; sibling
            // mode never touches padding.
            if (originalPaddingCaptured && !target.IsDisposed)
                target.Padding = originalPadding;

            if (ownedToolTipManager != null)
                ownedToolTipManager.Dispose();

            ownedToolTipManager = null;
        }
    }
}
