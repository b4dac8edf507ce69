/*
 * Shows a record's related pages as tabs, choosing which pages to show from the row's
 * AptitudeKindNum value. The constructor reads that value, using "4" when it is empty, and then
 * fills _DicType with the list of page IDs for that kind. The InitPage override lets through the
 * main view and any page whose ID is in that list. Four IDs are built here instead of by the base
 * class. For sub pages they get a filter that ties their rows to the current record's AptitudeNum
 * and FullCorpCode, and each built form is docked into a new tab.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTab;
using System.Xml;
using System.Data;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using EcaFramework.EcaModel;

using RALVAZA.Tools.Reflection;

namespace KCSJ
{
    public class frmZZSCViewForm : frmMulView
    {
        /// <summary>
        /// Holds one key, strKind, which InitTypeDic adds. Its list stays empty when strKind is not
        /// "1" to "5", and then only the main view passes the check in InitPage.
        /// </summary>
        private Dictionary<string, List<string>> _DicType = new Dictionary<string, List<string>>();
        private string strKind = "";
        public frmZZSCViewForm(XmlDocument doc, 
            IECAPublic ecaPublic, IBizData bizData, DataRowView drv) : base(doc, ecaPublic, bizData, drv)
        {
            // A DBNull value converts to an empty string, so a missing or empty AptitudeKindNum
            // falls through to the default kind.
            if (drv.Row["AptitudeKindNum"] != null && drv.Row["AptitudeKindNum"].ToString()!="")
            {
                strKind = drv.Row["AptitudeKindNum"].ToString();
            }
            else
            {
                strKind = "4";
            }
            // Must run after strKind is set, because both the dictionary key and the chosen ID
            // list depend on it.
            InitTypeDic(ecaPublic);

        }

        private void InitTypeDic(IECAPublic ecaPublic)
        {
            //企业基本信息
            string[] strBase =new string[] { "{5D70E8D3-9EF4-4444-ADBE-AAE9429E3AE1}", "{4666AEE5-438A-4E5F-B46E-8EC50712EA18}", "{F6E47A45-CED7-4D9B-9A39-884F24EB036F}", "{1819ABFA-D2C8-46C1-A551-5F496A744C99}", "{85462AF4-35BA-429F-AB82-45DE619A5262}", "{082F021E-09D2-4F0B-BF53-625BEBF0972A}", "{14D02763-FB2D-49B3-89B5-2353CECB0FC0}", "{6A27BC9E-4D60-4811-AE5C-DFBB3CAB0F00}", "{4931650E-E402-44DD-9F2C-EDF6359B2F2A}", "{E8F2749F-F03B-4B63-BDD4-49B98D41FDEE}", "{b7c18e84-024e-4e86-bee0-69d02102c7bd}" };
            //建设工程企业外埠进京施工企业
            string[] strBase2 = new string[] { "{5D70E8D3-9EF4-4444-ADBE-AAE9429E3AE1}", "{F6E47A45-CED7-4D9B-9A39-884F24EB036F}", "{1819ABFA-D2C8-46C1-A551-5F496A744C99}", "{85462AF4-35BA-429F-AB82-45DE619A5262}", "{082F021E-09D2-4F0B-BF53-625BEBF0972A}", "{4666AEE5-438A-4E5F-B46E-8EC50712EA18}", "{14D02763-FB2D-49B3-89B5-2353CECB0FC0}", "{6A27BC9E-4D60-4811-AE5C-DFBB3CAB0F00}", "{CBC0E42D-E2AD-40A0-8F4F-5B671610F980}", "{E8F2749F-F03B-4B63-BDD4-49B98D41FDEE}" , "{EAE58C3F-CA8C-43FF-A223-BABF39127554}", "{0DFAEF58-C215-4EFC-ACA0-B2E7B461E3B2}", "{b7c18e84-024e-4e86-bee0-69d02102c7bd}" };
            string[] dsjea = new string[] { "{5D70E8D3-9EF4-4444-ADBE-AAE9429E3AE1}", "{F6E47A45-CED7-4D9B-9A39-884F24EB036F}", "{4666AEE5-438A-4E5F-B46E-8EC50712EA18}", "{14D02763-FB2D-49B3-89B5-2353CECB0FC0}", "{6A27BC9E-4D60-4811-AE5C-DFBB3CAB0F00}", "{CBC0E42D-E2AD-40A0-8F4F-5B671610F980}", "{6EC72659-FC2B-4E92-BD0E-2F70FE0089C3}", "{F23315A2-E46F-4929-BC20-CCE5DC218003}", "{E8F2749F-F03B-4B63-BDD4-49B98D41FDEE}", "{b7c18e84-024e-4e86-bee0-69d02102c7bd}" };

            //广告新增企业基本信息（全部）
            string[] strBase3 = new string[]{ "{97379958-6B31-42DE-A420-0D7314114DBB}","{1C2A8E58-C65F-400A-9EE9-36F53B06ACB8}","{1FAB8D09-19AF-454E-BABA-AAFA24B41D1C}","{36EF1E14-16E5-4592-B6B4-E9521D048AF0}","{5D70E8D3-9EF4-4444-ADBE-AAE9429E3AE1}", "{F6E47A45-CED7-4D9B-9A39-884F24EB036F}", "{85462AF4-35BA-429F-AB82-45DE619A5262}", "{4666AEE5-438A-4E5F-B46E-8EC50712EA18}", "{14D02763-FB2D-49B3-89B5-2353CECB0FC0}", "{6A27BC9E-4D60-4811-AE5C-DFBB3CAB0F00}", "{1819ABFA-D2C8-46C1-A551-5F496A744C99}", "{082F021E-09D2-4F0B-BF53-625BEBF0972A}" };

            string[] zJZS = new string[]{ "{5D70E8D3-9EF4-4444-ADBE-AAE9429E3AE1}","{4666AEE5-438A-4E5F-B46E-8EC50712EA18}","{F6E47A45-CED7-4D9B-9A39-884F24EB036F}","{6A27BC9E-4D60-4811-AE5C-DFBB3CAB0F00}","{932415e8-a2aa-49df-806f-9ef954e40b77}","{c96c5f39-f652-4a39-beef-cd8d3d7f32ad}","{ce338d40-96f0-443b-aab9-b1c9ca033e32}","{CBC0E42D-E2AD-40A0-8F4F-5B671610F980}","{b7c18e84-024e-4e86-bee0-69d02102c7bd}"};

            // The entry is added before the switch, so an unmatched kind still gets an empty list
            // and the key lookup in InitPage still finds it.
            _DicType.Add(strKind, new List<string>());
            // Copies one array into the list, in order; for example, strKind "3" gives the ten IDs
            // of dsjea and strKind "5" gives the nine IDs of zJZS.
            switch (strKind)
            {
                case "1":
                    for (int i = 0; i < strBase.Length; i++)
                    {
                        _DicType[strKind].Add(strBase[i].ToString());
                    }
                    break;
                case "2":
                    for (int i = 0; i < strBase2.Length; i++)
                    {
                        _DicType[strKind].Add(strBase2[i].ToString());
                    }
                    break;
                case "3":
                    for (int i = 0; i < dsjea.Length; i++)
                    {
                        _DicType[strKind].Add(dsjea[i].ToString());
                    }
                    break;
                // Kind "4" is also the default. strBase3 holds none of the four IDs that InitPage
                // builds itself, so for this kind those pages are built here only when they are
                // the main view.
                case "4":
                    for (int i = 0; i < strBase3.Length; i++)
                    {
                        _DicType[strKind].Add(strBase3[i].ToString());
                    }
                    break;
                case "5":
                    for (int i = 0; i < zJZS.Length; i++)
                    {
                        _DicType[strKind].Add(zJZS[i].ToString());
                    }
                    break;
            }
        }

        
        /// <summary>
        /// A page is handled only when it is the main view or its ID is listed for the current
        /// kind; any other page is skipped without adding a tab.
        /// </summary>
        protected override void InitPage(BizTypeInfo bizType, bool IsMainView)
        {
            if (IsMainView || _DicType[strKind].Contains(bizType.ID))
            {
                // These four IDs take the local build path below, and every other admitted page
                // goes to the base implementation.
                if (bizType.ID != "{b7c18e84-024e-4e86-bee0-69d02102c7bd}"
                    && bizType.ID != "{932415e8-a2aa-49df-806f-9ef954e40b77}"
                    && bizType.ID != "{c96c5f39-f652-4a39-beef-cd8d3d7f32ad}"
                    && bizType.ID != "{ce338d40-96f0-443b-aab9-b1c9ca033e32}")
                {
                    base.InitPage(bizType, IsMainView);
                }
                else
                {
                    // When no form type name is set, a list node falls back to ucList and an
                    // editor node to ucECAViewForm; any other form type keeps the empty name.
                    if (string.IsNullOrEmpty(bizType.BizNode.WinFrmFullName))
                    {
                        switch (bizType.BizNode.FormType)
                        {
                            case FormType.ftList:
                                bizType.BizNode.WinFrmFullName = typeof(ucList).FullName;
                                break;
                            case FormType.ftEditor:
                                bizType.BizNode.WinFrmFullName = typeof(ucECAViewForm).FullName;
                                break;
                        }
                    }
                    // The control type is looked up by its full name, so WinFrmFullName must be
                    // set by this point for the lookup to have a name to use.
                    Type type = AssemblyTool.AssemblyType(bizType.BizNode.WinFrmFullName);
                    // The main view gets no filter; sub pages are limited to rows that match the
                    // current record.
                    if (!IsMainView)
                    {
                        // Single quotes are doubled so that the values fit inside the quoted
                        // literals of the filter; for example, A'B becomes A''B.
                        string tempCode = CurRowView.Row["FullCorpCode"].ToString().Replace("'", "''");
                        string tempNum = CurRowView.Row["AptitudeNum"].ToString().Replace("'", "''");
                        //工作业绩过滤条件
                        if (bizType.ID == "{b7c18e84-024e-4e86-bee0-69d02102c7bd}")
                            bizType.BizNode.Filter = string.Format("tbAptitudeWorkAch.AptitudeNum='{0}' AND tbAptitudeWorkAch.FullCorpCode='{1}'", tempNum, tempCode);
                        //技术力量过滤条件
                        else if (bizType.ID == "{932415e8-a2aa-49df-806f-9ef954e40b77}")
                            bizType.BizNode.Filter = string.Format("tbAptitudeTech.AptitudeNum='{0}' AND tbAptitudeTech.FullCorpCode='{1}'", tempNum, tempCode);
                        else if (bizType.ID == "{c96c5f39-f652-4a39-beef-cd8d3d7f32ad}")
                            bizType.BizNode.Filter = string.Format("tbAptitudeRegPeople.AptitudeNum='{0}' AND tbAptitudeRegPeople.FullCorpCode='{1}'", tempNum, tempCode);
                        else if (bizType.ID == "{ce338d40-96f0-443b-aab9-b1c9ca033e32}")
                            bizType.BizNode.Filter = string.Format("tbAptitudeTech.AptitudeNum='{0}' AND tbAptitudeTech.FullCorpCode='{1}'", tempNum, tempCode);
                    }
                    // CreateForm may set toolStrip through the ref argument; it stays null when
                    // the form has no tool strip, and then the skin and button setup are skipped.
                    ToolStrip toolStrip = null;
                    var form = CreateForm(type, bizType , ref toolStrip, IsMainView);
                    // When no form is created, no tab is added for this page.
                    if (form != null)
                    {
                        if (toolStrip != null)
                        {
                            toolStrip.BackgroundImage = SMClientSKin.FormToolStripBackImage;
                            ECACSFormTools.IniToolstrip(bizType.BizNode.FormControls, toolStrip, form);
                        }

                        XtraTabPage tabPage = new XtraTabPage();

                        tabPage.Text = bizType.Name;
                        // The tab name is the page code with a t_ prefix; for example, code ABC
                        // gives t_ABC.
                        tabPage.Name = "t_" + bizType.Code;

                        // The form fills the whole tab page, and the tab is added after the
                        // earlier tabs in the order that InitPage is called.
                        form.Dock = DockStyle.Fill;
                        tabPage.Controls.Add(form);
                        tabControl1.TabPages.Add(tabPage);
                    }
                }
            }

        }

    }
}
