// Stand-in for TLSharp/TeleSharp, the MTProto Telegram client: no Telegram server can be reached from here, so
// connecting and every request fail.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TeleSharp.TL;
using TeleSharp.TL.Contacts;

namespace TLSharp.Core
{
    public class TelegramClient
    {
        public TelegramClient(int apiId, string apiHash, object store = null, string sessionUserId = "session", object handler = null)
        {
        }

        public bool IsUserAuthorized()
        {
            // Always false here; TLSharp instead reports whether its stored session holds a
            // signed-in user.
            return false;
        }

        public Task<bool> ConnectAsync(bool reconnect = false)
        {
            return Task.FromException<bool>(new TLSharp.Core.Network.UnreachableException());
        }

        public Task<TLContacts> GetContactsAsync()
        {
            return Task.FromException<TLContacts>(new TLSharp.Core.Network.UnreachableException());
        }
    }
}

namespace TLSharp.Core.Network
{
    public class FloodException : Exception
    {
        public TimeSpan TimeToWait { get; set; }
    }

    public class UnreachableException : Exception
    {
        public UnreachableException() : base("Telegram server is unreachable") { }
    }
}

namespace TeleSharp.TL
{
    public abstract class TLObject { }

    public abstract class TLAbsUser : TLObject { }

    public class TLUser : TLAbsUser
    {
        public int Id { get; set; }
        public string Phone { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }

    public class TLVector<T> : List<T> { }
}

namespace TeleSharp.TL.Contacts
{
    public abstract class TLAbsContacts : TLObject { }

    public class TLContacts : TLAbsContacts
    {
        public TLVector<TLAbsUser> Users { get; set; } = new TLVector<TLAbsUser>();
    }
}
