/*
 * Adds the delimited-text file settings of an import package to BasePackage: a header-row flag,
 * field and text delimiter codes, and a file path. Loading and saving run the base step first and
 * handle the CSV keys only when it returns true, with the field list kept under its own CSVFields
 * key.
 */
using System;
using IniParser.Model;
using System.IO;

namespace ImportConfig
{

    public class CsvPackage : BasePackage
    {
        private bool _hasHeaderRow;
        private int _fieldDelimeter;
        private int _textDelimeter;
        private string _path;

        public CsvPackage(string packageName, Action<bool> updateUiForModified) : base(packageName, updateUiForModified)
        {
            BeginInitializing();
            PckType = PackageType.CsvFile;
            // Defaults are assigned to the fields directly, so only PckType goes through a setter
            // here.
            _hasHeaderRow = true;
            // Delimiters are held as integer character codes, and PackageToIni writes them as
            // decimal text, so 0x2c is stored as 44.
            _fieldDelimeter = 0x2c;
            _textDelimeter = 0x22;
            _path = string.Empty;
            EndInitializing();
        }
        public CsvPackage(CsvPackage package) : base(package)
        {
            // Fields are copied directly rather than through setters, so the clone is not marked
            // modified.
            _hasHeaderRow = package.HasHeaderRow;
            _fieldDelimeter = package.FieldDelimeter;
            _textDelimeter = package.TextDelimeter;
            _path = package.Path;
        }

        public override bool IniToPackage(string packageName)
        {
            var result = base.IniToPackage(packageName);
            if (result)
            {
                var keys = ImportSettings.Instance.GetPackageKeys(packageName);
                Fields = keys["CSVFields"];
                // Only "1" gives true.
                HasHeaderRow = keys["HDR"] == "1";
                // A null value converts to 0, and non-numeric text throws FormatException.
                FieldDelimeter = Convert.ToInt32(keys["FldDelim"]);
                TextDelimeter = Convert.ToInt32(keys["TxtDelim"]);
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
                keys["HDR"] = HasHeaderRow ? "1" : "0";
                keys["FldDelim"] = Convert.ToString(FieldDelimeter);
                keys["TxtDelim"] = Convert.ToString(TextDelimeter);
                // Combining with a space and then trimming it leaves exactly one trailing
                // separator, so "C:\data" and "C:\data\" are both stored as "C:\data\". An empty
                // path stays empty, and any trailing whitespace already in the path is trimmed
                // too.
                keys["Path"] = System.IO.Path.Combine(Path," ").TrimEnd();
                keys["CSVFields"] = Fields;
            }

            return result;

        }

        public bool HasHeaderRow
        {
            get => _hasHeaderRow;
            set
            {
                if (_hasHeaderRow == value) return;
                _hasHeaderRow = value;
                SuppressModified = true;
            }
        }
        public int FieldDelimeter
        {
            get => _fieldDelimeter;
            set
            {
                if (_fieldDelimeter == value) return;
                _fieldDelimeter = value;
                SuppressModified = true;
            }
        }
        public int TextDelimeter
        {
            get => _textDelimeter;
            set
            {
                if (_textDelimeter == value) return;
                _textDelimeter = value;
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
