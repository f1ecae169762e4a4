namespace ImportConfig
{
    /// <summary>
    /// Kind of source a package imports from; stored as the one-letter Type code of its section.
    /// </summary>
    public enum PackageType
    {
        Unknown,
        ActiveDirectory,
        CsvFile,
        Xml,
        Database
    }
}
