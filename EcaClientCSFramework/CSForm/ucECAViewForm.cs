using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace EcaClientCSFramework.CSForm
{
    /// <summary>A page (of a multi-page view) built from a layout over one row of a business type.</summary>
    public class ucECAViewForm : UserControl
    {
        internal readonly FormBinder Binder;
        private readonly ToolStrip _toolStrip = new ToolStrip { Name = "toolStrip", Dock = DockStyle.Top };

        public ucECAViewForm(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData, DataRowView drv)
        {
            Binder = new FormBinder(ecaPublic, bizData, drv, false);
            Controls.Add(_toolStrip);
            ECACSFormTools.BuildLayout(doc, this, _toolStrip, this, Binder.Fields);
            _toolStrip.Visible = _toolStrip.Items.Count > 0;
        }

        /// <summary>The editor page of a business type: its first row in its edit layout.</summary>
        public ucECAViewForm(IECAPublic ecaPublic, BizTypeInfo bizType)
            : this(frmECAEditForm.Layout(bizType.BizNode.EditFormControls), ecaPublic, new BizData(ecaPublic, bizType), null) { }

        public IECAPublic ECAPublic { get { return Binder.EcaPublic; } }
        public DataRowView CurRowView { get { return Binder.CurRowView; } }

        /// <summary>Field controls are read-only while this is set.</summary>
        public bool IsReadOnly { get; set; }

        public Control this[string name]
        {
            get { return FormBinder.Find(this, name); }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Bind(this);
            foreach (Control c in Binder.Fields.Keys)
                if (c is TextBoxBase) ((TextBoxBase)c).ReadOnly = IsReadOnly; else c.Enabled = !IsReadOnly;
        }

        private void Bind(Control con)
        {
            Binder.Bind(CurRowView, con);
            Binder.BindList(CurRowView, con);
            foreach (Control child in con.Controls.Cast<Control>().ToList()) Bind(child);
        }
    }

    /// <summary>An editable page; its toolbar's save button writes the row back.</summary>
    public class ucECAEditForm : ucECAViewForm
    {
        public ucECAEditForm(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData, DataRowView drv)
            : base(doc, ecaPublic, bizData, drv) { }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
            CurRowView.EndEdit();
            Binder.Save();
            Binder.CurData.AcceptChanges();
            MessageBox.Show(this, "保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
