// Stand-in for SQL Server Compact, which can't be had here: only the members the program calls,
// handing the real work on to SQLite (Mono.Data.Sqlite). The database file named by the
// connection string is a SQLite file made from src/Amor_CE.sql.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : DbConnection
    {
        private SqliteConnection sqlite;

        public override string ConnectionString { get; set; }
        public override string Database => "";
        /// <summary>
        /// This stub returns a fixed text, where SQL Server Compact reports its engine version.
        /// </summary>
        public override string ServerVersion => "SQLite";
        public override ConnectionState State => sqlite != null ? ConnectionState.Open : ConnectionState.Closed;
        internal SqliteConnection Sqlite => sqlite;

        // "DataSource=<path>" or "Data Source =<path>;": the key may hold spaces.
        public override string DataSource
        {
            get
            {
                foreach (string part in (ConnectionString ?? "").Split(';'))
                {
                    int i = part.IndexOf('=');
                    if (i > 0 && part.Substring(0, i).Replace(" ", "").Equals("DataSource", StringComparison.OrdinalIgnoreCase))
                    {
                        return part.Substring(i + 1).Trim();
                    }
                }
                return "";
            }
        }

        // As with SQL Server Compact, a database file that does not exist is not created.
        public override void Open()
        {
            string path = DataSource;
            if (!File.Exists(path))
            {
                // This stub throws FileNotFoundException, where SQL Server Compact throws
                // SqlCeException, so code that catches SqlCeException does not catch this.
                throw new FileNotFoundException("The database file cannot be found: " + path, path);
            }
            SqliteConnection polaczenie = new SqliteConnection("Data Source=" + path);
            polaczenie.Open();
            sqlite = polaczenie;
        }

        public override void Close()
        {
            if (sqlite != null)
            {
                sqlite.Close();
                sqlite = null;
            }
        }

        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();
        /// <summary>
        /// Transactions are refused in this stub, while SQL Server Compact supports
        /// BeginTransaction.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new NotSupportedException();
        protected override DbCommand CreateDbCommand() => new SqlCeCommand { Connection = this };
    }

    public class SqlCeCommand : DbCommand
    {
        public new SqlCeConnection Connection { get; set; }
        public new SqlCeParameterCollection Parameters { get; } = new SqlCeParameterCollection();
        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbTransaction DbTransaction { get; set; }

        protected override DbConnection DbConnection
        {
            get => Connection;
            set => Connection = (SqlCeConnection)value;
        }

        protected override DbParameterCollection DbParameterCollection => Parameters;

        public override int ExecuteNonQuery() => Sqlite().ExecuteNonQuery();
        public override object ExecuteScalar() => Sqlite().ExecuteScalar();
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Sqlite().ExecuteReader(behavior);
        protected override DbParameter CreateDbParameter() => new SqlCeParameter();
        public override void Cancel() { }
        public override void Prepare() { }

        // The same text and parameter values, run on the open connection's SQLite connection.
        private SqliteCommand Sqlite()
        {
            // Only CommandText and the parameters' names, types and values are carried over;
            // CommandType and Transaction are ignored. SQL Server Compact, by contrast, honours
            // CommandType.TableDirect and runs commands in the given transaction.
            SqliteCommand command = new SqliteCommand(CommandText, Connection.Sqlite);
            foreach (SqlCeParameter p in Parameters)
            {
                command.Parameters.Add(new SqliteParameter(p.ParameterName, p.DbType) { Value = p.Value ?? DBNull.Value });
            }
            return command;
        }
    }

    public class SqlCeParameter : DbParameter
    {
        public SqlCeParameter()
        {
        }

        public SqlCeParameter(string parameterName, SqlDbType dbType, int size, ParameterDirection direction, bool isNullable, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
        {
            ParameterName = parameterName;
            // Precision and scale are dropped here, while the SQL Server Compact parameter keeps
            // them in Precision and Scale.
            DbType = new System.Data.SqlClient.SqlParameter { SqlDbType = dbType }.DbType;
            Size = size;
            Direction = direction;
            IsNullable = isNullable;
            SourceColumn = sourceColumn;
            SourceVersion = sourceVersion;
            Value = value;
        }

        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() { }
    }

    public class SqlCeParameterCollection : DbParameterCollection
    {
        private readonly List<SqlCeParameter> list = new List<SqlCeParameter>();

        public SqlCeParameter Add(SqlCeParameter value)
        {
            list.Add(value);
            return value;
        }

        public override int Add(object value)
        {
            list.Add((SqlCeParameter)value);
            return list.Count - 1;
        }

        public override int Count => list.Count;
        public override object SyncRoot => list;
        public override IEnumerator GetEnumerator() => list.GetEnumerator();
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() => list.Clear();
        public override bool Contains(object value) => list.Contains(value as SqlCeParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)list).CopyTo(array, index);
        public override int IndexOf(object value) => list.IndexOf(value as SqlCeParameter);
        public override int IndexOf(string parameterName) => list.FindIndex(p => p.ParameterName == parameterName);
        public override void Insert(int index, object value) => list.Insert(index, (SqlCeParameter)value);
        public override void Remove(object value) => list.Remove(value as SqlCeParameter);
        public override void RemoveAt(int index) => list.RemoveAt(index);
        public override void RemoveAt(string parameterName) => list.RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => list[index];
        protected override DbParameter GetParameter(string parameterName) => list[IndexOf(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => list[index] = (SqlCeParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => list[IndexOf(parameterName)] = (SqlCeParameter)value;
    }

    public class SqlCeDataAdapter : DbDataAdapter
    {
        public new SqlCeCommand SelectCommand
        {
            get => (SqlCeCommand)base.SelectCommand;
            set => base.SelectCommand = value;
        }

        public new SqlCeCommand InsertCommand
        {
            get => (SqlCeCommand)base.InsertCommand;
            set => base.InsertCommand = value;
        }

        public new SqlCeCommand UpdateCommand
        {
            get => (SqlCeCommand)base.UpdateCommand;
            set => base.UpdateCommand = value;
        }

        public new SqlCeCommand DeleteCommand
        {
            get => (SqlCeCommand)base.DeleteCommand;
            set => base.DeleteCommand = value;
        }
    }
}
