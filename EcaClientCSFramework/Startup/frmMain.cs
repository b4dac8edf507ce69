using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EcaClientCSFramework.CSForm;
using RALVAZA.Tools.Reflection;

namespace EcaClientCSFramework.Startup
{
    /// <summary>The main window: an MDI container with the toolbar, the navigation of the model on the left (a node
    /// opens its business type's screen as a child, Tag = FormMan) and the deal box as the home page.</summary>
    public class frmMain : Form
    {
        /// <summary>The home page (in the screens' assembly), created by name with (IECAPublic).</summary>
        private const string DealBoxName = "EcaClientCSFramework.CSForm.frmAPKCSJDealBox";

        protected string _ProductCode = "";
        protected string _ApplyType = "";
        protected string _StateNum = "";
        protected ToolStrip toolStripMain = new ToolStrip { Name = "toolStripMain" };
        protected TreeView tvNav = new TreeView { Name = "tvNav", Dock = DockStyle.Left, Width = 220 };
        protected IECAPublic EcaPublic;

        public frmMain(IECAPublic ecaPublic)
        {
            EcaPublic = ecaPublic;
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1024, 720);
            WindowState = FormWindowState.Maximized;
            Text = "客户端";
            var update = new ToolStripButton("在线升级") { Name = "btnUpdateOnline" };
            update.Click += (s, e) => btnUpdateOnline_Click(s, e);
            var help = new ToolStripButton("帮助") { Name = "tbtnHelp" };
            help.Click += (s, e) => tbtnHelp_Click(s, e);
            var exit = new ToolStripButton("退出") { Name = "tbtnExit" };
            exit.Click += (s, e) => Close();
            toolStripMain.Items.AddRange(new ToolStripItem[] { update, help, exit });
            Controls.Add(tvNav);
            Controls.Add(new Splitter { Dock = DockStyle.Left });
            Controls.Add(toolStripMain);
            foreach (NavNode n in ModelStore.GetNavigation()) tvNav.Nodes.Add(TreeNodeOf(n));
            tvNav.NodeMouseDoubleClick += (s, e) => { var n = e.Node.Tag as NavNode; if (n != null) OpenForm(n); };
        }

        private static TreeNode TreeNodeOf(NavNode n)
        {
            var t = new TreeNode(n.BizNav.Name) { Name = n.BizNav.ID, Tag = n };
            foreach (NavNode c in n.Children) t.Nodes.Add(TreeNodeOf(c));
            return t;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Type home = AssemblyTool.AssemblyType(DealBoxName);
            if (home == null) return;
            var box = (Form)Activator.CreateInstance(home, EcaPublic);
            box.MdiParent = this;
            box.Show();
        }

        /// <summary>Opens the node's screen (its own or its business type's WinFrmFullName; by default a list or an editor) with
        /// the constructor (IECAPublic, BizTypeInfo) or (), as a maximized child with Tag = FormMan.</summary>
        public Form OpenForm(NavNode node)
        {
            if (node.BizType == null) return null;
            BizTypeInfo bizType = node.NewBizType();
            Type type = bizType.BizNode.WinFrmFullName != null ? AssemblyTool.AssemblyType(bizType.BizNode.WinFrmFullName)
                : bizType.BizNode.FormType == FormType.ftList ? typeof(frmList) : typeof(frmECAEditForm);
            ConstructorInfo ctor = type.GetConstructor(new[] { typeof(IECAPublic), typeof(BizTypeInfo) });
            var form = (Form)(ctor != null ? ctor.Invoke(new object[] { EcaPublic, bizType }) : Activator.CreateInstance(type));
            form.Tag = new FormMan(node);
            form.MdiParent = this;
            form.WindowState = FormWindowState.Maximized;
            form.Show();
            return form;
        }

        protected virtual void btnUpdateOnline_Click(object sender, EventArgs e) { }

        protected virtual void tbtnHelp_Click(object sender, EventArgs e) { }
    }
}
