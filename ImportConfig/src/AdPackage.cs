/*
 * Holds the Active Directory settings of an import package on top of the shared settings in
 * BasePackage, and moves them to and from the package's key collection in ImportSettings.Instance.
 * Loading and saving each run the base step first and handle the directory keys only when that
 * step returns true. Each setter ignores an unchanged value and otherwise marks the package
 * modified through SuppressModified, which calls the UI callback only while no initialization
 * bracket is open.
 */
using System;
using System.DirectoryServices;
using IniParser.Model;
namespace ImportConfig
{
    public class AdPackage : BasePackage
    {
        private string _server;
        private string _basePath;
        private string _filter;
        private long _lastUsn;
        private string _userName;
        private string _password;
        /// <summary>
        /// Holds an AuthenticationTypes flag combination as an int, so it can be written to and
        /// read from the file as decimal text.
        /// </summary>
        private int _adAuthAuthentication;
        public AdPackage(string packageName, Action<bool> updateUiForModified) : base(packageName, updateUiForModified)
        {

            // The bracket holds back the UI callback while defaults are set, but the setters below
            // still set the modified flag itself.
            BeginInitializing();

            PckType = PackageType.ActiveDirectory;
            Fields = string.Empty;
            BasePath = string.Empty;
            Filter = string.Empty;
            LastUsn = 0;
            UserName = string.Empty;

            // This is the default when nothing is stored, and IniToPackage falls back to the same
            // combination when the stored AdAuth is 0.
            AdAuthentication = (int)(AuthenticationTypes.Secure | AuthenticationTypes.ReadonlyServer);

            EndInitializing();
        }
        public AdPackage(AdPackage package) : base(package)
        {
            _basePath = package.BasePath;
            _filter = package.Filter;
            // LastUsn is not copied, so the copy starts from 0. Fields are assigned directly
            // rather than through setters, so the copy is not marked modified.
            _lastUsn = 0;
            _userName = package.UserName;
            _password = package.Password;
            _server = package.Server;
            _adAuthAuthentication = package.AdAuthentication;
        }
        public override bool IniToPackage(string packageName)
        {
            var result = base.IniToPackage(packageName);
            var keys = ImportSettings.Instance.GetPackageKeys(packageName);
            if(result)
            {
                Fields = keys["ADFields"];
                Server = keys["Server"];
                LastUsn = 0;
                // An empty or null LastUSN leaves the value at 0 instead of reaching
                // Convert.ToInt64.
                if (!string.IsNullOrEmpty(keys["LastUSN"]))
                {
                    LastUsn = Convert.ToInt64(keys["LastUSN"]);
                }
                Filter = keys["AdFilter"];
                BasePath = keys["BasePath"];
                // The credentials appear in the file only in the form produced by
                // Util.EncryptUsingLb and are turned back here by Util.DecryptUsingLb, the reverse
                // of PackageToIni.
                UserName            = Util.DecryptUsingLb(keys["UserName"]);
                Password            = Util.DecryptUsingLb(keys["Password"]);
                // A stored 0, which Convert.ToInt32 also returns for a null string, is replaced by
                // the Secure | ReadonlyServer default, so a zero flag set is never kept. Any other
                // number is taken as the flag bits.
                AdAuthentication    = Convert.ToInt32(keys["AdAuth"]) == 0 ? (int)(AuthenticationTypes.Secure | AuthenticationTypes.ReadonlyServer) : Convert.ToInt32(keys["AdAuth"]);
            }
            return result;
        }
        public override bool PackageToIni(string packageName)
        {
            var result = base.PackageToIni(packageName);
            if (result)
            {
                var keys = ImportSettings.Instance.GetPackageKeys(packageName);
                keys["ADFields"] = Fields;
                keys["Server"] = Server;
                // This is written even when it is 0, and IniToPackage reads an empty value back as
                // 0 as well.
                keys["LastUSN"] = LastUsn.ToString();
                keys["AdFilter"] = Filter;
                keys["BasePath"] = BasePath;
                keys["UserName"]  = Util.EncryptUsingLb(UserName);
                keys["Password"]  = Util.EncryptUsingLb(Password);
                keys["AdAuth"] = AdAuthentication.ToString();
            }
            return result;
        }
        public string Server
        {
            get => _server;
            set
            {
                // Returning on an equal value keeps a reload of identical text from marking the
                // package modified.
                if (_server == value) return;
                _server = value;
                SuppressModified = true;
            }
        }
        public string BasePath
        {
            get => _basePath;
            set
            {
                if (_basePath == value) return;
                _basePath = value;
                SuppressModified = true;
            }
        }
        public string Filter
        {
            get => _filter;
            set
            {
                if (value == _filter) return;
                _filter = value;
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
        public string UserName
        {
            get => _userName;
            set
            {
                if (value == _userName) return;
                _userName = value;
                SuppressModified = true;
            }
        }
        public string Password
        {
            get => _password;
            set
            {
                if (value == _password) return;
                _password = value;
                SuppressModified = true;
            }
        }
        public int AdAuthentication
        {
            get => _adAuthAuthentication;
            set
            {
                if (value == _adAuthAuthentication) return;
                _adAuthAuthentication = value;
                SuppressModified = true;
            }
        }
    }
}
