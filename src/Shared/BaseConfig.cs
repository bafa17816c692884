namespace Obsalin.Shared
{
    /// <summary>
    /// One shared instance of a configuration type.
    /// </summary>
    public class BaseConfig<T> where T : new()
    {
        public static T Current { get; } = new T();
    }
}
