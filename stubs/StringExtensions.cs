// Stand-in for Z.ExtensionMethods (not served on NuGet): the string Split that net48 lacks.
using System;

namespace Z.ExtensionMethods
{
    public static class StringExtensions
    {
        public static string[] Split(this string @this, string separator, StringSplitOptions option)
        {
            return @this.Split(new[] { separator }, option);
        }
    }
}
