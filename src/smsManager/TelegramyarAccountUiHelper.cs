using System;
using System.Threading.Tasks;
using BELNOREL.Telegram;

namespace smsManager
{
    /// <summary>
    /// Reads the signed-in Telegramyar account after a login, so the account shown in the
    /// settings window (MyProfileName and its number) is the one now signed in.
    /// </summary>
    internal static class TelegramyarAccountUiHelper
    {
        internal static async Task FillAccountLabelsAsync(Action<string> AddLog)
        {
            var client = TelegramSocial.Client;
            if (client == null)
                return;

            if (client.MyProfile == null)
                client.MyProfile = await client.GetMe();

            AddLog?.Invoke($"[Telegramyar] account '{client.MyProfileName}' {client.MyProfile?.PhoneNumber}");
        }
    }
}
