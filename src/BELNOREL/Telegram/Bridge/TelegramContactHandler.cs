using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BELNOREL.ChapyarBT.BUS;
using Telegram.Td.Api;

namespace BELNOREL.Telegram.Bridge
{
    /// <summary>
    /// Imports a request's mobile numbers as contacts of its client.
    /// </summary>
    public class TelegramContactHandler
    {
        private readonly TelegramSocialClient client;

        public TelegramContactHandler(TelegramSocialClient client)
        {
            this.client = client;
        }

        /// <summary>
        /// With createUser the Telegram user of every imported number is read too; a number with
        /// no Telegram account (user id 0) gives none.
        /// </summary>
        public async Task<Tuple<ImportedContacts, List<User>>> ImportContacts(TelegramRequestsClass req, bool createUser)
        {
            var imported = await client.ImportContact(req);
            var users = new List<User>();
            if (createUser && imported?.UserIds != null)
            {
                foreach (var userId in imported.UserIds.Where(id => id != 0))
                {
                    var user = await client.GetUser(userId);
                    if (user != null)
                        users.Add(user);
                }
            }
            return Tuple.Create(imported, users);
        }
    }
}
