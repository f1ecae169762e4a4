/*
 * Adds the database-source settings of an import package to BasePackage: connection string, SQL
 * query, provider, database, location and a last USN value. Loading and saving run the base step
 * first and handle these keys only when it returns true. The query is stored on one line with each
 * CRLF written as the token {lf}, and SqlQueryFullyConverted also puts the current LastUsn in
 * place of the {LastUsn} token.
 */
using IniParser.Model;
using System;

namespace ImportConfig
{
    public class DbPackage : BasePackage
    {
        private string _connectionString;
        private string _sqlQuery;
        private string _location;
        /// <summary>
        /// SqlQueryFullyConverted reads this field. Assigning it directly skips the modified flag
        /// that the LastUsn setter sets.
        /// </summary>
        public long _lastUsn;
        private string _provider;
        private string _database;


        public DbPackage(string packageName, Action<bool> updateUiForModified) : base(packageName, updateUiForModified)
        {
            BeginInitializing();
            PckType = PackageType.Database;
            _connectionString = string.Empty;
            _sqlQuery = string.Empty;
            _database = string.Empty;
            // This constructor leaves Provider null.
            _lastUsn = 0;
            _location = string.Empty;
            EndInitializing();
        }
        public DbPackage(DbPackage package) : base(package)
        {
            _sqlQuery = package.SqlQuery;
            _provider = package.Provider;
            _database = package.Database;
            // LastUsn is not copied, so the clone starts at 0.
            _lastUsn = 0;
            _connectionString = package.ConnectionString;
            _location = package.Location;
        }

        public override bool IniToPackage(string packageName)
        {
            var result = base.IniToPackage(packageName);
            if (result)
            {
                var keys = ImportSettings.Instance.GetPackageKeys(packageName);
                Fields = keys["DBFields"];
                // Loading turns {lf} back into CRLF through Util.ReplaceCaseInsensitive. Saving
                // encodes only exact CRLF pairs, so a lone LF in the query is written as it is.
                SqlQuery = Util.ReplaceCaseInsensitive(keys["Query"], "{lf}", "\r\n");
                Provider = keys["Provider"];
                Database = keys["Database"];
                Location = keys["Location"];
                ConnectionString = keys["ADOConn"];
                // Convert.ToInt64 gives 0 for a null string and throws FormatException for
                // non-numeric text.
                LastUsn = Convert.ToInt64(keys["LastUsn"]);
            }
            return result;
        }
        public override bool PackageToIni(string packageName)
        {
            var result = base.PackageToIni(packageName);
            if (result)
            {
                var keys = ImportSettings.Instance.GetPackageKeys(packageName);
                keys["ADOConn"]  = ConnectionString;
                keys["Query"]    = SqlQuery.Replace("\r\n","{lf}");
                keys["DBFields"] = Fields;
                keys["Provider"] = Provider;
                keys["Location"] = Location;
                keys["Database"] = Database;
                keys["LastUSN"] = LastUsn.ToString();
            }
            return result;
        }
        public string ConnectionString
        {
            get => _connectionString;
            set
            {
                if (_connectionString == value) return;
                _connectionString = value;
                SuppressModified = true;
            }
        }
        public string SqlQuery
        {
            get => _sqlQuery;
            set
            {
                if (_sqlQuery == value) return;
                _sqlQuery = value;
                SuppressModified = true;
            }
        }

        /// <summary>
        /// The replacement of the {lf} token here is case-sensitive.
        /// </summary>
        public string SqlQueryConverted => _sqlQuery.Replace("{lf}","\r\n");

        public string SqlQueryFullyConverted
        {
            get
            {
                // For example, with LastUsn 500 the text "WHERE usn > {LastUsn}" becomes "WHERE
                // usn > 500".
                var result = Util.ReplaceCaseInsensitive(SqlQueryConverted, "{LastUsn}", _lastUsn.ToString());
                return result;
            }
        }
        public string Location
        {
            get => _location;
            set
            {
                if (_location == value) return;
                _location = value;
                SuppressModified = true;
            }
        }
        public long LastUsn
        {
            get => _lastUsn;
            set
            {
                if (value == _lastUsn) return;
                _lastUsn = value;
                SuppressModified = true;
            }
        }
        // Store the name of the provider
        public string Provider
        {
            get => _provider;
            set
            {
                if (_provider == value) return;
                _provider = value;
                SuppressModified = true;
            }
        }
        public string Database
        {
            get => _database;
            set
            {
                if (_database == value) return;
                _database = value;
                SuppressModified = true;
            }
        }
    }
}
