// Stand-in for the TINY hardware lock (TINYLib.Tiny): no lock is connected, locally or through a lock server, so
// every call leaves a non-zero TinyErrCode and reads nothing.
namespace TINYLib
{
    public class Tiny
    {
        /// <summary>The error code of a call that found no lock.</summary>
        public const int LockNotFoundErrCode = 1;

        private bool networkInit;

        public int TinyErrCode { get; private set; }
        public bool ShowTinyInfo { get; set; }
        public string ServerIP { get; set; }
        public string UserPassWord { get; set; }

        public bool NetWorkINIT
        {
            get { return networkInit; }
            set { networkInit = value; TinyErrCode = LockNotFoundErrCode; }
        }

        public string SpecialID => NotFound(string.Empty);
        public string DataPartition => NotFound(string.Empty);
        public short OnLineUsers => NotFound((short)0);

        public int NTUser
        {
            get { return NotFound(0); }
            set { TinyErrCode = LockNotFoundErrCode; }
        }

        public void SetTrackingNtUser(bool tracking) => TinyErrCode = LockNotFoundErrCode;

        public void FirstTinyHID(string password) => TinyErrCode = LockNotFoundErrCode;

        public string GetSpecialIDHID() => NotFound(string.Empty);

        public string GetDataPartitionHID(int offset, int length) => NotFound(string.Empty);

        public void DisconnectFromTinyHID() => TinyErrCode = LockNotFoundErrCode;

        private T NotFound<T>(T empty)
        {
            TinyErrCode = LockNotFoundErrCode;
            return empty;
        }
    }
}
