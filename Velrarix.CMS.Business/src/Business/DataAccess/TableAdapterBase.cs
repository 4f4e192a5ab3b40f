using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Velrarix.CMS.Business.DataAccess
{
    /// <summary>
    /// The connection, transaction and commands that the typed TableAdapters share. Every command is a
    /// stored procedure: the finders call the procedure each adapter names, and Update writes a table's
    /// changes through &lt;Table&gt;Insert, &lt;Table&gt;Update and &lt;Table&gt;Delete, whose parameters are
    /// the table's columns (@Column) and, for Update and Delete, the original key values (@Original_Key).
    /// </summary>
    public abstract class TableAdapterBase<TTable> : Component where TTable : DataTable, new()
    {
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlTransaction _transaction;

        protected TableAdapterBase()
        {
            ClearBeforeFill = true;
        }

        /// <summary>The table the adapter writes, which also names its Insert, Update and Delete procedures.</summary>
        protected abstract string TableName { get; }

        public bool ClearBeforeFill { get; set; }

        public SqlConnection Connection
        {
            get { return _connection; }
            set
            {
                _connection = value;
                if (_adapter != null)
                {
                    foreach (SqlCommand command in ActionCommands())
                    {
                        command.Connection = value;
                    }
                }
            }
        }

        public DbTransaction Transaction
        {
            get { return _transaction; }
            set
            {
                _transaction = (SqlTransaction)value;
                if (value != null)
                {
                    _connection = _transaction.Connection;
                }
                if (_adapter != null)
                {
                    foreach (SqlCommand command in ActionCommands())
                    {
                        command.Connection = _connection;
                        command.Transaction = _transaction;
                    }
                }
            }
        }

        public DbTransaction DBTransaction
        {
            get { return Transaction; }
            set { Transaction = value; }
        }

        public SqlDataAdapter Adapter
        {
            get
            {
                if (_adapter == null)
                {
                    InitAdapter();
                }
                return _adapter;
            }
        }

        public virtual int Update(TTable dataTable)
        {
            return Adapter.Update(dataTable);
        }

        public virtual int Update(DataSet dataSet)
        {
            return Adapter.Update(dataSet, TableName);
        }

        public virtual int Update(DataRow dataRow)
        {
            return Adapter.Update(new[] { dataRow });
        }

        public virtual int Update(DataRow[] dataRows)
        {
            return Adapter.Update(dataRows);
        }

        /// <summary>Fills the table from a procedure; the arguments are pairs of parameter name and value.</summary>
        protected int FillBy(TTable dataTable, string procedure, params object[] parameters)
        {
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            using (SqlDataAdapter adapter = new SqlDataAdapter(CreateCommand(procedure, parameters)))
            {
                return adapter.Fill(dataTable);
            }
        }

        protected TTable GetDataBy(string procedure, params object[] parameters)
        {
            TTable dataTable = new TTable();
            using (SqlDataAdapter adapter = new SqlDataAdapter(CreateCommand(procedure, parameters)))
            {
                adapter.Fill(dataTable);
            }
            return dataTable;
        }

        /// <summary>Runs a procedure that returns no rows and gives the number of rows it affected.</summary>
        protected int Execute(string procedure, params object[] parameters)
        {
            return Run(CreateCommand(procedure, parameters), command => command.ExecuteNonQuery());
        }

        /// <summary>Runs a procedure and gives the first column of its first row, or null.</summary>
        protected object Scalar(string procedure, params object[] parameters)
        {
            object value = Run(CreateCommand(procedure, parameters), command => command.ExecuteScalar());
            return value == DBNull.Value ? null : value;
        }

        private T Run<T>(SqlCommand command, Func<SqlCommand, T> run)
        {
            ConnectionState previousState = command.Connection.State;
            if ((previousState & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return run(command);
            }
            finally
            {
                if (previousState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
                command.Dispose();
            }
        }

        private SqlCommand CreateCommand(string procedure, object[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, _connection, _transaction);
            command.CommandType = CommandType.StoredProcedure;
            for (int i = 0; i + 1 < parameters.Length; i += 2)
            {
                command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? DBNull.Value);
            }
            return command;
        }

        private void InitAdapter()
        {
            TTable schema = new TTable();
            _adapter = new SqlDataAdapter();
            _adapter.InsertCommand = CreateActionCommand(TableName + "Insert", schema, true, false);
            _adapter.UpdateCommand = CreateActionCommand(TableName + "Update", schema, true, true);
            _adapter.DeleteCommand = CreateActionCommand(TableName + "Delete", schema, false, true);
        }

        private SqlCommand CreateActionCommand(string procedure, DataTable schema, bool currentValues, bool originalKey)
        {
            SqlCommand command = new SqlCommand(procedure, _connection, _transaction);
            command.CommandType = CommandType.StoredProcedure;
            command.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            if (currentValues)
            {
                foreach (DataColumn column in schema.Columns)
                {
                    if (!column.ReadOnly)
                    {
                        command.Parameters.Add(new SqlParameter { ParameterName = "@" + column.ColumnName, SourceColumn = column.ColumnName });
                    }
                }
            }
            if (originalKey)
            {
                foreach (DataColumn column in schema.PrimaryKey)
                {
                    command.Parameters.Add(new SqlParameter { ParameterName = "@Original_" + column.ColumnName, SourceColumn = column.ColumnName, SourceVersion = DataRowVersion.Original });
                }
            }
            return command;
        }

        private SqlCommand[] ActionCommands()
        {
            return new[] { _adapter.InsertCommand, _adapter.UpdateCommand, _adapter.DeleteCommand };
        }
    }

    /// <summary>
    /// The base of the typed rows: a column whose value is DBNull throws StrongTypingException when it is
    /// read through its typed property, as the generated rows do; Is&lt;Column&gt;Null tells beforehand.
    /// </summary>
    public abstract class TypedRowBase : DataRow
    {
        protected TypedRowBase(DataRowBuilder builder) : base(builder)
        {
        }

        protected T GetValue<T>(string column)
        {
            object value = this[column];
            if (value == DBNull.Value)
            {
                throw new StrongTypingException("The value for column '" + column + "' in table '" + Table.TableName + "' is DBNull.");
            }
            return (T)value;
        }

        protected void SetValue(string column, object value)
        {
            this[column] = value ?? DBNull.Value;
        }
    }
}
