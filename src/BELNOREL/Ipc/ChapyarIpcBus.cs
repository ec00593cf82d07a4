/*
 * Lets separate processes send commands to each other through a shared store, addressed by role
 * instead of by process. Each bus sends a heartbeat that publishes its id and roles. A timer pump
 * claims messages meant for those roles and runs the handler registered for each command, then
 * records success or failure in the store. Senders enqueue a message and block, polling the store
 * until a handler answers or the timeout passes. The heartbeat writes the current role string and
 * the pump reads it, so providers and handlers should be set before Start.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace BELNOREL.Ipc
{
    public class ChapyarIpcBus
    {
        /// <summary>
        /// Instance always returns this one bus; the public constructor can still build other buses
        /// over a different store.
        /// </summary>
        private static readonly ChapyarIpcBus InstanceValue = new ChapyarIpcBus(new SqlChapyarIpcStore());

        /// <summary>
        /// Heartbeats come every 20 seconds, so an instance stays live for about four missed
        /// heartbeats after it stops.
        /// </summary>
        public const int LiveInstanceMaxAgeSeconds = 90;

        private const int HeartbeatIntervalMs = 20 * 1000;
        private const int PollIntervalMs = 2 * 1000;
        /// <summary>
        /// The sender checks the message status every 500 ms, so an answer is seen up to half a
        /// second late.
        /// </summary>
        private const int WaitPollIntervalMs = 500;
        private const int CleanupIntervalMinutes = 60;
        private const int MessageRetentionHours = 24;
        private const int InstanceRetentionHours = 24;

        private readonly IChapyarIpcStore _store;
        /// <summary>
        /// Handlers are keyed by command name, ignoring case. Registering a command again replaces
        /// the earlier handler.
        /// </summary>
        private readonly Dictionary<string, IChapyarIpcCommandHandler> _handlers =
            new Dictionary<string, IChapyarIpcCommandHandler>(StringComparer.OrdinalIgnoreCase);
        private readonly object _syncRoot = new object();
        /// <summary>
        /// This id is new on every construction, so a restarted process appears as a different
        /// instance. It is used as the sender id, in heartbeats and when claiming messages.
        /// </summary>
        private readonly string _instanceId = Guid.NewGuid().ToString("N");

        private Func<IEnumerable<string>> _roleProvider = ChapyarIpcRoles.ResolveCurrent;
        private Func<string> _deviceGuidProvider;
        private Timer _heartbeatTimer;
        private Timer _pollTimer;
        /// <summary>
        /// Set from 0 to 1 with Interlocked so that only one pump pass runs at a time, even when
        /// poll timer callbacks overlap.
        /// </summary>
        private int _pumping;
        private bool _started;
        /// <summary>
        /// MinValue makes the first heartbeat run cleanup at once.
        /// </summary>
        private DateTime _lastCleanup = DateTime.MinValue;
        /// <summary>
        /// Until the first heartbeat, the instance holds only the Any role, stored as ",Chapyar,".
        /// </summary>
        private string _currentRoles = ChapyarIpcRoles.ToDelimitedString(new[] { ChapyarIpcRoles.Any });

        public ChapyarIpcBus(IChapyarIpcStore store)
        {
            _store = store;
        }

        public static ChapyarIpcBus Instance
        {
            get { return InstanceValue; }
        }

        public string InstanceId
        {
            get { return _instanceId; }
        }

        public bool IsAvailable
        {
            // A null store counts as unavailable.
            get { return _store != null && _store.IsAvailable; }
        }

        public string CurrentRoles
        {
            get { return _currentRoles; }
        }

        public bool IsStarted
        {
            get { return _started; }
        }

        public bool HasRole(string role)
        {
            return ChapyarIpcRoles.Contains(_currentRoles, role);
        }

        /// <summary>
        /// A null provider is ignored and the current provider is kept.
        /// </summary>
        public void UseRoleProvider(Func<IEnumerable<string>> roleProvider)
        {
            if (roleProvider != null)
                _roleProvider = roleProvider;
        }

        public void UseDeviceGuidProvider(Func<string> deviceGuidProvider)
        {
            _deviceGuidProvider = deviceGuidProvider;
        }

        public void RegisterHandler(IChapyarIpcCommandHandler handler)
        {
            // Handlers with no command name are dropped without notice.
            if (handler == null || string.IsNullOrWhiteSpace(handler.Command))
                return;

            lock (_syncRoot)
            {
                _handlers[handler.Command] = handler;
            }
        }

        /// <summary>
        /// The first heartbeat runs synchronously before the timers exist, so the roles are in the
        /// store before the first poll two seconds later. _started is set before the work begins,
        /// so if this part throws, later Start calls do nothing until Stop is called.
        /// </summary>
        public void Start()
        {
            lock (_syncRoot)
            {
                if (_started)
                    return;
                _started = true;
            }

            try
            {
                Heartbeat();
                _heartbeatTimer = new Timer(OnHeartbeatTimer, null, HeartbeatIntervalMs, HeartbeatIntervalMs);
                _pollTimer = new Timer(OnPollTimer, null, PollIntervalMs, PollIntervalMs);
                GlobalLogHelper.AddLog("[Ipc] Bus started. instance=" + _instanceId + " roles=" + _currentRoles);
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[Ipc] Bus failed to start: " + ex.Message);
            }
        }

        /// <summary>
        /// Only the timers are torn down. Callbacks already running can still finish, and this
        /// instance's heartbeat record stays in the store.
        /// </summary>
        public void Stop()
        {
            lock (_syncRoot)
            {
                _started = false;
            }

            DisposeTimer(ref _heartbeatTimer);
            DisposeTimer(ref _pollTimer);
        }

        /// <summary>
        /// Blocks the calling thread for up to timeout. The same timeout sets both the message
        /// expiry and the wait deadline. The cooldown is cut to whole seconds, so 1.9 s becomes 1.
        /// </summary>
        public ChapyarIpcSendResult SendToRole(string role, string command, string payload,
            TimeSpan timeout, TimeSpan cooldown)
        {
            if (!IsAvailable)
                return new ChapyarIpcSendResult(ChapyarIpcSendOutcome.Unavailable, "IPC bus is not available.", 0);

            // The bus skips its own instance, so a role held only by this process counts as
            // offline.
            if (!IsRoleOnline(role))
                return new ChapyarIpcSendResult(ChapyarIpcSendOutcome.NoTarget,
                    "No live instance carries role " + role + ".", 0);

            ChapyarIpcMessage message = new ChapyarIpcMessage
            {
                Command = command,
                Payload = payload,
                SenderInstanceId = _instanceId,
                TargetRole = role,
                ExpiresAt = DateTime.Now.Add(timeout)
            };

            // Any outcome other than Unavailable or Cooldown means the message was queued, so the
            // code falls through to waiting.
            ChapyarIpcEnqueueResult enqueued = _store.EnqueueOrAttach(message, (int)cooldown.TotalSeconds);
            switch (enqueued.Outcome)
            {
                case ChapyarIpcEnqueueOutcome.Unavailable:
                    return new ChapyarIpcSendResult(ChapyarIpcSendOutcome.Unavailable, "IPC bus is not available.", 0);
                case ChapyarIpcEnqueueOutcome.Cooldown:
                    return new ChapyarIpcSendResult(ChapyarIpcSendOutcome.Cooldown,
                        "Same command already ran at " +
                        (enqueued.CooldownSince.HasValue
                            ? enqueued.CooldownSince.Value.ToString("HH:mm:ss")
                            : "?") + ".",
                        enqueued.MessageId);
            }

            return WaitForCompletion(enqueued.MessageId, timeout);
        }

        public bool IsRoleOnline(string role)
        {
            // Queries the store on every call; nothing is cached.
            foreach (ChapyarInstanceInfo instance in GetLiveInstances())
            {
                if (instance.InstanceId == _instanceId)
                    continue;

                if (instance.HasRole(role))
                    return true;
            }

            return false;
        }

        public List<ChapyarInstanceInfo> GetLiveInstances()
        {
            return _store.GetLiveInstances(LiveInstanceMaxAgeSeconds);
        }

        /// <summary>
        /// Claims and dispatches messages one at a time until the store returns null. If an
        /// exception occurs, the pass stops, and the rest wait for the next tick.
        /// </summary>
        public void PumpOnce()
        {
            if (Interlocked.CompareExchange(ref _pumping, 1, 0) != 0)
                return;

            try
            {
                ChapyarIpcMessage message;
                while ((message = _store.ClaimNext(_instanceId, _currentRoles)) != null)
                {
                    Dispatch(message);
                }
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[Ipc] Dispatch pass failed: " + ex.Message);
            }
            finally
            {
                Interlocked.Exchange(ref _pumping, 0);
            }
        }

        /// <summary>
        /// Sleeps before the first check, so even an instant answer takes at least 500 ms. A 10 s
        /// timeout gives about 20 checks. Failed lookups and statuses other than Done or Failed
        /// keep the loop going.
        /// </summary>
        private ChapyarIpcSendResult WaitForCompletion(int messageId, TimeSpan timeout)
        {
            DateTime deadline = DateTime.Now.Add(timeout);
            while (DateTime.Now < deadline)
            {
                Thread.Sleep(WaitPollIntervalMs);

                ChapyarIpcMessageStatus status;
                string result;
                if (!_store.TryGetStatus(messageId, out status, out result))
                    continue;

                if (status == ChapyarIpcMessageStatus.Done)
                    return new ChapyarIpcSendResult(ChapyarIpcSendOutcome.Acked, result, messageId);
                if (status == ChapyarIpcMessageStatus.Failed)
                    return new ChapyarIpcSendResult(ChapyarIpcSendOutcome.Rejected, result, messageId);
            }

            // The message is not withdrawn here; its id is returned so the caller can trace it.
            return new ChapyarIpcSendResult(ChapyarIpcSendOutcome.TimedOut,
                "No answer within " + ((int)timeout.TotalSeconds) + " seconds.", messageId);
        }

        private void Dispatch(ChapyarIpcMessage message)
        {
            IChapyarIpcCommandHandler handler;
            // Lookup is locked because RegisterHandler can run at the same time on another thread.
            lock (_syncRoot)
            {
                // A null command maps to an empty key, which can never match, because registration
                // rejects blank names.
                _handlers.TryGetValue(message.Command ?? string.Empty, out handler);
            }

            if (handler == null)
            {
                // An unknown command is still completed, as a failure, so the sender gets Rejected
                // instead of waiting until it times out.
                _store.Complete(message.Id, _instanceId, false,
                    "Command is not supported by this instance.");
                return;
            }

            ChapyarIpcCommandResult result;
            try
            {
                // A null result and a thrown exception both become failures, so every claimed
                // message reaches Complete.
                result = handler.Execute(message) ?? ChapyarIpcCommandResult.Failure("Handler returned nothing.");
            }
            catch (Exception ex)
            {
                result = ChapyarIpcCommandResult.Failure(ex.Message);
            }

            GlobalLogHelper.AddLog("[Ipc] Handled " + message.Command + " #" + message.Id +
                                   " succeeded=" + result.Succeeded + " " + result.Description);
            _store.Complete(message.Id, _instanceId, result.Succeeded, result.Description);
        }

        private void OnHeartbeatTimer(object state)
        {
            Heartbeat();
        }

        private void OnPollTimer(object state)
        {
            PumpOnce();
        }

        /// <summary>
        /// Roles are computed again on every beat, so a config change shows up within 20 seconds.
        /// If the upsert throws, cleanup is skipped for this beat.
        /// </summary>
        private void Heartbeat()
        {
            try
            {
                IEnumerable<string> roles = _roleProvider != null
                    ? _roleProvider()
                    : ChapyarIpcRoles.ResolveCurrent();

                _currentRoles = ChapyarIpcRoles.ToDelimitedString(roles);

                ChapyarInstanceInfo info = ChapyarInstanceInfo.ForCurrentProcess(_instanceId, roles);
                info.DeviceGuid = SafeDeviceGuid();
                _store.UpsertInstance(info);

                CleanupIfDue();
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[Ipc] Heartbeat failed: " + ex.Message);
            }
        }

        private string SafeDeviceGuid()
        {
            try
            {
                // Provider exceptions turn into null so that the heartbeat still goes out.
                return _deviceGuidProvider != null ? _deviceGuidProvider() : null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Runs at most once per 60 minutes per bus. It passes 24-hour retention limits for
        /// messages and for instances to the store.
        /// </summary>
        private void CleanupIfDue()
        {
            if ((DateTime.Now - _lastCleanup).TotalMinutes < CleanupIntervalMinutes)
                return;

            _lastCleanup = DateTime.Now;
            _store.Cleanup(MessageRetentionHours, InstanceRetentionHours);
        }

        private static void DisposeTimer(ref Timer timer)
        {
            // The field is cleared before disposal, so later reads see null. Disposal errors are
            // swallowed.
            Timer localTimer = timer;
            timer = null;

            if (localTimer == null)
                return;

            try
            {
                localTimer.Dispose();
            }
            catch
            {
            }
        }
    }
}
