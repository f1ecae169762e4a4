namespace ImportConfig
{
    /// <summary>
    /// One mapping of a package: a source field or script to a destination, with its parameter and
    /// FieldOptions bits.
    /// </summary>
    public class PackageRow
    {
        public string Source { get; set; }
        public string Destination { get; set; }
        public string Parameter { get; set; }
        public int Options { get; set; }
        public int SortOrder { get; set; }
    }
}
