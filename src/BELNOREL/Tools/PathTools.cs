/*
 * Treats a path as a network path only when it begins with two backslashes, so "\\host\share" is
 * one and "//host/share" is not.
 */
using System;

namespace BELNOREL.Tools
{
    public class PathTools
    {
        public static bool IsNetworkPath(string _input)
        {
            return _input.StartsWith("\\\\");
        }
    }
}
