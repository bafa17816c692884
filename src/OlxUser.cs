/*
 * Wraps an OlxUserData object in a single property named data.
 */
namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data { get; set; }
    }
}
