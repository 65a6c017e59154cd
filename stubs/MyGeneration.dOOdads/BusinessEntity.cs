// Stands in for MyGeneration.dOOdads' BusinessEntity and FirebirdSqlEntity: written from the calls of Home Manager's
// generated data classes and their callers only. The rows are held in a DataTable; the current row is moved through
// its DefaultView; loads fill the table through FirebirdClient; Save runs the generated insert/update/delete commands.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace MyGeneration.dOOdads
{
    public abstract class BusinessEntity
    {
        private DataTable _table;
        private DataRow _row;
        private int _index;
        private DynamicQuery _query;

        public string QuerySource { get; set; }
        public string MappingName { get; set; }
        public int Dialect { get; set; } = 3;
        public string ConnectionString { get; set; }

        public DynamicQuery Query
        {
            get { return _query ?? (_query = new DynamicQuery(this)); }
        }

        #region .. CURRENT ROW ..

        public DataView DefaultView
        {
            get { return _table?.DefaultView; }
        }

        public int RowCount
        {
            get { return _table == null ? 0 : _table.DefaultView.Count; }
        }

        public string Filter
        {
            get { return DefaultView.RowFilter; }
            set { DefaultView.RowFilter = value; Rewind(); }
        }

        public string Sort
        {
            get { return DefaultView.Sort; }
            set { DefaultView.Sort = value; Rewind(); }
        }

        protected DataRow DataRow
        {
            get { return _row; }
        }

        public void Rewind()
        {
            _index = 0;
            _row = RowCount > 0 ? DefaultView[0].Row : null;
        }

        public bool MoveNext()
        {
            if (_index + 1 >= RowCount) return false;
            _row = DefaultView[++_index].Row;
            return true;
        }

        public virtual void AddNew()
        {
            // A never-loaded entity learns its columns from an empty select of its table.
            if (_table == null) LoadFromRawSql("SELECT FIRST 0 * FROM \"" + QuerySource + "\"");
            _row = _table.NewRow();
            _table.Rows.Add(_row);
            _index = RowCount - 1;
        }

        public void MarkAsDeleted()
        {
            _row.Delete();
            _index--;  // the view drops the row: MoveNext goes on with the row after it
        }

        public void RejectChanges()
        {
            _table.RejectChanges();
            Rewind();
        }

        public virtual void FlushData()
        {
            _table = null;
            _row = null;
            _query = null;
        }

        public bool IsColumnNull(string columnName)
        {
            return _row[columnName] == DBNull.Value;
        }

        public void SetColumnNull(string columnName)
        {
            _row[columnName] = DBNull.Value;
        }

        #endregion

        #region .. LOAD AND SAVE ..

        protected bool LoadFromSql(string storedProcedure, ListDictionary parameters)
        {
            // PL_/PK_ procedures are selectable: SELECT * FROM PK_X(@Key)
            var cmd = new FbCommand();
            var names = new ArrayList();
            if (parameters != null)
            {
                foreach (DictionaryEntry entry in parameters)
                {
                    var p = (FbParameter)entry.Key;
                    p.Value = entry.Value;
                    cmd.Parameters.Add(p);
                    names.Add(p.ParameterName);
                }
            }
            cmd.CommandText = "SELECT * FROM " + storedProcedure + (names.Count > 0 ? "(" + string.Join(",", names.ToArray()) + ")" : "");
            return Load(cmd);
        }

        protected bool LoadFromRawSql(string sql, params object[] parameters)
        {
            var cmd = new FbCommand(sql);
            foreach (object value in parameters)
                cmd.Parameters.Add(new FbParameter { Value = value });  // bound in order to the ? of the text
            return Load(cmd);
        }

        internal bool Load(FbCommand cmd)
        {
            var table = new DataTable(MappingName);
            using (var conn = new FbConnection(ConnectionString))
            {
                cmd.Connection = conn;
                new FbDataAdapter(cmd).Fill(table);
            }
            _table = table;
            Rewind();
            return RowCount > 0;
        }

        protected virtual IDbCommand GetInsertCommand() { return null; }

        protected virtual IDbCommand GetUpdateCommand() { return null; }

        protected virtual IDbCommand GetDeleteCommand() { return null; }

        public virtual void Save()
        {
            if (_table == null || _table.GetChanges() == null) return;

            using (var conn = new FbConnection(ConnectionString))
            {
                conn.Open();
                FbTransaction tx = conn.BeginTransaction();
                try
                {
                    foreach (DataRow row in _table.Rows)
                    {
                        IDbCommand cmd = row.RowState == DataRowState.Added ? GetInsertCommand()
                            : row.RowState == DataRowState.Modified ? GetUpdateCommand()
                            : row.RowState == DataRowState.Deleted ? GetDeleteCommand() : null;
                        if (cmd == null) continue;  // unchanged, or a read-only view

                        cmd.Connection = conn;
                        cmd.Transaction = tx;
                        var version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                        foreach (IDataParameter p in cmd.Parameters)
                            p.Value = row[p.SourceColumn, version];
                        cmd.ExecuteNonQuery();

                        // the new keys the PI_ procedures return come back in the InputOutput parameters
                        foreach (IDataParameter p in cmd.Parameters)
                            if (p.Direction != ParameterDirection.Input) row[p.SourceColumn] = p.Value ?? DBNull.Value;
                    }
                    tx.Commit();
                }
                catch
                {
                    tx.Rollback();
                    throw;
                }
            }
            _table.AcceptChanges();
        }

        #endregion

        #region .. TYPED COLUMN ACCESS ..

        // DBNull reads as the type's empty value: "" for strings, 0 for numbers, DateTime.MinValue, null for bytes.
        private object Value(string columnName)
        {
            object value = _row[columnName];
            return value == DBNull.Value ? null : value;
        }

        protected int Getint(string columnName) { return Convert.ToInt32(Value(columnName)); }
        protected short Getshort(string columnName) { return Convert.ToInt16(Value(columnName)); }
        protected float Getfloat(string columnName) { return Convert.ToSingle(Value(columnName)); }
        protected string Getstring(string columnName) { return Convert.ToString(Value(columnName)); }
        protected DateTime GetDateTime(string columnName) { return Convert.ToDateTime(Value(columnName)); }
        protected byte[] GetByteArray(string columnName) { return (byte[])Value(columnName); }

        protected void Setint(string columnName, int value) { _row[columnName] = value; }
        protected void Setshort(string columnName, short value) { _row[columnName] = value; }
        protected void Setfloat(string columnName, float value) { _row[columnName] = value; }
        protected void Setstring(string columnName, string value) { _row[columnName] = (object)value ?? DBNull.Value; }
        protected void SetDateTime(string columnName, DateTime value) { _row[columnName] = value; }
        protected void SetByteArray(string columnName, byte[] value) { _row[columnName] = (object)value ?? DBNull.Value; }

        protected string GetintAsString(string columnName) { return Convert.ToString(Value(columnName)); }
        protected string GetshortAsString(string columnName) { return Convert.ToString(Value(columnName)); }
        protected string GetfloatAsString(string columnName) { return Convert.ToString(Value(columnName)); }
        protected string GetstringAsString(string columnName) { return Convert.ToString(Value(columnName)); }
        protected string GetDateTimeAsString(string columnName) { return Convert.ToString(Value(columnName)); }

        // The s_ setters parse the text here and store the result through the typed property.
        protected int SetintAsString(string columnName, string value) { return int.Parse(value); }
        protected short SetshortAsString(string columnName, string value) { return short.Parse(value); }
        protected float SetfloatAsString(string columnName, string value) { return float.Parse(value); }
        protected string SetstringAsString(string columnName, string value) { return value; }
        protected DateTime SetDateTimeAsString(string columnName, string value) { return DateTime.Parse(value); }

        #endregion
    }

    // The base of the generated classes; BusinessEntity above already works on FirebirdClient.
    public abstract class FirebirdSqlEntity : BusinessEntity
    {
    }
}
