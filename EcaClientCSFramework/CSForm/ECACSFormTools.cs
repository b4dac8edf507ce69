using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using EcaClientCSFramework.Controls;
using RALVAZA.Tools.Reflection;

namespace EcaClientCSFramework.CSForm
{
    /// <summary>Builds toolbars, forms and their controls from the layouts of the model. A layout is one element whose
    /// &lt;ToolStrip&gt; holds &lt;Button Name Text Image Click/&gt; and whose &lt;Control Type Name Text Label Field Width
    /// Height Dock Required ReadOnly DictViewID DictFilter DisplayMember ValueMember LookUpField RelControlName
    /// RelPropertyName IsLookUp IsUseText Filter&gt; elements (nested for containers, &lt;Item Text Value/&gt; for fixed
    /// list items) are the controls; Type is a System.Windows.Forms class name or a full type name.</summary>
    public static class ECACSFormTools
    {
        /// <summary>Adds the layout's toolbar buttons to the toolbar; each button's Click (or "&lt;Name&gt;_Click") is the
        /// name of a handler (object, EventArgs) of target or its bases, private ones included.</summary>
        public static void IniToolstrip(string formControls, ToolStrip toolStrip, Control target)
        {
            if (string.IsNullOrEmpty(formControls)) return;
            var doc = new XmlDocument();
            doc.LoadXml(formControls);
            foreach (XmlElement b in doc.SelectNodes("//ToolStrip/Button"))
            {
                var item = new ToolStripButton(b.GetAttribute("Text"), Resource.Images.GetImage(b.GetAttribute("Image")))
                { Name = b.GetAttribute("Name") };
                string handler = b.HasAttribute("Click") ? b.GetAttribute("Click") : item.Name + "_Click";
                MethodInfo m = FindHandler(target.GetType(), handler);
                if (m != null) item.Click += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), target, m);
                toolStrip.Items.Add(item);
            }
        }

        internal static MethodInfo FindHandler(Type type, string name)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly,
                    null, new[] { typeof(object), typeof(EventArgs) }, null);
                if (m != null) return m;
            }
            return null;
        }

        /// <summary>Creates the form class formName over the layout formControls, with the constructor
        /// (XmlDocument, IECAPublic, IBizData, DataRowView) or (XmlDocument, IECAPublic, IBizData).</summary>
        public static Form ParserFormConfig(IECAPublic ecaPublic, IBizData bizData, DataRowView drv, string formID, string formName,
            string formCaption, string formControls)
        {
            Type type = AssemblyTool.AssemblyType(formName);
            var doc = new XmlDocument();
            doc.LoadXml(string.IsNullOrEmpty(formControls) ? "<Form/>" : formControls);
            ConstructorInfo c4 = type.GetConstructor(new[] { typeof(XmlDocument), typeof(IECAPublic), typeof(IBizData), typeof(DataRowView) });
            return (Form)(c4 != null ? c4.Invoke(new object[] { doc, ecaPublic, bizData, drv })
                : Activator.CreateInstance(type, doc, ecaPublic, bizData));
        }

        /// <summary>Builds the layout's controls into parent (and its toolbar into toolStrip, bound to target's handlers).
        /// Field controls are listed in fields with their field names.</summary>
        internal static void BuildLayout(XmlDocument doc, Control parent, ToolStrip toolStrip, Control target, Dictionary<Control, XmlElement> fields)
        {
            if (doc == null || doc.DocumentElement == null) return;
            if (toolStrip != null) IniToolstrip(doc.OuterXml, toolStrip, target);
            var holder = new Panel { Name = "pnlLayout", Dock = DockStyle.Fill, AutoScroll = true };
            parent.Controls.Add(holder);
            holder.BringToFront();
            AddControls(doc.DocumentElement, holder, fields);
        }

        private static void AddControls(XmlElement layout, Control parent, Dictionary<Control, XmlElement> fields)
        {
            int y = 8;
            foreach (XmlElement e in layout.SelectNodes("Control"))
            {
                string typeName = e.GetAttribute("Type");
                Type type = typeof(Control).Assembly.GetType("System.Windows.Forms." + typeName) ?? AssemblyTool.AssemblyType(typeName);
                var c = (Control)Activator.CreateInstance(type);
                c.Name = e.GetAttribute("Name");
                if (e.HasAttribute("Text")) c.Text = e.GetAttribute("Text");
                if (e.HasAttribute("Width")) c.Width = int.Parse(e.GetAttribute("Width"));
                if (e.HasAttribute("Height")) c.Height = int.Parse(e.GetAttribute("Height"));
                else if (c is ListBox || c is DataGridView) c.Height = 120;
                if (e.GetAttribute("ReadOnly") == "1") { if (c is TextBoxBase) ((TextBoxBase)c).ReadOnly = true; else c.Enabled = false; }
                if (c is ListControl)
                {
                    var site = c is ComboBox ? new ECAComboBox { IsUseText = e.GetAttribute("IsUseText") == "1" } : (AbstractECAListControl)new ECAListBox();
                    site.ControlSite = c; site.DataField = Attr(e, "Field"); site.DictViewID = Attr(e, "DictViewID");
                    site.DictFilter = Attr(e, "DictFilter"); site.DisplayMember = Attr(e, "DisplayMember");
                    site.ValueMember = Attr(e, "ValueMember") ?? site.DataField; site.LookUpField = Attr(e, "LookUpField");
                    site.RelControlName = Attr(e, "RelControlName"); site.RelPropertyName = Attr(e, "RelPropertyName") ?? "SelectedValue";
                    site.IsLookUpControl = e.GetAttribute("IsLookUp") == "1";
                    c.Tag = site;
                    var items = e.SelectNodes("Item").Cast<XmlElement>().Select(i => new NewComboxItem(i.GetAttribute("Text"), i.GetAttribute("Value"))).ToList();
                    if (items.Count > 0)
                    {
                        ((ListControl)c).DataSource = items;
                        ((ListControl)c).DisplayMember = "Text";
                        ((ListControl)c).ValueMember = "Value";
                    }
                }
                else if (c is DataGridView)
                {
                    c.Tag = new ECAGridView { Grid = (DataGridView)c, DictViewID = Attr(e, "DictViewID"), Filter = Attr(e, "Filter") };
                    ((DataGridView)c).ReadOnly = true;
                    ((DataGridView)c).AllowUserToAddRows = false;
                }
                if (e.HasAttribute("Field") || e.HasAttribute("Required")) fields[c] = e;
                if (e.HasAttribute("Dock")) c.Dock = (DockStyle)Enum.Parse(typeof(DockStyle), e.GetAttribute("Dock"));
                else if (!(parent is TabControl))
                {
                    int x = 8;
                    if (e.HasAttribute("Label"))
                    {
                        parent.Controls.Add(new Label { Name = "lbl" + c.Name, Text = e.GetAttribute("Label"), Location = new Point(8, y + 3), AutoSize = true });
                        x = 120;
                    }
                    c.Location = new Point(x, y);
                    if (!e.HasAttribute("Width") && !(c is CheckBox || c is Button || c is Label)) c.Width = 220;
                    y += c.Height + 6;
                }
                parent.Controls.Add(c);
                AddControls(e, c, fields);
            }
        }

        internal static string Attr(XmlElement e, string name)
        {
            return e.HasAttribute(name) && e.GetAttribute(name) != "" ? e.GetAttribute(name) : null;
        }

        /// <summary>The filter with each {Field} replaced by that field of the row (quotes doubled).</summary>
        internal static string FillFilter(string filter, DataRowView row)
        {
            if (filter == null || row == null) return filter;
            foreach (DataColumn col in row.Row.Table.Columns)
                filter = filter.Replace("{" + col.ColumnName + "}", row[col.ColumnName].ToString().Replace("'", "''"));
            return filter;
        }
    }
}
