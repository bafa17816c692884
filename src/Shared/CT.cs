namespace Obsalin.Shared
{
    /// <summary>
    /// Texts of the window's controls.
    /// </summary>
    public class CT
    {
        public string Start { get; set; } = "Start";
        public string Stop { get; set; } = "Stop";
    }
}
