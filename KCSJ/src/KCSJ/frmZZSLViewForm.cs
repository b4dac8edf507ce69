/*
 * Builds a multi-tab view of one record, showing only the sub-pages allowed for the record's
 * AptitudeKindNum value. The constructor reads that kind from the row and fills a lookup of
 * permitted page IDs, and InitPage then consults the lookup for each page offered to it. Four page
 * IDs are not passed to the base class: their form type is resolved and, for non-main pages, given
 * a filter from the current row's AptitudeNum and FullCorpCode before being placed in its own tab.
 */
using System;
using System.Collections.Generic;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using RALVAZA.Tools.Reflection;
using DevExpress.XtraTab;
using System.Collections.Generic;

namespace KCSJ
{
    public class frmZZSLViewForm : frmMulView
    {
        /// <summary>
        /// Holds exactly one entry, keyed by strKind, listing the page IDs allowed for that kind;
        /// InitPage looks the key up directly, so it must be filled before any page is built.
        /// </summary>
        Dictionary<string, List<string>> _DicType = new Dictionary<string, List<string>>();
        /// <summary>
        /// Kind code taken from the row; "1" to "5" select a predefined ID list.
        /// </summary>
        string strKind = "";

        public frmZZSLViewForm(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData, DataRowView drv)
            : base(doc, ecaPublic, bizData, drv)
        {
            // A DBNull value turns into an empty string through ToString, so missing and blank
            // kinds both fall back to "4".
            if (drv.Row["AptitudeKindNum"] != null && drv.Row["AptitudeKindNum"].ToString() != "")
                strKind = drv.Row["AptitudeKindNum"].ToString();
            else strKind = "4";
            // Runs after the base constructor, using the kind just chosen.
            InitTypeDic(ecaPublic);
        }

        /// <summary>
        /// Copies one of the five ID arrays into the list for strKind, so the arrays differ only in
        /// which pages they allow.
        /// </summary>
        private void InitTypeDic(IECAPublic ecaPublic)
        {
            string[] A = { "{5D70E8D3-9EF4-4444-ADBE-AAE9429E3AE1}", "{4666AEE5-438A-4E5F-B46E-8EC50712EA18}", "{F6E47A45-CED7-4D9B-9A39-884F24EB036F}", "{1819ABFA-D2C8-46C1-A551-5F496A744C99}", "{85462AF4-35BA-429F-AB82-45DE619A5262}", "{082F021E-09D2-4F0B-BF53-625BEBF0972A}", "{14D02763-FB2D-49B3-89B5-2353CECB0FC0}", "{6A27BC9E-4D60-4811-AE5C-DFBB3CAB0F00}", "{4931650E-E402-44DD-9F2C-EDF6359B2F2A}", "{E8F2749F-F03B-4B63-BDD4-49B98D41FDEE}", "{b7c18e84-024e-4e86-bee0-69d02102c7bd}" };
            string[] B = { "{5D70E8D3-9EF4-4444-ADBE-AAE9429E3AE1}", "{F6E47A45-CED7-4D9B-9A39-884F24EB036F}", "{1819ABFA-D2C8-46C1-A551-5F496A744C99}", "{85462AF4-35BA-429F-AB82-45DE619A5262}", "{082F021E-09D2-4F0B-BF53-625BEBF0972A}", "{4666AEE5-438A-4E5F-B46E-8EC50712EA18}", "{14D02763-FB2D-49B3-89B5-2353CECB0FC0}", "{6A27BC9E-4D60-4811-AE5C-DFBB3CAB0F00}", "{CBC0E42D-E2AD-40A0-8F4F-5B671610F980}", "{E8F2749F-F03B-4B63-BDD4-49B98D41FDEE}", "{EAE58C3F-CA8C-43FF-A223-BABF39127554}", "{0DFAEF58-C215-4EFC-ACA0-B2E7B461E3B2}", "{b7c18e84-024e-4e86-bee0-69d02102c7bd}" };
            string[] C = { "{5D70E8D3-9EF4-4444-ADBE-AAE9429E3AE1}", "{F6E47A45-CED7-4D9B-9A39-884F24EB036F}", "{4666AEE5-438A-4E5F-B46E-8EC50712EA18}", "{14D02763-FB2D-49B3-89B5-2353CECB0FC0}", "{6A27BC9E-4D60-4811-AE5C-DFBB3CAB0F00}", "{CBC0E42D-E2AD-40A0-8F4F-5B671610F980}", "{6EC72659-FC2B-4E92-BD0E-2F70FE0089C3}", "{F23315A2-E46F-4929-BC20-CCE5DC218003}", "{E8F2749F-F03B-4B63-BDD4-49B98D41FDEE}", "{b7c18e84-024e-4e86-bee0-69d02102c7bd}" };
            string[] D = { "{97379958-6B31-42DE-A420-0D7314114DBB}", "{1C2A8E58-C65F-400A-9EE9-36F53B06ACB8}", "{1FAB8D09-19AF-454E-BABA-AAFA24B41D1C}", "{36EF1E14-16E5-4592-B6B4-E9521D048AF0}", "{5D70E8D3-9EF4-4444-ADBE-AAE9429E3AE1}", "{F6E47A45-CED7-4D9B-9A39-884F24EB036F}", "{85462AF4-35BA-429F-AB82-45DE619A5262}", "{4666AEE5-438A-4E5F-B46E-8EC50712EA18}", "{14D02763-FB2D-49B3-89B5-2353CECB0FC0}", "{6A27BC9E-4D60-4811-AE5C-DFBB3CAB0F00}", "{1819ABFA-D2C8-46C1-A551-5F496A744C99}", "{082F021E-09D2-4F0B-BF53-625BEBF0972A}" };
            string[] E = { "{5D70E8D3-9EF4-4444-ADBE-AAE9429E3AE1}", "{4666AEE5-438A-4E5F-B46E-8EC50712EA18}", "{F6E47A45-CED7-4D9B-9A39-884F24EB036F}", "{6A27BC9E-4D60-4811-AE5C-DFBB3CAB0F00}", "{932415e8-a2aa-49df-806f-9ef954e40b77}", "{c96c5f39-f652-4a39-beef-cd8d3d7f32ad}", "{ce338d40-96f0-443b-aab9-b1c9ca033e32}", "{CBC0E42D-E2AD-40A0-8F4F-5B671610F980}", "{b7c18e84-024e-4e86-bee0-69d02102c7bd}" };
            // The entry is added before the switch, so an unknown kind such as "9" still has an
            // empty list and InitPage finds the key instead of throwing.
            _DicType.Add(strKind, new List<string>());
            switch (strKind)
            {
                case "1":
                    foreach(string typeId in A)
                    {
                        _DicType[strKind].Add(typeId);
                    }
                    break;
                case "2":
                    foreach (string typeId in B)
                    {
                        _DicType[strKind].Add(typeId);
                    }
                    break;
                case "3":
                    foreach (string typeId in C)
                    {
                        _DicType[strKind].Add(typeId);
                    }
                    break;
                case "4":
                    foreach (string typeId in D)
                    {
                        _DicType[strKind].Add(typeId);
                    }
                    break;
                case "5":
                    foreach (string typeId in E)
                    {
                        _DicType[strKind].Add(typeId);
                    }
                    break;
            }
        }

        /// <summary>
        /// Main-view pages always pass; other pages are dropped unless their ID is in the list for
        /// the current kind, so no tab is created for them.
        /// </summary>
        protected override void InitPage(BizTypeInfo bizType, bool IsMainView)
        {
            if (IsMainView || _DicType[strKind].Contains(bizType.ID))
            {
                // Any page other than the four IDs named here is built by the base class; those
                // four take the custom path below.
                if (bizType.ID != "{b7c18e84-024e-4e86-bee0-69d02102c7bd}" && bizType.ID != "{932415e8-a2aa-49df-806f-9ef954e40b77}" && bizType.ID != "{c96c5f39-f652-4a39-beef-cd8d3d7f32ad}" && bizType.ID != "{ce338d40-96f0-443b-aab9-b1c9ca033e32}")
                {
                    base.InitPage(bizType, IsMainView);
                }
                else
                {
                    // An empty WinFrmFullName falls back to the generic list or view control
                    // according to FormType; other form types leave it empty.
                    if (string.IsNullOrEmpty(bizType.BizNode.WinFrmFullName))
                    {
                        switch (bizType.BizNode.FormType)
                        {
                            case FormType.ListForm:
                                bizType.BizNode.WinFrmFullName = typeof(ucList).FullName;
                                break;
                            case FormType.ViewForm:
                                bizType.BizNode.WinFrmFullName = typeof(ucECAViewForm).FullName;
                                break;
                        }
                    }
                    // Turns the stored full type name into a Type that CreateForm can instantiate.
                    Type frmType = AssemblyTool.AssemblyType(bizType.BizNode.WinFrmFullName);
                    // Only detail pages are restricted to the current record; the main view keeps
                    // whatever filter it already has.
                    if (IsMainView == false)
                    {
                        // Single quotes are doubled so the values stay inside the quoted literals
                        // of the filter, e.g. A'B becomes A''B.
                        string dicCode = CurRowView.Row["FullCorpCode"].ToString().Replace("'", "''");
                        string dicNum = CurRowView.Row["AptitudeNum"].ToString().Replace("'", "''");
                        // Each special ID maps to a table whose AptitudeNum and FullCorpCode
                        // columns must match the current row; two of the IDs filter the same
                        // table.
                        if (bizType.ID == "{b7c18e84-024e-4e86-bee0-69d02102c7bd}")
                            bizType.BizNode.Filter = string.Format("tbAptitudeWorkAch.AptitudeNum='{0}' AND tbAptitudeWorkAch.FullCorpCode='{1}'", dicNum, dicCode);
                        else if (bizType.ID == "{932415e8-a2aa-49df-806f-9ef954e40b77}")
                            bizType.BizNode.Filter = string.Format("tbAptitudeTech.AptitudeNum='{0}' AND tbAptitudeTech.FullCorpCode='{1}'", dicNum, dicCode);
                        else if (bizType.ID == "{c96c5f39-f652-4a39-beef-cd8d3d7f32ad}")
                        {
                            bizType.BizNode.Filter = string.Format("tbAptitudeRegPeople.AptitudeNum='{0}' AND tbAptitudeRegPeople.FullCorpCode='{1}'", dicNum, dicCode);
                        }
                        else if (bizType.ID == "{ce338d40-96f0-443b-aab9-b1c9ca033e32}")
                            bizType.BizNode.Filter = string.Format("tbAptitudeTech.AptitudeNum='{0}' AND tbAptitudeTech.FullCorpCode='{1}'", dicNum, dicCode);
                    }
                    // CreateForm may set ts through the ref argument; it stays null when the form
                    // has no toolbar.
                    ToolStrip ts = null;
                    UserControl frm = CreateForm(frmType, bizType, ref ts, IsMainView);
                    if (frm != null)
                    {
                        // The toolbar is skinned and its buttons set up from the node's
                        // FormControls only when one was returned.
                        if (ts != null)
                        {
                            ts.BackgroundImage = SMClientSKin.FormToolStripBackImage;
                            ECACSFormTools.IniToolstrip(bizType.BizNode.FormControls, ts, frm);
                        }
                        // The form fills a new tab titled with the page name; the tab's Name is
                        // the page code prefixed with t_.
                        XtraTabPage page = new XtraTabPage();
                        page.Text = bizType.Name;
                        page.Name = "t_" + bizType.Code;
                        frm.Dock = DockStyle.Fill;
                        page.Controls.Add(frm);
                        tabControl1.TabPages.Add(page);
                    }
                }
            }
        }
    }
}
