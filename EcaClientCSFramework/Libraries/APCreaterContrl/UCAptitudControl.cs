/*
 * A review panel: a read-only grid of a DataTable sits under a title label, with a pass box and a
 * failure-reason box along the bottom. ISPass and NoPassCause read and write those two controls
 * directly. DataSource keeps the table and binds it to the grid. Double-clicking a data row passes
 * on the DataRow behind it, which works only while the grid is bound to a DataTable, because
 * DataBoundItem is then a DataRowView.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace APCreaterContrl
{
    public class DataRowEventArgs : EventArgs
    {
        public DataRowEventArgs(DataRow row) { Row = row; }
        public DataRow Row { get; }
    }

    /// <summary>One part of a qualification review: a titled grid of what the standard asks and what the firm has,
    /// with the reviewer's verdict (ISPass 1 passed, 0 not) and the reason of a failure. A double-clicked row is
    /// handed to RowDoubleClickEventHandler.</summary>
    public class UCAptitudControl : UserControl
    {
        /// <summary>
        /// A public delegate field, not an event: callers assign or combine handlers on it, and it
        /// is invoked only when it is non-null.
        /// </summary>
        public EventHandler<DataRowEventArgs> RowDoubleClickEventHandler;
        private readonly Label _title = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true };
        private readonly CheckBox _pass = new CheckBox { Text = "符合", Dock = DockStyle.Left, Width = 60 };
        private readonly TextBox _cause = new TextBox { Dock = DockStyle.Fill };
        private DataTable _source;

        public UCAptitudControl()
        {
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 24 };
            bottom.Controls.Add(_cause);
            bottom.Controls.Add(new Label { Text = "不符合原因:", Dock = DockStyle.Left, Width = 80, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            bottom.Controls.Add(_pass);
            // Docking goes from the last control added to the first, so the title takes the top,
            // the bottom panel takes the bottom, and the grid fills the rest; in the panel, the
            // pass box sits leftmost.
            Controls.Add(_grid);
            Controls.Add(bottom);
            Controls.Add(_title);
            _grid.CellDoubleClick += (s, e) =>
            {
                // RowIndex is -1 for a header cell, so double-clicking a header hands nothing on.
                var row = e.RowIndex >= 0 ? _grid.Rows[e.RowIndex].DataBoundItem as DataRowView : null;
                if (row != null && RowDoubleClickEventHandler != null) RowDoubleClickEventHandler(this, new DataRowEventArgs(row.Row));
            };
        }

        public string Title { get { return _title.Text; } set { _title.Text = value; } }

        public DataTable DataSource
        {
            get { return _source; }
            set { _source = value; _grid.DataSource = value; }
        }

        /// <summary>
        /// Any value other than 1 clears the box, so 0, 2 or -1 all read back as 0.
        /// </summary>
        public int ISPass { get { return _pass.Checked ? 1 : 0; } set { _pass.Checked = value == 1; } }

        public string NoPassCause { get { return _cause.Text; } set { _cause.Text = value; } }

        /// <summary>The rows shown, as a table of its own.</summary>
        public DataTable GetGridDataSource() { return _source == null ? new DataTable() : _source.Copy(); }

        public void RefreshGrid()
        {
            // Binding to null first makes the grid rebind even though the table object is the same
            // one.
            _grid.DataSource = null;
            _grid.DataSource = _source;
        }
    }
}
