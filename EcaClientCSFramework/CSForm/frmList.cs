/*
 * Builds the list screens of a business type: frmList as a window and ucList as a page inside a
 * multi-page view. Both rely on ListTools for grid columns, the check column, the selected rows
 * and opening the add or edit form. frmList's OnLoad builds the toolbar, columns and query panel,
 * runs the subclass hook, sets the default filter, then binds the rows. Query turns every filled
 * query control into a parameterized condition on BizData's Filter and reloads. Query and
 * QueryValue share BizData's FilterValues list: Query clears it first, and each value adds one
 * parameter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using EcaClientCSFramework.Controls;
using EcaClientCSFramework.CSView;

namespace EcaClientCSFramework.CSForm
{
    /// <summary>The list of a business type opened from the navigation: toolbar from the type's layout (buttons bound to
    /// handlers by name), query panel over the query columns, grid over the rows, record count.</summary>
    public class frmList : Form
    {
        /// <summary>
        /// These four are set only by the second constructor; after the parameterless one they stay
        /// null, and OnLoad returns early.
        /// </summary>
        protected IECAPublic EcaPublic;
        protected IBizData BizData;
        protected BizTypeInfo bizType;
        protected BizNode bizTypeNode;
        protected ToolStrip toolStrip1 = new ToolStrip { Name = "toolStrip1", Dock = DockStyle.Top };
        protected Panel pnMain = new Panel { Name = "pnMain", Dock = DockStyle.Fill };
        protected Panel pnlQueryParent = new Panel { Name = "pnlQueryParent", Dock = DockStyle.Top, AutoSize = true };
        protected Label lblShowQuery = new Label { Name = "lblShowQuery", Dock = DockStyle.Top, Text = "查询条件", Height = 18 };
        protected Panel pnlQuery = new Panel { Name = "pnlQuery", Dock = DockStyle.Top, Height = 0 };
        protected XtraTabPage xtpQuery = new XtraTabPage { Name = "xtpQuery", Text = "查询" };
        /// <summary>
        /// Holds the query labels, the query controls and the query button; Query picks out the
        /// controls whose Tag is a QueryColInfo.
        /// </summary>
        private readonly FlowLayoutPanel _queryFields = new FlowLayoutPanel { Dock = DockStyle.Fill };
        protected Panel pnlDIY = new Panel { Name = "pnlDIY", Dock = DockStyle.Top, Height = 0 };
        protected GridControl grdList = new GridControl { Name = "grdList", Dock = DockStyle.Fill };
        protected GridView grdView = new GridView { Name = "grdView" };
        protected ucPageNav ucPageNav = new ucPageNav { Name = "ucPageNav", Dock = DockStyle.Bottom };
        /// <summary>
        /// The DataSet last bound to the grid, remembered so RefreshData can empty its tables.
        /// </summary>
        private DataSet _shown;

        public frmList()
        {
            Width = 800;
            Height = 560;
            grdList.MainView = grdView;
            // The ListViewConfig in Tag carries the query columns: the second constructor fills
            // them, and GetQryFields reads them.
            grdView.Tag = new ListViewConfig();
            // Goes through the virtual handler, so a subclass override of grdView_DoubleClick is
            // the one that runs.
            grdView.DoubleClick += (s, e) => grdView_DoubleClick(s, e);
            var tabQuery = new XtraTabControl { Dock = DockStyle.Fill };
            tabQuery.TabPages.Add(xtpQuery);
            xtpQuery.Controls.Add(_queryFields);
            pnlQuery.Controls.Add(tabQuery);
            pnlQueryParent.Controls.Add(pnlQuery);
            pnlQueryParent.Controls.Add(lblShowQuery);
            // Docked controls are laid out from the last added to the first, so ucPageNav and the
            // query panels take their edges first and the fill grid gets what remains.
            pnMain.Controls.Add(grdList);
            pnMain.Controls.Add(pnlDIY);
            pnMain.Controls.Add(pnlQueryParent);
            pnMain.Controls.Add(ucPageNav);
            Controls.Add(pnMain);
            // The toolbar is added after pnMain, so it claims the top edge before pnMain fills the
            // rest.
            Controls.Add(toolStrip1);
            BackColor = SMClientSKin.FormBackColor;
        }

        /// <summary>
        /// this() runs first, so grdView.Tag already holds a ListViewConfig when the query columns
        /// are added to it.
        /// </summary>
        public frmList(IECAPublic ecaPublic, BizTypeInfo bizTypeInfo) : this()
        {
            EcaPublic = ecaPublic;
            bizType = bizTypeInfo;
            bizTypeNode = bizTypeInfo.BizNode;
            BizData = new BizData(ecaPublic, bizTypeInfo);
            Text = bizTypeInfo.Name;
            // Only the type's column rows with IsQuery true become query fields.
            foreach (QueryColInfo q in ListTools.QueryCols(bizTypeInfo)) ((ListViewConfig)grdView.Tag).QueryInfo.Cols.Add(q);
        }

        /// <summary>The restriction that every query of this list keeps.</summary>
        protected virtual string BizTypeFilter { get { return ""; } }
        /// <summary>Adds a check column (CheckAll) to the rows.</summary>
        protected virtual bool IsUseCheck { get { return false; } }
        /// <summary>Orders the rows by GetOrderFieldsByNavGUID.</summary>
        protected virtual bool IsUseOrder { get { return false; } }
        /// <summary>
        /// The DataSet the grid shows; RefreshData empties the tables of whatever this returned
        /// before reading again.
        /// </summary>
        protected virtual DataSet GridDataSource { get { return BizData.Data; } }

        protected MdiClient MDiClient
        {
            // Null when this is not an MDI child; otherwise the parent's first MdiClient control.
            get { return MdiParent == null ? null : MdiParent.Controls.OfType<MdiClient>().FirstOrDefault(); }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (bizType == null) return;
            // Toolbar items are bound to this form's handlers by name, so handlers like
            // btnEdit_Click must keep their names.
            ECACSFormTools.IniToolstrip(bizTypeNode.FormControls, toolStrip1, this);
            InitCols();
            InitQuery();
            // Runs after InitQuery, so a subclass can reach the query controls here.
            InitFormBySelf();
            // Sets the default only when Filter is empty, so a filter set earlier (for example in
            // InitFormBySelf) is kept.
            if (string.IsNullOrEmpty(BizData.Filter)) BizData.Filter = BizTypeFilter;
            InitFormBizDataList();
        }

        protected virtual void InitFormBySelf() { }

        protected virtual void InitCols()
        {
            ListTools.InitCols(grdView, bizType, IsUseCheck);
        }

        protected virtual List<QueryColInfo> GetQryFields()
        {
            return ((ListViewConfig)grdView.Tag).QueryInfo.Cols;
        }

        /// <summary>The type's order fields (its OrderBy).</summary>
        protected virtual List<OrderColInfo> GetOrderFieldsByNavGUID(string strNavGUID)
        {
            // Example: OrderBy "Code, Name" gives FieldNames "Code" and "Name"; a null or empty
            // OrderBy gives an empty list.
            return (bizType.OrderBy ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(f => new OrderColInfo { FieldName = f.Trim() }).ToList();
        }

        /// <summary>The condition of a query combo box: its field equal to the chosen value (a parameter).</summary>
        protected virtual string GetComboBoxFilter(ComboBox box)
        {
            // Example: field "Dept", value 5, with two parameters already queued gives "Dept=@q2".
            return ((QueryColInfo)box.Tag).FieldName + "=" + QueryValue(box.SelectedValue);
        }

        /// <summary>A value of the query in progress: a parameter @qN of the rows' query, its name in the condition.</summary>
        private string QueryValue(object value)
        {
            List<SqlParameter> values = ((BizData)BizData).FilterValues;
            // The count before adding becomes the index, so names run @q0, @q1 and so on in the
            // order values are queued.
            values.Add(new SqlParameter("@q" + values.Count, value));
            return "@q" + (values.Count - 1);
        }

        /// <summary>One label and control (qryControl_FIELD: a combo box over the lookup table, else a text box) per query
        /// field, and the query button, on the query page xtpQuery.</summary>
        private void InitQuery()
        {
            List<QueryColInfo> cols = GetQryFields();
            foreach (QueryColInfo q in cols)
            {
                // The label name uses AliasName while the control name below uses FieldName.
                _queryFields.Controls.Add(new Label { Name = "qryLab_" + q.AliasName, Text = q.Caption, AutoSize = true, Margin = new Padding(6, 7, 0, 0) });
                Control c;
                if (q.LookUp != null)
                {
                    LookupTableInfo info = ModelStore.GetLookupTable(q.LookUp);
                    var box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = info.TextField, ValueMember = info.ValueField };
                    c = box;
                    _queryFields.Controls.Add(c);
                    // The data source is set after the box is added and before SelectedIndex is
                    // reset; -1 leaves the box empty, and Query then skips it.
                    box.DataSource = new DataView(EcaPublic.GetLookupTable(q.LookUp));
                    box.SelectedIndex = -1;
                }
                else _queryFields.Controls.Add(c = new TextBox());
                // Upper-cased, so a field "a.Code" gives the control name "QRYCONTROL_A.CODE".
                c.Name = ("qryControl_" + q.FieldName).ToUpper();
                c.Tag = q;
            }
            // With no query fields there is no button, and pnlQuery keeps its height of 0.
            if (cols.Count == 0) return;
            var btn = new Button { Name = "btnQuery", Text = "查询", Image = SMClientSKin.QueryButtonImg, ImageAlign = ContentAlignment.MiddleLeft };
            btn.Click += (s, e) => Query();
            _queryFields.Controls.Add(btn);
            // The flow panel's height at the form's width, plus 30 pixels for the tab header.
            pnlQuery.Height = _queryFields.GetPreferredSize(new Size(Width, 0)).Height + 30;
        }

        /// <summary>The characters that a like pattern reads as wildcards (and its escape '!'), taken as typed.</summary>
        private static readonly Regex LikeText = new Regex(@"[%_\[!]");

        /// <summary>Shows the rows that meet BizTypeFilter and every filled query control (its values as parameters).</summary>
        protected void Query()
        {
            // Starts with BizTypeFilter so every query keeps it; an empty one is dropped at the
            // join.
            var conds = new List<string> { BizTypeFilter };
            ((BizData)BizData).FilterValues.Clear();
            // Only controls whose Tag is a QueryColInfo count; the labels and the button have
            // none.
            foreach (Control c in _queryFields.Controls)
            {
                var q = c.Tag as QueryColInfo;
                if (q == null) continue;
                var box = c as ComboBox;
                // Only a box with a selected, non-null value adds a condition. A text box adds a
                // contains test: typed "50%" becomes the parameter "%50!%%" with '!' as the
                // escape.
                if (box != null && box.SelectedIndex >= 0 && box.SelectedValue != null) conds.Add(GetComboBoxFilter(box));
                else if (box == null && c.Text.Trim() != "") conds.Add(q.FieldName + " like " + QueryValue("%" + LikeText.Replace(c.Text.Trim(), "!$0") + "%") + " escape '!'");
            }
            // Example: empty BizTypeFilter, a chosen Dept and a typed Name give "(Dept=@q0) and
            // (Name like @q1 escape '!')". With nothing filled, Filter becomes empty.
            BizData.Filter = string.Join(" and ", conds.Where(f => !string.IsNullOrEmpty(f)).Select(f => "(" + f + ")"));
            RefreshData();
        }

        /// <summary>Reads the rows (adding CheckAll when IsUseCheck) and shows them.</summary>
        protected void InitFormBizDataList()
        {
            // Rewrites bizType.OrderBy and rereads the rows only when the joined order differs.
            // Example: OrderBy "Code, Name" joins to "Code,Name", so the first load rewrites and
            // refreshes once, and later loads match.
            if (IsUseOrder)
            {
                var fm = Tag as FormMan;
                string order = string.Join(",", GetOrderFieldsByNavGUID(fm == null ? "" : fm.Node.BizNav.ID).Select(o => o.FieldName));
                if (order != bizType.OrderBy) { bizType.OrderBy = order == "" ? null : order; ((BizData)BizData).Refresh(); }
            }
            // The CheckAll column must exist in the table before binding, so the grid's check
            // column has data.
            ListTools.EnsureCheck(BizData, IsUseCheck);
            DataSet ds = _shown = GridDataSource;
            grdList.DataSource = ds.Tables[0].DefaultView;
            // The count covers every row of the table, not only the rows the view shows.
            ucPageNav.RecordCount = ds.Tables[0].Rows.Count;
        }

        /// <summary>Reads the rows again. The DataSet that GridDataSource gave loses its tables first: a screen that keeps
        /// it builds it anew when it is null or has no tables, so the grid and the handlers see the new rows.</summary>
        protected virtual void RefreshData()
        {
            // Emptied before Refresh, so a screen whose GridDataSource rebuilds on an empty
            // DataSet shows the new rows.
            if (_shown != null) _shown.Tables.Clear();
            ((BizData)BizData).Refresh();
            InitFormBizDataList();
        }

        protected void btnRefrush_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        protected virtual void btnAddNew_Click(object sender, EventArgs e)
        {
            // A null row and isEdit false open the add form.
            ShowFrm(bizTypeNode.AddFormID, bizTypeNode.AddFormName, bizTypeNode.AddFormControls, null, false);
        }

        protected virtual void btnEdit_Click(object sender, EventArgs e)
        {
            var drv = grdView.GetRow(grdView.FocusedRowHandle) as DataRowView;
            // Without a focused data row, the edit form is not opened and a prompt is shown.
            if (drv == null) { MessageBox.Show(this, "没有选中的行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            ShowFrm(bizTypeNode.EditFormID, bizTypeNode.EditFormName, bizTypeNode.EditFormControls, drv, true);
        }

        protected virtual void btnView_Click(object sender, EventArgs e)
        {
            var drv = grdView.GetRow(grdView.FocusedRowHandle) as DataRowView;
            if (drv == null) return;
            // Uses the edit form's ID and controls with frmECAViewForm's class, so the record
            // opens for viewing.
            ShowFrm(bizTypeNode.EditFormID, typeof(frmECAViewForm).FullName, bizTypeNode.EditFormControls, drv, true);
        }

        protected virtual void grdView_DoubleClick(object sender, EventArgs e)
        {
            btnEdit_Click(sender, e);
        }

        protected virtual void btnDel_Click(object sender, EventArgs e)
        {
            // Only an explicit Yes goes on to Delete.
            if (MessageBox.Show(this, "删除后将不能恢复，确定要删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            Delete();
        }

        /// <summary>Deletes the checked rows (the focused row when the list has no check column).</summary>
        protected virtual void Delete()
        {
            // The chosen rows are copied into their own DataSet; AfterDel then runs once per
            // copied row after Del, before the list refreshes.
            DataSet ds = ListTools.Selected(BizData, grdView, IsUseCheck);
            BizData.Del(ds);
            foreach (DataRow r in ds.Tables[0].Rows) AfterDel(r);
            RefreshData();
        }

        protected virtual void AfterDel(DataRow row) { }

        protected void ShowFrm(string formID, string formName, string formControls, DataRowView drv, bool isEdit)
        {
            Form form = null;
            // The opened form is discarded; use the ref overload to keep it.
            ShowFrm(formID, formName, formControls, drv, isEdit, ref form);
        }

        /// <summary>Opens the add (isEdit false) or edit form of the type as a child of the main window; the list
        /// refreshes when it closes.</summary>
        protected void ShowFrm(string formID, string formName, string formControls, DataRowView drv, bool isEdit, ref Form form)
        {
            // frm_FormClosed is attached, so closing the opened form rereads this list.
            form = ListTools.ShowFrm(this, EcaPublic, BizData, formID, formName, formControls, drv, isEdit, frm_FormClosed);
        }

        protected void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            RefreshData();
        }

        /// <summary>Shows, as a dialog, the form that create makes over the checked rows (a prompt when none is checked);
        /// the list refreshes when it closes.</summary>
        protected void ShowWithChecked(Func<DataTable, Form> create)
        {
            // Always selects by CheckAll, whatever IsUseCheck says.
            DataTable dt = ListTools.Selected(BizData, grdView, true).Tables[0];
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Form frm = create(dt);
            // Attached before ShowDialog, which blocks until the dialog closes; the refresh then
            // runs.
            frm.FormClosed += frm_FormClosed;
            frm.ShowDialog();
        }
    }

    /// <summary>A list whose panel pnlDIY the screen fills itself.</summary>
    public class frmDIYList : frmList
    {
        public frmDIYList() { }
        public frmDIYList(IECAPublic ecaPublic, BizTypeInfo bizTypeInfo) : base(ecaPublic, bizTypeInfo) { }
    }

    /// <summary>The list of a page of a multi-page view.</summary>
    public class ucList : UserControl
    {
        protected IECAPublic EcaPublic;
        protected IBizData BizData;
        protected BizNode bizTypeNode;
        protected ToolStrip toolStrip1 = new ToolStrip { Name = "toolStrip1", Dock = DockStyle.Top };
        protected GridControl grdList = new GridControl { Name = "grdList", Dock = DockStyle.Fill };
        protected GridView grdView = new GridView { Name = "grdView" };

        public ucList(IECAPublic ecaPublic, BizTypeInfo bizTypeInfo)
        {
            EcaPublic = ecaPublic;
            bizTypeNode = bizTypeInfo.BizNode;
            BizData = new BizData(ecaPublic, bizTypeInfo);
            grdList.MainView = grdView;
            // A double-click edits the focused row.
            grdView.DoubleClick += (s, e) => btnEdit_Click(s, e);
            Controls.Add(grdList);
            Controls.Add(toolStrip1);
        }

        internal ToolStrip ToolStrip { get { return toolStrip1; } }
        protected virtual bool IsUseCheck { get { return false; } }
        protected virtual bool IsUseOrder { get { return false; } }

        protected MdiClient MDiClient
        {
            // Null when the control is not on a form or that form has no MDI parent.
            get { Form f = FindForm(); return f == null || f.MdiParent == null ? null : f.MdiParent.Controls.OfType<MdiClient>().FirstOrDefault(); }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Columns first, then the rows; Show adds CheckAll before binding.
            ListTools.InitCols(grdView, BizData.BizTypeInfo, IsUseCheck);
            Show(BizData.Data);
        }

        private void Show(DataSet ds)
        {
            ListTools.EnsureCheck(BizData, IsUseCheck);
            grdList.DataSource = ds.Tables[0].DefaultView;
        }

        protected virtual void RefreshData()
        {
            ((BizData)BizData).Refresh();
            // Rebinds to BizData.Data after Refresh, so the grid shows the reread table.
            Show(BizData.Data);
        }

        protected virtual void btnAddNew_Click(object sender, EventArgs e)
        {
            ListTools.ShowFrm(this, EcaPublic, BizData, bizTypeNode.AddFormID, bizTypeNode.AddFormName, bizTypeNode.AddFormControls, null, false, frm_FormClosed);
        }

        protected virtual void btnEdit_Click(object sender, EventArgs e)
        {
            var drv = grdView.GetRow(grdView.FocusedRowHandle) as DataRowView;
            // Without a focused data row, nothing opens.
            if (drv != null)
                ListTools.ShowFrm(this, EcaPublic, BizData, bizTypeNode.EditFormID, bizTypeNode.EditFormName, bizTypeNode.EditFormControls, drv, true, frm_FormClosed);
        }

        protected virtual void btnDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "删除后将不能恢复，确定要删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Deletes the checked rows, or the focused one without a check column, then rereads.
            BizData.Del(ListTools.Selected(BizData, grdView, IsUseCheck));
            RefreshData();
        }

        protected void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            RefreshData();
        }
    }

    /// <summary>What the lists share.</summary>
    internal static class ListTools
    {
        internal static IEnumerable<QueryColInfo> QueryCols(BizTypeInfo t)
        {
            // LookUp becomes null when the cell is not a string (for example DBNull), so those
            // fields get a text box.
            return t.Cols.Rows.Cast<DataRow>().Where(r => (bool)r["IsQuery"]).Select(r => new QueryColInfo
            {
                FieldName = r["Field_Name"].ToString(), AliasName = r["Alias_Name"].ToString(), Caption = r["Caption"].ToString(),
                LookUp = r["LookUp"] as string
            });
        }

        /// <summary>One grid column per list column of the type (CheckAll first when checking; only it editable).</summary>
        internal static void InitCols(GridView view, BizTypeInfo t, bool useCheck)
        {
            var cols = new List<GridColumn>();
            // CheckAll keeps the default editability, so its boxes can be ticked; every data
            // column is made read-only below.
            if (useCheck) cols.Add(new GridColumn { FieldName = "CheckAll", Name = "colCheckAll", Caption = "选择", Width = 40 });
            foreach (DataRow r in t.Cols.Rows)
            {
                var c = new GridColumn { FieldName = r["Alias_Name"].ToString(), Name = "col" + r["Alias_Name"], Caption = r["Caption"].ToString(), Width = (int)r["Width"] };
                c.OptionsColumn.AllowEdit = false;
                cols.Add(c);
            }
            int i = 0;
            // Visible columns get consecutive indexes and hidden ones -1. Example: CheckAll, A
            // visible, B hidden, C visible give 0, 1, -1, 2. The first type column with that
            // Alias_Name decides.
            foreach (GridColumn c in cols) c.VisibleIndex = c.FieldName == "CheckAll" || (bool)t.Cols.Select("Alias_Name='" + c.FieldName + "'")[0]["Visible"] ? i++ : -1;
            // The old columns are cleared, so calling this again rebuilds rather than appends.
            view.Columns.Clear();
            view.Columns.AddRange(cols.ToArray());
        }

        internal static void EnsureCheck(IBizData data, bool useCheck)
        {
            DataTable t = data.Data.Tables[0];
            // Added only once; DefaultValue false and no nulls keep the (bool) casts in Selected
            // valid for every row.
            if (useCheck && !t.Columns.Contains("CheckAll"))
                t.Columns.Add(new DataColumn("CheckAll", typeof(bool)) { DefaultValue = false, AllowDBNull = false });
        }

        /// <summary>The checked rows (or the focused one) in a DataSet of their own.</summary>
        internal static DataSet Selected(IBizData data, GridView view, bool useCheck)
        {
            // Clone copies the schema only; the chosen rows are imported below.
            DataTable t = data.Data.Tables[0].Clone();
            if (useCheck)
                foreach (DataRow r in data.Data.Tables[0].Rows) { if ((bool)r["CheckAll"]) t.ImportRow(r); }
            else if (view.GetDataRow(view.FocusedRowHandle) != null) t.ImportRow(view.GetDataRow(view.FocusedRowHandle));
            // The copied rows go in a fresh DataSet, so Del receives only the chosen rows.
            var ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        internal static Form ShowFrm(Control owner, IECAPublic ecaPublic, IBizData data, string formID, string formName, string formControls,
            DataRowView drv, bool isEdit, FormClosedEventHandler closed)
        {
            // Without a form class name, the framework's edit or add form is used, according to
            // isEdit.
            if (string.IsNullOrEmpty(formName)) formName = (isEdit ? typeof(frmECAEditForm) : typeof(frmEcaAddForm)).FullName;
            Form form = ECACSFormTools.ParserFormConfig(ecaPublic, data, drv, formID, formName, "", formControls);
            Form host = owner.FindForm();
            // The hosting form's Tag passes on, so the new form can read the same FormMan as the
            // list.
            form.Tag = host == null ? null : host.Tag;
            // The new form becomes a child of the same MDI parent, if the host has one.
            if (host != null && host.MdiParent != null) form.MdiParent = host.MdiParent;
            // The closed handler is attached before Show, so the caller's refresh runs when the
            // form closes.
            form.FormClosed += closed;
            form.Show();
            return form;
        }
    }
}
