/*
 * Declares an internal static class with no members and an empty static constructor.
 */
using System.Windows.Forms;

namespace ImportConfig
{
    internal static class DoubleQuotedAttributes
    {
        static DoubleQuotedAttributes()
        {
        }
    }
}
