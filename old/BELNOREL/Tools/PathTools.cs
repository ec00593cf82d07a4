/*
 * True for text starting with two backslashes, the UNC network-path form.
 */
using System;

namespace BELNOREL.Tools
{
    public class PathTools
    {
        public static bool IsNetworkPath(string _input)
        {
            return _input.StartsWith(@"\\");
        }
    }
}
