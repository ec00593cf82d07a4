/*
 * Caches 16x16 notification icons by URL and loads missing ones in the background, with at most
 * one download per URL in flight. GetIcon returns a cached image, or null while it triggers a
 * load. EnsureLoading also queues an optional callback that receives the image once it is ready.
 * One lock guards the cache, the set of URLs in flight and the queued callbacks, while downloads
 * and callbacks run outside it. Failed loads are not cached, so a later request tries again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace BELNOREL.Jobs.UserNotifications
{
    public sealed class UserNotificationIconCache : IDisposable
    {
        private const int IconSize = 16;
        /// <summary>
        /// Keys are case-insensitive, so URLs that differ only in letter case share one entry and
        /// one download.
        /// </summary>
        private readonly Dictionary<string, Image> _cache = new Dictionary<string, Image>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// URLs with a download in flight; a second request for the same URL only queues its
        /// callback.
        /// </summary>
        private readonly HashSet<string> _loading = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Callbacks waiting for each URL, taken and removed when that load finishes, whether it
        /// succeeded or not.
        /// </summary>
        private readonly Dictionary<string, System.Collections.Generic.List<Action<Image>>> _pendingCallbacks =
            new Dictionary<string, System.Collections.Generic.List<Action<Image>>>(StringComparer.OrdinalIgnoreCase);
        private readonly object _sync = new object();

        /// <summary>
        /// Returns null both for a blank URL and for an icon not yet loaded; to learn when the icon
        /// arrives, use EnsureLoading with a callback.
        /// </summary>
        public Image GetIcon(string iconUrl)
        {
            if (string.IsNullOrWhiteSpace(iconUrl))
                return null;

            Image cached;
            lock (_sync)
            {
                if (_cache.TryGetValue(iconUrl, out cached))
                    return cached;
            }

            EnsureLoading(iconUrl);
            return null;
        }

        public void EnsureLoading(string iconUrl, Action<Image> onLoaded = null)
        {
            if (string.IsNullOrWhiteSpace(iconUrl))
                return;

            Image cached;
            lock (_sync)
            {
                // On a cache miss the callback is recorded before the in-flight check, so a
                // request arriving during a download is still served by that download.
                if (!_cache.TryGetValue(iconUrl, out cached))
                {
                    if (onLoaded != null)
                    {
                        System.Collections.Generic.List<Action<Image>> callbacks;
                        if (!_pendingCallbacks.TryGetValue(iconUrl, out callbacks))
                        {
                            callbacks = new System.Collections.Generic.List<Action<Image>>();
                            _pendingCallbacks[iconUrl] = callbacks;
                        }

                        callbacks.Add(onLoaded);
                    }

                    if (_loading.Contains(iconUrl))
                        return;

                    _loading.Add(iconUrl);
                }
            }

            // On a cache hit the callback is invoked at once, on the caller's thread and outside
            // the lock.
            if (cached != null)
            {
                if (onLoaded != null)
                    onLoaded(cached);
                return;
            }
            // Everything in this delegate runs through the background runner, not on the caller's
            // path.
            UserNotificationBackgroundRunner.Run(delegate
            {
                Image img = null;
                System.Collections.Generic.List<Action<Image>> callbacks = null;
                try
                {
                    img = DownloadAndResize(iconUrl);
                    if (img != null)
                    {
                        lock (_sync)
                        {
                            _cache[iconUrl] = img;
                        }
                    }
                }
                catch (Exception ex)
                {
                    UserNotificationLogger.Debug("Icon load failed: " + iconUrl + " | " + ex.Message);
                }
                finally
                {
                    // Clearing the loading flag and taking the callbacks happen under one lock. A
                    // callback queued before this point is served by this load; a request arriving
                    // after it finds the cache or starts a new load.
                    lock (_sync)
                    {
                        _loading.Remove(iconUrl);
                        if (_pendingCallbacks.TryGetValue(iconUrl, out callbacks))
                            _pendingCallbacks.Remove(iconUrl);
                    }
                }

                // After a failed load the queued callbacks are dropped without being called.
                if (img != null && callbacks != null)
                {
                    foreach (var callback in callbacks)
                    {
                        // Each callback is guarded separately, so one failing callback does not
                        // skip the rest.
                        try { callback(img); }
                        catch (Exception ex) { UserNotificationLogger.Error("Icon loaded callback failed", ex); }
                    }
                }
            });
        }

        /// <summary>
        /// GetIcon hands out the cached instances themselves, so images a caller still holds are
        /// disposed here as well.
        /// </summary>
        public void Dispose()
        {
            lock (_sync)
            {
                foreach (Image img in _cache.Values)
                    img.Dispose();
                _cache.Clear();
                _loading.Clear();
                _pendingCallbacks.Clear();
            }
        }

        private static Image DownloadAndResize(string iconUrl)
        {
            byte[] data = UserNotificationHttpClient.DownloadBytes(iconUrl);
            if (data == null || data.Length == 0)
                return null;

            // The source bitmap is disposed before the stream, and the returned copy depends on
            // neither of them.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(data))
            using (Bitmap source = new Bitmap(ms))
            {
                Bitmap resized = new Bitmap(IconSize, IconSize);
                using (Graphics g = Graphics.FromImage(resized))
                {
                    // Stretches the whole image to 16x16 regardless of its aspect ratio. Data that
                    // cannot be decoded makes the Bitmap constructor throw, and the catch in
                    // EnsureLoading logs it.
                    g.DrawImage(source, new Rectangle(0, 0, IconSize, IconSize));
                }

                return resized;
            }
        }
    }
}
