// Stand-in for ADODB's recordset: a forward-only cursor over the rows NOBJ32Lib returns.
using System.Data;

namespace ADODB
{
    public class _Recordset
    {
        private readonly DataTable _table;
        private int _position;

        public _Recordset(DataTable table)
        {
            _table = table;
        }

        public bool EOF => _position >= _table.Rows.Count;

        public Fields Fields => new Fields(_table.Rows[_position]);

        /// <summary>
        /// MoveNext past the end only moves further here, while ADODB raises an error once EOF is
        /// already true.
        /// </summary>
        public void MoveNext()
        {
            _position++;
        }

        public void Close()
        {
            _table.Clear();
        }
    }

    public class Fields
    {
        private readonly DataRow _row;

        public Fields(DataRow row)
        {
            _row = row;
        }

        public Field this[string name] => new Field(_row[name]);
    }

    public class Field
    {
        public Field(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }
}
