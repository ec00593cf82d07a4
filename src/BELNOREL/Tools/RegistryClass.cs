/*
 * Reads and writes the program's settings through tools.getRegistery and tools.setRegistery,
 * always under the ApplicationRegistry name. Values are keyed by a RegistryVariables name or by a
 * plain string. Typed getters convert the raw object and fall back to a default when the lookup
 * leaves the value kind at Unknown. Separate helpers read a file type's open command from the
 * classes root and build a version string from the stored programVersion and the process bitness.
 */
using System;
using Microsoft.Win32;
using toolsSpace;

namespace BELNOREL.Tools
{
    public static class RegistryClass
    {
        private const string ApplicationRegistry = "PHAB";
        
        /// <summary>
        /// Always true, so every key passed through GetDatabaseConfigStorageKey gets the _debug
        /// suffix.
        /// </summary>
        public static bool UseDebugDatabaseConfigStorage => true;

        public static string GetDatabaseConfigStorageKey(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
                throw new ArgumentException("Database config key cannot be empty.", nameof(key));

            // Null, empty or blank keys have already thrown above; otherwise "server" becomes
            // "server_debug".
            return UseDebugDatabaseConfigStorage ? key + "_debug" : key;
        }

        public static void SetRegistry(RegistryVariables rv, object value)
        {
            tools.setRegistery(rv.ToString(), value, ApplicationRegistry);
        }

        public static void SetRegistry(string rv, object value)
        {
            tools.setRegistery(rv, value, ApplicationRegistry);
        }

        public static object GetRegistry(RegistryVariables rv)
        {
            RegistryValueKind _kind = RegistryValueKind.Unknown;
            return tools.getRegistery(rv.ToString(), ApplicationRegistry, ref _kind);
        }

        /// <summary>
        /// Reads the enum name with the _debug suffix, so a value written by SetRegistry(rv, ...)
        /// under the plain name is never seen here.
        /// </summary>
        public static object GetRegistryConsideringDebugMode(RegistryVariables rv)
        {
            return GetRegistry(GetDatabaseConfigStorageKey(rv.ToString()));
        }

        public static object GetRegistry(string rv)
        {
            RegistryValueKind _kind = RegistryValueKind.Unknown;
            return tools.getRegistery(rv.ToString(), ApplicationRegistry, ref _kind);
        }

        public static bool GetBoolean(string rv)
        {
            RegistryValueKind _kind = RegistryValueKind.Unknown;
            object _res = tools.getRegistery(rv.ToString(), ApplicationRegistry, ref _kind);

            // If the lookup leaves the kind at Unknown, the result is false and _res is not
            // converted.
            if (_kind == RegistryValueKind.Unknown)
                return false;
            else
                return Convert.ToBoolean(_res);
        }

        public static int GetInt(string rv, int defaultValue = -1)
        {
            RegistryValueKind _kind = RegistryValueKind.Unknown;
            object _res = tools.getRegistery(rv.ToString(), ApplicationRegistry, ref _kind);

            // If the kind stays Unknown, the caller's default is returned, which is -1 unless
            // another is passed; otherwise Convert.ToInt32 parses or casts _res.
            if (_kind == RegistryValueKind.Unknown)
                return defaultValue;
            else
                return Convert.ToInt32(_res);
        }

        public static string GetInstallPathOfFile(string _FileName)
        {
            RegistryKey _key;

            // CreateSubKey opens the key and creates it when it is absent. For an unknown file
            // type the key is empty, its default value is null, and the method ends in the
            // NullReferenceException below.
            _key = Registry.ClassesRoot.CreateSubKey(_FileName + "\\shell\\open\\command");

            Object _result = _key.GetValue(null);
            if (_result != null)
            {
                string _input = _result.ToString();
                // Takes the first double-quoted part: for the command "C:\App\a.exe" "%1" the
                // match is "C:\App\a.exe" and the quotes are cut off. With no quotes the match is
                // empty, so for a.exe %1 the first space-separated word, a.exe, is used.
                System.Text.RegularExpressions.Regex _reg = new System.Text.RegularExpressions.Regex("\"([^\"]*)\"");
                string _res = _reg.Match(_input).Value;

                if (_res.Length < 2)
                    return _input.Trim().Split(' ')[0];

                return _res.Substring(1, _res.Length - 2);
            }
            else
                throw new NullReferenceException();
        }

        public static string GetProgramVersion(bool withBitArchitecture = false)
        {
            // A missing version turns into an empty string through ?. and concatenation. On a
            // 64-bit process with the flag set, version 1.2 gives "1.2 x64" and no version gives "
            // x64".
            return (GetRegistry(RegistryVariables.programVersion)?.ToString()) + (withBitArchitecture ? " " + GetBitArchitecture() : "");
        }

        public static string GetBitArchitecture()
        {
            // IntPtr.Size is 8 only in a 64-bit process, so a 32-bit build running on 64-bit
            // Windows still reports x86.
            return IntPtr.Size == 8 ? "x64" : "x86";
        }
    }
}
