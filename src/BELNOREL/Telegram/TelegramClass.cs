/*
 * Wraps two Telegram connections: a bot client built from a token, whose username and id are
 * fetched once, and a TLSharp user client whose connection is attempted with a 15-second limit.
 * FindUser searches that user client's contacts, so Client must be set, by InitTelegramyarAsync or
 * the setter, before it is called.
 */
using BELNOREL.Tools.ThreadTools;
using System;
using System.Linq;
using TeleSharp.TL;
using TeleSharp.TL.Contacts;
using TLSharp.Core;
using TLSharp.Core.Network;

namespace BELNOREL.Telegram
{
	public class TelegramClass
	{
		private global::Telegram.Bot.TelegramBotClient bot;

		private string botName;

		private long botID;

		private TelegramClient client = null;

		public TelegramClient Client
		{
			get
			{
				return client;
			}
			set
			{
				client = value;
			}
		}

		public global::Telegram.Bot.TelegramBotClient Bot
		{
			get
			{
				return bot;
			}
			set
			{
				bot = value;
			}
		}

		public string BotName
		{
			get
			{
				return botName;
			}
			set
			{
				botName = value;
			}
		}

		public long BotID
		{
			get
			{
				return botID;
			}
			set
			{
				botID = value;
			}
		}

		public void InitBot(string token)
		{
			bot = new global::Telegram.Bot.TelegramBotClient(token);
			var me = bot.GetMeAsync();
			// Waits at most 15 seconds; if GetMe has not completed by then, botName keeps its
			// earlier value and botID becomes 0.
			me.Wait(15000);
			if (me.IsCompleted)
			{
				var botUser = me.Result;
				botName = botUser.Username;
				// The id is kept as 64-bit, because newer bots have ids above Int32.MaxValue.
				botID = botUser.Id;
			}
			else
			{
				botID = 0;
			}
		}

		public TelegramClient InitTelegramyarAsync()
		{
			try
			{
				Client = new TelegramClient(0, "YOUR_API_HASH", null, "session", null);
				bool connect = false;
				// Connects on a pool thread and waits up to 15 seconds; a timeout does not throw
				// here.
				System.Threading.Tasks.Task.Run(() =>
				{
					connect = Client.ConnectAsync(false).Result;
				}).Wait(15000);

				return Client;
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		public bool IsTelegramyarConnected()
		{
			bool connect = false;
			// If the connect has not returned within 15 seconds, connect stays false.
			System.Threading.Tasks.Task.Run(() =>
			{
				connect = Client.ConnectAsync(false).Result;
			}).Wait(15000);
			return connect;
		}

		public TLUser FindUser(string mobile)
		{
			// Pauses for a random interval before calling the server.
			ThreadHelper.RandomSleep(1, 10);
			var contacts = Client.GetContactsAsync().Result;

			// Keeps only TLUser entries and returns the first whose Phone equals mobile exactly,
			// or null when none match.
			var user = contacts.Users.Where(x => x.GetType() == typeof(TLUser)).Cast<TLUser>().FirstOrDefault(x => x.Phone == mobile);

			return user;
		}
	}
}
