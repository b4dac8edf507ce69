// Stand-in for DevExpress (outside code that can't be had): the data grid, a GridControl over a WinForms
// DataGridView that shows the DataSource's rows through the columns of its MainView (a GridView).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersWidth = 24,
        };
        BaseView mainView;
        object dataSource;
        bool initializing;

        public GridControl()
        {
            Controls.Add(Grid);
            // This raises the view's DoubleClick only for a double click on a data row, not on
            // headers or empty space. In DevExpress, the view's DoubleClick fires for any double
            // click inside it.
            Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) (mainView as GridView)?.OnDoubleClick(); };
            Grid.CellBeginEdit += (s, e) => e.Cancel = !Column(e.ColumnIndex).OptionsColumn.AllowEdit;
            Grid.CellFormatting += (s, e) => Column(e.ColumnIndex).Format(e);
            // A ticked check box reaches its row at once, so that a toolbar button reads it.
            Grid.CellContentClick += (s, e) => { if (Grid.CurrentCell is DataGridViewCheckBoxCell) Grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.GridControl = this; Bind(); }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        /// <summary>The bound rows: a DataSet shows its first table, other sources their list.</summary>
        internal IList List
        {
            get
            {
                var ds = dataSource as DataSet;
                if (ds != null) return ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
                return dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
            }
        }

        GridColumn Column(int index) => (GridColumn)Grid.Columns[index].Tag;

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Bind(); }

        /// <summary>Lays the view's visible columns out in the DataGridView and binds the rows.
        /// A view without columns gets one for each field, as the real grid does.</summary>
        internal void Bind()
        {
            var view = mainView as GridView;
            if (view == null || initializing) return;
            var list = List;
            var props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            if (props != null && view.Columns.Count == 0) view.Columns.AddRange(props.Cast<PropertyDescriptor>()
                .Select((p, i) => new GridColumn { FieldName = p.Name, Caption = p.Name, Name = "col" + p.Name, VisibleIndex = i }).ToArray());
            // The current cell leaves while its row still exists (a ticked check box keeps its row in edit, and Mono's
            // grid, clearing its columns, would leave that cell after the new rows are bound).
            Grid.EndEdit();
            Grid.CurrentCell = null;
            Grid.Columns.Clear();
            Grid.AutoSizeColumnsMode = view.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (var c in view.VisibleColumns)
                Grid.Columns.Add(c.CreateColumn(props?.Find(c.FieldName, true)));
            if (Grid.DataSource != list) Grid.DataSource = list;
        }
    }

    public class GridControlNavigator
    {
        public string Name { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;

        public GridControl GridControl
        {
            get { return grid; }
            set { if (grid == value) return; grid = value; if (value != null && value.MainView != this) value.MainView = this; }
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        public GridView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public event EventHandler DoubleClick;

        DataGridView Grid => GridControl?.MainView == this ? GridControl.Grid : null;
        IList List => GridControl?.MainView == this ? GridControl.List : null;

        public int RowCount => List?.Count ?? 0;

        /// <summary>The selected row of the grid; before the grid is shown, the first row.</summary>
        public int FocusedRowHandle
        {
            get
            {
                var g = Grid;
                if (RowCount == 0) return GridControl.InvalidRowHandle;
                if (g == null || g.Rows.Count != RowCount) return 0;
                return g.CurrentCell?.RowIndex ?? GridControl.InvalidRowHandle;
            }
        }

        public object GetRow(int rowHandle)
        {
            var list = List;
            return list != null && rowHandle >= 0 && rowHandle < list.Count ? list[rowHandle] : null;
        }

        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;

        /// <summary>The grid does not sort by itself, so a row's handle is its index in the bound list.</summary>
        public int GetRowHandle(int dataSourceIndex) => dataSourceIndex >= 0 && dataSourceIndex < RowCount ? dataSourceIndex : GridControl.InvalidRowHandle;

        /// <summary>Writes the rows as an Excel sheet: a header row of captions, then one row per data row.</summary>
        public void ExportToXls(string filePath)
        {
            var cols = VisibleColumns.ToList();
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            var header = sheet.CreateRow(0);
            for (int i = 0; i < cols.Count; i++)
            {
                header.CreateCell(i).SetCellValue(cols[i].Caption);
                sheet.SetColumnWidth(i, Math.Min(255 * 256, cols[i].Width * 36));
            }
            for (int r = 0; r < RowCount; r++)
            {
                var row = sheet.CreateRow(r + 1);
                var item = GetRow(r);
                for (int i = 0; i < cols.Count; i++)
                {
                    var value = TypeDescriptor.GetProperties(item).Find(cols[i].FieldName, true)?.GetValue(item);
                    var cell = row.CreateCell(i);
                    var type = value == null ? TypeCode.Empty : Type.GetTypeCode(value.GetType());
                    if (value is bool) cell.SetCellValue((bool)value);
                    else if (type >= TypeCode.SByte && type <= TypeCode.Decimal && cols[i].DisplayFormat.FormatString == "")
                        cell.SetCellValue(Convert.ToDouble(value));
                    else cell.SetCellValue(cols[i].GetDisplayText(value));
                }
            }
            using (var file = File.Create(filePath)) book.Write(file);
        }

        public BaseExportLink CreateExportLink(IExportProvider provider) => new GridViewExportLink(this, (ExportXlsProvider)provider);

        /// <summary>The shown columns in display order: those fixed at the left first, then by VisibleIndex.</summary>
        internal IEnumerable<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.Fixed != FixedStyle.Left).ThenBy(c => c.VisibleIndex);

        internal void LayoutChanged() { if (GridControl?.MainView == this) GridControl.Bind(); }
        internal void OnDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);
    }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class GridColumn
    {
        string caption = "", fieldName = "", name = "";
        int visibleIndex = -1, width = 75, minWidth = 20;
        FixedStyle fixedStyle;
        StringAlignment imageAlignment = StringAlignment.Near;
        RepositoryItem columnEdit;

        internal GridView View { get; set; }
        void Changed() => View?.LayoutChanged();

        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value; Changed(); } }
        public string Name { get { return name; } set { name = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public int MinWidth { get { return minWidth; } set { minWidth = value; Changed(); } }
        public FixedStyle Fixed { get { return fixedStyle; } set { fixedStyle = value; Changed(); } }
        public StringAlignment ImageAlignment { get { return imageAlignment; } set { imageAlignment = value; Changed(); } }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        /// <summary>Shown columns have a VisibleIndex of 0 or more; showing a hidden one puts it last.</summary>
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                visibleIndex = value ? View?.Columns.Count(c => c.Visible) ?? 0 : -1;
                Changed();
            }
        }

        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = Math.Max(-1, value); Changed(); } }

        internal string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            var format = DisplayFormat.FormatString;
            if (format.Contains("{0")) return string.Format(format, value);
            return format != "" && value is IFormattable ? ((IFormattable)value).ToString(format, null) : value.ToString();
        }

        internal DataGridViewColumn CreateColumn(PropertyDescriptor field)
        {
            DataGridViewColumn c = columnEdit is RepositoryItemImageComboBox ? new DataGridViewImageColumn { DefaultCellStyle = { NullValue = null } }
                : field?.PropertyType == typeof(bool) ? new DataGridViewCheckBoxColumn()
                : (DataGridViewColumn)new DataGridViewTextBoxColumn();
            c.Name = name;
            c.DataPropertyName = fieldName;
            c.HeaderText = caption;
            c.MinimumWidth = Math.Max(2, minWidth);
            c.Width = Math.Max(c.MinimumWidth, width);
            // Only Left is handled. A column with Fixed set to Right keeps its normal place here
            // and scrolls with the rest, while DevExpress pins it at the right edge.
            if (fixedStyle == FixedStyle.Left) { c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None; c.Frozen = true; }
            if (imageAlignment == StringAlignment.Center) c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            c.Tag = this;
            return c;
        }

        /// <summary>Shows a cell's value: an image combo box's image for it, or the text in DisplayFormat.</summary>
        internal void Format(DataGridViewCellFormattingEventArgs e)
        {
            var combo = columnEdit as RepositoryItemImageComboBox;
            if (combo != null)
            {
                var item = combo.Items.FirstOrDefault(i => Equals(i.Value, e.Value));
                var images = (combo.SmallImages as ImageList)?.Images;
                e.Value = item != null && images != null && item.ImageIndex >= 0 && item.ImageIndex < images.Count ? images[item.ImageIndex] : null;
                e.FormattingApplied = true;
            }
            else if (DisplayFormat.FormatString != "" && e.Value is IFormattable)
            {
                e.Value = GetDisplayText(e.Value);
                e.FormattingApplied = true;
            }
        }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        /// <summary>
        /// AllowMove, AllowIncrementalSearch and AllowGroup are stored but nothing in this stub
        /// reads them. DevExpress uses them to let the user drag the column, search it by typing
        /// and group by it.
        /// </summary>
        public bool AllowMove { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> items = new List<GridColumn>();
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }

        public int Count => items.Count;
        public GridColumn this[int index] => items[index];

        public GridColumn Add() => Insert(items.Count);

        public GridColumn Insert(int index)
        {
            var column = new GridColumn { View = view };
            items.Insert(index, column);
            view.LayoutChanged();
            return column;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var c in columns) c.View = view;
            items.AddRange(columns);
            view.LayoutChanged();
        }

        public void Clear() { items.Clear(); view.LayoutChanged(); }
        public bool Contains(GridColumn column) => column != null && items.Contains(column);
        public GridColumn ColumnByName(string name) => items.FirstOrDefault(c => c.Name == name);
        public GridColumn ColumnByFieldName(string fieldName) => items.FirstOrDefault(c => c.FieldName == fieldName);

        public IEnumerator<GridColumn> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>
    /// Bands are not drawn in this stub: a BandedGridView lays out as a plain GridView with one
    /// header row. DevExpress groups column headers under bands.
    /// </summary>
    public class BandedGridView : GridView { }
    public class BandedGridColumn : GridColumn { }
    public class GridBand { }
}

namespace DevExpress.XtraGrid.Export
{
    public abstract class BaseExportLink
    {
        public abstract void ExportTo(bool closeProvider);
    }

    public class GridViewExportLink : BaseExportLink
    {
        readonly GridView view;
        readonly ExportXlsProvider provider;
        internal GridViewExportLink(GridView view, ExportXlsProvider provider) { this.view = view; this.provider = provider; }

        /// <summary>Groups are not drawn by the stand-in, so every row is written either way.</summary>
        public bool ExpandAll { get; set; } = true;

        /// <summary>
        /// closeProvider is ignored: the whole file is written and closed inside this call, and the
        /// provider's Dispose does nothing. In DevExpress, the provider holds the output until it
        /// is closed.
        /// </summary>
        public override void ExportTo(bool closeProvider) => view.ExportToXls(provider.FileName);
    }
}

namespace DevExpress.XtraExport
{
    public interface IExportProvider : IDisposable { }

    public class ExportXlsProvider : IExportProvider
    {
        public ExportXlsProvider(string fileName) { FileName = fileName; }
        internal string FileName { get; }
        public void Dispose() { }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component { }

    public class RepositoryItemImageComboBox : RepositoryItem
    {
        public object SmallImages { get; set; }
        /// <summary>
        /// GlyphAlignment is stored but never read; the image is placed by the column's
        /// ImageAlignment alone here. DevExpress aligns the glyph inside the cell by this setting.
        /// </summary>
        public HorzAlignment GlyphAlignment { get; set; }
        public Collection<ImageComboBoxItem> Items { get; } = new Collection<ImageComboBoxItem>();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class ImageComboBoxItem
    {
        /// <summary>The stand-in shows the item's image only, not its description.</summary>
        public ImageComboBoxItem(string description, object value) { Value = value; }
        public object Value { get; }
        public int ImageIndex { get; set; } = -1;
    }
}
