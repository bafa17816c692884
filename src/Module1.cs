namespace Obsalin
{
    internal static class Module1
    {
        /// <summary>
        /// Hands back the text it is given, unchanged; the key is not used.
        /// </summary>
        public static string SERT(string text, int key)
        {
            return text;
        }
    }
}
