// Stand-in for the access-control system's COM host (NOBJ32Lib): works on the SQLite file named by
// the environment variable NOBJ32_DATABASE, which holds the DNASettings table.
using System;
using System.Data;
using System.Data.SQLite;
using ADODB;

namespace NOBJ32Lib
{
    public class TopLevelObject
    {
        /// <summary>
        /// Runs the query and returns its rows as a recordset.
        /// </summary>
        public _Recordset FetchRSWithSQL(string sql)
        {
            using (var connection = Open())
            using (var command = new SQLiteCommand(sql, connection))
            using (var reader = command.ExecuteReader())
            {
                var table = new DataTable();
                table.Load(reader);
                return new _Recordset(table);
            }
        }

        /// <summary>
        /// Records the statement in the ExecutedSql table instead of running it.
        /// </summary>
        public void ExecuteDnaSQL(string sql)
        {
            using (var connection = Open())
            using (var command = new SQLiteCommand("CREATE TABLE IF NOT EXISTS ExecutedSql (Id INTEGER PRIMARY KEY, Sql TEXT)", connection))
            {
                command.ExecuteNonQuery();
                command.CommandText = "INSERT INTO ExecutedSql (Sql) VALUES (@sql)";
                command.Parameters.AddWithValue("@sql", sql);
                command.ExecuteNonQuery();
            }
        }

        private static SQLiteConnection Open()
        {
            var file = Environment.GetEnvironmentVariable("NOBJ32_DATABASE");
            if (string.IsNullOrEmpty(file)) throw new InvalidOperationException("NOBJ32_DATABASE is not set.");
            var connection = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = file, FailIfMissing = true }.ToString());
            connection.Open();
            return connection;
        }
    }
}
