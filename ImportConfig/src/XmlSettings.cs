/*
 * Loads ImportConfig.xml from the program's base directory on the first read of Settings and keeps
 * the parsed lists for the rest of the run. The constructor reads source, destination and Active
 * Directory attribute entries into three lists with XPath. The accessors hand out those same list
 * instances, so a change made by one caller is seen by every later caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace ImportConfig
{
    /// <summary>
    /// Sources, destinations and AD attributes from ImportConfig.xml beside the program, read once.
    /// </summary>
    public class XmlSettings
    {
        private static XmlSettings _settings;

        private readonly List<SourceFieldItem> _sources;
        private readonly List<DestinationItem> _destinations;
        private readonly List<string> _adAttributes;

        /// <summary>
        /// The field is assigned only after the constructor returns. A load that throws leaves it
        /// null, so the next read tries the file again.
        /// </summary>
        public static XmlSettings Settings => _settings ?? (_settings = new XmlSettings(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ImportConfig.xml")));

        /// <summary>
        /// Flags are true/false or 1/0; options are FieldOptions names separated by commas.
        /// </summary>
        private XmlSettings(string fileName)
        {
            var doc = new XmlDocument();
            doc.Load(fileName);

            _sources = doc.SelectNodes("/config/sources/source").Cast<XmlElement>().Select(e => new SourceFieldItem
            {
                Name = e.GetAttribute("name"),
                RequireParameter = Flag(e, "requireParameter"),
                AllowMultipleUse = Flag(e, "allowMultipleUse"),
                FromData = false
            }).ToList();

            // An options value of "A, B" is parsed by Enum.Parse into both flags combined. A name
            // that is not in FieldOptions throws. A missing attribute gives None.
            _destinations = doc.SelectNodes("/config/destinations/destination").Cast<XmlElement>().Select(e => new DestinationItem
            {
                Name = e.GetAttribute("name"),
                Description = e.GetAttribute("description"),
                Options = e.HasAttribute("options") ? (FieldOptions)Enum.Parse(typeof(FieldOptions), e.GetAttribute("options")) : FieldOptions.None,
                RequireParameter = Flag(e, "requireParameter"),
                AllowMultipleUse = Flag(e, "allowMultipleUse")
            }).ToList();

            // Selecting @name skips attribute elements without a name. Distinct drops repeated
            // names and keeps the first one's position.
            _adAttributes = doc.SelectNodes("/config/activeDirectory/attributes/attribute/@name").Cast<XmlNode>().Select(n => n.Value).Distinct().ToList();
        }

        private static bool Flag(XmlElement element, string name)
        {
            // A missing attribute reads as false. XmlConvert.ToBoolean accepts true, false, 1 and
            // 0, and any other text throws a FormatException.
            return element.HasAttribute(name) && XmlConvert.ToBoolean(element.GetAttribute(name));
        }

        public List<SourceFieldItem> Sources()
        {
            return _sources;
        }

        public List<DestinationItem> Destinations()
        {
            return _destinations;
        }

        public List<string> AdAttributes()
        {
            return _adAttributes;
        }
    }
}
