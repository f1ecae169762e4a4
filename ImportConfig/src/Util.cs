using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace ImportConfig
{
    internal static class Util
    {
        private static readonly Regex FromKeyword = new Regex(@"\G\sfrom\b", RegexOptions.IgnoreCase);

        /// <summary>
        /// The same common folder RelocateFiles moves the settings into.
        /// </summary>
        public static string OpenDxCommonPath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), @"Northwind Systems\OpenDX");
        }

        public static string OpenDxLogPath()
        {
            return Path.Combine(OpenDxCommonPath(), "Logs");
        }

        /// <summary>
        /// Writes DataConnection.xml in the common folder, pointing at the local server with
        /// Windows authentication.
        /// </summary>
        public static void CreateDefaultDatabaseSettings()
        {
            File.WriteAllText(Path.Combine(OpenDxCommonPath(), "DataConnection.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" +
                "<DataConnection>\r\n" +
                "  <Server>(local)</Server>\r\n" +
                "  <Database></Database>\r\n" +
                "  <IntegratedSecurity>true</IntegratedSecurity>\r\n" +
                "  <UserName></UserName>\r\n" +
                "  <Password></Password>\r\n" +
                "</DataConnection>\r\n");
        }

        public static string EncryptUsingLb(string text)
        {
            return RunLockBox("-e", text);
        }

        public static string DecryptUsingLb(string text)
        {
            return RunLockBox("-d", text);
        }

        /// <summary>
        /// Runs the LockBox.exe that FrmMain writes into the common folder, with the text on its
        /// standard input. A failure is logged and gives an empty string.
        /// </summary>
        private static string RunLockBox(string option, string text)
        {
            var lockBox = Path.GetFullPath(Path.Combine(OpenDxCommonPath(), "LockBox.exe"));
            var info = new ProcessStartInfo(lockBox, option)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = new UTF8Encoding(false)
            };
            using (var process = Process.Start(info))
            {
                using (var input = new StreamWriter(process.StandardInput.BaseStream, new UTF8Encoding(false)))
                {
                    input.Write(text);
                }
                var output = process.StandardOutput.ReadToEnd();
                var error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode == 0) return output;
                Logging.Error($"LockBox {option} failed: {error}");
                return string.Empty;
            }
        }

        /// <summary>
        /// The number at the end of a package section name: 12 for "Package12".
        /// </summary>
        public static int PackageNumberFromName(string packageName)
        {
            return int.Parse(Regex.Match(packageName, @"\d+$").Value);
        }

        public static string ReplaceCaseInsensitive(string input, string search, string replacement)
        {
            if (string.IsNullOrEmpty(input)) return input;
            return Regex.Replace(input, Regex.Escape(search), replacement.Replace("$", "$$"), RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// AD attributes whose values are read as strings; none are named.
        /// </summary>
        public static List<string> DoubleQuotedAdAttributes()
        {
            return new List<string>();
        }

        public static bool IsRunningAsAdmin()
        {
            return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// The column names of a SELECT query, read from its text: the alias where there is one,
        /// otherwise the name after the last dot, without brackets or quotes. "SELECT p.Id,
        /// [First Name], COUNT(*) AS Total FROM People p" gives Id, First Name and Total.
        /// </summary>
        public static List<string> ExtractDbColumns(string query, string connectionString)
        {
            var columns = new List<string>();
            var select = Regex.Match(query ?? "", @"^\s*select\s+(distinct\s+)?(top\s+\d+\s+)?", RegexOptions.IgnoreCase);
            if (!select.Success) return columns;

            var depth = 0;
            var start = select.Length;
            for (var i = start; i <= query.Length; i++)
            {
                var atEnd = i == query.Length ||
                            depth == 0 && FromKeyword.IsMatch(query, i);
                if (atEnd || depth == 0 && query[i] == ',')
                {
                    var name = Regex.Match(query.Substring(start, i - start).Trim(), @"(\[[^\]]*\]|""[^""]*""|[^\s.\[\]""]+)$").Value;
                    columns.Add(name.Trim('[', ']', '"'));
                    if (atEnd) break;
                    start = i + 1;
                }
                else if (query[i] == '(') depth++;
                else if (query[i] == ')') depth--;
            }
            return columns;
        }

        /// <summary>
        /// One row for each child of the root whose name is the filter (each child when the filter
        /// is empty), one string column for each name, filled from the child element of that name.
        /// </summary>
        public static DataTable XmlToDataTable(string fileName, IEnumerable<string> columns, string filter)
        {
            var table = new DataTable();
            foreach (var column in columns)
            {
                table.Columns.Add(column, typeof(string));
            }

            var doc = new XmlDocument();
            doc.Load(fileName);
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                if (node.NodeType != XmlNodeType.Element) continue;
                if (!string.IsNullOrEmpty(filter) && string.CompareOrdinal(node.Name, filter) != 0) continue;

                var row = table.NewRow();
                foreach (DataColumn column in table.Columns)
                {
                    row[column] = (object)node[column.ColumnName]?.InnerText ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
