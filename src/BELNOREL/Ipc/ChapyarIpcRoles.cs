/*
 * Keeps an instance's roles as one string with a comma before and after each entry. The current
 * roles are always Any plus either Client or LockServer, depending on the isClient setting. For
 * example, {"Chapyar","Client"} becomes ",Chapyar,Client,".
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace BELNOREL.Ipc
{
    public static class ChapyarIpcRoles
    {
        public const string Any = "Chapyar";
        public const string LockServer = "LockServer";
        public const string Client = "Client";

        private const char Separator = ',';

        /// <summary>
        /// If the setting cannot be read, only Any is returned, so the instance cannot be reached
        /// by the Client or LockServer role.
        /// </summary>
        public static List<string> ResolveCurrent()
        {
            List<string> roles = new List<string> { Any };

            try
            {
                bool isClient = ChapyarIpcConnection.GetDatabaseConfigBoolean("isClient");
                roles.Add(isClient ? Client : LockServer);
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[Ipc] Resolving current roles failed: " + ex.Message);
            }

            return roles;
        }

        /// <summary>
        /// Blank entries are skipped and the rest are trimmed. A null or empty input gives ",".
        /// </summary>
        public static string ToDelimitedString(IEnumerable<string> roles)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(Separator);

            if (roles != null)
            {
                foreach (string role in roles)
                {
                    if (string.IsNullOrWhiteSpace(role))
                        continue;

                    builder.Append(role.Trim());
                    builder.Append(Separator);
                }
            }

            return builder.ToString();
        }

        public static List<string> Parse(string delimited)
        {
            List<string> result = new List<string>();
            if (string.IsNullOrWhiteSpace(delimited))
                return result;

            foreach (string part in delimited.Split(Separator))
            {
                if (!string.IsNullOrWhiteSpace(part))
                    result.Add(part.Trim());
            }

            return result;
        }

        /// <summary>
        /// Matches whole entries only, ignoring case, so "Lock" does not match "LockServer". A
        /// blank role never matches.
        /// </summary>
        public static bool Contains(string delimited, string role)
        {
            if (string.IsNullOrWhiteSpace(role))
                return false;

            foreach (string part in Parse(delimited))
            {
                if (string.Equals(part, role, StringComparison.OrdinalIgnoreCase))
                    return true;
            }

            return false;
        }
    }
}
