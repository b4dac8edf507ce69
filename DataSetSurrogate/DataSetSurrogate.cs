/*
 * Turns a DataSet into a serializable pair of its XML schema and its row values, indexed
 * [table][row][column], and rebuilds a DataSet from that pair. Tables are matched by position, so
 * the schema's table order must match the row arrays.
 */
using System;
using System.Data;
using System.IO;

namespace DataSetSurrogate
{
    /// <summary>
    /// A DataSet in a form that BinaryFormatter writes compactly: its XML schema and the values of every row.
    /// </summary>
    [Serializable]
    public class DataSetSurrogate
    {
        private readonly string schema;
        private readonly object[][][] rows;

        public DataSetSurrogate(DataSet ds)
        {
            schema = ds.GetXmlSchema();
            rows = new object[ds.Tables.Count][][];
            for (int t = 0; t < ds.Tables.Count; t++)
            {
                DataRowCollection tableRows = ds.Tables[t].Rows;
                rows[t] = new object[tableRows.Count][];
                // ItemArray holds only current values, so row states and original versions are
                // lost.
                for (int r = 0; r < tableRows.Count; r++)
                    rows[t][r] = tableRows[r].ItemArray;
            }
        }

        public DataSet ConvertToDataSet()
        {
            DataSet ds = new DataSet();
            ds.ReadXmlSchema(new StringReader(schema));
            bool enforce = ds.EnforceConstraints;
            // Lets related tables load in any order; re-enabling it afterward checks every
            // constraint and throws on a violation.
            ds.EnforceConstraints = false;
            for (int t = 0; t < rows.Length; t++)
            {
                DataTable table = ds.Tables[t];
                table.BeginLoadData();
                foreach (object[] values in rows[t])
                    table.LoadDataRow(values, true);
                table.EndLoadData();
            }
            ds.EnforceConstraints = enforce;
            return ds;
        }
    }
}
