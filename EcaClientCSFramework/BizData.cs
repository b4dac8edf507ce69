using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace EcaClientCSFramework
{
    /// <summary>The rows of one business type, and their saving.</summary>
    public interface IBizData
    {
        DataSet Data { get; }
        string Filter { get; set; }
        string BizTypeID { get; }
        BizTypeInfo BizTypeInfo { get; set; }
        DataTable Cols { get; }
        void Insert(ref DataSet ds);
        void Update(DataSet ds);
        void Del(DataSet ds);
    }

    public class BizData : IBizData
    {
        private readonly IECAPublic _public;
        private DataSet _data;
        private string _filter;

        public BizData(IECAPublic ecaPublic, BizTypeInfo info)
        {
            _public = ecaPublic;
            BizTypeInfo = info;
        }

        public BizTypeInfo BizTypeInfo { get; set; }
        public string BizTypeID { get { return BizTypeInfo.ID; } }
        public DataTable Cols { get { return BizTypeInfo.Cols; } }

        /// <summary>The screen's own condition; setting it reloads the rows at their next read.</summary>
        public string Filter
        {
            get { return _filter; }
            set { _filter = value; _data = null; }
        }

        /// <summary>The values of the @names that Filter holds (a list's query), passed with the query as parameters.</summary>
        public List<SqlParameter> FilterValues { get; } = new List<SqlParameter>();

        /// <summary>The rows (table 0), read at first use: the type's Sql (or Table) under the type's filter, its node's
        /// filter and Filter (with FilterValues).</summary>
        public DataSet Data
        {
            get { return _data ?? (_data = _public.Database.ExecuteSql(SelectSql(), FilterValues.ToArray())); }
        }

        public void Refresh() { _data = null; }

        internal string SelectSql()
        {
            BizTypeInfo t = BizTypeInfo;
            var conds = new[] { t.Filter, t.BizNode.Filter, _filter }.Where(c => !string.IsNullOrEmpty(c)).ToList();
            string sql = t.Sql ?? "select * from " + t.Table;
            if (conds.Count > 0) sql += " where " + string.Join(" and ", conds.Select(c => "(" + c + ")"));
            if (t.OrderBy != null) sql += " order by " + t.OrderBy;
            return sql;
        }

        /// <summary>Inserts the new (added) rows of table 0 into the type's table, in the columns that the
        /// table has. An empty text key gets a new GUID.</summary>
        public void Insert(ref DataSet ds)
        {
            DataTable dt = ds.Tables[0];
            List<string> cols = TableColumns(dt);
            foreach (DataRow r in dt.Rows)
            {
                if (r.RowState != DataRowState.Added) continue;
                foreach (string k in Keys())
                    if (r[k] is DBNull && dt.Columns[k].DataType == typeof(string)) r[k] = Guid.NewGuid().ToString("B");
                Execute(string.Format("insert into {0} ({1}) values ({2})", BizTypeInfo.Table, string.Join(",", cols),
                    string.Join(",", cols.Select((c, i) => "@p" + i))), cols.Select(c => r[c]));
            }
            ds.AcceptChanges();
        }

        /// <summary>Writes the rows of table 0 to the type's table by its key (the original key of a changed row).</summary>
        public void Update(DataSet ds)
        {
            DataTable dt = ds.Tables[0];
            List<string> cols = TableColumns(dt);
            string[] keys = Keys();
            foreach (DataRow r in dt.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                DataRowVersion kv = r.HasVersion(DataRowVersion.Original) ? DataRowVersion.Original : DataRowVersion.Current;
                Execute(string.Format("update {0} set {1} where {2}", BizTypeInfo.Table,
                    string.Join(",", cols.Select((c, i) => c + "=@p" + i)),
                    string.Join(" and ", keys.Select((k, i) => k + "=@p" + (cols.Count + i)))),
                    cols.Select(c => r[c]).Concat(keys.Select(k => r[k, kv])));
            }
            ds.AcceptChanges();
        }

        /// <summary>Deletes from the type's table the rows with the keys of table 0's rows.</summary>
        public void Del(DataSet ds)
        {
            string[] keys = Keys();
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                DataRowVersion kv = r.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                Execute(string.Format("delete from {0} where {1}", BizTypeInfo.Table,
                    string.Join(" and ", keys.Select((k, i) => k + "=@p" + i))), keys.Select(k => r[k, kv]));
            }
        }

        private string[] Keys()
        {
            return BizTypeInfo.Key.Split(',').Select(k => k.Trim()).ToArray();
        }

        /// <summary>The columns of dt that the type's table has.</summary>
        private List<string> TableColumns(DataTable dt)
        {
            DataTable schema = _public.Database.ExecuteSql("select * from " + BizTypeInfo.Table + " where 1<>1").Tables[0];
            return dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                .Where(c => schema.Columns.Contains(c)).ToList();
        }

        private void Execute(string sql, IEnumerable<object> values)
        {
            _public.Database.ExecuteNonQuery(sql, values.Select((v, i) => new SqlParameter("@p" + i, v ?? DBNull.Value)).ToArray());
        }
    }
}
