/*
 * Wraps a Tiny hardware lock. InitLock opens the lock either over the network through a server IP
 * or directly on the local device, checks the lock's special ID and reads the data partition. The
 * first '%'-separated field of that partition becomes the product key, and InitLock can optionally
 * write a user count. Failures come back as a short encoded string rather than as exceptions, and
 * the static helpers decode it. InitLockWithRecovery adds one pass of service restart and retry
 * through TinyLockRecovery. The mode, server IP and DataPart saved by InitLock are reused by
 * TrySetNTUser and TryRefreshNumberOfUser, so InitLock has to run first.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using TINYLib;

namespace BELNOREL.LockTools
{
    public class Tiny
    {
        /// <summary>
        /// The lock error code that IsUserLimitExceeded and TinyLockRecovery treat as too many
        /// connected users. Such failures get their own message and are never retried.
        /// </summary>
        public const int UserLimitExceededTinyErrCode = 7;
        /// <summary>
        /// Pause between closing the lock session and the retry in InitLockWithRecovery, giving
        /// restarted lock services time to come up.
        /// </summary>
        private const int TinyRestartSettleMilliseconds = 2000;
        /// <summary>
        /// Stays -1 until a successful InitLock copies NTUser from the lock. TryReauthenticate
        /// treats a negative value as a failure.
        /// </summary>
        private int _numberOfUser=-1;
        private string _dataPart ="";
        private int _onlineUsers=0;
        private TINYLib.Tiny _tinyLock;
        private bool _netWorkMode;
        private string _serverIP;
        /// <summary>
        /// Set only after InitLock finishes without an error code, and cleared by Disconnect even
        /// if the disconnect call throws. TryRefreshNumberOfUser uses it to decide whether a cached
        /// session can be read.
        /// </summary>
        private bool _connected;
        public TINYLib.Tiny TinyLock { get => _tinyLock; set => _tinyLock = value; }
        public bool NetWorkMode { get => _netWorkMode; set => _netWorkMode = value; }
        public string ServerIP { get => _serverIP; set => _serverIP = value; }
        public int NumberOfUser { get => _numberOfUser; set => _numberOfUser = value; }
        public string DataPart { get => _dataPart; set => _dataPart = value; }
        public int OnlineUsers { get => _onlineUsers; set => _onlineUsers = value; }
        public bool Connected { get => _connected; }
        /// <summary>
        /// Report from the most recent recovery attempt, or null when the last InitLockWithRecovery
        /// call needed none. GetReadableErrorMessageWithRecovery uses it to add a restart hint.
        /// </summary>
        public TinyRecoveryReport LastRecovery { get; private set; }
        public Tiny()
        {
            this.TinyLock = new TINYLib.Tiny();
            this.TinyLock.ShowTinyInfo = true;
        }

        /// <summary>
        /// Returns an empty string on success. On failure it returns first digit + TinyErrCode +
        /// last digit, where the outer digits say which step failed; for example, error 3 at the
        /// password step in network mode gives "2"+"3"+"1" = "231". Lock exceptions are logged and
        /// rethrown. On success, DataPart, the ref data and productKey are filled, and the optional
        /// action runs before NumberOfUser is read, so a count written by action 1 is the value
        /// that gets cached.
        /// </summary>
        public string InitLock(bool netWorkMode, string serverIP, ref string productKey, ref string data, int action = -1, object action_data = null)
        {
            Stopwatch sw = Stopwatch.StartNew();
            try
            {
                this.NetWorkMode = netWorkMode;
                this.ServerIP = serverIP;
                string errTinyCode = "";
                if (this.NetWorkMode)
                {
                    TinyLock.ServerIP = serverIP;
                    LogLock("InitLock NetWorkINIT");
                    this.TinyLock.NetWorkINIT = true;
                    // Setting NetWorkINIT starts the network session. The lock reports each step's
                    // result through TinyErrCode rather than by throwing, so every step checks it.
                    if (TinyLock.TinyErrCode == 0)
                    {
                        TinyLock.UserPassWord = DataSetting.GetData;
                        TinyLock.ShowTinyInfo = true;
                        if (TinyLock.TinyErrCode == 0)
                        {
                            TinyLock.SetTrackingNtUser(true);
                            short onlineUsers = TinyLock.OnLineUsers;
                            // A different special ID means the lock is not the expected one. The
                            // resulting code starts with 1, and TinyLockRecovery never retries
                            // such codes.
                            if (TinyLock.SpecialID != "SPECIAL_ID_PLACEHOLDER")
                            {
                                errTinyCode = "1"+TinyLock.TinyErrCode.ToString()+"6";
                            }
                            else
                            {
                                string data_;
                                DataPart = data = data_ = TinyLock.DataPartition;
                                string[] values = data_.Split('%');
                                // The product key is the text before the first '%'. A partition
                                // without any '%' yields the whole partition.
                                productKey = values[0];
                                RunAction(this.TinyLock,action,action_data);
                            }
                        }
                        else
                        {
                            errTinyCode = "2"+TinyLock.TinyErrCode.ToString()+"1";
                        }
                    }
                    else
                    {
                        errTinyCode = "3"+TinyLock.TinyErrCode.ToString()+"1";
                    }
                }
                else
                {
                    LogLock("InitLock FirstTinyHID");
                    // Local mode opens the device directly with the same password and then reads
                    // the data partition itself rather than through a server.
                    TinyLock.FirstTinyHID(DataSetting.GetData);
                    if (TinyLock.TinyErrCode == 0)
                    {
                        string specialIDHID = TinyLock.GetSpecialIDHID();
                        if (specialIDHID != "SPECIAL_ID_PLACEHOLDER")
                        {
                            errTinyCode = "1" + TinyLock.TinyErrCode.ToString()+"6";
                        }
                        else
                        {
                            string data_;
                            DataPart = data = data_ = TinyLock.GetDataPartitionHID(0, 200);
                            string[] values = data_.Split('%');
                            productKey = values[0];
                            RunAction(TinyLock, action, action_data);
                        }
                    }
                    else
                    {
                        errTinyCode = "2" + TinyLock.TinyErrCode.ToString()+"6";
                    }
                }
                if (errTinyCode == "")
                {
                    this.NumberOfUser = TinyLock.NTUser;
                    if (this.NetWorkMode)
                    {
                        // Only network mode has an online-user count, so in local mode OnlineUsers
                        // keeps its previous value.
                        OnlineUsers = TinyLock.OnLineUsers;
                    }
                    _connected = true;
                }
                LogLock("InitLock done ok=" + (errTinyCode == "").ToString() + " elapsedMs=" + sw.ElapsedMilliseconds.ToString());
                return errTinyCode;
            }
            catch (Exception ex)
            {
                LogLock("InitLock threw " + ex.GetType().Name + " elapsedMs=" + sw.ElapsedMilliseconds.ToString());
                throw;
            }
        }

        /// <summary>
        /// Runs InitLock once. If TinyLockRecovery judges the error recoverable, it restarts the
        /// lock services, closes the session, waits two seconds and tries once more. The retry's
        /// result is returned whether or not the restart worked. LastRecovery is reset first so an
        /// old report never decorates a newer error.
        /// </summary>
        public string InitLockWithRecovery(bool netWorkMode, string serverIP, ref string productKey, ref string data, int action = -1, object action_data = null)
        {
            LastRecovery = null;

            string errTinyCode = InitLock(netWorkMode, serverIP, ref productKey, ref data, action, action_data);
            if (!TinyLockRecovery.IsRecoverable(errTinyCode, netWorkMode))
                return errTinyCode;

            LogLock("InitLock failed; starting recovery");
            LastRecovery = TinyLockRecovery.Recover(errTinyCode);

            // The old session is closed before the retry so that the next InitLock starts a fresh
            // connection to the restarted service.
            Disconnect();
            System.Threading.Thread.Sleep(TinyRestartSettleMilliseconds);

            string retryErrTinyCode = InitLock(netWorkMode, serverIP, ref productKey, ref data, action, action_data);
            LogLock("InitLock retry ok=" + (retryErrTinyCode == "").ToString() + " recovered=" + (LastRecovery != null && LastRecovery.RestartWasApplied).ToString());
            return retryErrTinyCode;
        }

        public string GetReadableErrorMessageWithRecovery(string encodedErrorCode)
        {
            return TinyLockRecovery.Decorate(GetReadableErrorMessage(encodedErrorCode), LastRecovery);
        }
        /// <summary>
        /// Errors from the lock while disconnecting are ignored, and the finally block still marks
        /// the wrapper as not connected.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (this.TinyLock != null)
                    this.TinyLock.DisconnectFromTinyHID();
            }
            catch { }
            finally
            {
                _connected = false;
            }
        }
        public void RefreshOnlineUsers()
        {
            // Only network mode has an online-user count. A failed read keeps the previous value.
            if (!NetWorkMode || TinyLock == null) return;
            try { OnlineUsers = TinyLock.OnLineUsers; } catch { }
        }

        /// <summary>
        /// Reverses the encoding used by InitLock. It accepts codes of at least three characters
        /// whose first digit is 1, 2 or 3 and whose last digit is 1 or 6, and parses the middle as
        /// the lock error. For "231" the middle is "3", so the result is 3; "", "42" and "931" all
        /// give null.
        /// </summary>
        public static int? TryExtractTinyErrCode(string encodedErrorCode)
        {
            if (string.IsNullOrWhiteSpace(encodedErrorCode) || encodedErrorCode.Length < 3)
                return null;
            char prefix = encodedErrorCode[0];
            char suffix = encodedErrorCode[encodedErrorCode.Length - 1];
            if ((prefix != '1' && prefix != '2' && prefix != '3') || (suffix != '1' && suffix != '6'))
                return null;
            int errCode;
            return int.TryParse(encodedErrorCode.Substring(1, encodedErrorCode.Length - 2), out errCode) ? (int?)errCode : null;
        }
        public static bool IsUserLimitExceeded(string encodedErrorCode)
        {
            // Comparing the nullable result with the constant is false when the code cannot be
            // parsed, so a malformed code never counts as a user-limit error.
            return TryExtractTinyErrCode(encodedErrorCode) == UserLimitExceededTinyErrCode;
        }

        /// <summary>
        /// An empty code maps to the plain lock-not-detected text. Other codes get the user-limit
        /// or the not-detected text, with the raw code appended after a line break.
        /// </summary>
        public static string GetReadableErrorMessage(string encodedErrorCode)
        {
            if (string.IsNullOrWhiteSpace(encodedErrorCode))
                return "قفل سخت افزاری شناسایی نشد.";

            if (IsUserLimitExceeded(encodedErrorCode))
                return "تعداد کاربران متصل از حد مجاز بیشتر است.\r\nکد خطا: " + encodedErrorCode;

            return "قفل سخت افزاری شناسایی نشد.\r\nکد خطا: " + encodedErrorCode;
        }

        private static void LogLock(string message)
        {
            GlobalLogHelper.AddLog("[Tiny] " + message);
        }
        /// <summary>
        /// Action 1 converts action_data to an int and writes it as the lock's NTUser. Any other
        /// action, including the default -1, does nothing.
        /// </summary>
        private void RunAction(TINYLib.Tiny tinyLock, int action, object action_data)
        {
            switch (action)
            {
                case 1:
                    tinyLock.NTUser = Convert.ToInt32(action_data);
                    break;
            }
        }

        /// <summary>
        /// Returns the current user count from the Tiny lock. If the cached
        /// session gives no valid reading, the lock is re-authenticated once
        /// and read again.
        /// </summary>
        public bool TryRefreshNumberOfUser(out int liveNtUser)
        {
            liveNtUser = -1;
            try
            {
                if (TinyLock == null)
                    return false;

                // A cached read counts only when it is positive and the lock reports no error, so
                // a zero count is treated as stale too. Otherwise the method falls through to a
                // full InitLock.
                if (Connected)
                {
                    liveNtUser = TinyLock.NTUser;
                    int err = TinyLock.TinyErrCode;
                    if (liveNtUser > 0 && err == 0)
                    {
                        NumberOfUser = liveNtUser;
                        return true;
                    }
                    GlobalLogHelper.AddLog(
                        "[Tiny] TryRefreshNumberOfUser: stale read NTUser=" + liveNtUser +
                        " TinyErrCode=" + err + "; re-authenticating.");
                }

                // Either we never authenticated, or the cached read is
                // stale - perform a fresh full handshake.
                return TryReauthenticate(out liveNtUser);
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[Tiny] TryRefreshNumberOfUser threw: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Writes an explicit NTUser value to the Tiny lock.
        ///
        /// Returns false if the lock is not present or the write is not
        /// applied - we never throw out of this method.
        /// </summary>
        public bool TrySetNTUser(int count)
        {
            try
            {
                if (TinyLock == null)
                {
                    GlobalLogHelper.AddLog("[Tiny] TrySetNTUser(" + count + "): TinyLock is null.");
                    return false;
                }
                // Zero is allowed; only negative counts are refused before the lock is touched.
                if (count < 0)
                {
                    GlobalLogHelper.AddLog("[Tiny] TrySetNTUser(" + count + "): invalid count.");
                    return false;
                }

                // Re-run the standard InitLock path with action=1 / count.
                string productKey = "";
                // InitLock overwrites this local and DataPart with the partition it reads, and the
                // product key it returns is discarded.
                string dataPart = DataPart ?? "";
                // The write happens inside InitLock's RunAction after the lock is reopened, so it
                // fails with the same codes as a normal start-up.
                string err = InitLock(NetWorkMode, ServerIP, ref productKey, ref dataPart, action: 1, action_data: count);

                if (!string.IsNullOrEmpty(err))
                {
                    GlobalLogHelper.AddLog(
                        "[Tiny] TrySetNTUser(" + count + "): InitLock(action=1) failed, code=" + err +
                        " TinyErrCode=" + (TinyLock != null ? TinyLock.TinyErrCode.ToString() : "?"));
                    return false;
                }

                // Verify the new value was applied - NumberOfUser was
                // re-read inside InitLock after the action ran.
                if (NumberOfUser != count)
                {
                    GlobalLogHelper.AddLog(
                        "[Tiny] TrySetNTUser(" + count + "): after InitLock NumberOfUser=" + NumberOfUser +
                        " mismatch.");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[Tiny] TrySetNTUser(" + count + ") threw: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// One-shot re-authentication used by TryRefreshNumberOfUser. On
        /// success it hands back the freshly read NumberOfUser.
        /// </summary>
        private bool TryReauthenticate(out int liveNtUser)
        {
            liveNtUser = -1;

            string productKey = "";
            string dataPart   = DataPart ?? "";
            string err = InitLock(NetWorkMode, ServerIP, ref productKey, ref dataPart);
            if (!string.IsNullOrEmpty(err))
            {
                GlobalLogHelper.AddLog("[Tiny] TryReauthenticate failed, code=" + err);
                return false;
            }

            // InitLock already refreshed NumberOfUser from TinyLock.NTUser.
            liveNtUser = NumberOfUser;
            // After a successful InitLock, NumberOfUser holds the lock's NTUser, so this returns
            // true even for zero. The cached path in TryRefreshNumberOfUser, by contrast, needs a
            // positive count.
            return liveNtUser >= 0;
        }


        /// <summary>
        /// Returns 0 when the lock's special ID matches the expected value and 90 otherwise. Lock
        /// exceptions propagate to the caller.
        /// </summary>
        public int checkSpecialID()
        {
            try
            {
                string specialid = TinyLock.GetSpecialIDHID();
                if(specialid != "SPECIAL_ID_PLACEHOLDER")
                {
                    return 90;
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public string ReadData()
        {
            try
            {
                // Reads the partition from the existing lock object without calling InitLock or
                // checking TinyErrCode. Lock exceptions propagate to the caller.
                string data = TinyLock.GetDataPartitionHID(0, 255);
                return data;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
