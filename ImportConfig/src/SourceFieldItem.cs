namespace ImportConfig
{
    /// <summary>
    /// A source offered for package rows: from ImportConfig.xml, a script, or a package field
    /// (FromData).
    /// </summary>
    public class SourceFieldItem
    {
        public string Name { get; set; }
        public bool AllowMultipleUse { get; set; }
        public bool RequireParameter { get; set; }
        public bool FromData { get; set; }

        /// <summary>
        /// Returns Name, so list controls show the name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
