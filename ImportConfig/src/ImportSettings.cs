using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using IniParser;
using IniParser.Model;

namespace ImportConfig
{
    /// <summary>
    /// ImportSettings.ini in the common folder, held in memory and written back by WriteToFile.
    /// Section and key names match case-insensitively. Packages live in [PackageN] sections with
    /// their rows, access-level mappings in [ALMapping_N], scripts in [Scripts].
    /// </summary>
    public class ImportSettings
    {
        private const string General = "General";
        private const string ScriptsSection = "Scripts";
        private static readonly Regex PackageSection = new Regex(@"^Package(\d+)$", RegexOptions.IgnoreCase);
        private static readonly Regex RowKey = new Regex(@"^(Source|Destination|Parameter|Options)\d+$", RegexOptions.IgnoreCase);
        private static readonly Regex ScriptKey = new Regex(@"^S\d+$", RegexOptions.IgnoreCase);

        private static ImportSettings _instance;

        private readonly FileIniDataParser _parser = new FileIniDataParser();
        private IniData _data;
        private int _lastPackageNumber;

        /// <summary>
        /// The instance is kept before the file is read, so after a load error the caller can
        /// still ask for FileName; the data is then empty.
        /// </summary>
        public static ImportSettings Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ImportSettings();
                    _instance.Load();
                }
                return _instance;
            }
        }

        private ImportSettings()
        {
            _parser.Parser.Configuration.CommentString = ";";
            _parser.Parser.Configuration.CaseInsensitive = true;
            _parser.Parser.Configuration.SkipInvalidLines = true;
            _parser.Parser.Configuration.AllowDuplicateKeys = true;
            _parser.Parser.Configuration.AssigmentSpacer = string.Empty;
            FileName = Path.Combine(Util.OpenDxCommonPath(), "ImportSettings.ini");
            _data = new IniDataCaseInsensitive { Configuration = _parser.Parser.Configuration.Clone() };
        }

        public string FileName { get; }

        private void Load()
        {
            if (File.Exists(FileName))
            {
                _data = _parser.ReadFile(FileName, Encoding.UTF8);
            }
        }

        public void WriteToFile()
        {
            _parser.WriteFile(FileName, _data, new UTF8Encoding(false));
        }

        /// <summary>
        /// Reads a [General] key, or gives the default when it is missing. Bools are stored as 1/0.
        /// </summary>
        public T ReadGeneralSection<T>(string key, T defaultValue)
        {
            var value = _data.Sections.ContainsSection(General) ? _data.Sections[General][key] : null;
            if (value == null) return defaultValue;
            if (typeof(T) == typeof(bool)) return (T)(object)(value.Trim() == "1");
            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        public void SetGeneralKey<T>(string key, T value)
        {
            var text = value is bool b ? (b ? "1" : "0") : Convert.ToString(value, CultureInfo.InvariantCulture);
            Section(General)[key] = text;
        }

        /// <summary>
        /// Stores the number of packages in [General].
        /// </summary>
        public void SaveGeneralSection(int packageCount)
        {
            SetGeneralKey("PackageCount", packageCount);
        }

        public bool ContainsSection(string section)
        {
            return _data.Sections.ContainsSection(section);
        }

        /// <summary>
        /// Removing a PackageN section also removes its ALMapping_N section.
        /// </summary>
        public void RemoveSection(string section)
        {
            _data.Sections.RemoveSection(section);
            if (PackageSection.IsMatch(section))
            {
                _data.Sections.RemoveSection($"ALMapping_{Util.PackageNumberFromName(section)}");
            }
        }

        /// <summary>
        /// Drops ALMapping_N sections whose PackageN section is gone.
        /// </summary>
        public void CleanupSettings()
        {
            var orphans = _data.Sections.Select(s => s.SectionName)
                .Where(n => n.StartsWith("ALMapping_", StringComparison.OrdinalIgnoreCase) && !ContainsSection("Package" + n.Substring(10)))
                .ToList();
            foreach (var name in orphans)
            {
                _data.Sections.RemoveSection(name);
            }
        }

        /// <summary>
        /// The package's keys, creating the section when it is missing.
        /// </summary>
        public KeyDataCollection GetPackageKeys(string packageName)
        {
            return Section(packageName);
        }

        /// <summary>
        /// The PackageN section names, in file order.
        /// </summary>
        public List<string> GetPackageNames()
        {
            return _data.Sections.Select(s => s.SectionName).Where(n => PackageSection.IsMatch(n)).ToList();
        }

        /// <summary>
        /// Creates the package class named by the section's Type code; null for an unknown code.
        /// The caller loads it through IniToPackage.
        /// </summary>
        public BasePackage GetUiPackage(string packageName)
        {
            switch (BasePackage.PackageCodeToType(GetPackageKeys(packageName)["Type"] ?? string.Empty))
            {
                case PackageType.CsvFile: return new CsvPackage(packageName, null);
                case PackageType.ActiveDirectory: return new AdPackage(packageName, null);
                case PackageType.Database: return new DbPackage(packageName, null);
                case PackageType.Xml: return new XmlPackage(packageName, null);
            }
            return null;
        }

        public void SavePackage(BasePackage package)
        {
            package.PackageToIni(package.PackageName);
        }

        /// <summary>
        /// The package's keys as they are in the file now, or null when the file or section is
        /// missing.
        /// </summary>
        public KeyDataCollection PackageDataFromDisk(string packageName)
        {
            if (!File.Exists(FileName)) return null;
            var data = _parser.ReadFile(FileName, Encoding.UTF8);
            return data.Sections.ContainsSection(packageName) ? data.Sections[packageName] : null;
        }

        /// <summary>
        /// Highest N of the PackageN sections, or 0.
        /// </summary>
        public int MaxPackageUsed()
        {
            return GetPackageNames().Select(Util.PackageNumberFromName).DefaultIfEmpty(0).Max();
        }

        /// <summary>
        /// A number above every PackageN section and every number handed out before, so packages
        /// added before a save never share one.
        /// </summary>
        public int NextAvailablePackageNumber()
        {
            _lastPackageNumber = Math.Max(_lastPackageNumber, MaxPackageUsed()) + 1;
            return _lastPackageNumber;
        }

        /// <summary>
        /// Rows are kept as SourceN, DestinationN, ParameterN and OptionsN, N from 1 to the rows
        /// count, in SortOrder order.
        /// </summary>
        public List<PackageRow> GetPackageRows(string packageName)
        {
            var keys = GetPackageKeys(packageName);
            var rows = new List<PackageRow>();
            var count = Convert.ToInt32(keys["rows"]);
            for (var i = 1; i <= count; i++)
            {
                rows.Add(new PackageRow
                {
                    Source = keys[$"Source{i}"] ?? string.Empty,
                    Destination = keys[$"Destination{i}"] ?? string.Empty,
                    Parameter = keys[$"Parameter{i}"] ?? string.Empty,
                    Options = Convert.ToInt32(keys[$"Options{i}"]),
                    SortOrder = i
                });
            }
            return rows;
        }

        public void SavePackageRows(string packageName, List<PackageRow> rows)
        {
            var keys = GetPackageKeys(packageName);
            RemoveKeys(keys, RowKey);
            var i = 0;
            foreach (var row in rows.OrderBy(r => r.SortOrder))
            {
                i++;
                keys[$"Source{i}"] = row.Source;
                keys[$"Destination{i}"] = row.Destination;
                keys[$"Parameter{i}"] = row.Parameter;
                keys[$"Options{i}"] = row.Options.ToString();
            }
            keys["rows"] = i.ToString();
        }

        /// <summary>
        /// Each key of the section is a FromName, its value the ToName.
        /// </summary>
        public void LoadAccessLevelMappings(string section, List<AccessLevelMap> mappings)
        {
            foreach (var key in Section(section))
            {
                mappings.Add(new AccessLevelMap(key.KeyName, key.Value));
            }
        }

        public void SaveAccessLevelMappings(string section, List<AccessLevelMap> mappings)
        {
            _data.Sections.RemoveSection(section);
            var keys = Section(section);
            foreach (var map in mappings)
            {
                keys[map.FromName] = map.ToName;
            }
        }

        /// <summary>
        /// Script names from the S1..Sn keys of [Scripts]. Each names a section whose File key is
        /// the script's path.
        /// </summary>
        public List<string> Scripts()
        {
            if (!ContainsSection(ScriptsSection)) return new List<string>();
            return _data.Sections[ScriptsSection].Where(k => ScriptKey.IsMatch(k.KeyName)).Select(k => k.Value).ToList();
        }

        /// <summary>
        /// Registers a script under its file name, with File pointing into the common Scripts
        /// folder.
        /// </summary>
        public void SaveScript(string fileName)
        {
            var name = Path.GetFileName(fileName);
            var names = Scripts();
            if (!names.Contains(name, StringComparer.OrdinalIgnoreCase))
            {
                names.Add(name);
                WriteScriptKeys(names);
            }
            Section(name)["File"] = Path.Combine(Util.OpenDxCommonPath(), "Scripts", name);
        }

        /// <summary>
        /// Removes the script's S key and section; the file stays. AdjustScriptCount renumbers.
        /// </summary>
        public void RemoveScript(string name)
        {
            if (!ContainsSection(ScriptsSection)) return;
            var keys = _data.Sections[ScriptsSection];
            foreach (var key in keys.Where(k => ScriptKey.IsMatch(k.KeyName) && string.Equals(k.Value, name, StringComparison.OrdinalIgnoreCase)).ToList())
            {
                keys.RemoveKey(key.KeyName);
            }
            _data.Sections.RemoveSection(name);
        }

        /// <summary>
        /// Renumbers the S keys from 1 without gaps and sets ScriptCount.
        /// </summary>
        public void AdjustScriptCount()
        {
            WriteScriptKeys(Scripts());
        }

        private void WriteScriptKeys(List<string> names)
        {
            var keys = Section(ScriptsSection);
            RemoveKeys(keys, ScriptKey);
            keys["ScriptCount"] = names.Count.ToString();
            for (var i = 0; i < names.Count; i++)
            {
                keys[$"S{i + 1}"] = names[i];
            }
        }

        /// <summary>
        /// Names of the saved packages having a row whose source is the script.
        /// </summary>
        public string[] PackagesUsingScript(string name)
        {
            return GetPackageNames()
                .Where(p => GetPackageRows(p).Any(r => string.Equals(r.Source, Path.GetFileName(name), StringComparison.OrdinalIgnoreCase)))
                .Select(p => GetPackageKeys(p)["Name"])
                .ToArray();
        }

        /// <summary>
        /// Keeps only the option bits the destination allows in ImportConfig.xml; an unknown
        /// destination allows none.
        /// </summary>
        public static int CleanFieldOptions(string destination, int options)
        {
            var item = XmlSettings.Settings.Destinations().FirstOrDefault(d => d.Name == destination);
            return item == null ? 0 : options & (int)item.Options;
        }

        /// <summary>
        /// Removes the matching keys and keeps the others in their order, so keys added afterwards
        /// follow them.
        /// </summary>
        private static void RemoveKeys(KeyDataCollection keys, Regex pattern)
        {
            var others = keys.Where(k => !pattern.IsMatch(k.KeyName)).ToList();
            keys.RemoveAllKeys();
            foreach (var key in others)
            {
                keys.AddKey(key);
            }
        }

        private KeyDataCollection Section(string name)
        {
            if (!_data.Sections.ContainsSection(name))
            {
                _data.Sections.AddSection(name);
            }
            return _data.Sections[name];
        }
    }
}
