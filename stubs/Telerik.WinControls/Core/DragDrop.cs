// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): the drag and drop service of elements. A
// control starts it with the dragged element; the control under the mouse asks it, with the element there,
// whether a drop may happen and hands it the drop.
using System;
using System.Drawing;

namespace Telerik.WinControls
{
    public interface ISupportDrag { }
    public interface ISupportDrop { }

    public enum RadServiceState { Initial, Working, Stopped }

    public class RadService
    {
        public RadServiceState State { get; protected set; }
        public bool Enabled { get; set; } = true;
    }

    public class PreviewDragStartEventArgs : EventArgs
    {
        public PreviewDragStartEventArgs(ISupportDrag dragInstance) { DragInstance = dragInstance; CanStart = true; }
        public ISupportDrag DragInstance { get; }
        public bool CanStart { get; set; }
    }

    public class RadDragOverEventArgs : EventArgs
    {
        public RadDragOverEventArgs(ISupportDrag dragInstance, ISupportDrop hitTarget) { DragInstance = dragInstance; HitTarget = hitTarget; }
        public ISupportDrag DragInstance { get; }
        public ISupportDrop HitTarget { get; }
        public bool CanDrop { get; set; }
    }

    public class RadDropEventArgs : EventArgs
    {
        public RadDropEventArgs(ISupportDrag dragInstance, ISupportDrop hitTarget, Point dropLocation)
        {
            DragInstance = dragInstance;
            HitTarget = hitTarget;
            DropLocation = dropLocation;
        }
        public ISupportDrag DragInstance { get; }
        public ISupportDrop HitTarget { get; }
        public Point DropLocation { get; }
        public bool Handled { get; set; }
    }

    public class RadDragDropService : RadService
    {
        public object Context { get; private set; }

        public event EventHandler<PreviewDragStartEventArgs> PreviewDragStart;
        public event EventHandler<RadDragOverEventArgs> PreviewDragOver;
        public event EventHandler<RadDropEventArgs> PreviewDragDrop;
        public event EventHandler Started;
        public event EventHandler Stopped;

        /// <summary>Begins a drag of the context (the dragged element); false when a handler refused it.</summary>
        public bool Start(object context)
        {
            if (!Enabled || State == RadServiceState.Working)
                return false;
            var e = new PreviewDragStartEventArgs(context as ISupportDrag);
            OnPreviewDragStart(e);
            if (!e.CanStart)
                return false;
            Context = context;
            State = RadServiceState.Working;
            PerformStart();
            Started?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// The commit argument is ignored in this stub and stopping never performs a drop, so Drop
        /// must be called on its own. In Telerik, stopping with commit true completes the drop on
        /// the current target.
        /// </summary>
        public void Stop(bool commit)
        {
            if (State != RadServiceState.Working)
                return;
            PerformStop();
            State = RadServiceState.Stopped;
            Context = null;
            Stopped?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>True when the target may take the drop.</summary>
        public bool DragOver(ISupportDrop hitTarget)
        {
            var e = new RadDragOverEventArgs(Context as ISupportDrag, hitTarget);
            OnPreviewDragOver(e);
            return e.CanDrop;
        }

        public void Drop(ISupportDrop hitTarget, Point location)
        {
            OnPreviewDragDrop(new RadDropEventArgs(Context as ISupportDrag, hitTarget, location));
        }

        protected virtual void PerformStart() { }
        protected virtual void PerformStop() { }
        protected virtual void OnPreviewDragStart(PreviewDragStartEventArgs e) { PreviewDragStart?.Invoke(this, e); }
        protected virtual void OnPreviewDragOver(RadDragOverEventArgs e) { PreviewDragOver?.Invoke(this, e); }
        protected virtual void OnPreviewDragDrop(RadDropEventArgs e) { PreviewDragDrop?.Invoke(this, e); }
    }
}
