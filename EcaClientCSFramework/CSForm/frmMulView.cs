using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraTab;
using RALVAZA.Tools.Reflection;

namespace EcaClientCSFramework.CSForm
{
    /// <summary>A record shown on tabs: the first tab is the record itself (the layout's controls, or the root's
    /// MainView class), then one tab per &lt;Page BizType Filter/&gt; of the layout, Filter's {Field} taken from the
    /// record.</summary>
    public class frmMulView : Form
    {
        private readonly XmlDocument _doc;
        protected IECAPublic EcaPublic;
        protected IBizData BizData;
        protected XtraTabControl tabControl1 = new XtraTabControl { Name = "tabControl1", Dock = DockStyle.Fill };

        public frmMulView(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData, DataRowView drv)
        {
            _doc = doc;
            EcaPublic = ecaPublic;
            BizData = bizData;
            BizType = bizData.BizTypeInfo;
            CurRowView = drv;
            Width = 800;
            Height = 600;
            Text = BizType.Name;
            Controls.Add(tabControl1);
            BackColor = SMClientSKin.FormBackColor;
        }

        public BizTypeInfo BizType { get; set; }
        public DataRowView CurRowView { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitPage(BizType, true);
            foreach (XmlElement p in _doc.DocumentElement.SelectNodes("Page"))
            {
                BizTypeInfo t = ModelStore.GetBizType(p.GetAttribute("BizType"));
                if (p.HasAttribute("Filter")) t.BizNode.Filter = ECACSFormTools.FillFilter(p.GetAttribute("Filter"), CurRowView);
                InitPage(t, false);
            }
        }

        protected virtual void InitPage(BizTypeInfo bizType, bool IsMainView)
        {
            Type type = IsMainView ? AssemblyTool.AssemblyType(ECACSFormTools.Attr(_doc.DocumentElement, "MainView")) ?? typeof(ucECAViewForm)
                : bizType.BizNode.WinFrmFullName != null ? AssemblyTool.AssemblyType(bizType.BizNode.WinFrmFullName)
                : bizType.BizNode.FormType == FormType.ftList ? typeof(ucList) : typeof(ucECAViewForm);
            ToolStrip toolStrip = null;
            UserControl form = CreateForm(type, bizType, ref toolStrip, IsMainView);
            if (toolStrip != null) ECACSFormTools.IniToolstrip(bizType.BizNode.FormControls, toolStrip, form);
            var page = new XtraTabPage { Text = bizType.Name, Name = "t_" + bizType.Code };
            form.Dock = DockStyle.Fill;
            page.Controls.Add(form);
            tabControl1.TabPages.Add(page);
        }

        /// <summary>The page control: the record's view over the layout (main view) or the page type's own control; a
        /// list page hands back its toolbar.</summary>
        protected UserControl CreateForm(Type type, BizTypeInfo bizType, ref ToolStrip toolStrip, bool IsMainView)
        {
            var c = (UserControl)(IsMainView ? Activator.CreateInstance(type, _doc, EcaPublic, BizData, CurRowView)
                : Activator.CreateInstance(type, EcaPublic, bizType));
            if (c is ucList) toolStrip = ((ucList)c).ToolStrip;
            return c;
        }
    }
}
