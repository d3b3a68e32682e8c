// Stand-in for System.Data.SqlClient.SqlParameter and SqlParameterCollection, handed on as MySqlConnector parameters.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlParameter : DbParameter
    {
        private DbType? _dbType;
        private SqlDbType _sqlDbType = SqlDbType.NVarChar;

        public SqlParameter() { }

        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public SqlParameter(string parameterName, SqlDbType dbType)
        {
            ParameterName = parameterName;
            SqlDbType = dbType;
        }

        public override string ParameterName { get; set; }
        public override object Value { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        /// <summary>
        /// With no type set, this reports String whatever Value holds, whereas SqlClient infers the
        /// type from Value. ToMySql then leaves the type unset.
        /// </summary>
        public override DbType DbType { get => _dbType ?? DbType.String; set => _dbType = value; }
        public override void ResetDbType() => _dbType = null;

        public SqlDbType SqlDbType
        {
            get => _sqlDbType;
            set
            {
                _sqlDbType = value;
                switch (value)
                {
                    case SqlDbType.Int: _dbType = DbType.Int32; break;
                    case SqlDbType.BigInt: _dbType = DbType.Int64; break;
                    case SqlDbType.Bit: _dbType = DbType.Boolean; break;
                    case SqlDbType.Decimal: _dbType = DbType.Decimal; break;
                    case SqlDbType.DateTime: _dbType = DbType.DateTime; break;
                    default: _dbType = DbType.String; break;
                }
            }
        }

        internal MySqlParameter ToMySql()
        {
            // Only the name, value, direction and any type that was set reach MySqlConnector.
            // Size, IsNullable and SourceColumn are dropped, unlike SqlClient, where Size limits
            // the data that is sent.
            var parameter = new MySqlParameter { ParameterName = ParameterName, Value = Value, Direction = Direction };
            if (_dbType.HasValue) parameter.DbType = _dbType.Value;
            return parameter;
        }
    }

    public sealed class SqlParameterCollection : DbParameterCollection
    {
        private readonly List<SqlParameter> _items = new List<SqlParameter>();

        public SqlParameter Add(SqlParameter value)
        {
            _items.Add(value);
            return value;
        }

        public SqlParameter Add(string parameterName, SqlDbType sqlDbType) => Add(new SqlParameter(parameterName, sqlDbType));
        public SqlParameter AddWithValue(string parameterName, object value) => Add(new SqlParameter(parameterName, value));

        public new SqlParameter this[int index] { get => _items[index]; set => _items[index] = value; }
        public new SqlParameter this[string parameterName] { get => _items[IndexOf(parameterName)]; set => _items[IndexOf(parameterName)] = value; }

        public override int Count => _items.Count;
        public override object SyncRoot => ((ICollection)_items).SyncRoot;
        public override int Add(object value)
        {
            _items.Add((SqlParameter)value);
            return _items.Count - 1;
        }
        public override void AddRange(Array values)
        {
            foreach (var value in values) Add(value);
        }
        public override void Clear() => _items.Clear();
        public override bool Contains(object value) => _items.Contains((SqlParameter)value);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)_items).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => _items.GetEnumerator();
        public override int IndexOf(object value) => _items.IndexOf((SqlParameter)value);
        public override int IndexOf(string parameterName) =>
            _items.FindIndex(p => string.Equals(Bare(p.ParameterName), Bare(parameterName), StringComparison.OrdinalIgnoreCase));
        public override void Insert(int index, object value) => _items.Insert(index, (SqlParameter)value);
        public override void Remove(object value) => _items.Remove((SqlParameter)value);
        public override void RemoveAt(int index) => _items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => _items.RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => _items[index];
        protected override DbParameter GetParameter(string parameterName) => this[parameterName];
        protected override void SetParameter(int index, DbParameter value) => _items[index] = (SqlParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => this[parameterName] = (SqlParameter)value;

        private static string Bare(string name) => (name ?? string.Empty).TrimStart('@');
    }
}
