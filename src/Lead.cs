namespace Obsalin
{
    /// <summary>
    /// A seller found for a target: one row of the results grid and of the export.
    /// </summary>
    public class Lead
    {
        public int SellerId { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string TargetId { get; set; }
    }
}
