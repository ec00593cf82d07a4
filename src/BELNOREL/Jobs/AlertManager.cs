/*
 * Queues desktop alerts and shows at most three at a time, using a hidden form that runs its own
 * STA message-loop thread. Enqueue adds under a lock from any thread, and Show marshals FillSlots
 * onto the host thread. FillSlots dequeues each alert, applies the DropWithoutShow predicate,
 * builds a RadDesktopAlert and hands it to the form. When a shown alert closes or is disposed, the
 * form calls OnAlertClosed, which frees a slot and refills it from the queue. CloseAll empties
 * both the queue and the on-screen list while refilling is suspended.
 */
using BELNOREL.IUserControls;
using BELNOREL.UserControls;
using WelsaNex.Business.BusinessObject;
using WelsaNex.Business.ValueObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms.Design;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarBT.BUS;
using System.Windows.Forms;


namespace BELNOREL.Jobs
{
    public class AlertManager : IAlertUI
    {
        /// <summary>
        /// Holds pending alerts. Enqueue may run on a job thread while FillSlots dequeues on the
        /// host thread, so every access to this queue in the class takes _queueLock.
        /// </summary>
        public Queue<IAlertUI> Alerts { get; set; } = new Queue<IAlertUI>();
        /// <summary>
        /// Holds the alerts currently on screen. FillSlots adds only while there are fewer than
        /// three, and OnAlertClosed removes each one as it closes.
        /// </summary>
        public List<RadDesktopAlert> ShowingAlerts { get; set; } = new List<RadDesktopAlert>();
        public event EventHandler<AlertCloseEventArgs> Closed;
        /// <summary>
        /// Optional filter that is asked just before an alert is shown. Returning true discards the
        /// alert, and an exception thrown by the filter counts as false.
        /// </summary>
        public Func<IAlertUI, bool> DropWithoutShow { get; set; }
        private static AlertManager instance;
        /// <summary>
        /// Hidden form whose thread creates and owns the alert controls. EnsureHost creates it and
        /// replaces it once it has been disposed.
        /// </summary>
        private frmAlert _host;
        /// <summary>
        /// Set while FillSlots runs, so a nested call made during a fill, such as OnAlertClosed,
        /// returns at once instead of re-entering the loop.
        /// </summary>
        private bool _filling;
        /// <summary>
        /// Set by CloseAll so that alerts disposed there do not trigger refilling from the queue.
        /// </summary>
        private bool _suspendFill;
        private readonly object _queueLock = new object();
        private readonly object _hostGate = new object();

        public static AlertManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new AlertManager();

                return instance;
            }
        }
        public IValueObject ValueObject { get; set; }

        /// <summary>
        /// Reports 1 while a live host form exists and 0 otherwise.
        /// </summary>
        public int SharedHostCount
        {
            get
            {
                var host = _host;
                return host == null || host.IsDisposed ? 0 : 1;
            }
        }

        public void Enqueue(IAlertUI alert)
        {
            lock (_queueLock)
            {
                Alerts.Enqueue(alert);
            }
            Show();
        }
        public void Show()
        {
            // May start the host thread on first use. BeginInvoke then queues FillSlots on that
            // thread without waiting, so the caller can return before the alert appears.
            EnsureHost();
            var host = _host;
            if (host == null || host.IsDisposed)
                return;
            if (host.InvokeRequired)
                host.BeginInvoke(new Action(FillSlots));
            else
                FillSlots();
        }

        public void CloseAll()
        {
            RunOnHost(() =>
            {
                // Disposing an alert raises its Disposed event, which leads to OnAlertClosed. This
                // flag stops that call from pulling queued alerts back onto the screen in the
                // middle of the loop.
                _suspendFill = true;
                try
                {
                    // Iterates over a copy because the list is cleared before the alerts are
                    // disposed.
                    var showingAlerts = ShowingAlerts.ToList();
                    ShowingAlerts.Clear();
                    lock (_queueLock)
                    {
                        Alerts.Clear();
                    }

                    foreach (var alert in showingAlerts)
                    {
                        try
                        {
                            // A failure while disposing one alert is ignored so that the remaining
                            // alerts still close.
                            alert.Dispose();
                        }
                        catch
                        {
                        }
                    }
                }
                finally
                {
                    _suspendFill = false;
                }
            });
        }

        /// <summary>
        /// Runs the action synchronously on the host thread, starting the host first if needed.
        /// Invoke blocks the caller until the action finishes.
        /// </summary>
        public void RunOnHost(Action action)
        {
            EnsureHost();
            var host = _host;
            if (host.InvokeRequired)
                host.Invoke(action);
            else
                action();
        }

        /// <summary>
        /// Called by frmAlert once for each presented alert.
        /// </summary>
        internal void OnAlertClosed(RadDesktopAlert alert)
        {
            ShowingAlerts.Remove(alert);
            if (!_suspendFill)
                FillSlots();
        }

        private void EnsureHost()
        {
            // The lock keeps two callers from starting two host threads at the same time.
            lock (_hostGate)
            {
                if (_host != null && !_host.IsDisposed)
                    return;

                Exception startError = null;
                using (var ready = new ManualResetEvent(false))
                {
                    var thread = new Thread(() =>
                    {
                        try
                        {
                            _host = new frmAlert();
                            // Reading Handle forces the window to be created, so InvokeRequired
                            // and BeginInvoke work before Application.Run starts the loop. The
                            // event then releases the waiting caller.
                            var handle = _host.Handle;
                            ready.Set();
                            Application.Run(_host);
                        }
                        catch (Exception ex)
                        {
                            startError = ex;
                            ready.Set();
                        }
                    });

                    thread.IsBackground = true;
                    // Windows Forms needs an STA thread. Because it is a background thread, it
                    // does not keep the process alive on exit.
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Name = "ChapyarAlertHost";
                    thread.Start();
                    ready.WaitOne();
                }

                // An error raised while building the form on the host thread is rethrown here on
                // the calling thread.
                if (startError != null)
                    throw startError;
            }
        }

        private void FillSlots()
        {
            if (_filling || _suspendFill)
                return;

            _filling = true;
            try
            {
                // Fills up to three on-screen slots and stops early once the queue is empty.
                while (ShowingAlerts.Count < 3)
                {
                    MyRadDesktopAlert alert;
                    lock (_queueLock)
                    {
                        if (Alerts.Count == 0)
                            break;

                        // Queued items that are not MyRadDesktopAlert become null and are
                        // discarded.
                        alert = Alerts.Dequeue() as MyRadDesktopAlert;
                    }

                    if (alert == null)
                        continue;
                    if (ShouldDrop(alert))
                        continue;

                    // If building or presenting one alert throws, that alert is skipped and the
                    // loop moves on to the next.
                    try
                    {
                        var radAlert = GenerateAlert(alert);
                        ShowingAlerts.Add(radAlert);
                        _host.Present(radAlert);
                    }
                    catch
                    {
                    }
                }
            }
            finally
            {
                _filling = false;
            }
        }
        private bool ShouldDrop(IAlertUI alert)
        {
            try
            {
                return DropWithoutShow != null && DropWithoutShow(alert);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// A sender with a positive profile image ID and a positive user ID supplies the caption,
        /// from the user's NAME, and a 64x64 copy of the profile image. Otherwise the message type
        /// whose NumericIndex, as text, equals the alert's CaptionText supplies the name and icon.
        /// Both stay empty when no type matches or the lookup throws.
        /// </summary>
        private RadDesktopAlert GenerateAlert(MyRadDesktopAlert alert)
        {
            messageTypeEnumManager type = null;
            try
            {
                type = new messageTypeEnumManager().getList().FirstOrDefault(x => x.NumericIndex.ToString() == alert.CaptionText);
            }
            catch
            {
            }

            var inbox = alert == null ? null : alert.ValueObject as WelsaNex.ValueObject.InboxVO;
            var senderUser = inbox == null ? null : inbox.SenderUser;
            System.Drawing.Image contentImage = null;
            string captionText = string.Empty;
            if (senderUser != null && senderUser.ProfileImageID > 0 && senderUser.ID > 0)
            {
                var rawImage = LoadBlobByID(senderUser.ProfileImageID);
                if (rawImage != null)
                {
                    contentImage = ResizeImage(rawImage, 64, 64);
                    // The original image is released once a resized copy exists, and kept if
                    // ResizeImage handed back the same object.
                    if (!ReferenceEquals(rawImage, contentImage))
                        rawImage.Dispose();
                }

                captionText = senderUser.NAME;
            }
            else
            {
                captionText = type == null ? "" : type.Name;
                contentImage = type == null ? null : type.Icon;
            }

            RadDesktopAlert radAlert = new RadDesktopAlert()
            {
                CaptionText = captionText,
                ContentText = alert.ContentText,
                AutoClose = true,
                ScreenPosition = AlertScreenPosition.TopLeft,
                RightToLeft = RightToLeft.Yes,
                ContentImage = contentImage,
                AutoSize = false,
                ShowOptionsButton = true,
                FixedSize = new Size(490, 120),
            };
            radAlert.Popup.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold);


            return radAlert;

        }

        public void ShowDeskTopAlert(string textTitle, string textContent)
        {
        }

        /// <summary>
        /// Returns null when the blob is missing, has no bytes, or has a detected MIME type that
        /// does not start with image.
        /// </summary>
        public System.Drawing.Image LoadBlobByID(int blobId)
        {
            using (BlobBus busBlob = new BlobBus())
            {
                var blob = busBlob.GetEntity(blobId);
                if (blob == null || blob.BlobValue == null)
                    return null;
                if (blob.BlobValue.GetMimeFromBytes().StartsWith("image"))
                    return blob.BlobValue.ToImageOrDefault();
                return null;
            }
        }

        /// <summary>
        /// Stretches the whole source onto a width-by-height bitmap without keeping the aspect
        /// ratio; for example, 128x64 becomes 64x64 by halving only the width. The source DPI is
        /// copied, and the caller owns the returned bitmap.
        /// </summary>
        public Bitmap ResizeImage(System.Drawing.Image image, int width, int height)
        {
            var rect = new Rectangle(0, 0, width, height);
            var bitmap = new Bitmap(width, height);
            bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                using (var wrapMode = new System.Drawing.Imaging.ImageAttributes())
                {
                    // Mirrored tiling at the edges stops high-quality bicubic sampling from
                    // blending in pixels past the border, which would otherwise show as a faint
                    // edge.
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    graphics.DrawImage(image, rect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }

            return bitmap;
        }
    }
}
