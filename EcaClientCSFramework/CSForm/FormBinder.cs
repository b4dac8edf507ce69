using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using EcaClientCSFramework.Controls;

namespace EcaClientCSFramework.CSForm
{
    /// <summary>The data of a form built from a layout: its one row (a new row, or a copy of the list's row, by default
    /// the type's first row) in CurData,
    /// and the binding of the layout's controls to that row's fields.</summary>
    internal class FormBinder
    {
        internal readonly Dictionary<Control, XmlElement> Fields = new Dictionary<Control, XmlElement>();
        internal readonly IECAPublic EcaPublic;
        internal readonly IBizData BizData;
        internal readonly DataSet CurData;
        internal readonly DataRowView CurRowView;
        internal readonly bool IsNew;

        internal FormBinder(IECAPublic ecaPublic, IBizData bizData, DataRowView drv, bool isNew)
        {
            EcaPublic = ecaPublic;
            BizData = bizData;
            if (drv == null && !isNew) drv = bizData.Data.Tables[0].DefaultView.Cast<DataRowView>().FirstOrDefault();
            IsNew = isNew || drv == null;
            DataTable table = drv != null ? drv.Row.Table.Clone() : bizData.Data.Tables[0].Clone();
            CurData = new DataSet();
            CurData.Tables.Add(table);
            if (IsNew) table.Rows.Add(table.NewRow());
            else table.ImportRow(drv.Row);
            CurRowView = table.DefaultView[0];
        }

        internal static Control Find(Control root, string name)
        {
            return root.Controls.Find(name, true).FirstOrDefault();
        }

        /// <summary>Fills a list control from its dictionary view, a sub-grid from its business type, and shows the row's
        /// value in a field control (lists get theirs in BindList).</summary>
        internal void Bind(DataRowView row, Control c)
        {
            var site = c.Tag as AbstractECAListControl;
            if (site != null && site.DictViewID != null)
            {
                ((ListControl)c).DataSource = EcaPublic.GetBizData(site.DictViewID, site.DictFilter).Data.Tables[0].DefaultView;
                ((ListControl)c).DisplayMember = site.DisplayMember;
                ((ListControl)c).ValueMember = site.ValueMember;
                ((ListControl)c).SelectedIndex = -1;
            }
            if (c.Tag is ECAGridView) BindGrid((ECAGridView)c.Tag, row);
            XmlElement e;
            if (row == null || site != null && !(site is ECAComboBox && ((ECAComboBox)site).IsUseText) || !Fields.TryGetValue(c, out e)) return;
            string field = ECACSFormTools.Attr(e, "Field");
            if (field == null || !row.Row.Table.Columns.Contains(field)) return;
            object v = row[field];
            if (c is DateTimePicker)
            {
                var d = (DateTimePicker)c;
                if (!(v is DBNull) && v.ToString() != "") d.Value = Convert.ToDateTime(v);
                d.ValueChanged += (s, a) => Set(row, field, d.Value);
            }
            else if (c is CheckBox)
            {
                var k = (CheckBox)c;
                k.Checked = v is bool ? (bool)v : v.ToString() == "1";
                k.CheckedChanged += (s, a) => Set(row, field, row.Row.Table.Columns[field].DataType == typeof(bool) ? (object)k.Checked : k.Checked ? "1" : "0");
            }
            else
            {
                // A new row keeps the text that its form put in before loading (a default such as the issuing office).
                if (IsNew && v is DBNull && c.Text != "") Set(row, field, c.Text);
                else c.Text = v.ToString();
                c.TextChanged += (s, a) => Set(row, field, c.Text);
            }
        }

        /// <summary>Selects the row's value in a list control and writes the choice back.</summary>
        internal void BindList(DataRowView row, Control c)
        {
            var site = c.Tag as AbstractECAListControl;
            var list = c as ListControl;
            if (site == null || list == null || row == null || site.DataField == null || site is ECAComboBox && ((ECAComboBox)site).IsUseText
                || !row.Row.Table.Columns.Contains(site.DataField)) return;
            object v = row[site.DataField];
            if (v is DBNull) list.SelectedIndex = -1;
            else list.SelectedValue = list.DataSource is List<NewComboxItem> ? v.ToString() : v;
            list.SelectedValueChanged += (s, a) => Set(row, site.DataField, list.SelectedValue);
        }

        internal void BindGrid(ECAGridView g, DataRowView row)
        {
            if (g == null || g.DictViewID == null) return;
            g.BizData = EcaPublic.GetBizData(g.DictViewID, ECACSFormTools.FillFilter(g.Filter, row));
            g.Grid.DataSource = g.BizData.Data.Tables[0];
        }

        private static void Set(DataRowView row, string field, object value)
        {
            try
            {
                row[field] = value == null || value as string == "" && row.Row.Table.Columns[field].DataType != typeof(string) ? DBNull.Value : value;
            }
            catch (ArgumentException) { }
            catch (FormatException) { }
        }

        /// <summary>The first required field that is empty, as the message to show; null if none.</summary>
        internal string MissingField(DataRow row)
        {
            foreach (var f in Fields.Where(p => p.Value.GetAttribute("Required") == "1"))
            {
                string field = ECACSFormTools.Attr(f.Value, "Field");
                if (field != null && row.Table.Columns.Contains(field) && row[field].ToString().Trim() == "")
                    return (ECACSFormTools.Attr(f.Value, "Label") ?? field).TrimEnd('：', ':') + "不能为空！";
            }
            return null;
        }

        /// <summary>Saves the row: inserted when new, else written back by its key.</summary>
        internal void Save()
        {
            var data = CurData;
            if (IsNew) BizData.Insert(ref data);
            else BizData.Update(data);
        }
    }
}
