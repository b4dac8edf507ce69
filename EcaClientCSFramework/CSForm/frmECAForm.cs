using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using EcaClientCSFramework.Controls;

namespace EcaClientCSFramework.CSForm
{
    /// <summary>A form built from a layout of the model over one row of a business type: the toolbar's buttons call
    /// the form's handlers by name (btnSave_Click, btnClose_Click, ...), the controls show and edit the row's fields.</summary>
    public class frmECAForm : ECAToolStripForm
    {
        internal readonly FormBinder Binder;

        internal frmECAForm(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData, DataRowView drv, bool isNew)
        {
            Binder = new FormBinder(ecaPublic, bizData, drv, isNew);
            Width = 640;
            Height = 480;
            StartPosition = FormStartPosition.CenterParent;
            if (doc != null && doc.DocumentElement != null && doc.DocumentElement.HasAttribute("Text"))
                Text = doc.DocumentElement.GetAttribute("Text");
            BackColor = SMClientSKin.FormBackColor;
            ECACSFormTools.BuildLayout(doc, this, ToolStrip, this, Binder.Fields);
        }

        public IECAPublic ECAPublic { get { return Binder.EcaPublic; } }
        public IBizData BizData { get { return Binder.BizData; } }
        public DataSet CurData { get { return Binder.CurData; } }
        public DataRowView CurRowView { get { return Binder.CurRowView; } }

        /// <summary>The control of that name, or null.</summary>
        public Control this[string name]
        {
            get { return FormBinder.Find(this, name); }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            BindData();
            BindListControl(CurRowView, this);
        }

        protected virtual void BindData()
        {
            BindData(CurRowView, this);
        }

        /// <summary>Fills the control's list or grid and shows its field; then does the same for its children.</summary>
        protected virtual void BindData(DataRowView drv, Control con)
        {
            Binder.Bind(drv, con);
            foreach (Control child in con.Controls.Cast<Control>().ToList()) BindData(drv, child);
        }

        /// <summary>Selects the row's values in the list controls.</summary>
        protected virtual void BindListControl(DataRowView drv, Control con)
        {
            Binder.BindList(drv, con);
            foreach (Control child in con.Controls) BindListControl(drv, child);
        }

        protected void BindGridView(ECAGridView grid)
        {
            Binder.BindGrid(grid, CurRowView);
        }

        /// <summary>True when the row's required fields are filled; else shows which is empty.</summary>
        protected bool CheckData(DataRow row, Form form)
        {
            string msg = Binder.MissingField(row);
            if (msg != null) MessageBox.Show(form, msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return msg == null;
        }

        protected virtual bool DataValidating()
        {
            CurRowView.EndEdit();
            return CheckData(CurData.Tables[0].Rows[0], this);
        }

        protected virtual void BeforeSave()
        {
            CurRowView.EndEdit();
        }

        protected virtual void SaveData()
        {
            CurRowView.EndEdit();
            Binder.Save();
        }

        protected virtual void SaveGridViewData() { }
        protected virtual void AfterSave() { }
        protected virtual void AfterSaveAll() { }

        protected void ShowSaveTip()
        {
            MessageBox.Show(this, "保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Validates and saves: 0 when saved, -1 when the input is refused, 1 when saving failed.</summary>
        protected virtual int Save()
        {
            try
            {
                if (!DataValidating()) return -1;
                BeforeSave();
                SaveData();
                SaveGridViewData();
                CurData.AcceptChanges();
                AfterSave();
                ShowSaveTip();
                AfterSaveAll();
                return 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "保存失败！" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return 1;
            }
        }

        /// <summary>Saves; a new row's form closes once saved.</summary>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
            if (Save() == 0 && Binder.IsNew)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

    /// <summary>The form that adds a row to a business type.</summary>
    public class frmEcaAddForm : frmECAForm
    {
        public frmEcaAddForm(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData)
            : base(doc, ecaPublic, bizData, null, true) { }
    }

    /// <summary>The form that edits a row of a business type.</summary>
    public class frmECAEditForm : frmECAForm
    {
        public frmECAEditForm(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData, DataRowView drv)
            : base(doc, ecaPublic, bizData, drv, false) { }

        /// <summary>The editor of a navigation node: the type's first row in its edit layout.</summary>
        public frmECAEditForm(IECAPublic ecaPublic, BizTypeInfo bizType)
            : this(Layout(bizType.BizNode.EditFormControls), ecaPublic, new BizData(ecaPublic, bizType), null) { }

        internal static XmlDocument Layout(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(string.IsNullOrEmpty(xml) ? "<Form/>" : xml);
            return doc;
        }
    }

    /// <summary>The form that shows a row of a business type, read-only.</summary>
    public class frmECAViewForm : frmECAForm
    {
        public frmECAViewForm(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData, DataRowView drv)
            : base(doc, ecaPublic, bizData, drv, false)
        {
            foreach (Control c in Binder.Fields.Keys)
                if (c is TextBoxBase) ((TextBoxBase)c).ReadOnly = true; else c.Enabled = false;
        }
    }
}
