/*
 * Holds a pair of access level names, one to map from and one to map to; the parameterless
 * constructor starts both as empty strings.
 */
using System.Windows.Forms;

namespace ImportConfig
{
    public class AccessLevelMap
    {
        public AccessLevelMap()
        {
            FromName = string.Empty;
            ToName = string.Empty;
        }

        public AccessLevelMap(string fromName,string toName)
        {
            FromName = fromName;
            ToName = toName;
        }

        public string FromName { get; set; }
        public string ToName { get; set; }
    }
}
