/*
 * Runs a subtree search against an Active Directory path and copies the requested attributes of
 * every result into a one-table in-memory SQLite database, then returns a reader over that table.
 * CreateDataSet binds the directory entry with the stored credentials and splits the
 * comma-separated attribute list. ConvertADToSqlLite then creates one TEXT column per attribute,
 * inserts one row per search result with parameterised values, and returns the reader. The reader
 * owns the connection, so closing it releases the in-memory database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.DirectoryServices;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SQLiteCommand = System.Data.SQLite.SQLiteCommand;
using SQLiteConnection = System.Data.SQLite.SQLiteConnection;
using SQLiteDataReader = System.Data.SQLite.SQLiteDataReader;

namespace ImportConfig
{
    internal class AdToSqlite
    {
        private readonly string _adPath;
        private readonly string _adUser;
        private readonly string _adPwd;
        private readonly string _fields;
        
        public AdToSqlite(string adPath, string adUser, string adPwd, string fields)
        {
            _adPath = adPath;
            // Empty user names and passwords become null, so DirectoryEntry binds with the calling
            // process's credentials rather than with empty strings.
            _adUser = string.IsNullOrEmpty(adUser) ? null : adUser;
            _adPwd = string.IsNullOrEmpty(adPwd) ? null : adPwd;
            _fields = fields;
        }

        public SQLiteDataReader CreateDataSet(string adQuery)
        {
            try
            {
                using (var de = new DirectoryEntry(_adPath, _adUser, _adPwd))
                {
                    // Empty entries are dropped, so "cn,,mail," gives two attributes. Entries are
                    // not trimmed, so "cn, mail" gives " mail", with its leading space, as both
                    // the column name and the attribute name.
                    var props = _fields.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // The returned reader stays usable after the entry is disposed, because all
                    // values have already been copied into SQLite.
                    return ConvertADToSqlLite(de, adQuery, props);
                }
            }
            catch (Exception x)
            {
                // Any failure, from binding through SQL, is shown to the user and turns into a
                // null result, so callers have to check for null.
                MessageBox.Show(x.Message);
            }
            return null;
        }

        public SQLiteDataReader ConvertADToSqlLite(DirectoryEntry de, string adQuery, string[] properties)
        {
            // These are the attributes whose values are cast to string, with a null value stored
            // as an empty string.
            var doubleQuotedAttributeNames = Util.DoubleQuotedAdAttributes();

            SQLiteDataReader returnValue = null;
            using (var ds = new DirectorySearcher(de))
            {
                ds.PropertiesToLoad.AddRange(properties);
                // A non-zero page size makes the searcher page through results, so a large search
                // is not cut off at the server's single-page result limit.
                ds.PageSize = 1000;
                ds.SearchScope = SearchScope.Subtree;
                ds.Filter = adQuery;
                var src = ds.FindAll();
                // The in-memory database exists only while this connection is open. It stays open
                // because the returned reader reads from it, and closes with that reader.
                var db = new SQLiteConnection(@"Data Source=:MEMORY:");
                db.Open();
                var sb = new StringBuilder();
                sb.AppendLine("CREATE TABLE [AdImport] (");
                var comma = false;

                // Each attribute becomes a bracketed TEXT column; for example "cn,mail" gives the
                // columns [cn] TEXT and [mail] TEXT.
                foreach (var prop in properties)
                {
                    if (comma) sb.Append(",");
                    sb.Append("[" + prop + "] TEXT");
                    comma = true;
                }
                sb.Append(")");

                SQLiteCommand cmd = new SQLiteCommand(sb.ToString(), db);
                cmd.ExecuteNonQuery();

                // All the inserts below run inside the one transaction opened here.
                cmd.CommandText = "BEGIN TRANSACTION;";
                cmd.ExecuteNonQuery();
                sb.Clear();

                foreach (SearchResult result in src)
                {
                    sb = new StringBuilder("INSERT INTO [ADImport] (");
                    // Parameters are cleared for each row because the same command object is
                    // reused for every insert.
                    cmd.Parameters.Clear();
                    var column = 0;
                    foreach (var s in properties)
                    {
                        // The increment numbers parameters from 1. For three attributes the
                        // text is "INSERT INTO [ADImport] ([a],[b],[c]) VALUES(@p1,@p2,@p3);".
                        if (column++ > 0) sb.Append(",");
                        sb.Append("[" + s + "]");
                    }
                    sb.Append(") VALUES(");
                    column = 0;
                    foreach (var prop in properties)
                    {
                        if (column++ > 0) sb.Append(",");

                        // The values of a multi-valued attribute are joined with "|", so two
                        // memberOf entries give "first|second". An attribute with no values on
                        // this entry is stored as an empty string.
                        var commaBetweenRangeValues = 0;
                        var value = new StringBuilder();
                        foreach (var attributeValue in result.Properties[prop])
                        {
                            if (commaBetweenRangeValues++ > 0) value.Append("|");
                            if (String.Compare(prop, "accountExpires", StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                // accountExpires arrives as a Windows file time. long.MaxValue is
                                // written as the fixed far-future text below, and any other value
                                // is converted to local time and formatted as yyyy-MM-dd HH:mm:ss.
                                var fileTime = (long)attributeValue;
                                if (fileTime == long.MaxValue)
                                    value.Append("2099-12-31 00:00:00");
                                else
                                    value.Append(string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.FromFileTime(fileTime)));
                            }
                            else if (string.Compare(prop, "objectGUID", StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                // The 16 GUID bytes become the standard hyphenated text form of 32
                                // hex digits.
                                var guid = new Guid((byte[])attributeValue);
                                value.Append(guid.ToString());
                            }
                            else if (doubleQuotedAttributeNames.Contains(prop,StringComparer.OrdinalIgnoreCase))
                            {
                                var data = (string)attributeValue;
                                value.Append(data ?? "");
                            }
                            else if (String.Compare(prop, "memberOf", StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                value.Append(attributeValue.ToString());
                            }
                            else
                                value.Append(attributeValue.ToString() ?? "");
                        }
                        var parameterName = "@p" + column;
                        sb.Append(parameterName);
                        cmd.Parameters.AddWithValue(parameterName, value.ToString());
                    }
                    sb.Append(");");
                    cmd.CommandText = sb.ToString();
                    cmd.ExecuteNonQuery();
                }
                // Frees the unmanaged resources of the search results before the reader is
                // returned, since every row has already been inserted.
                src.Dispose();

                cmd.Parameters.Clear();
                cmd.CommandText = "SELECT * FROM [ADImport];";
                returnValue = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            return returnValue;
        }
    }
}
