/*
 * Reads and writes registry values through toolsSpace.tools with the fixed application name
 * "PHAB". A value can be named by a RegistryVariables member, whose ToString name is used, or by
 * plain text, so both overloads reach the same value. The typed getters treat a kind left at
 * Unknown as no value.
 */
using Microsoft.Win32;
using System;
using System.Text.RegularExpressions;
using toolsSpace;

namespace BELNOREL.Tools
{
	public static class RegistryClass
	{
		#region Variables

		private const string ApplicationRegistry = "PHAB";

		public static void SetRegistry(RegistryVariables rv, object value)
		{
			tools.setRegistery(rv.ToString(), value, ApplicationRegistry);
		}

		public static void SetRegistry(string rv, object value)
		{
			tools.setRegistery(rv, value, ApplicationRegistry);
		}

		#endregion Variables

		#region GET

		public static object GetRegistry(RegistryVariables rv)
		{
			RegistryValueKind kind = RegistryValueKind.Unknown;
			var res = tools.getRegistery(rv.ToString(), ApplicationRegistry, ref kind);
			return res;
		}

		public static object GetRegistry(string rv)
		{
			RegistryValueKind kind = RegistryValueKind.Unknown;
			var res = tools.getRegistery(rv, ApplicationRegistry, ref kind);
			return res;
		}

		public static bool GetBoolean(string rv)
		{
			RegistryValueKind kind = RegistryValueKind.Unknown;
			var res = tools.getRegistery(rv, ApplicationRegistry, ref kind);
			// An Unknown kind gives false; otherwise Convert.ToBoolean accepts a bool, a number
			// (non-zero is true) or the text "True"/"False", and throws FormatException on text
			// such as "1".
			if (kind == RegistryValueKind.Unknown)
				return false;

			return Convert.ToBoolean(res);
		}

		public static int GetInt(string rv, int defaultValue = -1)
		{
			RegistryValueKind kind = RegistryValueKind.Unknown;
			var res = tools.getRegistery(rv, ApplicationRegistry, ref kind);
            // An Unknown kind gives defaultValue; otherwise text that is not an integer throws
            // FormatException.
            if (kind == RegistryValueKind.Unknown)
                return defaultValue;

            return Convert.ToInt32(res);
        }

		#region Get Install Location Methods

		public static string GetInstallPathOfFile(string _FileName)
		{
			// CreateSubKey opens the key for writing and creates it when missing, so this needs
			// write access to HKEY_CLASSES_ROOT; a key with no default value ends in the
			// NullReferenceException below.
			RegistryKey key = Registry.ClassesRoot.CreateSubKey(_FileName + @"\shell\open\command");

			object val = key.GetValue(null);
			if (val != null)
			{
				string retValue = val.ToString();

				Regex rgx = new Regex("\"([^\"]*)\"");
				var exePath = rgx.Match(retValue).Value;
				// With no quoted segment Match.Value is "", so the method falls back to the first
				// space-separated word.
				if (exePath.Length < 2)
					return retValue.Trim().Split(' ')[0];

				// Takes the first quoted segment of the open command and strips the quotes; an
				// unquoted command gives its first word.
				return exePath.Substring(1, exePath.Length - 2);
			}
			else
				throw new NullReferenceException();
		}

		#endregion Get Install Location Methods

		#endregion GET
	}
}
