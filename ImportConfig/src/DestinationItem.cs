/*
 * Plain data holder for a destination entry; ToString returns Name, so anything displaying the
 * item through ToString shows its name.
 */
namespace ImportConfig
{
    public class DestinationItem
    {
        public string Name { get; set; }
        public bool RequireParameter { get; set; }
        public string Description { get; set; }
        public bool AllowMultipleUse { get; set; }
        public FieldOptions Options { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
