using System;

namespace ImportConfig
{
    /// <summary>
    /// Option bits of a package row. The values are the Tags of the option check boxes in
    /// FrmConfigureColumns.
    /// </summary>
    [Flags]
    public enum FieldOptions
    {
        None = 0,
        IgnoreEmptySource = 1,
        RequireEmptyDestination = 2,
        Unique = 8,
        UpdateOnly = 16,
        FindCardSource = 32,
        DeactiveSource = 64,
        ClearDeactivateDate = 128
    }
}
