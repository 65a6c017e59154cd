// Stands in for MyGeneration.dOOdads' dynamic query (the object behind BusinessEntity.Query), WhereParameter and
// AggregateParameter: written from Home Manager's calls only. Load() builds
// SELECT [DISTINCT] cols|*|MAX(col) AS col FROM "QuerySource" [WHERE "c" = @p0 AND ...] [ORDER BY "c" ASC|DESC, ...].
using System.Collections.Generic;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace MyGeneration.dOOdads
{
    public class DynamicQuery
    {
        private readonly BusinessEntity _entity;
        private readonly List<WhereParameter> _where = new List<WhereParameter>();
        private readonly List<AggregateParameter> _aggregates = new List<AggregateParameter>();
        private readonly List<string> _columns = new List<string>();
        private readonly List<string> _orderBy = new List<string>();

        internal DynamicQuery(BusinessEntity entity)
        {
            _entity = entity;
        }

        public bool Distinct { get; set; }

        public void AddWhereParameter(WhereParameter parameter) { _where.Add(parameter); }
        public void FlushWhereParameters() { _where.Clear(); }
        public void AddAggregateParameter(AggregateParameter parameter) { _aggregates.Add(parameter); }
        public void FlushAggregateParameters() { _aggregates.Clear(); }
        public void AddResultColumn(string columnName) { _columns.Add(Quote(columnName)); }
        public void AddOrderBy(string columnName, WhereParameter.Dir direction) { _orderBy.Add(Quote(columnName) + " " + direction); }

        public bool Load()
        {
            var cmd = new FbCommand();
            var columns = new List<string>(_columns);
            if (_aggregates.Count > 0)
            {
                columns.Clear();
                foreach (AggregateParameter a in _aggregates)
                    columns.Add(a.Function.ToString().ToUpperInvariant() + "(" + Quote(a.Column) + ") AS " + Quote(a.Column));
            }
            string sql = "SELECT " + (Distinct ? "DISTINCT " : "") + (columns.Count > 0 ? string.Join(", ", columns) : "*")
                + " FROM " + Quote(_entity.QuerySource);
            // Operand and Conj hold only Equal and And/AND: every condition is "column = value", joined by AND.
            for (int i = 0; i < _where.Count; i++)
            {
                sql += (i == 0 ? " WHERE " : " AND ") + Quote(_where[i].Column) + " = @p" + i;
                cmd.Parameters.Add(new FbParameter("@p" + i, _where[i].Value));
            }
            if (_orderBy.Count > 0) sql += " ORDER BY " + string.Join(", ", _orderBy);
            cmd.CommandText = sql;
            return _entity.Load(cmd);
        }

        private static string Quote(string name)
        {
            return "\"" + name + "\"";
        }
    }

    public class WhereParameter
    {
        /// <summary>
        /// This stub keeps Equal alone, where dOOdads' Operand also has comparisons such as
        /// NotEqual, Like, Between and In.
        /// </summary>
        public enum Operand { Equal }
        public enum Conj { And, AND }
        public enum Dir { ASC, DESC }

        public WhereParameter(string column, IDataParameter parameter)
        {
            Column = column;
        }

        internal string Column { get; }
        public object Value { get; set; }
        public Operand Operator { get; set; }
        public Conj Conjuction { get; set; }
    }

    public class AggregateParameter
    {
        /// <summary>
        /// This stub keeps Max alone, where dOOdads' Func also has Avg, Count, Min and Sum.
        /// </summary>
        public enum Func { Max }

        public AggregateParameter(string column, IDataParameter parameter)
        {
            Column = column;
        }

        internal string Column { get; }
        public Func Function { get; set; }
    }
}
