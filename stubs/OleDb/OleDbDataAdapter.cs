// Stand-in for System.Data.OleDb's data adapter: hands on to System.Data.SQLite, the connection
// string's Data Source naming the SQLite file.
using System.Data.Common;
using System.Data.SQLite;

namespace System.Data.OleDb
{
    public class OleDbDataAdapter : IDisposable
    {
        private readonly SQLiteDataAdapter _adapter;

        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
        {
            var dataSource = (string)new DbConnectionStringBuilder { ConnectionString = selectConnectionString }["Data Source"];
            var connectionString = new SQLiteConnectionStringBuilder { DataSource = dataSource, FailIfMissing = true }.ToString();
            _adapter = new SQLiteDataAdapter(selectCommandText, connectionString);
        }

        public int Fill(DataTable dataTable)
        {
            return _adapter.Fill(dataTable);
        }

        public void Dispose()
        {
            _adapter.Dispose();
        }
    }
}
