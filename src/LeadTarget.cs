namespace Obsalin
{
    /// <summary>
    /// A listing whose seller is to be looked up; its Id goes into AppSession.ListIds once done.
    /// </summary>
    public class LeadTarget
    {
        public string Id { get; set; }
        public string SellerId { get; set; }
    }
}
