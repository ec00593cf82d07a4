/*
 * Wraps the COM hardware-lock object. InitLock opens the lock either over the network through a
 * server IP or locally, verifies its special ID and reads its data partition; the product key is
 * the text before the first '%'. Results are kept in the DataPart, NumberOfUser and OnlineUsers
 * properties, and lock errors come back as a short code string instead of exceptions.
 * checkSpecialID and ReadData query the local lock again, and DataSetting supplies the fixed user
 * password given to the lock.
 */
using System;

namespace BELNOREL.LockTools
{
    public class Tiny
    {
        private TINYLib.Tiny _tinyLock;
        public TINYLib.Tiny TinyLock { get { return _tinyLock; } set { _tinyLock = value; } }
        private bool _netWorkMode;
        public bool NetWorkMode { get { return _netWorkMode; } set { _netWorkMode = value; } }
        private string _serverIP;
        public string ServerIP { get { return _serverIP; } set { _serverIP = value; } }
        int _numberOfUser = -1;
        public int NumberOfUser { get => _numberOfUser; set => _numberOfUser = value; }
        string _dataPart = "";
        public string DataPart { get => _dataPart; set => _dataPart = value; }
        int _onlineUsers = 0;
        public int OnlineUsers { get => _onlineUsers; set => _onlineUsers = value; }

        public Tiny()
        {
            // Every Tiny instance creates its own COM lock object.
            TinyLock = new TINYLib.Tiny();
            TinyLock.ShowTinyInfo = true;
        }

        /// <summary>
        /// Returns "" on success. Otherwise it returns a stage digit, then TinyErrCode, then a
        /// suffix digit: a failed network init with TinyErrCode 5 gives "351". The data and
        /// productKey parameters are filled only on success and keep the caller's values otherwise.
        /// COM exceptions are rethrown.
        /// </summary>
        public string InitLock(bool netWorkMode, string serverIP, ref string productKey, ref string data)
        {
            try
            {
                NetWorkMode = netWorkMode;
                ServerIP = serverIP;
                string errMsg = "";
                if (NetWorkMode)
                {
                    TinyLock.ServerIP = serverIP;
                    TinyLock.NetWorkINIT = true;
                    // TinyErrCode is read right after each property write to tell whether that
                    // step failed.
                    if (TinyLock.TinyErrCode == 0)
                    {
                        TinyLock.UserPassWord = DataSetting.GetData;
                        TinyLock.ShowTinyInfo = true;
                        if (TinyLock.TinyErrCode == 0)
                        {
                            short ol = TinyLock.OnLineUsers;
                            // A special ID mismatch yields "1" + TinyErrCode + "6", for example
                            // "106" when the error code is 0, and the data partition is not read.
                            if (TinyLock.SpecialID != "TINY_SPECIAL_ID_PLACEHOLDER")
                            {
                                errMsg = "1" + TinyLock.TinyErrCode.ToString() + "6";
                            }
                            else
                            {
                                string tiny;
                                data = DataPart = tiny = TinyLock.DataPartition;
                                string extractData = tiny;
                                string[] strArray = extractData.Split('%');
                                // The product key is the text before the first '%': "ABC%xyz"
                                // gives "ABC". Without a '%' the whole partition is used.
                                productKey = strArray[0];
                            }
                        }
                        else
                        {
                            errMsg = "2" + TinyLock.TinyErrCode.ToString() + "1";
                        }
                    }
                    else
                    {
                        errMsg = "3" + TinyLock.TinyErrCode.ToString() + "1";
                    }
                }
                else
                {
                    // Local mode opens the lock with the same password, then reads the special ID
                    // and data partition through the HID calls.
                    TinyLock.FirstTinyHID(DataSetting.GetData);
                    if (TinyLock.TinyErrCode == 0)
                    {
                        string specialID = TinyLock.GetSpecialIDHID();
                        if (specialID != "TINY_SPECIAL_ID_PLACEHOLDER")
                        {
                            errMsg = "1" + TinyLock.TinyErrCode.ToString() + "6";
                        }
                        else
                        {
                            string tiny;
                            // Reads the partition with arguments 0 and 200, whereas ReadData
                            // passes 0 and 255.
                            data = DataPart = tiny = TinyLock.GetDataPartitionHID(0, 200);
                            string extractData = tiny;
                            string[] strArray = extractData.Split('%');
                            productKey = strArray[0];
                        }
                    }
                    else
                    {
                        errMsg = "2" + TinyLock.TinyErrCode.ToString() + "6";
                    }
                }

                // User counts are read only after a fully successful open. OnlineUsers is read
                // only in network mode and otherwise stays 0.
                if (errMsg == "")
                {
                    NumberOfUser = TinyLock.NTUser;
                    if (NetWorkMode)
                    {
                        OnlineUsers = TinyLock.OnLineUsers;
                    }
                }

                return errMsg;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns 90, the value of tinyErrorEnum.specialIDUnMatch, when the lock's special ID
        /// differs from the expected constant, and 0 otherwise.
        /// </summary>
        public int checkSpecialID()
        {
            try
            {
                string specialID = TinyLock.GetSpecialIDHID();
                if (specialID != "TINY_SPECIAL_ID_PLACEHOLDER")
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
                // Uses the local HID call regardless of NetWorkMode.
                string data = TinyLock.GetDataPartitionHID(0, 255);
                return data;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Supplies the fixed password that InitLock gives to the lock in both modes.
    /// </summary>
    public static class DataSetting
    {
        public static string GetData
        {
            get
            {
                var data = "TINY_USER_PASSWORD_PLACEHOLDER";

                return data;
            }
        }
    }



}
