/*
 * Runs SQLite queries for typed DataTables in the shape of designer table adapters. A subclass
 * gives a table name and an indexed list of parameterised queries, then calls Fill, GetData,
 * NonQuery or Scalar with a query index and positional values. The connection, the select adapter
 * and the query commands are created lazily on one shared connection, which the Connection setter
 * repoints for every command. Run opens that connection only when needed and closes it again only
 * if it was closed before. Update builds its insert, update and delete commands once, from the
 * columns that both the DataTable and the database table have, keyed on the typed table's primary
 * key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Dordebex
{
    /// <summary>
    /// Shared plumbing of the table adapters on SQLite, in the shape of the designer's adapters: a
    /// Connection, the non-public CommandCollection (one command per query of the adapter, in the
    /// order of Queries) and Update(DataTable) / Update(DataRow[]). The insert, update and delete
    /// commands are built from the database table and the typed table's primary key on first use.
    /// </summary>
    [DesignerCategory("code")]
    public abstract class TableAdapterBase : Component
    {
        /// <summary>
        /// Created on first use; each Fill replaces its SelectCommand with the chosen query
        /// command.
        /// </summary>
        private SqliteDataAdapter _adapter;
        private SqliteConnection _connection;
        private SqliteCommand[] _commandCollection;

        /// <summary>The database table that Update writes to.</summary>
        protected abstract string TableName { get; }

        /// <summary>The adapter's queries; parameters are written @Name and take their values by position.</summary>
        protected virtual string[] Queries => new string[0];

        protected virtual string ConnectionString => Properties.Settings.Default.dbTITANIUMConnectionString;

        public bool ClearBeforeFill { get; set; } = true;

        protected internal SqliteDataAdapter Adapter
        {
            get
            {
                // The default select reads the whole table; Fill swaps in a query command before
                // every fill.
                if (_adapter == null)
                    _adapter = new SqliteDataAdapter { SelectCommand = new SqliteCommand("SELECT * FROM [" + TableName + "]", Connection) };
                return _adapter;
            }
        }

        internal SqliteConnection Connection
        {
            get
            {
                if (_connection == null)
                    _connection = new SqliteConnection(ConnectionString);
                return _connection;
            }
            set
            {
                // The field is set first, so query commands built by reading CommandCollection
                // below also take the new connection.
                _connection = value;
                foreach (SqliteCommand cmd in CommandCollection)
                    cmd.Connection = value;
                if (_adapter != null)
                    foreach (SqliteCommand cmd in new[] { _adapter.SelectCommand, _adapter.InsertCommand, _adapter.UpdateCommand, _adapter.DeleteCommand })
                        if (cmd != null) cmd.Connection = value;
            }
        }

        protected SqliteCommand[] CommandCollection
        {
            get
            {
                if (_commandCollection == null)
                    _commandCollection = Queries.Select(sql => Command(sql)).ToArray();
                return _commandCollection;
            }
        }

        private SqliteCommand Command(string sql)
        {
            SqliteCommand cmd = new SqliteCommand(sql, Connection);
            // Each distinct @name becomes one parameter, in order of first appearance: "@a ... @b
            // ... @a" gives @a at index 0 and @b at index 1. Prepare assigns values by that
            // position.
            foreach (string name in Regex.Matches(sql, @"@\w+").Cast<Match>().Select(m => m.Value).Distinct())
                cmd.Parameters.Add(new SqliteParameter(name));
            return cmd;
        }

        private SqliteCommand Prepare(int query, object[] values)
        {
            SqliteCommand cmd = CommandCollection[query];
            // Null becomes DBNull so it is sent as SQL NULL. Parameters past the end of values
            // keep whatever value they held from the previous call on this command.
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters[i].Value = values[i] ?? DBNull.Value;
            return cmd;
        }

        protected int Fill(DataTable dataTable, int query, params object[] values)
        {
            Adapter.SelectCommand = Prepare(query, values);
            // With ClearBeforeFill false, the filled rows are added to those already in the table.
            if (ClearBeforeFill)
                dataTable.Clear();
            int rows = Adapter.Fill(dataTable);
            TwoDecimals(dataTable);
            return rows;
        }

        /// <summary>
        /// SQL Server's money columns read with their two decimal places ("0,00"), which the code compares as text;
        /// SQLite keeps no scale, so the values read are given them here (a value with more places keeps them).
        /// </summary>
        internal static void TwoDecimals(DataTable dataTable)
        {
            DataColumn[] columns = dataTable.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(decimal)).ToArray();
            if (columns.Length == 0) return;
            // Only Unchanged rows are touched, and they are accepted again, so freshly filled rows
            // still read as unmodified. Rows with pending edits keep their state and values. For
            // example, 5m becomes 5.00m, while 5.125m stays 5.125m.
            foreach (DataRow row in dataTable.Rows)
                if (row.RowState == DataRowState.Unchanged)
                {
                    foreach (DataColumn c in columns)
                        if (row[c] is decimal value)
                            row[c] = value + 0.00m;
                    row.AcceptChanges();
                }
        }

        protected T GetData<T>(int query, params object[] values) where T : DataTable, new()
        {
            T dataTable = new T();
            if (dataTable.TableName.Length == 0)
                dataTable.TableName = TableName; // an unnamed table cannot be serialised to the client
            Fill(dataTable, query, values);
            return dataTable;
        }

        protected int NonQuery(int query, params object[] values)
        {
            SqliteCommand cmd = Prepare(query, values);
            return Run(cmd, () => cmd.ExecuteNonQuery());
        }

        protected object Scalar(int query, params object[] values)
        {
            SqliteCommand cmd = Prepare(query, values);
            object ret = Run(cmd, () => cmd.ExecuteScalar());
            // Both an empty result (null) and a NULL value (DBNull) come back as null.
            return ret == null || ret is DBNull ? null : ret;
        }

        private static T Run<T>(SqliteCommand cmd, Func<T> run)
        {
            ConnectionState previousConnectionState = cmd.Connection.State;
            // State is a flag set, so this tests the Open bit rather than comparing for equality.
            if ((cmd.Connection.State & ConnectionState.Open) != ConnectionState.Open)
                cmd.Connection.Open();
            try
            {
                return run();
            }
            finally
            {
                // A connection the caller had already opened is left open.
                if (previousConnectionState == ConnectionState.Closed)
                    cmd.Connection.Close();
            }
        }

        public virtual int Update(DataTable dataTable)
        {
            BuildUpdateCommands(dataTable);
            return Adapter.Update(dataTable);
        }

        public virtual int Update(DataRow[] dataRows)
        {
            // An empty array returns 0 without building any commands.
            if (dataRows.Length == 0) return 0;
            BuildUpdateCommands(dataRows[0].Table);
            return Adapter.Update(dataRows);
        }

        private void BuildUpdateCommands(DataTable table)
        {
            // The commands are built once; later calls reuse them even if given a different table.
            if (Adapter.InsertCommand != null) return;
            List<string> dbColumns = new List<string>();
            SqliteCommand info = new SqliteCommand("PRAGMA table_info([" + TableName + "])", Connection);
            Run(info, () =>
            {
                using (SqliteDataReader r = info.ExecuteReader())
                    while (r.Read()) dbColumns.Add(r.GetString(1));
                return 0;
            });
            // Only columns that also exist in the database table are written, with names matched
            // case-insensitively.
            DataColumn[] columns = table.Columns.Cast<DataColumn>().Where(c => dbColumns.Contains(c.ColumnName, StringComparer.OrdinalIgnoreCase)).ToArray();
            DataColumn[] keys = table.PrimaryKey;
            // Auto-increment columns are left out of the written values so that SQLite assigns
            // them.
            DataColumn[] values = columns.Where(c => !c.AutoIncrement).ToArray();
            // Each key column is compared with its original value; for a key ID this gives " WHERE
            // [ID] = @Original_ID".
            string where = " WHERE " + string.Join(" AND ", keys.Select(k => "[" + k.ColumnName + "] = @Original_" + k.ColumnName));

            // For columns ID (auto-increment) and Note, this gives INSERT INTO [T] ([Note]) VALUES
            // (@Note). With no written columns it falls back to DEFAULT VALUES.
            SqliteCommand insert = new SqliteCommand("INSERT INTO [" + TableName + "]" + (values.Length == 0 ? " DEFAULT VALUES" : " (" + string.Join(", ", values.Select(c => "[" + c.ColumnName + "]")) +
                ") VALUES (" + string.Join(", ", values.Select(c => "@" + c.ColumnName)) + ")"), Connection);
            if (columns.Any(c => c.AutoIncrement))
            {
                // The new row reads back its key, as the designer's SELECT after INSERT does.
                insert.CommandText += "; SELECT * FROM [" + TableName + "] WHERE rowid = last_insert_rowid()";
                // The row read back is copied into the DataRow, so the row gets the key that
                // SQLite assigned.
                insert.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            }
            else
                insert.UpdatedRowSource = UpdateRowSource.None;
            AddParameters(insert, values, DataRowVersion.Current, "@");

            SqliteCommand update = new SqliteCommand("UPDATE [" + TableName + "] SET " + string.Join(", ", values.Select(c => "[" + c.ColumnName + "] = @" + c.ColumnName)) + where, Connection);
            update.UpdatedRowSource = UpdateRowSource.None;
            AddParameters(update, values, DataRowVersion.Current, "@");
            // Original key values are used, so a row whose key was edited is still found under its
            // stored key.
            AddParameters(update, keys, DataRowVersion.Original, "@Original_");

            SqliteCommand delete = new SqliteCommand("DELETE FROM [" + TableName + "]" + where, Connection);
            AddParameters(delete, keys, DataRowVersion.Original, "@Original_");

            Adapter.InsertCommand = insert;
            Adapter.UpdateCommand = update;
            Adapter.DeleteCommand = delete;
        }

        private static void AddParameters(SqliteCommand cmd, IEnumerable<DataColumn> columns, DataRowVersion version, string prefix)
        {
            foreach (DataColumn c in columns)
                cmd.Parameters.Add(new SqliteParameter(prefix + c.ColumnName) { SourceColumn = c.ColumnName, SourceVersion = version });
        }
    }
}
