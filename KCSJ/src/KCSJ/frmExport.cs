/*
 * Exports approval results as a data package. It loads a DBDeployInfo either from a .dpk file the
 * user picks or from an embedded resource chosen by the export target. For a province export, it
 * puts the selected province number into the first filter chain, then fetches the data and saves
 * the first resulting package under a file name the user confirms. Export runs LoadDeployInfo,
 * GetSelectProNum and ParseParm, the fetch and the save in that order, and these steps share the
 * loaded configuration through m_DBDeployInfo. During the fetch, a progress window runs modally on
 * its own thread and is closed through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Data;

using ExtendTool.Entitys;
using ExtendTool.Lib;
using EcaClientCSFramework.CSForm;
using static EcaClientCSFramework.ECAPublicModule;

namespace KCSJ
{
    public partial class frmExport : Form
    {
        /// <summary>
        /// Manifest resource names of the embedded configurations, one for each export target;
        /// LoadDeployInfo picks one from the checked radio button.
        /// </summary>
        public const string dpk_2Pro = "KCSJ.Config.DATAS.ExportResult_2Pro.dpk";
        public const string dpk_2WAN = "KCSJ.Config.DATAS.ExportResult_LAN2WAN.dpk";
        public const string dpk_2LAN = "KCSJ.Config.DATAS.ExportResult_WAN2LAN.dpk";

        //配置信息
        private DBDeployInfo m_DBDeployInfo;
        public static string Global_ConfigPath = Application.StartupPath + @"\Config\Datas\";

        public frmExport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wires the handlers at load time rather than in the designer. It fills the province tree
        /// from the database and applies the shared skin colours.
        /// </summary>
        private void frmExport_Load(object sender, EventArgs e)
        {
            // Only these two buttons are wired. Any change in the select/inner pair fires
            // rbtSelectDPK's event, and the tree's enabled state depends only on rbtExportPro,
            // whose event fires whenever it gains or loses the check.
            rbtSelectDPK.CheckedChanged += new EventHandler(radioButtonCheck_Changed);
            rbtExportPro.CheckedChanged += new EventHandler(radioButtonCheck_Changed);
            CreateProvinceTree();

            tv_Pro.AfterCheck += new TreeViewEventHandler(tv_Pro_AfterCheck);
            // Fits the tree inside the group box, 10 pixels shorter than it.
            tv_Pro.Height = groupBox1.Height - 10;

            this.BackColor = SMClientSKin.FormBackColor;
            toolStrip1.BackgroundImage = SMClientSKin.FormToolStripBackImage;
            panel1.BackColor = SMClientSKin.FormBackColor;
            groupBox1.BackColor = SMClientSKin.FormBackColor;
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsbtnExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        private void btnBlowserDPK_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "DPK配置文件|*.dpk|所有文件|*.*";
            openFileDialog1.FileName = "*.dpk";
            openFileDialog1.Multiselect = false;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtDPKPath.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Matches on the upper-cased control Name, so renaming a button in the designer silently
        /// drops it out of this switch.
        /// </summary>
        private void radioButtonCheck_Changed(object sender, EventArgs e)
        {
            RadioButton sd = sender as RadioButton;
            if (sd == null) return;

            switch (sd.Name.ToUpper())
            {
                case "RBTSELECTDPK":
                case "RBTUSEINNERDPK":
                    // The target options apply only to the embedded configurations, so they are
                    // disabled while a custom .dpk is chosen.
                    groupBox1.Enabled = rbtUseInnerDPK.Checked;
                    break;
                case "RBTEXPORTPRO":
                case "RBTLAN2WAN":
                case "RBTWAN2LAN":
                    // The province tree matters only for the province export, because only that
                    // path calls GetSelectProNum.
                    tv_Pro.Enabled = rbtExportPro.Checked;
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Makes the province checkboxes act like a single choice: the root can never stay checked,
        /// and checking a province unchecks one other checked sibling.
        /// </summary>
        void tv_Pro_AfterCheck(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            // Detached while the handler sets Checked itself, since each assignment would
            // otherwise raise AfterCheck again and re-enter this method.
            tv_Pro.AfterCheck -= new TreeViewEventHandler(tv_Pro_AfterCheck);

            if (node.Name == tv_Pro.Nodes[0].Name && node.Checked)
            {
                node.Checked = false;
            }
            else if (node.Checked)
            {
                foreach (TreeNode nodes in node.Parent.Nodes)
                {
                    if (nodes != node && nodes.Checked)
                    {
                        nodes.Checked = false;
                        break;
                    }
                }
            }
            // Reattached so the next user click is handled.
            tv_Pro.AfterCheck += new TreeViewEventHandler(tv_Pro_AfterCheck);
        }

        /// <summary>
        /// A new progress window is created for each export and shared between the worker thread
        /// and the UI thread.
        /// </summary>
        private frmExportProcessInfo frmEPI = null;

        /// <summary>
        /// Runs on the worker thread. ShowDialog blocks that thread with its own message loop, so
        /// the window's handle belongs to that thread.
        /// </summary>
        private void ShownProgress()
        {
            if (frmEPI != null)
            {
                frmEPI.ShowDialog();
            }
        }

        /// <summary>
        /// Parameterless delegate that lets CloseProgress be passed to Invoke and run on the
        /// progress window's own thread.
        /// </summary>
        public delegate void CloseDelegate();
        private void CloseProgress()
        {
            if (frmEPI != null)
            {
                frmEPI.Close();
            }
        }

        /// <summary>
        /// Nothing is fetched if loading the configuration fails or, for a province export, if no
        /// province is checked.
        /// </summary>
        private void Export()
        {
            String errMsg = "";
            if (!LoadDeployInfo()) return;
            string tempNum;
            if (rbtExportPro.Checked)
            {
                tempNum = GetSelectProNum();
                if (tempNum == "") return;
                ParseParm(tempNum);
            }

            // The progress window opens before the fetch so it stays visible while the UI thread
            // is blocked in the database calls.
            frmEPI = new frmExportProcessInfo();
            Thread th = new Thread(ShownProgress);
            th.Start();

            if (m_DBDeployInfo != null)
            {
                DBDeployInfo[] dss;

                CloseDelegate cd = CloseProgress;
                try
                {
                    // A custom .dpk is refilled in place and wrapped as a single package. The
                    // embedded configurations go through ReGetMultiData, which returns the package
                    // array.
                    if (rbtSelectDPK.Checked)
                    {
                        Common.dbTool.ReGetData(
                             GlobalConfigMan.EcaSysDBConnStr,
                            m_DBDeployInfo, ref errMsg);

                        dss = new DBDeployInfo[] { m_DBDeployInfo };
                    }
                    else
                    {
                        dss = Common.dbTool.ReGetMultiData(
                            GlobalConfigMan.EcaSysDBConnStr,
                            m_DBDeployInfo, ref errMsg);
                    }
                }
                finally
                {
                    // Invoke needs the window handle, which the worker thread creates.
                    while (!frmEPI.IsHandleCreated && th.IsAlive) Thread.Sleep(10);
                    // If the worker thread ended before a handle existed, there is no window left
                    // to close.
                    if (frmEPI.IsHandleCreated) frmEPI.Invoke(cd);
                }

                // Any error text, or an empty result, stops the export before the save dialog.
                if (!string.IsNullOrEmpty(errMsg) || dss == null || dss.Length == 0)
                {
                    MessageBox.Show("导出数据出现异常！" + errMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The suggested name follows the radio selection; see CreateDPKName.
                string FileName = CreateDPKName(m_DBDeployInfo);

                SaveFileDialog sfdSaveDPK = new SaveFileDialog();
                sfdSaveDPK.Filter = "数据包|*.ABJ|数据包|*.ABN|数据包|*.ABW|数据包|*.dpk|所有文件|*.*";
                sfdSaveDPK.FileName = FileName;
                if (sfdSaveDPK.ShowDialog() == DialogResult.OK)
                {
                    // Only dss[0] is written, even when ReGetMultiData returned several packages.
                    if (Common.dbTool.SaveToDPKStream(
                        sfdSaveDPK.FileName, dss[0]))
                    {
                        MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else
            {
                MessageBox.Show("资源文件丢失！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Returns false after showing a message when the custom file is missing or any exception
        /// occurs while loading. A null configuration is reported later by Export as a lost
        /// resource.
        /// </summary>
        public bool LoadDeployInfo()
        {
            try
            {
                string dpkFile;
                DBDeployTool tool;

                if (rbtSelectDPK.Checked)
                {
                    dpkFile = txtDPKPath.Text.Trim();
                    if (!File.Exists(dpkFile))
                    {
                        MessageBox.Show("无效的配置文件或配置文件不存在");
                        return false;
                    }

                    tool = new DBDeployTool();
                    m_DBDeployInfo = tool.LoadFromDPK(dpkFile);
                    return true;
                }
                else
                {

                    Assembly assembly = Assembly.GetExecutingAssembly();
                    // Used when none of the three target buttons is checked.
                    string path = "KCSJ.Config.DATAS.AptitudeResult.dpk";
                    if (rbtExportPro.Checked)
                        path = dpk_2Pro;
                    else if (rbtLAN2WAN.Checked)
                        path = dpk_2WAN;
                    else if (rbtWAN2LAN.Checked)
                        path = dpk_2LAN;

                    Stream stream = assembly.GetManifestResourceStream(path);
                    using (stream)
                    {
                        m_DBDeployInfo = Common.dbTool.LoadFromDPKStream(stream);
                    }
                    return true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("载入配置文件出现异常！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
        }

        /// <summary>
        /// Returns the Tag (the StateNum text) of the first checked province. An empty string,
        /// shown with a prompt, tells Export to stop.
        /// </summary>
        private string GetSelectProNum()
        {
            foreach (TreeNode node in tv_Pro.Nodes[0].Nodes)
            {
                if (node.Checked) return node.Tag.ToString();
            }
            MessageBox.Show("请选中一个省份");
            return "";
        }
        /// <summary>
        /// Same lookup as GetSelectProNum but returns the display name; it is used only for the
        /// file name and shows no prompt.
        /// </summary>
        private string GetSelectProName()
        {
            foreach (TreeNode node in tv_Pro.Nodes[0].Nodes)
            {
                if (node.Checked) return node.Text;
            }
            return "";
        }

        /// <summary>
        /// Fills in placeholders only in the first filter chain. For example, the value "11" turns
        /// "StateNum = {0}" into "StateNum = 11"; filters without a brace-digit placeholder are
        /// left untouched.
        /// </summary>
        private void ParseParm(string outerFilterValue)
        {
            if (m_DBDeployInfo == null) return;

            List<DPKFilter> mutChains = m_DBDeployInfo.MutiplePackFitler;
            if (mutChains.Count > 0)
            {
                DPKFilter dpk = mutChains[0];
                for (int i = 0; i < dpk.filter.Count; i++)
                {
                    Regex reg = new Regex(@"{\d*}", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    MatchCollection mc = reg.Matches(dpk.filter[i]);
                    // string.Format replaces every {0} in the filter with the same value.
                    if (mc.Count > 0) dpk.filter[i] = string.Format(dpk.filter[i], outerFilterValue);
                }
            }
        }
        /// <summary>
        /// Builds a name such as 数据包_到&lt;province&gt;_95.ABJ, where the extension encodes the
        /// target.
        /// </summary>
        private string CreateDPKName(DBDeployInfo info)
        {
            string FileName = "数据包_{0}_{1}.{2}";
            string CommonStr = "审批结果导出";
            string dpkchr = "dpk";
            // Hour and minute are joined without padding, so 9:05 gives "95", and different times
            // can produce the same text.
            string rndNum = DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString();
            if (rbtSelectDPK.Checked)
            {
                dpkchr = "dpk";
                CommonStr = "自定义导出";
            }
            // The group box buttons are tested after the custom-file case, so when one of them is
            // checked, its extension and label replace the dpk and 自定义导出 set above.
            if (rbtExportPro.Checked)
            {
                dpkchr = "ABJ";
                CommonStr = "到" + GetSelectProName();
            }
            else if (rbtLAN2WAN.Checked)
            {
                dpkchr = "ABN";
                CommonStr = "内网到外网";
            }
            else if (rbtWAN2LAN.Checked)
            {
                dpkchr = "ABW";
                CommonStr = "外网到内网";
            }

            FileName = string.Format(FileName, CommonStr, rndNum, dpkchr);
            return FileName;
        }

        private void CreateProvinceTree()
        {
            // Reads state numbers 1 to 31.
            string sql = "Select  StateName, StateNum from tbStateDic where statenum > 0 and statenum < 32";
            DataSet ds = ECAPublic.Database.ExecuteSql(sql);

            // On an empty or failed query the tree keeps its designer root with no provinces, so
            // GetSelectProNum will always prompt.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;

            tv_Pro.Nodes[0].Nodes.Clear();

            TreeNode tnPro;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                tnPro = new TreeNode();
                tnPro.Text = dr["StateName"].ToString();
                tnPro.Tag = dr["StateNum"].ToString();
                tv_Pro.Nodes[0].Nodes.Add(tnPro);
            }
            // Adds a fixed entry outside the queried range, with its number stored as the Tag like
            // the database rows.
            TreeNode tnzh = new TreeNode();
            tnzh.Text = "总后";
            tnzh.Tag = "43";
            tv_Pro.Nodes[0].Nodes.Add(tnzh);
            tv_Pro.Nodes[0].Expand();
        }
    }
}
