/*
 * Holds the settings shared by every import package type and maps them to and from the package's
 * key collection in ImportSettings.Instance, including its access-level mapping section and its
 * rows. Derived packages call base.IniToPackage and base.PackageToIni first and add their own keys
 * only when the call returns true. Most property setters that see a real change set the modified
 * flag and notify the UI through UpdateUIForModified; Name and Enabled pass true and the other
 * tracked properties pass false. An initialization counter, opened by BeginInitializing and closed
 * by EndInitializing, holds back that callback and the UpdateNextRunAction call while defaults are
 * being set.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using IniParser.Model;

namespace ImportConfig
{
    public class BasePackage
    {
        /// <summary>
        /// This callback hears about modifications. Its argument is true for changes to Name and
        /// Enabled and false for every other tracked property.
        /// </summary>
        private Action<bool> _UpdateUIForModified;
        private string _packageName;
        /// <summary>
        /// Counts the nesting depth of BeginInitializing calls, and callbacks run only while it is
        /// 0.
        /// </summary>
        private int _initCount;
        private bool _modified;
        private List<PackageRow> _rows;
        private string _name;
        private bool _enabled;
        private bool _debugLogging;
        private bool _swapCards;
        private bool _multiAccessLevel;
        private string _multiAccessLevelMask;
        private bool _UseAccessLevelMapping;
        private PackageType _pckType;
        private string _fields;
        private DateTime _nextRun;
        private DateTime _lastRun;
        public string _packageSchedule;
        private string _packageEmail;
        private int _rowCount;

        public static PackageType PackageCodeToType(string packageType)
        {
            var type = PackageType.Unknown;

            // Codes are matched without regard to case, so "a" also maps to ActiveDirectory. Any
            // other code gives Unknown, and a null code throws from ToUpper.
            switch (packageType.ToUpper())
            {
                case "A": type = PackageType.ActiveDirectory; break;
                case "T": type = PackageType.CsvFile; break;
                case "X": type = PackageType.Xml; break;
                case "D": type = PackageType.Database; break;
            }
            return type;
        }
        /// <summary>
        /// This is the inverse of PackageCodeToType. Unknown is written as "U", which reads back as
        /// Unknown.
        /// </summary>
        public static string PackageTypeToCode(PackageType pckType)
        {
            var code = "U";
            switch (pckType)
            {
                case PackageType.ActiveDirectory:
                    code = "A";
                    break;
                case PackageType.CsvFile:
                    code = "T";
                    break;
                case PackageType.Xml:
                    code = "X";
                    break;
                case PackageType.Database:
                    code = "D";
                    break;
            }
            return code;
        }

        public Action<bool> UpdateUIForModified
        {
            get => _UpdateUIForModified;
            set => _UpdateUIForModified = value;
        }

        public Action UpdateNextRunAction { get; set; }

        /// <summary>
        /// The field is readonly, so the list object never changes after construction, and the
        /// Almappings setter refills this same list.
        /// </summary>
        private readonly List<AccessLevelMap> _almappings = new List<AccessLevelMap>();

        public BasePackage(BasePackage package) 
        {
            // This is used to clone a package, so copy the fields.
            _pckType = package.PckType;
            _packageName = package.PackageName;
            // UpdateNextRunAction is not copied, so a clone makes no next-run calls until one is
            // assigned.
            _UpdateUIForModified = package.UpdateUIForModified;
            _enabled = package.Enabled;
            _debugLogging = package.DebugLogging;
            _swapCards  = package.SwapCards;
            _multiAccessLevel = package.MultiAccessLevel;
            _multiAccessLevelMask = package.MultiAccessLevelMask;
            _name = package.Name;
            _rowCount = package.RowCount;
            _packageEmail = package.PackageEmail;
            _packageSchedule = package.PackageSchedule;
            // A clone starts unmodified. NextRun and LastRun are not copied, so they keep
            // DateTime's default, which equals MinValue and reads back as empty text.
            _modified = false;
            _fields = package.Fields;

            // Mappings and rows are rebuilt as new objects, so editing the clone's lists or rows
            // leaves the source package unchanged.
            _almappings = new List<AccessLevelMap>();
            foreach (var alm in package.Almappings)
            {
                _almappings.Add(new AccessLevelMap(alm.FromName, alm.ToName));
            }
            _UseAccessLevelMapping = package.UseAccessLevelMapping;

            _rows = new List<PackageRow>();
            foreach (var r in package.Rows)
            {
                var pr = new PackageRow()
                {
                    Options = r.Options,
                    Destination = r.Destination,
                    Parameter = r.Parameter, 
                    SortOrder = r.SortOrder,
                    Source = r.Source
                };
                _rows.Add(pr);
            }
        }

        public BasePackage(string packageName, Action<bool> updateUiForModified)
        {
            // Fields are assigned directly inside the bracket, and _modified is cleared again at
            // the end so a new package starts unmodified.
            BeginInitializing();
            _packageName = packageName;
            _modified = false;
            _UpdateUIForModified = updateUiForModified;

            _nextRun = DateTime.MinValue;
            _lastRun = DateTime.MinValue;
            _enabled = true;
            _debugLogging = false;
            _swapCards = false;
            _multiAccessLevel = false;
            _multiAccessLevelMask = "";
            _name = string.Empty;
            _packageEmail = string.Empty;
            _packageSchedule = "C";
            _rowCount = 0;
            _rows = new List<PackageRow>();
            _fields = string.Empty;
            EndInitializing();
            _modified = false;
        }

        public string PackageName
        {
            get => _packageName;
            set => _packageName = value;
        }

        public void BeginInitializing()
        {
            _initCount += 1;
        }

        public void EndInitializing()
        {
            // Clamping at 0 keeps an extra EndInitializing call from leaving the counter negative.
            // A negative count would block callbacks, because they run only when the count is
            // exactly 0.
            _initCount -= 1;
            if (_initCount < 0) _initCount = 0;
        }

        public bool Initializing()
        {
            return (_initCount > 0);
        }

        public virtual bool IniToPackage(string packageName)
        {
            var keys = ImportSettings.Instance.GetPackageKeys(packageName);
            _name       = keys["Name"];
            // Only the exact text "1" counts as true; "0", empty text or any other text gives
            // false.
            _enabled    = keys["PkgEnabled"] == "1";
            _debugLogging = keys["DbgLogging"] == "1";
            // IniToPackage opens no initialization bracket, so this setter calls
            // UpdateNextRunAction when one is assigned and no caller has opened a bracket.
            NextRunText = keys["PkgNextRun"];
            LastRunText = keys["PkgLastRun"];
            _packageEmail = keys["PkgEmail"];
            // Convert.ToInt32 gives 0 for a null string and throws FormatException for non-numeric
            // text.
            _rowCount = Convert.ToInt32(keys["rows"]);

            // This is assigned to the field, not the property, so loading does not recalculate the
            // next run date from the schedule.
            _packageSchedule = keys["PkgSchedule"];
            _swapCards = keys["SwapCards"] == "1";
            _multiAccessLevel = keys["MultiAccessLevel"] == "1";
            _multiAccessLevelMask = keys["MultiAccessLevelMask"] ?? string.Empty;

            // ALMapping_X
            var packageAlSection = $"ALMapping_{Util.PackageNumberFromName(packageName)}";
            // Mapping counts as on whenever the section exists. PackageToIni removes the section
            // when mapping is off, so the flag round-trips through the file.
            _UseAccessLevelMapping = ImportSettings.Instance.ContainsSection(packageAlSection);
            if (_UseAccessLevelMapping)
            {
                ImportSettings.Instance.LoadAccessLevelMappings(packageAlSection, Almappings);
            }

            // The row list is replaced with the one ImportSettings builds, and the earlier list
            // object is no longer referenced by this package.
            _rows = ImportSettings.Instance.GetPackageRows(packageName);
            // This always returns true, yet the derived overrides still check it before reading
            // their own keys.
            return true;
        }

        public virtual bool PackageToIni(string packageName)
        {
            var keys = ImportSettings.Instance.GetPackageKeys(packageName);
            keys["Name"] = Name;
            keys["PkgEnabled"] = Enabled ? "1" : "0";
            keys["DbgLogging"] = DebugLogging ? "1" : "0";

            // The type is written as its one-letter code, which PackageCodeToType reads back.
            keys["Type"] = PackageTypeToCode(PckType);
            keys["PkgLastRun"] = LastRunText;
            keys["PkgNextRun"] = NextRunText;
            keys["PkgSchedule"] = PackageSchedule;
            keys["PkgEmail"] = PackageEmail;

            keys["SwapCards"] = SwapCards ? "1" : "0";
            keys["MultiAccessLevel"] = _multiAccessLevel ? "1" : "0";
            keys["MultiAccessLevelMask"] = _multiAccessLevelMask;

            var packageAlSection = $"ALMapping_{Util.PackageNumberFromName(packageName)}";
            if (!UseAccessLevelMapping)
            {
                ImportSettings.Instance.RemoveSection(packageAlSection);
            } else
            {
                ImportSettings.Instance.SaveAccessLevelMappings(packageAlSection, _almappings);
            }

            // Now save package rows
            ImportSettings.Instance.SavePackageRows(packageName, _rows);
            return true;
        }

        public bool Modified
        {
            get => _modified;
            set
            {
                // Setting false only clears the flag. The callback runs only for true, and only
                // when a callback is assigned and no initialization bracket is open.
                _modified = value;
                if (value && _UpdateUIForModified != null)
                {
                    // Call if we are not suppressing UI updates
                    if (_initCount == 0) _UpdateUIForModified(true);
                }
            }
        }
        /// <summary>
        /// Works like Modified, except that the callback receives false. It has no getter, so the
        /// flag is read through Modified.
        /// </summary>
        public bool SuppressModified
        {
            set
            {
                _modified = value;
                if (value && _UpdateUIForModified != null)
                {
                    // Call if we are not suppressing UI updates
                    if (_initCount == 0) _UpdateUIForModified(false);
                }
            }
        }
        public List<PackageRow> Rows
        {
            get => _rows;
            set => _rows = value;
        }
        public string Name
        {
            get => _name;
            set
            {
                // The comparison is ordinal, so a change of letter case alone counts as a change
                // and marks the package modified.
                if (string.Compare(_name, value, StringComparison.Ordinal) == 0) return;
                _name = value;
                Modified = true;
            }
        }
        public bool Enabled
        {
            get => _enabled;
            set
            {
                if (_enabled == value) return;
                _enabled = value;
                Modified = true;
            }
        }
        public bool DebugLogging
        {
            get => _debugLogging;
            set
            {
                if (_debugLogging == value) return;
                _debugLogging = value;
                SuppressModified = true;
            }
        }
        public bool SwapCards
        {
            get => _swapCards;
            set
            {
                if (_swapCards == value) return;
                _swapCards = value;
                SuppressModified = true;
            }
        }
        public bool MultiAccessLevel
        {
            get => _multiAccessLevel;
            set
            {
                if (_multiAccessLevel == value) return;
                _multiAccessLevel = value;
                SuppressModified = true;
            }
        }
        public string MultiAccessLevelMask
        {
            get => _multiAccessLevelMask;
            set
            {
                if (value == _multiAccessLevelMask) return;
                _multiAccessLevelMask = value;
                SuppressModified = true;
            }
        }

        public bool UseAccessLevelMapping
        {
            get => _UseAccessLevelMapping;
            set
            {
                if (_UseAccessLevelMapping == value) return;
                _UseAccessLevelMapping = value;
                SuppressModified = true;
            }
        }

        public List<AccessLevelMap> Almappings
        {
            get => _almappings;
            set
            {
                // There is no equality check here, so every assignment marks the package modified.
                // The existing list is cleared and refilled rather than replaced, because the
                // field is readonly.
                _almappings.Clear();
                _almappings.AddRange(value);
                SuppressModified = true;
            }
        }

        public PackageType PckType
        {
            get => _pckType;
            set
            {
                if (_pckType == value) return;
                _pckType = value;
                SuppressModified = true;
            }
        }
        public string Fields
        {
            get => _fields;
            set
            {
                if (_fields == value) return;
                _fields = value;
                SuppressModified = true;
            }
        }
        public DateTime NextRun
        {
            get => _nextRun;
            set
            {
                if (_nextRun == value) return;
                _nextRun = value;
                SuppressModified = true;
            }
        }
        public DateTime LastRun
        {
            get => _lastRun;
            set
            {
                if (_lastRun == value) return;
                _lastRun = value;
                SuppressModified = true;
            }
        }
        public string PackageSchedule
        {
            get => _packageSchedule;
            set
            {
                if (_packageSchedule == value) return;
                _packageSchedule = value;
                SuppressModified = true;

                // A real schedule change recomputes the next run from the new schedule and the
                // last-run text. The NextRunText setter then calls UpdateNextRunAction when no
                // bracket is open.
                NextRunText = Schedule.CalculateNextRunDate(_packageSchedule, LastRunText);

            }
        }
        public string PackageEmail
        {
            get => _packageEmail;
            set
            {
                if (_packageEmail == value) return;
                _packageEmail = value;
                SuppressModified = true;
            }
        }
        public int RowCount
        {
            get => _rowCount;
            set
            {
                if (_rowCount == value) return;
                _rowCount = value;
                SuppressModified = true;
            }
        }
        /// <summary>
        /// The text form is "MM/dd/yyyy HH:mm:ss" whatever the culture. DateTime.MinValue means no
        /// date and maps to an empty string in both directions.
        /// </summary>
        public string NextRunText
        {
            get
            {
                if (NextRun == DateTime.MinValue) return string.Empty;
                return NextRun.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    NextRun = DateTime.MinValue;
                }
                else
                {
                    // Text that does not parse becomes MinValue.
                    NextRun = !DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dtDate) ? DateTime.MinValue : dtDate;
                }

                // Call the action to generate the triggers if we are not initializing
                if (_initCount == 0 && UpdateNextRunAction != null)
                {
                    // The action runs after every allowed assignment, even one that leaves NextRun
                    // unchanged, because the NextRun setter's early return does not stop this
                    // line.
                    UpdateNextRunAction();
                }
            }
        }
        public string LastRunText
        {
            get
            {
                if (LastRun == DateTime.MinValue) return string.Empty;
                return LastRun.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            }
            set
            {
                // Unlike NextRunText, this setter never calls UpdateNextRunAction.
                if (string.IsNullOrEmpty(value))
                {
                    LastRun = DateTime.MinValue;
                    return;
                }
                if (!DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dtDate))
                {
                    LastRun = DateTime.MinValue;
                    return;
                }
                LastRun = dtDate;
            }
        }

        public string PackageTypeText
        {
            get
            {
                // Unknown covers PackageType.Unknown and any value not listed below.
                var pt = "Unknown";
                switch (_pckType)
                {
                    case PackageType.CsvFile:
                        pt = "CSV File";
                        break;
                    case PackageType.ActiveDirectory:
                        pt = "Active Directory";
                        break;
                    case PackageType.Database:
                        pt = "Database";
                        break;
                    case PackageType.Xml:
                        pt = "Xml";
                        break;
                }
                return pt;
            }
        }
    }
}
