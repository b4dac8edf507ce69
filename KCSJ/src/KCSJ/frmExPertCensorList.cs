/*
 * Lists expert review records from tbAptitudeExperCensor, narrowed by the logged-in user's role
 * and managing department, and exports them to an Excel workbook. The constructor computes a
 * filter string once, stores it in _Filter, assigns it to BizData.Filter and returns it from
 * BizTypeFilter. The export handler copies the bound rows and groups them by aptitude number and
 * trade type. It calls getAdvice for each row to turn the stored review blob into readable text,
 * then inserts the grouped rows into a copy of an embedded template. InitFormBySelf narrows the
 * trade-type query picker to a fixed code range.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using EcaFramework.EcaModel;
using RALVAZA.Data;
using RALVAZA.Base.DataAccess;
using RALVAZA.Tools.Encrypt;
using RALVAZA.Tools.XML;

namespace KCSJ
{
    public class frmExPertCensorList : frmList
    {
        /// <summary>
        /// The condition shared by BizData.Filter and BizTypeFilter; an empty string applies no
        /// restriction.
        /// </summary>
        string _Filter = "";
        public frmExPertCensorList(IECAPublic ecaPublic, BizTypeInfo bizType) : base(ecaPublic, bizType)
        {
            // The UserAttr dictionary must hold the MANAGEDEPNUM, STATENUM and MANAGEDEPNAME keys,
            // or the indexer throws KeyNotFoundException. An empty department becomes -9999, and
            // quotes are doubled because the value is spliced into a quoted literal.
            Dictionary<string, string> userDic = (Dictionary<string, string>)EcaPublic.GetObject("UserAttr");
            string curmangedepnum = userDic["MANAGEDEPNUM"] != "" ? userDic["MANAGEDEPNUM"].ToString().Replace("'", "''") : "-9999";
            string curstatenum = userDic["STATENUM"] != "" ? userDic["STATENUM"].ToString() : "-9999";
            string curmanagename = userDic["MANAGEDEPNAME"] != "" ? userDic["MANAGEDEPNAME"].ToString() : "";

            // Roles 2, 3, 4, 5 and 9 see only their department's rows; for example, department 101
            // gives tbAptitudeExperCensor.ManageDepNum='101'. Role 7 and any unlisted role keep
            // the empty filter and see all rows, while roles 6 and 10 get 1<>1, which matches no
            // row.
            switch (EcaPublic.Login.CurUser.RoleID)
            {
                case "3":
                    _Filter = string.Format("  tbAptitudeExperCensor.ManageDepNum='{0}'", curmangedepnum);
                    break;
                case "7":
                    _Filter = "";
                    break;
                case "2":
                    _Filter = string.Format(" tbAptitudeExperCensor.ManageDepNum='{0}'", curmangedepnum);
                    break;
                case "4":
                    _Filter = string.Format(" tbAptitudeExperCensor.ManageDepNum='{0}'", curmangedepnum);
                    break;
                case "5":
                    _Filter = string.Format("  tbAptitudeExperCensor.ManageDepNum='{0}'", curmangedepnum);
                    break;
                case "6":
                case "10":
                    _Filter = "1<>1";
                    break;
                case "9":
                    _Filter = string.Format(" tbAptitudeExperCensor.ManageDepNum='{0}'", curmangedepnum);
                    break;
                default:
                    break;
            }

            BizData.Filter = _Filter;
        }

        protected override string BizTypeFilter
        {
            get
            {
                return _Filter;
            }
        }

        #region 事件处理
        private void btnCheck_Click(object sender, EventArgs e)
        {
            // FocusedRowHandle is below zero when no data row is focused, and the else branch then
            // reports the missing selection.
            if (grdView.FocusedRowHandle > -1)
            {
                // An empty EditFormName on bizTypeNode is filled with the generic edit form's full
                // type name before the check form opens.
                if (string.IsNullOrEmpty(bizTypeNode.EditFormName))
                {
                    bizTypeNode.EditFormName = typeof(frmECAEditForm).FullName;
                }

                DataRowView drv = grdView.GetRow(grdView.FocusedRowHandle) as DataRowView;
                // The check form receives the focused DataRowView and opens maximized as a child
                // of this form's MDI parent.
                frmcropcheck frm = new frmcropcheck(EcaPublic, bizType, drv);
                frm.MdiParent = this.MdiParent;
                frm.WindowState = FormWindowState.Maximized;
                frm.Show();
            }
            else
            {
                MessageBox.Show("没有选中的行！", "提示",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
        }

        private void btnExportEAdvice_Click(object sender, EventArgs e)
        {
            // Clone copies only the schema, and each row's ItemArray is then added. Sorting and
            // ToTable below therefore work on a private copy and leave the grid's bound table
            // untouched.
            DataTable ExportTable = ((DataSet)BizData.Data).Tables[0].Clone();
             foreach (DataRow drow in ((DataSet)BizData.Data).Tables[0].Rows)        
            {
                ExportTable.Rows.Add(drow.ItemArray);        
            }     
            string resourceNameSpace = "KCSJ.Resources.";
            string saveFile = "";
            DataTable adviceTable = null;


            try
            {
                SaveFileDialog optionFile = new SaveFileDialog();
                optionFile.Filter = "Excel文件(*.xls)|*.xls";
                optionFile.ValidateNames = true;
                optionFile.FileName = "专家审查意见汇总表";

                if (optionFile.ShowDialog() == DialogResult.OK)
                {
                    // Cancelling the dialog or giving an empty name returns before anything is
                    // written.
                    if (optionFile.FileName.Trim().Equals(""))
                        return;

                    #region 创建Excle及保存位置
                    // The embedded template is copied byte for byte to the chosen path, and
                    // FileMode.Create overwrites any existing file. The inserts at the end fill
                    // this copy, so it must exist before that step.
                    Stream stream = this.GetType().Assembly.GetManifestResourceStream(resourceNameSpace + "ExpertAdviceTemplate.xls");
                    BinaryReader read = new BinaryReader(stream);
                    int length = (int)stream.Length;

                    saveFile = optionFile.FileName;
                    FileStream save = new FileStream(saveFile, FileMode.Create);
                    save.Write(read.ReadBytes(length), 0, length);
                    read.Close();
                    save.Close();

                    #endregion 创建Excle及保存位置
                }
                else
                    return;

                #region 取值
                #region 排序
                // Sorting by aptitude, then trade type, then level puts each aptitude/trade pair's
                // lowest level first and fixes the order of the generated IDs. Every key sorts
                // ascending, which is the DataView default.
                ExportTable.DefaultView.Sort = "AptitudeNum, TradeTypeNum, ExpertCensorLevelNum ASC";
                ExportTable = ExportTable.DefaultView.ToTable();
                #endregion

                #region 取需要的表字段

                // adviceTable holds one row per AptitudeNum and TradeTypeNum pair. AptitudeNum and
                // TradeID serve only as lookup keys and are not exported.
                adviceTable = new DataTable();
                adviceTable.Columns.Add("ID", typeof(int));
                adviceTable.Columns.Add("OwnerCity", typeof(string));
                adviceTable.Columns.Add("CorpName", typeof(string));
                adviceTable.Columns.Add("CurCertRange", typeof(string));
                adviceTable.Columns.Add("SQContent", typeof(string));
                adviceTable.Columns.Add("SQType", typeof(string));
                adviceTable.Columns.Add("Advice1", typeof(string));
                adviceTable.Columns.Add("Advice2", typeof(string));
                adviceTable.Columns.Add("Advice3", typeof(string));
                adviceTable.Columns.Add("Advice", typeof(string));
                adviceTable.Columns.Add("Memo", typeof(string));
                adviceTable.Columns.Add("AptitudeNum", typeof(string));
                adviceTable.Columns.Add("TradeID", typeof(int));

                int id = 1;
                for (int i = 0; i < ExportTable.Rows.Count; i++)
                {
                    string AptitudeNum = ExportTable.Rows[i]["AptitudeNum"].ToString();
                    // TradeTypeNum must parse as an int; a blank or non-numeric value throws into
                    // the catch below.
                    int tradeTypeNum = int.Parse(ExportTable.Rows[i]["TradeTypeNum"].ToString());
                    string level = "";
                    string Advice = "";
                    // Finds a pair that has already been collected. Example: input rows (A1, 901,
                    // level 1), (A1, 901, level 2) and (A1, 902, level 1) yield ID 1 with Advice1
                    // and Advice2 filled, and ID 2 with Advice1 filled.
                    DataRow[] rows = adviceTable.Select("AptitudeNum='" + AptitudeNum.Replace("'", "''") + "' and TradeID=" + tradeTypeNum);

                    if (rows != null && rows.Length > 0)
                    {
                        level = ExportTable.Rows[i]["ExpertCensorLevelNum"].ToString();
                        Advice = getAdvice(ExportTable.Rows[i]["AptitudeExperCensor"]);
                        // The column name Advice plus the level must exist, so
                        // ExpertCensorLevelNum has to be 1, 2 or 3; any other value throws and the
                        // catch below stops the export.
                        rows[0]["Advice" + level] = Advice;
                        continue;
                    }

                    DataRow newRow = adviceTable.NewRow();

                    newRow["ID"] = id;
                    newRow["OwnerCity"] = ExportTable.Rows[i]["OwnerCity"].ToString().Trim();
                    newRow["CorpName"] = ExportTable.Rows[i]["CorpName"].ToString();
                    // SQContent joins the trade type name with the level name in brackets; for
                    // example, name T and level L give T(L).
                    newRow["SQContent"] = ExportTable.Rows[i]["TRADETYPENUM_TRADETYPENAME_ECALOOKUPFIELD"].ToString() + "(" + ExportTable.Rows[i]["APLEVEL_TITLELEVELNAME_ECALOOKUPFIELD"].ToString() + ")";
                    newRow["SQType"] = ExportTable.Rows[i]["APTYPENUM_ATYPENAME_ECALOOKUPFIELD"].ToString();
                    level = ExportTable.Rows[i]["ExpertCensorLevelNum"].ToString();
                    Advice = getAdvice(ExportTable.Rows[i]["AptitudeExperCensor"]);
                    newRow["Advice" + level] = Advice;
                    // Columns with no source data get a single space, the same value later given
                    // to advice columns left empty.
                    newRow["CurCertRange"] = " ";
                    newRow["Advice"] = " ";
                    newRow["Memo"] = " ";
                    newRow["AptitudeNum"] = AptitudeNum;
                    newRow["TradeID"] = tradeTypeNum;
                    adviceTable.Rows.Add(newRow);
                    id++;
                }

                #endregion 取需要的表字段
                #endregion 取值
            }
            catch (Exception ex)
            {
                // A failure in the dialog, template copy or grouping steps is reported here and
                // stops the export; a template that was already copied stays at the chosen path.
                MessageBox.Show("导出失败：" + ex.Message, "提示",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                return;
            }
            #region 导入Excle

            // Opens the copied .xls through the Jet OLE DB provider so that each row can be
            // written with an INSERT into Sheet1.
            string connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                                            + saveFile + ";Extended Properties=Excel 8.0;";
            Database database = null;
            try
            {
                database = new Database(connString);

                // Eleven positional values fill the sheet's columns in order. ID goes in unquoted,
                // and every other value is quoted with its single quotes doubled.
                string insertTemplate = "insert into [Sheet1$] values({0},'{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}')";
                for (int i = 0; i < adviceTable.Rows.Count; i++)
                {
                    DataRow dr = adviceTable.Rows[i];
                    // Advice columns that no review reached are still DBNull and are set to a
                    // single space before formatting.
                    if (Convert.IsDBNull(dr["Advice1"]))
                        dr["Advice1"] = " ";
                    if (Convert.IsDBNull(dr["Advice2"]))
                        dr["Advice2"] = " ";
                    if (Convert.IsDBNull(dr["Advice3"]))
                        dr["Advice3"] = " ";
                    
                    // Each row is written by its own statement; if one fails, rows already
                    // inserted stay in the file and the catch reports the error.
                    database.ExecuteNonQuery(string.Format(insertTemplate,
                        dr["ID"].ToString(),
                        dr["OwnerCity"].ToString().Replace("'", "''"),
                        dr["CorpName"].ToString().Replace("'", "''"),
                        dr["CurCertRange"].ToString().Replace("'", "''"),
                        dr["SQContent"].ToString().Replace("'", "''"),
                        dr["SQType"].ToString().Replace("'", "''"),
                        dr["Advice1"].ToString().Replace("'", "''"),
                        dr["Advice2"].ToString().Replace("'", "''"),
                        dr["Advice3"].ToString().Replace("'", "''"),
                        dr["Advice"].ToString().Replace("'", "''"),
                        dr["Memo"].ToString().Replace("'", "''")));
                }

                MessageBox.Show("导出成功！", "提示",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show("导出失败：" + ex.Message, "提示",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk); 
            }
            finally
            {
                // Dispose runs whether or not the inserts succeeded, which releases the workbook
                // connection.
                if (database != null)
                {
                    database.Dispose();
                    database = null;
                }
            }
            #endregion 导入Excle
        }

        /// <summary>
        /// Builds one review's text. It fetches the AptitudeContent blob for the given key,
        /// deserializes it to an XML string, loads that into a DataSet, and reads the first row of
        /// CheckTable for flags and of TextTable for entered text. A missing or DBNull blob gives a
        /// single space, while a blob in which no flag or text qualifies gives an empty string.
        /// </summary>
        private string getAdvice(object ExpertCensorID)
        {
            try
            {
                string advice = "";

                object imgObj = EcaPublic.Database.ExecuteScalar("Select AptitudeContent from tbAptitudeExperCensor where AptitudeExperCensor='" + ExpertCensorID.ToString().Replace("'", "''") + "'");
                if (imgObj == null || Convert.IsDBNull(imgObj))
                {
                    advice = " ";
                }
                else
                {
                    #region 解析流
                    // The blob must be a byte array holding a serialized string. A missing or
                    // empty CheckTable or TextTable throws, and the rethrow below passes the
                    // exception to the export handler's catch.
                    byte[] fileBuffer = (byte[])imgObj;
                    string pp = (string)SeralizationObjectTool.UnSerializeObject(fileBuffer);

                    SerializableClassTools<DataSet> ss = new SerializableClassTools<DataSet>();
                    DataSet ds = ss.CreateFromXMLString(pp);
                    DataRow row1 = ds.Tables["CheckTable"].Rows[0];
                    DataRow row2 = ds.Tables["TextTable"].Rows[0];

                    #region 工程勘察
                    // Each part is added only if its column exists, so a layout lacking a column
                    // simply skips it. A flag column counts when it equals "1", and a text column
                    // counts when it is non-blank after trimming, though the untrimmed text is
                    // what gets appended.
                    if (row1.Table.Columns.Contains("check_scyj1_kcY"))
                    {
                        if (row1["check_scyj1_kcY"].ToString().Equals("1"))
                        {
                            // The opening bracket comes from the flag and the closing one from the
                            // text column, so each depends only on its own column. Example:
                            // check_scyj1_kcY "1", txt_gckc1_Y "X" and txt_gckc_jb11Y "甲" give
                            // 同意工程勘察(X)甲级.
                            advice += "同意工程勘察(";
                        }
                    }

                    if (row2.Table.Columns.Contains("txt_gckc1_Y"))
                    {
                        if (row2["txt_gckc1_Y"].ToString().Trim() != "")
                        {
                            advice = advice + row2["txt_gckc1_Y"].ToString() + ")";
                        }
                    }

                    if (row2.Table.Columns.Contains("txt_gckc_jb11Y"))
                    {
                        if (row2["txt_gckc_jb11Y"].ToString().Trim() != "")
                        {
                            advice = advice + row2["txt_gckc_jb11Y"].ToString() + "级";
                        }
                    }
                    #endregion

                    #region 工程设计
                    //工程勘察设计综合资质甲级暂定
                    if (row1.Table.Columns.Contains("check_scyj1_jjzdY"))
                    {
                        if (row1["check_scyj1_jjzdY"].ToString().Equals("1"))
                        {
                            // Every part after the survey part starts with two spaces, which
                            // separates it from the text before it.
                            advice += "  同意工程勘察设计综合资质甲级暂定";
                        }
                    }
                    //工程设计(
                    if (row1.Table.Columns.Contains("check_scyj1_gcsjY"))
                    {
                        if (row1["check_scyj1_gcsjY"].ToString().Equals("1"))
                        {
                            advice += "  同意工程设计(";
                        }
                    }

                    if (row2.Table.Columns.Contains("txt_gcsj_hy1Y"))
                    {
                        if (row2["txt_gcsj_hy1Y"].ToString().Trim() != "")
                        {
                            // The design texts chain together: hy1Y closes the bracket opened by
                            // the flag and opens another one, which zy1Y closes. For example, the
                            // flag with "A" and "B" gives 同意工程设计(A) 行业(B) 专业.
                            advice = advice + row2["txt_gcsj_hy1Y"].ToString() + ") 行业(";
                        }
                    }

                    if (row2.Table.Columns.Contains("txt_gcsj_zy1Y"))
                    {
                        if (row2["txt_gcsj_zy1Y"].ToString().Trim() != "")
                        {
                            advice = advice + row2["txt_gcsj_zy1Y"].ToString() + ") 专业";
                        }
                    }

                    if (row2.Table.Columns.Contains("txt_gckc_jb12Y"))
                    {
                        if (row2["txt_gckc_jb12Y"].ToString().Trim() != "")
                        {
                            advice = advice + row2["txt_gckc_jb12Y"].ToString() + "级";
                        }
                    }


                    //同意
                    if (row1.Table.Columns.Contains("check_scyj1_Y"))
                    {
                        if (row1["check_scyj1_Y"].ToString().Equals("1"))
                        {
                            advice += "  同意";
                        }
                    }

                    if (row2.Table.Columns.Contains("txt_zxsj1_Y"))
                    {
                        if (row2["txt_zxsj1_Y"].ToString().Trim() != "")
                        {
                            advice = advice + "专项工程设计(" + row2["txt_zxsj1_Y"].ToString() + ")";
                        }
                    }

                    if (row2.Table.Columns.Contains("txt_gckc_jb13Y"))
                    {
                        if (row2["txt_gckc_jb13Y"].ToString().Trim() != "")
                        {
                            advice = advice + row2["txt_gckc_jb13Y"].ToString() + "级";
                        }
                    }
                    #endregion

                    #region 不同意
                    //不同意工程勘察(    
                    if (row1.Table.Columns.Contains("check_scyj2_kcN"))
                    {
                        if (row1["check_scyj2_kcN"].ToString().Equals("1"))
                        {
                            // The disagree section mirrors the agree section in the same order
                            // using the N-suffixed columns, so both verdicts can appear in one
                            // string.
                            advice += "  不同意工程勘察(";
                        }
                    }

                    if (row2.Table.Columns.Contains("txt_gckc2_N"))
                    {
                        if (row2["txt_gckc2_N"].ToString().Trim() != "")
                        {
                            advice = advice + row2["txt_gckc2_N"].ToString() + ")";
                        }
                    }

                    if (row2.Table.Columns.Contains("txt_gckc_jb21N"))
                    {
                        if (row2["txt_gckc_jb21N"].ToString().Trim() != "")
                        {
                            advice = advice + row2["txt_gckc_jb21N"].ToString() + "级";
                        }
                    }


                    //工程勘察设计综合资质甲级暂定
                    if (row1.Table.Columns.Contains("check_scyj2_jjzdN"))
                    {
                        if (row1["check_scyj2_jjzdN"].ToString().Equals("1"))
                        {
                            advice += "  不同意工程勘察设计综合资质甲级暂定";
                        }
                    }

                    //工程设计(     
                    if (row1.Table.Columns.Contains("check_scyj2_gcsjN"))
                    {
                        if (row1["check_scyj2_gcsjN"].ToString().Equals("1"))
                        {
                            advice += "  不同意工程设计(";
                        }
                    }

                    if (row2.Table.Columns.Contains("txt_gcsj_hy2N"))
                    {
                        if (row2["txt_gcsj_hy2N"].ToString().Trim() != "")
                        {
                            advice = advice + row2["txt_gcsj_hy2N"].ToString() + ") 行业(";
                        }
                    }


                    if (row2.Table.Columns.Contains("txt_gcsj_zy2N"))
                    {
                        if (row2["txt_gcsj_zy2N"].ToString().Trim() != "")
                        {
                            advice = advice + row2["txt_gcsj_zy2N"].ToString() + ") 专业";
                        }
                    }

                    if (row2.Table.Columns.Contains("txt_gckc_jb22N"))
                    {
                        if (row2["txt_gckc_jb22N"].ToString().Trim() != "")
                        {
                            advice = advice + row2["txt_gckc_jb22N"].ToString() + "级";
                        }
                    }

                    //不同意
                    if (row1.Table.Columns.Contains("check_scyj1_N"))
                    {
                        if (row1["check_scyj1_N"].ToString().Equals("1"))
                        {
                            advice += "  不同意";
                        }
                    }

                    if (row2.Table.Columns.Contains("txt_zxsj2_N"))
                    {
                        if (row2["txt_zxsj2_N"].ToString().Trim() != "")
                        {
                            advice = advice + "专项工程设计(" + row2["txt_zxsj2_N"].ToString() + ")";
                        }
                    }

                    if (row2.Table.Columns.Contains("txt_gckc_jb23N"))
                    {
                        if (row2["txt_gckc_jb23N"].ToString().Trim() != "")
                        {
                            advice = advice + row2["txt_gckc_jb23N"].ToString() + "级";
                        }
                    }

                    #endregion
                    #endregion
                }
                return advice;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion //事件处理

        /// <summary>
        /// Finds the trade-type query combo by its upper-cased name anywhere in the control tree;
        /// if it is absent, [0] throws IndexOutOfRangeException. The RowFilter is set on the
        /// DataView the combo already uses and keeps codes 900 to 953 inclusive: 900 and 953 stay,
        /// 954 is hidden. SelectedIndex -1 leaves no code preselected.
        /// </summary>
        protected override void InitFormBySelf()
        {
            System.Windows.Forms.ComboBox txttradetype = null;
            txttradetype = this.Controls.Find("qryControl_Tradetypenum".ToUpper(), true)[0] as System.Windows.Forms.ComboBox;
            DataView dview = (DataView)txttradetype.DataSource;
            dview.RowFilter = "Tradetypenum>=900 and TradeTypeNum<=953";
            txttradetype.DataSource = dview;
            txttradetype.SelectedIndex = -1;
        }
    }

}
