/*
 * Loads this machine's SMTP settings from the DNASettings table into properties when constructed.
 * The constructor reads each SiteDriverSMTP row for the current station and matches its name to
 * one property, and ExtractSmtpAuthData decodes the auth row into user name and password. Errors
 * are logged, not thrown, so properties for rows that were not read keep their defaults.
 */
using System;
using System.Data;
using System.Xml;
using System.Text;
using ADODB;
using System.Linq;

namespace ImportConfig
{
    public class dnaSmtpSettings
    {
        public string ServerName { get; set; }
        public string Password { get; set; }
        public string UserName { get; set; }
        public int Port { get; set; }
        public bool UseTLS { get; set; }
        public int AuthType { get; set; }
        public bool SmtpLogging { get; set; }
        public int TlsStartMethod { get; set; }

        public dnaSmtpSettings()
        {
            string strUserName = string.Empty;
            string strPassword = string.Empty;
            _Recordset RS = null;
            try
            {
                // Single quotes are doubled because the machine name is spliced into a SQL string
                // literal, so O'X becomes O''X.
                string stationName = Environment.MachineName.Replace("'", "''");
                RS = new NOBJ32Lib.TopLevelObject().FetchRSWithSQL($@"SELECT SettingName,ValueSetting1,StringSetting1 
                                                                FROM DNASettings 
                                                                WHERE SettingName LIKE 'SiteDriverSMTP%' AND StationName='{stationName}'");
                // Names that match no case are ignored, and a repeated name overwrites the earlier
                // value.
                while (!RS.EOF)
                {
                    var settingName = RS.Fields["SettingName"].Value.ToString();
                    var stringValue = RS.Fields["StringSetting1"].Value.ToString();
                    // A null ValueSetting1, as string settings may have, counts as 0.
                    var value = RS.Fields["ValueSetting1"].Value;
                    // A value that Convert.ToInt32 cannot convert throws to the outer catch, which
                    // stops the loop, so later rows are never applied.
                    var intValue = value == DBNull.Value ? 0 : Convert.ToInt32(value);
                    // Lower-casing makes the match case-insensitive, so every case label must be
                    // lowercase.
                    switch (settingName.ToLower())
                    {
                        case "sitedriversmtpauth":
                            if (!ExtractSmtpAuthData(stringValue, out strUserName, out strPassword))
                            {
                                Logging.Error("Unable to retrieve User/Password from DNAFusion database.");
                            }
                            else
                            {
                                UserName = strUserName;
                                Password = strPassword;
                            }
                            break;
                        case "sitedriversmtpauthtype":
                            AuthType = intValue;
                            break;
                        case "sitedriversmtpserver":
                            ServerName = stringValue;
                            break;
                        case "sitedriversmtplogging":
                            // Logging is on only for the value 1, while UseTLS below is on for any
                            // nonzero value, such as 2.
                            SmtpLogging = (intValue == 1);
                            break;
                        case "sitedriversmtpport":
                            Port = intValue;
                            break;
                        case "sitedriversmtptlsstartmethod":
                            TlsStartMethod = intValue;
                            break;
                        case "sitedriversmtpusetls":
                            UseTLS = (intValue != 0);
                            break;
                    }
                    RS.MoveNext();
                }
            }
            catch (Exception ex)
            {
                Logging.Exception("Reading SMTP Settings", ex);
            }
            finally
            {
                RS?.Close();
            }
        }

        /// <summary>
        /// Returns true when dbAuth decodes from Base64 to ASCII text that parses as XML inside an
        /// added Xml root, which also lets several top-level elements load. The first USERNAME and
        /// PASSWORD found at any depth are used, and a missing tag leaves its output empty without
        /// failing.
        /// </summary>
        public bool ExtractSmtpAuthData(string dbAuth, out string userName, out string passWord)
        {
            bool success = false;
            userName = "";
            passWord = "";
            try
            {
                var sb = new StringBuilder();
                sb.Append("<Xml>");
                sb.Append(Encoding.ASCII.GetString(Convert.FromBase64String(dbAuth)));
                sb.Append("</Xml>");
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(sb.ToString());
                XmlNode tag = doc.SelectSingleNode("//USERNAME");
                if (tag != null)
                {
                    userName = tag.InnerText;
                }
                tag = doc.SelectSingleNode("//PASSWORD");
                if (tag != null)
                {
                    passWord = tag.InnerText;
                }
                success = true;
            }
            catch (Exception ex)
            {
                // Invalid Base64 or malformed XML ends here, returning false with both outputs
                // empty.
                Logging.Exception($"Error parsing SMTP Authentication data", ex);
            }
            return success;
        }
    }
}
