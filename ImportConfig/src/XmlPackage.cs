/*
 * Adds an XML package's file path and record filter to BasePackage and moves them to and from the
 * package's keys in ImportSettings. IniToPackage and PackageToIni run the base step first. They
 * read or write the XMLFields, XmlFilter and Path keys only when that step returns true. The first
 * constructor sets its empty defaults between BeginInitializing and EndInitializing.
 */
using System;

namespace ImportConfig
{
    /// <summary>
    /// XML file package: the file path and the element name that marks one record.
    /// </summary>
    public class XmlPackage : BasePackage
    {
        private string _filter;
        private string _path;

        public XmlPackage(string packageName, Action<bool> updateUiForModified) : base(packageName, updateUiForModified)
        {
            BeginInitializing();
            PckType = PackageType.Xml;
            _filter = string.Empty;
            _path = string.Empty;
            EndInitializing();
        }
        /// <summary>
        /// Assigns the backing fields rather than the properties, so the copy does not set
        /// SuppressModified.
        /// </summary>
        public XmlPackage(XmlPackage package) : base(package)
        {
            _filter = package.Filter;
            _path = package.Path;
        }

        public override bool IniToPackage(string packageName)
        {
            var result = base.IniToPackage(packageName);
            if (result)
            {
                var keys = ImportSettings.Instance.GetPackageKeys(packageName);
                Fields = keys["XMLFields"];
                Filter = keys["XmlFilter"];
                Path = keys["Path"];
            }
            return result;
        }
        public override bool PackageToIni(string packageName)
        {
            var result = base.PackageToIni(packageName);
            if (result)
            {
                var keys = ImportSettings.Instance.GetPackageKeys(packageName);
                keys["XMLFields"] = Fields;
                keys["XmlFilter"] = Filter;
                keys["Path"] = Path;
            }
            return result;
        }

        public string Filter
        {
            get => _filter;
            // An equal value returns early, so SuppressModified is set only on a real change.
            set
            {
                if (_filter == value) return;
                _filter = value;
                SuppressModified = true;
            }
        }
        public string Path
        {
            get => _path;
            set
            {
                if (_path == value) return;
                _path = value;
                SuppressModified = true;
            }
        }
    }
}
