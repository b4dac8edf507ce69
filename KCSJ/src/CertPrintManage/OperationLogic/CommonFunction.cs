/*
 * Turns a certificate's qualification rows into the scope text printed on it, and picks which
 * certificate types the current user may handle. Each describer starts from the table
 * tbCertTradeTypeBoundDetails in the passed DataSet and branches on the certificate type number
 * ("1" to "6"). Types 1 and 2 merge rows that share a trade and a level into one clause. Types 3
 * to 6 write one heading per row. The two XML methods append Item elements under a new
 * AptitudeBoundPrintText node of a template XmlDocument, and the two ForShow methods return one
 * string joined with "\r\n". The Copy variants also look up tbAptitudeBoundDic to add a detail
 * line per qualification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using System.Data.Sql;
using static EcaClientCSFramework.ECAPublicModule;
using System.Data.SqlClient;

namespace CertPrintManage.OperationLogic
{
    /// <summary>
    /// Stateless static helpers. The only shared state is the two public static name arrays below,
    /// which every describer reads when choosing the suffix for a type 2 clause.
    /// </summary>
    class CommonFunction
    {
        /// <summary>
        /// Bound names that take no suffix after their bracket. A merged clause skips the suffix if
        /// its joined names contain one of these as a substring; a single row skips it only if its
        /// bound name equals one exactly.
        /// </summary>
        public static string[] arSP = { "建筑工程", "人防工程" };
        /// <summary>
        /// Trade names whose type 2 clauses end in "专项" instead of "专业". The match is an exact,
        /// case-sensitive string comparison against TRADETYPEName, so any extra space in the data
        /// falls back to "专业".
        /// </summary>
        public static string[] arSP2 = { "建筑装饰工程设计专项", "建筑智能化系统设计专项", "建筑幕墙工程设计专项", "轻型钢结构工程设计专项", "风景园林工程设计专项", "消防设施工程设计专项", "环境工程", "照明工程设计专项" };
        /// <summary>
        /// 读取描述部分
        /// </summary>
        /// <param name="strCertTypeNum">证书类别</param>
        /// <param name="doc">XmlDoc</param>
        /// <param name="ds">数据集</param>
        public static void ReadCertCopyPrintDescription(string strCertTypeNum, XmlDocument doc, DataSet ds)
        {
            // Holders for the fields of the row being described. strResult collects the clauses
            // for types 1 and 2, and strRes holds the clause being built. In types 4 to 6
            // strTRADETYPEName is never assigned, so it keeps this empty value.
            string strTRADETYPEName = "";                   //行业
            string strTradeTypeBoundName = "";              //专业
            string strTitleLevelName = "";                  //级别
            string zhuanye = "专业";
            string strResult = "";                          //描述
            string strRes = "";
            string filter = "";
            DataTable copyTemp = null;
            DataRow[] drs = null;


            // The template must contain a DataFieldText element with this Name. SelectSingleNode
            // returns null otherwise, and the AppendChild below then throws. Every Item this
            // method adds goes under the new AptitudeBoundPrintText child, and each call adds one
            // more such child.
            XmlNode node = doc.SelectSingleNode("//DataFieldText[@Name='tbCertificateInfoFieldManage.AptitudeBoundPrint']");
            XmlElement xe = doc.CreateElement("AptitudeBoundPrintText");     //文本框
            node.AppendChild(xe);
            node = xe;

            // The type number is compared as a string. Any value other than "1" to "6" matches no
            // branch, which leaves the AptitudeBoundPrintText element empty.
            if (strCertTypeNum == "1")
            {
                //工程总承包

                copyTemp = ds.Tables["tbCertTradeTypeBoundDetails"].Copy();
                // Consumes a copy of the details table so the caller's DataSet is not changed.
                // Each pass takes row 0, describes it together with every row of the same trade
                // and level, and deletes those rows. The following AcceptChanges then removes
                // them, so the loop ends once every row has been used exactly once.
                while (copyTemp.Rows.Count > 0)
                {
                    strTRADETYPEName = copyTemp.Rows[0]["TRADETYPEName"].ToString();
                    strTradeTypeBoundName = copyTemp.Rows[0]["TradeTypeBoundName"].ToString();
                    strTitleLevelName = copyTemp.Rows[0]["TitleLevelName"].ToString();

                        // Finds the group for row 0, meaning the rows with the same TRADETYPEID
                        // and the same TitleLevelID, or with a null TitleLevelID when row 0 has
                        // none. The IDs go unquoted into the filter expression. Row 0 always
                        // matches itself, so drs holds at least one row.
                        drs = copyTemp.Select(copyTemp.Rows[0]["TitleLevelID"] != DBNull.Value ? string.Format("TRADETYPEID={0} and TitleLevelID={1}", copyTemp.Rows[0]["TRADETYPEID"].ToString(), copyTemp.Rows[0]["TitleLevelID"]) : string.Format("TRADETYPEID={0} and TitleLevelID is null", copyTemp.Rows[0]["TRADETYPEID"].ToString()));
                        // Two or more rows of one trade and level become a single clause listing
                        // their bound names. Example: rows (T, P, 甲级) and (T, Q, 甲级) give
                        // "T（P、Q）专业甲级".
                        if (drs != null && drs.Length > 1)
                        {
                            strRes = "";
                            foreach (DataRow tmp in drs)
                            {
                                
                                // Rows with no bound name still belong to the group and are
                                // deleted with it, but they add nothing to the list. If every name
                                // is blank, the clause is just trade plus level.
                                if (tmp["TradeTypeBoundName"].ToString() == "")
                                {
                                    continue;
                                }
                                if (strRes == "")
                                    strRes = tmp["TradeTypeBoundName"].ToString();
                                else
                                    strRes = strRes + "、" + tmp["TradeTypeBoundName"].ToString();
                            }
                            // The brackets and the "专业" suffix are added only when at least one
                            // name was found. Without this check a group of blank names would
                            // print "（）专业".
                            if(strRes != "")
                                strRes = "（" + strRes + "）" + "专业";
                            // Clauses are separated by the full-width "；". The first clause gets
                            // no leading separator, so the check uses strResult being empty.
                            if (strResult == "")
                                strResult = strTRADETYPEName + strRes + strTitleLevelName;
                            else
                                strResult = strResult + "；" + strTRADETYPEName + strRes + strTitleLevelName;
                            // Deletes the whole group so that none of its rows comes back as row 0
                            // on a later pass. The rows only leave the collection at the
                            // AcceptChanges below.
                            for (int i = drs.Length - 1; i >= 0; i--)
                            {
                                drs[i].Delete();
                            }

                        }
                        else
                        {
                            // A row with no partner gives "trade（bound）专业level", or just trade
                            // plus level when the bound name is empty. Continuing the example, a
                            // lone row (U, empty, 乙级) gives "U乙级", so the total so far is
                            // "T（P、Q）专业甲级；U乙级".
                            if (strTradeTypeBoundName != "")
                            {
                                strRes = strTRADETYPEName + "（" + strTradeTypeBoundName + "）专业" + strTitleLevelName;
                            }
                            else
                            {
                                strRes = strTRADETYPEName + strTitleLevelName;
                            }
                            if (strResult == "")
                                strResult = strRes;
                            else
                                strResult = strResult + "；" + strRes;
                            // Only row 0 is in a group of one, so only row 0 is deleted.
                            copyTemp.Rows[0].Delete();
                        }
                    // Commits the deletions so the deleted rows leave Rows. Without it the deleted
                    // rows would stay at index 0, reading their fields would throw, and Rows.Count
                    // would never fall to zero.
                    copyTemp.AcceptChanges();
                }

                // The closing "。" is added only if some clause was produced. An empty details
                // table therefore yields an empty bold Item, not a lone full stop.
                if (strResult != "")
                    strResult += "。";
                // All merged clauses go into one Item element. IsBold "1" marks the main line, and
                // "0" marks the explanatory lines that follow.
                XmlElement item = doc.CreateElement("Item");
                item.SetAttribute("IsBold", "1");
                item.InnerText = strResult;
                node.AppendChild(item);
            }
            else if (strCertTypeNum == "2")
            {
                #region 建筑行业

                // If any row has TRADETYPEID 1, only that trade is shown, as the first such row's
                // name plus "甲级". All other rows are then skipped by the per-trade merging in the
                // else branch.
                drs = ds.Tables["tbCertTradeTypeBoundDetails"].Select("TRADETYPEID=1");
                if (drs != null && drs.Length > 0)
                {
                    XmlElement item = doc.CreateElement("Item");
                    item.SetAttribute("IsBold", "1");
                    item.InnerText = drs[0]["TRADETYPEName"].ToString() + "甲级";
                    node.AppendChild(item);
                    // Loads the detail text for the trade-wide entry in the dictionary table,
                    // which is TradeID 1 with no speciality and no grade. Only the first match is
                    // used, and nothing is added when there is none.
                    filter = "TradeID=1 and SpecialityID is null and AptitudeGradeID is null";
                    drs = ds.Tables["tbAptitudeBoundDic"].Select(filter);
                    if (drs != null && drs.Length > 0)
                    {
                        XmlElement item2 = doc.CreateElement("Item");
                        item2.SetAttribute("IsBold", "0");
                        item2.InnerText = drs[0]["Name"].ToString();
                        node.AppendChild(item2);
                    }
                }
                else
                {
                    // Uses the same consume-and-merge loop as type 1. The difference lies in the
                    // suffix: it comes from arSP2 by trade name and is dropped for the bound names
                    // listed in arSP.
                    copyTemp = ds.Tables["tbCertTradeTypeBoundDetails"].Copy();
                    while (copyTemp.Rows.Count > 0)
                    {
                        strTRADETYPEName = copyTemp.Rows[0]["TRADETYPEName"].ToString();
                        strTradeTypeBoundName = copyTemp.Rows[0]["TradeTypeBoundName"].ToString();
                        strTitleLevelName = copyTemp.Rows[0]["TitleLevelName"].ToString();
                        zhuanye = "专业";
                        // The suffix is reset for every row before the lookup. Otherwise a "专项"
                        // chosen for one trade would carry over to the next trade.
                        foreach (string item in arSP2)
                        {
                            if (item.Equals(strTRADETYPEName))
                            {
                                zhuanye = "专项";
                                break;
                            }
                        }

                            // Uses the same grouping filter as type 1, so rows sharing a trade and
                            // a level are merged into one clause.
                            drs = copyTemp.Select(copyTemp.Rows[0]["TitleLevelID"] != DBNull.Value ? string.Format("TRADETYPEID={0} and TitleLevelID={1}", copyTemp.Rows[0]["TRADETYPEID"].ToString(), copyTemp.Rows[0]["TitleLevelID"]) : string.Format("TRADETYPEID={0} and TitleLevelID is null", copyTemp.Rows[0]["TRADETYPEID"].ToString()));

                            if (drs != null && drs.Length > 1)
                            {
                                strRes = "";
                                foreach (DataRow tmp in drs)
                                {
                                    if (tmp["TradeTypeBoundName"].ToString() == "")
                                    {
                                        continue;
                                    }
                                    if (strRes == "")
                                        strRes = tmp["TradeTypeBoundName"].ToString();
                                    else
                                        strRes = strRes + "、" + tmp["TradeTypeBoundName"].ToString();
                                }
                                // Here the check is a substring test on the already joined list.
                                // If any listed name contains an arSP entry, the suffix is dropped
                                // for the whole group. Example: names "人防工程" and "P" give
                                // "（人防工程、P）" with no suffix.
                                if (strRes != "")
                                {
                                    bool parent = false;
                                    foreach (string item in arSP)
                                    {
                                        if (strRes.Contains(item))
                                        {
                                            parent = true;
                                            break;
                                        }
                                    }
                                    if (parent)
                                    {
                                        strRes = "（" + strRes + "）";

                                    }
                                    else
                                    {
                                        strRes = "（" + strRes + "）" + zhuanye;
                                    }
                                }
                                if (strResult == "")
                                    strResult = strTRADETYPEName + strRes + strTitleLevelName;
                                else
                                    strResult = strResult + "；" + strTRADETYPEName + strRes + strTitleLevelName;
                                for (int i = drs.Length - 1; i >= 0; i--)
                                {
                                    drs[i].Delete();
                                }
                            }
                            else
                            {
                                // A single row uses an exact match against arSP. A bound name of
                                // "建筑工程" gives "trade（建筑工程）level", and any other name gets the
                                // suffix before the level, either 专业 or 专项.
                                if (strTradeTypeBoundName != "")
                                {
                                    List<string> spList = new List<string>(arSP);
                                    if (spList.Contains(strTradeTypeBoundName))
                                    {
                                        // 是否含有子项
                                        strRes = strTRADETYPEName + "（" + strTradeTypeBoundName + "）" + strTitleLevelName;
                                    }
                                    else
                                    {
                                        strRes = strTRADETYPEName + "（" + strTradeTypeBoundName + "）" + zhuanye + strTitleLevelName;
                                    }
                                }
                                else
                                {
                                    strRes = strTRADETYPEName + strTitleLevelName;
                                }
                                if (strResult == "")
                                    strResult = strRes;
                                else
                                    strResult = strResult + "；" + strRes;
                                copyTemp.Rows[0].Delete();
                            }
                        copyTemp.AcceptChanges();
                    }

                    // Both type 2 paths end in exactly one bold Item. The TRADETYPEID 1 path
                    // writes it above, and the merge path writes it here.
                    if (strResult != "")
                        strResult += "。";
                    XmlElement item1 = doc.CreateElement("Item");
                    item1.SetAttribute("IsBold", "1");
                    item1.InnerText = strResult;
                    node.AppendChild(item1);

                }

                    // This trailing Item is built after both branches, whatever the indentation
                    // suggests. It first checks rows with TRADETYPEID 30 and TradeTypeBoundID
                    // other than 153. Any such row at level 1 adds the 甲级 sentence, and failing
                    // that, any such row at level 2 adds the 乙级 sentence.
                    XmlElement item4 = doc.CreateElement("Item");
                    item4.SetAttribute("IsBold", "0");
                    drs = ds.Tables["tbCertTradeTypeBoundDetails"].Select("TRADETYPEID=30 AND TradeTypeBoundID<>153 AND TitleLevelID=1");
                    // Stays null when neither level matches. Concatenating null in C# adds
                    // nothing, so the Item then holds only the fixed closing sentence.
                    string str = null;
                    if (drs.Length > 0)
                    {
                        str = "\r\n可承担建筑装饰工程设计、建筑幕墙工程设计、轻型钢结构工程设计、建筑智能化系统设计、照明工程设计和消防设施工程设计相应范围的甲级专项工程设计业务。\r\n";
                    }
                    else
                    {
                        drs = ds.Tables["tbCertTradeTypeBoundDetails"].Select("TRADETYPEID=30 AND TradeTypeBoundID<>153 AND TitleLevelID=2");
                        if (drs.Length > 0)
                        {
                            str = "\r\n可承担建筑装饰工程设计、建筑幕墙工程设计、轻型钢结构工程设计、建筑智能化系统设计、照明工程设计和消防设施工程设计相应范围的乙级专项工程设计业务。\r\n";
                        }
                        
                    }
                    // The "\r\n" around the optional sentence puts it on its own line within the
                    // same Item, ahead of the fixed sentence and its row of asterisks.
                    item4.InnerText = str + "可从事资质证书许可范围内相应的建设工程总承包业务以及项目管理和相关的技术与管理服务。******";
                    node.AppendChild(item4);
                #endregion
            }
            else if (strCertTypeNum == "3")
            {
                //工程勘察
                foreach (DataRow dr in ds.Tables["tbCertTradeTypeBoundDetails"].Rows)
                {
                    // Type 3 does no merging. Each row produces a bold heading, bound name first,
                    // then trade and level, followed by an optional plain detail line. Both carry
                    // CertTypeNum "3".
                    strTRADETYPEName = dr["TRADETYPEName"].ToString();
                    strTradeTypeBoundName = dr["TradeTypeBoundName"].ToString();
                    strTitleLevelName = dr["TitleLevelName"].ToString();
                    XmlElement item = doc.CreateElement("Item");
                    item.SetAttribute("IsBold", "1");
                    item.SetAttribute("CertTypeNum", "3");
                    item.InnerText = strTradeTypeBoundName + strTRADETYPEName + strTitleLevelName + "："; //工程测量丙级
                    node.AppendChild(item);
                    // Chooses the dictionary key from which names are present. `&` binds tighter
                    // than `&&`, so each test reads trade non-empty AND (bound test & level test).
                    // An empty trade name, or an empty bound and level together, gives no filter
                    // and no detail line. The filter takes its IDs from the ID columns, so each
                    // non-empty name is expected to come with its ID.
                    if (strTRADETYPEName != "" && strTradeTypeBoundName != "" & strTitleLevelName != "")
                        filter = string.Format("TradeID={0} and SpecialityID={1} and AptitudeGradeID={2}", dr["TRADETYPEID"], dr["TradeTypeBoundID"], dr["TitleLevelID"]);
                    else if (strTRADETYPEName != "" && strTradeTypeBoundName == "" & strTitleLevelName != "")
                        filter = string.Format("TradeID={0} and SpecialityID is null and AptitudeGradeID={1}", dr["TRADETYPEID"], dr["TitleLevelID"]);
                    else if (strTRADETYPEName != "" && strTradeTypeBoundName != "" & strTitleLevelName == "")
                        filter = string.Format("TradeID={0} and SpecialityID={1} and AptitudeGradeID is null", dr["TRADETYPEID"], dr["TradeTypeBoundID"]);
                    else
                        filter = "";
                    if (filter != "")
                    {
                        // Only the first matching dictionary row is used, and its Name becomes the
                        // detail line under the heading.
                        drs = ds.Tables["tbAptitudeBoundDic"].Select(filter);
                        if (drs != null && drs.Length > 0)
                        {
                            XmlElement item1 = doc.CreateElement("Item");
                            item1.SetAttribute("IsBold", "0");
                            item1.SetAttribute("CertTypeNum", "3");
                            item1.InnerText = drs[0]["Name"].ToString(); //1.工程测量的二级；
                            node.AppendChild(item1);

                        }
                    }

                }
            }
            else if (strCertTypeNum == "4" || strCertTypeNum == "5" || strCertTypeNum == "6")
            {
                //监理:工程专业
                foreach (DataRow dr in ds.Tables["tbCertTradeTypeBoundDetails"].Rows)
                {
                    // strTRADETYPEName is still "" in this branch, so the heading is bound name
                    // plus level. The dictionary key always has a null TradeID, matched by
                    // speciality and by grade, with a null grade when the level name is empty.
                    strTradeTypeBoundName = dr["TradeTypeBoundName"].ToString();
                    strTitleLevelName = dr["TitleLevelName"].ToString();
                    XmlElement item = doc.CreateElement("Item");
                    item.SetAttribute("IsBold", "1");
                    item.InnerText = strTradeTypeBoundName + strTRADETYPEName + strTitleLevelName;  //市政公用工程乙级
                    node.AppendChild(item);
                    if (strTitleLevelName != "")
                        filter = string.Format("TradeID is null and SpecialityID={0} and AptitudeGradeID={1}", dr["TradeTypeBoundID"], dr["TitleLevelID"]);
                    else
                        filter = string.Format("TradeID is null and SpecialityID={0} and AptitudeGradeID is null", dr["TradeTypeBoundID"]);
                    if (filter != "")
                    {
                        drs = ds.Tables["tbAptitudeBoundDic"].Select(filter);
                        if (drs != null && drs.Length > 0)
                        {
                            XmlElement item2 = doc.CreateElement("Item");
                            item2.SetAttribute("IsBold", "0");
                            item2.InnerText = drs[0]["Name"].ToString();    //1、市政公用工程的………；
                            node.AppendChild(item2);
                        }
                    }
                }
                // After all rows, type 5 adds only the asterisk line, type 4 adds its service
                // sentence, and type 6 gets its sentence from the shared tail below.
                if (strCertTypeNum == "5")
                {
                    XmlElement item2 = doc.CreateElement("Item");
                    item2.SetAttribute("IsBold", "0");
                    item2.InnerText = "******";
                    node.AppendChild(item2);
                }
                if (strCertTypeNum == "4")
                {
                    XmlElement item1 = doc.CreateElement("Item");
                    item1.SetAttribute("IsBold", "0");
                    item1.InnerText = "可以开展相应类别建设工程的项目管理、技术咨询等业务。******";
                    node.AppendChild(item1);
                }
            }
            // The closing lines for the types not finished above. Type 3 gets the asterisk line,
            // and types 1 and 6 share the general-contracting sentence. Type 2 already wrote its
            // own closing, so it matches neither test.
            if (strCertTypeNum == "3")
            {
                XmlElement item3 = doc.CreateElement("Item");
                item3.SetAttribute("IsBold", "0");
                item3.InnerText = "******";
                node.AppendChild(item3);
            }
            else if (strCertTypeNum == "1" || strCertTypeNum == "6")
            {
                XmlElement item5 = doc.CreateElement("Item");
                item5.SetAttribute("IsBold", "0");
                item5.InnerText = "可从事资质证书许可范围内相应的建设工程总承包业务以及工程设计、工程施工、项目管理和相关的技术与管理服务。******";
                node.AppendChild(item5);
            }
            // copyTemp exists only when a merge loop ran, which is type 1, or type 2 without a
            // TRADETYPEID 1 row. This disposes only that copy and never the caller's tables.
            if (copyTemp != null)
                copyTemp.Dispose();
        }

        /// <summary>
        /// 读取描述部分
        /// </summary>
        /// <param name="strCertTypeNum">证书类别</param>
        /// <param name="doc">XmlDoc</param>
        /// <param name="ds">数据集</param>
        public static void ReadCertPrintDescription(string strCertTypeNum, XmlDocument doc, DataSet ds)
        {
            // Holds the same per-row values as in ReadCertCopyPrintDescription. This variant
            // writes only headings and fixed closings, never dictionary detail lines.
            string strTRADETYPEName = "";                   //行业
            string strTradeTypeBoundName = "";              //专业
            string strTitleLevelName = "";                  //级别
            string zhuanye = "专业";
            string strResult = "";                          //描述
            string strRes = "";
            DataTable copyTemp = null;
            DataRow[] drs = null;


            // Has the same precondition as the Copy variant: the template needs this DataFieldText
            // node, or AppendChild throws on null.
            XmlNode node = doc.SelectSingleNode("//DataFieldText[@Name='tbCertificateInfoFieldManage.AptitudeBoundPrint']");
            XmlElement xe = doc.CreateElement("AptitudeBoundPrintText");     //文本框
            node.AppendChild(xe);
            node = xe;

            
            // The merge logic for type 1 matches ReadCertCopyPrintDescription line for line. Only
            // the leading padding added to the finished text differs.
            if (strCertTypeNum == "1")
            {
                //工程总承包

                copyTemp = ds.Tables["tbCertTradeTypeBoundDetails"].Copy();
                // Loops until the copy is empty. Each pass removes row 0's whole trade-and-level
                // group through Delete followed by AcceptChanges.
                while (copyTemp.Rows.Count > 0)
                {
                    strTRADETYPEName = copyTemp.Rows[0]["TRADETYPEName"].ToString();
                    strTradeTypeBoundName = copyTemp.Rows[0]["TradeTypeBoundName"].ToString();
                    strTitleLevelName = copyTemp.Rows[0]["TitleLevelName"].ToString();

                        // Groups by TRADETYPEID plus TitleLevelID, and falls back to "TitleLevelID
                        // is null" when row 0 has no level.
                        drs = copyTemp.Select(copyTemp.Rows[0]["TitleLevelID"] != DBNull.Value ? string.Format("TRADETYPEID={0} and TitleLevelID={1}", copyTemp.Rows[0]["TRADETYPEID"].ToString(), copyTemp.Rows[0]["TitleLevelID"]) : string.Format("TRADETYPEID={0} and TitleLevelID is null", copyTemp.Rows[0]["TRADETYPEID"].ToString()));
                        if (drs != null && drs.Length > 1)
                        {
                            strRes = "";
                            foreach (DataRow tmp in drs)
                            {

                                if (tmp["TradeTypeBoundName"].ToString() == "")
                                {
                                    continue;
                                }
                                if (strRes == "")
                                    strRes = tmp["TradeTypeBoundName"].ToString();
                                else
                                    strRes = strRes + "、" + tmp["TradeTypeBoundName"].ToString();
                            }
                            if (strRes != "")
                                strRes = "（" + strRes + "）" + "专业";
                            if (strResult == "")
                                strResult = strTRADETYPEName + strRes + strTitleLevelName;
                            else
                                strResult = strResult + "；" + strTRADETYPEName + strRes + strTitleLevelName;
                            for (int i = drs.Length - 1; i >= 0; i--)
                            {
                                drs[i].Delete();
                            }

                        }
                        else
                        {
                            if (strTradeTypeBoundName != "")
                            {
                                strRes = strTRADETYPEName + "（" + strTradeTypeBoundName + "）专业" + strTitleLevelName;
                            }
                            else
                            {
                                strRes = strTRADETYPEName + strTitleLevelName;
                            }
                            if (strResult == "")
                                strResult = strRes;
                            else
                                strResult = strResult + "；" + strRes;
                            copyTemp.Rows[0].Delete();
                        }
                    // Required for termination. AcceptChanges drops the deleted rows so that
                    // Rows[0] is the next unprocessed row.
                    copyTemp.AcceptChanges();
                }

                if (strResult != "")
                    strResult += "。";
                // Leading spaces indent the bold line on the printed form. They are added even
                // when strResult is empty, so an empty details table still gives an Item of
                // spaces.
                strResult = "                   " + strResult;
                XmlElement item = doc.CreateElement("Item");
                item.SetAttribute("IsBold", "1");
                item.InnerText = strResult;
                node.AppendChild(item);
            }
            else if (strCertTypeNum == "2")
            {
                #region 建筑行业

                // With a TRADETYPEID 1 row, this variant prints only the padded "trade 甲级" line
                // and does not look up the trade-wide dictionary text.
                drs = ds.Tables["tbCertTradeTypeBoundDetails"].Select("TRADETYPEID=1");
                if (drs != null && drs.Length > 0)
                {
                    XmlElement item = doc.CreateElement("Item");
                    item.SetAttribute("IsBold", "1");
                    item.InnerText = "                   " + drs[0]["TRADETYPEName"].ToString() + "甲级";
                    node.AppendChild(item);
                }
                else
                {
                    // Uses the same per-trade merging as the Copy variant, with the same arSP2
                    // suffix choice and arSP suppression.
                    copyTemp = ds.Tables["tbCertTradeTypeBoundDetails"].Copy();
                    while (copyTemp.Rows.Count > 0)
                    {
                        strTRADETYPEName = copyTemp.Rows[0]["TRADETYPEName"].ToString();
                        strTradeTypeBoundName = copyTemp.Rows[0]["TradeTypeBoundName"].ToString();
                        strTitleLevelName = copyTemp.Rows[0]["TitleLevelName"].ToString();
                        zhuanye = "专业";
                        // Resets and reselects "专项" or "专业" for each row's trade name by exact
                        // match.
                        foreach (string item in arSP2)
                        {
                            if (item.Equals(strTRADETYPEName))
                            {
                                zhuanye = "专项";
                                break;
                            }
                        }

                            // Rows with equal trade and level IDs form a group, and a null level
                            // only groups with other null levels.
                            drs = copyTemp.Select(copyTemp.Rows[0]["TitleLevelID"] != DBNull.Value ? string.Format("TRADETYPEID={0} and TitleLevelID={1}", copyTemp.Rows[0]["TRADETYPEID"].ToString(), copyTemp.Rows[0]["TitleLevelID"]) : string.Format("TRADETYPEID={0} and TitleLevelID is null", copyTemp.Rows[0]["TRADETYPEID"].ToString()));

                            if (drs != null && drs.Length > 1)
                            {
                                strRes = "";
                                foreach (DataRow tmp in drs)
                                {
                                    if (tmp["TradeTypeBoundName"].ToString() == "")
                                    {
                                        continue;
                                    }
                                    if (strRes == "")
                                        strRes = tmp["TradeTypeBoundName"].ToString();
                                    else
                                        strRes = strRes + "、" + tmp["TradeTypeBoundName"].ToString();
                                }
                                // A substring hit on any arSP entry within the joined names drops
                                // the suffix for the whole clause.
                                if (strRes != "")
                                {
                                    bool parent = false;
                                    foreach (string item in arSP)
                                    {
                                        if (strRes.Contains(item))
                                        {
                                            parent = true;
                                            break;
                                        }
                                    }
                                    if (parent)
                                    {
                                        strRes = "（" + strRes + "）";

                                    }
                                    else
                                    {
                                        strRes = "（" + strRes + "）" + zhuanye;
                                    }
                                }
                                if (strResult == "")
                                    strResult = strTRADETYPEName + strRes + strTitleLevelName;
                                else
                                    strResult = strResult + "；" + strTRADETYPEName + strRes + strTitleLevelName;
                                for (int i = drs.Length - 1; i >= 0; i--)
                                {
                                    drs[i].Delete();
                                }
                            }
                            else
                            {
                                // A lone row drops the suffix only when its bound name exactly
                                // equals an arSP entry.
                                if (strTradeTypeBoundName != "")
                                {
                                    List<string> spList = new List<string>(arSP);
                                    if (spList.Contains(strTradeTypeBoundName))
                                    {
                                        // 是否含有子项
                                        strRes = strTRADETYPEName + "（" + strTradeTypeBoundName + "）" + strTitleLevelName;
                                    }
                                    else
                                    {
                                        strRes = strTRADETYPEName + "（" + strTradeTypeBoundName + "）" + zhuanye + strTitleLevelName;
                                    }
                                }
                                else
                                {
                                    strRes = strTRADETYPEName + strTitleLevelName;
                                }
                                if (strResult == "")
                                    strResult = strRes;
                                else
                                    strResult = strResult + "；" + strRes;
                                copyTemp.Rows[0].Delete();
                            }
                        copyTemp.AcceptChanges();
                    }

                    if (strResult != "")
                        strResult += "。";
                    // Pads only the merged line. The TRADETYPEID 1 line above got its own padding.
                    strResult = "                   " + strResult;
                    XmlElement item1 = doc.CreateElement("Item");
                    item1.SetAttribute("IsBold", "1");
                    item1.InnerText = strResult;
                    node.AppendChild(item1);

                }
                #endregion

                // Runs after either branch. It adds the 甲级 or 乙级 sentence based on TRADETYPEID 30
                // rows other than bound 153, checking level 1 first, then ends with the fixed
                // sentence.
                XmlElement item4 = doc.CreateElement("Item");
                item4.SetAttribute("IsBold", "0");
                drs = ds.Tables["tbCertTradeTypeBoundDetails"].Select("TRADETYPEID=30 AND TradeTypeBoundID<>153 AND TitleLevelID=1");
                string str = null;
                if (drs.Length > 0)
                {
                    str = "\r\n可承担建筑装饰工程设计、建筑幕墙工程设计、轻型钢结构工程设计、建筑智能化系统设计、照明工程设计和消防设施工程设计相应范围的甲级专项工程设计业务。\r\n";
                }
                else
                {
                    drs = ds.Tables["tbCertTradeTypeBoundDetails"].Select("TRADETYPEID=30 AND TradeTypeBoundID<>153 AND TitleLevelID=2");
                    if (drs.Length > 0)
                    {
                        str = "\r\n可承担建筑装饰工程设计、建筑幕墙工程设计、轻型钢结构工程设计、建筑智能化系统设计、照明工程设计和消防设施工程设计相应范围的乙级专项工程设计业务。\r\n";
                    }
                }
                item4.InnerText = str + "可从事资质证书许可范围内相应的建设工程总承包业务以及项目管理和相关的技术与管理服务。******";
                node.AppendChild(item4);
            }
            else if (strCertTypeNum == "3")
            {
                //工程勘察
                foreach (DataRow dr in ds.Tables["tbCertTradeTypeBoundDetails"].Rows)
                {
                    // Type 3 headings here carry no "：" and no CertTypeNum attribute, and no
                    // dictionary line follows them.
                    strTRADETYPEName = dr["TRADETYPEName"].ToString();
                    strTradeTypeBoundName = dr["TradeTypeBoundName"].ToString();
                    strTitleLevelName = dr["TitleLevelName"].ToString();
                    XmlElement item = doc.CreateElement("Item");
                    item.SetAttribute("IsBold", "1");
                    item.InnerText = strTradeTypeBoundName + strTRADETYPEName + strTitleLevelName; //工程测量丙级
                    node.AppendChild(item);
                }
            }
            else if (strCertTypeNum == "4" || strCertTypeNum == "5" || strCertTypeNum == "6")
            {
                //监理:工程专业
                foreach (DataRow dr in ds.Tables["tbCertTradeTypeBoundDetails"].Rows)
                {
                    // The trade name stays "", so each heading is bound name plus level, and no
                    // detail lines are added.
                    strTradeTypeBoundName = dr["TradeTypeBoundName"].ToString();
                    strTitleLevelName = dr["TitleLevelName"].ToString();
                    XmlElement item = doc.CreateElement("Item");
                    item.SetAttribute("IsBold", "1");
                    item.InnerText = strTradeTypeBoundName + strTRADETYPEName + strTitleLevelName;  //市政公用工程乙级
                    node.AppendChild(item);
                }
                if (strCertTypeNum == "5")
                {
                    XmlElement item2 = doc.CreateElement("Item");
                    item2.SetAttribute("IsBold", "0");
                    item2.InnerText = "******";
                    node.AppendChild(item2);
                }
                if (strCertTypeNum == "4")
                {
                    XmlElement item1 = doc.CreateElement("Item");
                    item1.SetAttribute("IsBold", "0");
                    item1.InnerText = "可以开展相应类别建设工程的项目管理、技术咨询等业务。******";
                    node.AppendChild(item1);
                }
            }
            // Tail: type 3 gets asterisks, and types 1 and 6 get the general-contracting sentence.
            // Types 4 and 5 wrote their own above, and type 2 wrote its own in its branch.
            if (strCertTypeNum == "3")
            {
                XmlElement item3 = doc.CreateElement("Item");
                item3.SetAttribute("IsBold", "0");
                item3.InnerText = "******";
                node.AppendChild(item3);
            }
            else if (strCertTypeNum == "1" || strCertTypeNum == "6")
            {
                XmlElement item5 = doc.CreateElement("Item");
                item5.SetAttribute("IsBold", "0");
                item5.InnerText = "可从事资质证书许可范围内相应的建设工程总承包业务以及工程设计、工程施工、项目管理和相关的技术与管理服务。******";
                node.AppendChild(item5);
            }
            // Disposes the working copy only if a merge loop created one.
            if (copyTemp != null)
                copyTemp.Dispose();
        }

        /// <summary>
        /// 读取描述部分
        /// </summary>
        /// <param name="strCertTypeNum">证书类别</param>
        /// <returns></returns>
        public static string ReadCertPrintDescriptionForShow(string strCertTypeNum, DataSet ds)
        {
            // Builds the same description as ReadCertPrintDescription but returns it as one
            // string. Lines are separated by "\r\n" rather than split into Items, and no padding
            // is added.
            string strTRADETYPEName = "";                   //行业
            string strTradeTypeBoundName = "";              //专业
            string strTitleLevelName = "";                  //级别
            string zhuanye = "专业";
            string strResult = "";                          //描述
            string strRes = "";
            DataTable copyTemp = null;
            DataRow[] drs = null;
            // An unrecognised type number returns "", because strResult is never changed.
            if (strCertTypeNum == "1")
            {
                //工程总承包
                copyTemp = ds.Tables["tbCertTradeTypeBoundDetails"].Copy();
                // Consumes a copy of the details table one trade-and-level group at a time, as the
                // XML variants do.
                while (copyTemp.Rows.Count > 0)
                {
                    strTRADETYPEName = copyTemp.Rows[0]["TRADETYPEName"].ToString();
                    strTradeTypeBoundName = copyTemp.Rows[0]["TradeTypeBoundName"].ToString();
                    strTitleLevelName = copyTemp.Rows[0]["TitleLevelName"].ToString();
                        // Unlike the other three describers, a row with no level here groups with
                        // every row of the same trade, whatever their level. Example: (T, P, no
                        // level) and (T, Q, 乙级) merge into "T（P、Q）专业", and the clause takes row
                        // 0's empty level name.
                        if (copyTemp.Rows[0]["TitleLevelID"] != DBNull.Value)
                            drs = copyTemp.Select(string.Format("TRADETYPEID={0} and TitleLevelID={1}", copyTemp.Rows[0]["TRADETYPEID"].ToString(), copyTemp.Rows[0]["TitleLevelID"]));
                        else
                            drs = copyTemp.Select(string.Format("TRADETYPEID={0}", copyTemp.Rows[0]["TRADETYPEID"].ToString()));
                        // With at least two rows in the group, the non-empty bound names are
                        // joined with "、" and given the fixed "专业" suffix.
                        if (drs != null && drs.Length > 1)
                        {
                            strRes = "";
                            foreach (DataRow tmp in drs)
                            {
                                if (tmp["TradeTypeBoundName"].ToString() == "")
                                {
                                    continue;
                                }
                                if (strRes == "")
                                    strRes = tmp["TradeTypeBoundName"].ToString();
                                else
                                    strRes = strRes + "、" + tmp["TradeTypeBoundName"].ToString();
                            }
                            if (strRes != "")
                                strRes = "（" + strRes + "）" + "专业";
                            if (strResult == "")
                                strResult = strTRADETYPEName + strRes + strTitleLevelName;
                            else
                                strResult = strResult + "；" + strTRADETYPEName + strRes + strTitleLevelName;
                            // Deletes every row in the group, including any of a different level
                            // pulled in by the trade-only filter above.
                            for (int i = drs.Length - 1; i >= 0; i--)
                            {
                                drs[i].Delete();
                            }
                        }
                        else
                        {
                            if (strTradeTypeBoundName != "")
                            {
                                strRes = strTRADETYPEName + "（" + strTradeTypeBoundName + "）专业" + strTitleLevelName;
                            }
                            else
                            {
                                strRes = strTRADETYPEName + strTitleLevelName;
                            }
                            if (strResult == "")
                                strResult = strRes;
                            else
                                strResult = strResult + "；" + strRes;
                            copyTemp.Rows[0].Delete();
                        }
                    // Commits the deletions so Rows.Count shrinks and the loop reaches zero.
                    copyTemp.AcceptChanges();
                }

                // Type 1 returns the joined clauses with a final "。". The general-contracting
                // sentence is added by the shared tail.
                if (strResult != "")
                    strResult += "。";
            }
            else if (strCertTypeNum == "2")
            {
                #region 建筑行业

                // A TRADETYPEID 1 row makes the result just that trade name plus "甲级", with no
                // dictionary text in this variant.
                drs = ds.Tables["tbCertTradeTypeBoundDetails"].Select("TRADETYPEID=1");
                if (drs != null && drs.Length > 0)
                {
                    strResult = drs[0]["TRADETYPEName"].ToString() + "甲级";
                }
                else
                {
                    // Otherwise it builds the merged "；"-separated clauses with the arSP2 and arSP
                    // suffix rules.
                    copyTemp = ds.Tables["tbCertTradeTypeBoundDetails"].Copy();
                    while (copyTemp.Rows.Count > 0)
                    {
                        strTRADETYPEName = copyTemp.Rows[0]["TRADETYPEName"].ToString();
                        strTradeTypeBoundName = copyTemp.Rows[0]["TradeTypeBoundName"].ToString();
                        strTitleLevelName = copyTemp.Rows[0]["TitleLevelName"].ToString();
                        zhuanye = "专业";
                        // Picks "专项" for trade names listed in arSP2 and "专业" otherwise, starting
                        // fresh for each row.
                        foreach (string item in arSP2)
                        {
                            if (item.Equals(strTRADETYPEName))
                            {
                                zhuanye = "专项";
                                break;
                            }
                        }

                            // Here a null level only matches null levels, as in the XML variants.
                            drs = copyTemp.Select(copyTemp.Rows[0]["TitleLevelID"] != DBNull.Value ? string.Format("TRADETYPEID={0} and TitleLevelID={1}", copyTemp.Rows[0]["TRADETYPEID"].ToString(), copyTemp.Rows[0]["TitleLevelID"]) : string.Format("TRADETYPEID={0} and TitleLevelID is null", copyTemp.Rows[0]["TRADETYPEID"].ToString()));

                            if (drs != null && drs.Length > 1)
                            {
                                strRes = "";
                                foreach (DataRow tmp in drs)
                                {
                                    if (tmp["TradeTypeBoundName"].ToString() == "")
                                    {
                                        continue;
                                    }
                                    if (strRes == "")
                                        strRes = tmp["TradeTypeBoundName"].ToString();
                                    else
                                        strRes = strRes + "、" + tmp["TradeTypeBoundName"].ToString();
                                }
                                // The suffix is dropped when the joined names contain an arSP
                                // entry as a substring.
                                if (strRes != "")
                                {
                                    bool parent = false;
                                    foreach (string item in arSP)
                                    {
                                        if (strRes.Contains(item))
                                        {
                                            parent = true;
                                            break;
                                        }
                                    }
                                    if (parent)
                                    {
                                        strRes = "（" + strRes + "）";

                                    }
                                    else
                                    {
                                        strRes = "（" + strRes + "）" + zhuanye;
                                    }
                                }
                                if (strResult == "")
                                    strResult = strTRADETYPEName + strRes + strTitleLevelName;
                                else
                                    strResult = strResult + "；" + strTRADETYPEName + strRes + strTitleLevelName;
                                for (int i = drs.Length - 1; i >= 0; i--)
                                {
                                    drs[i].Delete();
                                }

                            }
                            else
                            {
                                // For a lone row the suffix is dropped only on an exact arSP match
                                // of its bound name.
                                if (strTradeTypeBoundName != "")
                                {
                                    List<string> spList = new List<string>(arSP);
                                    if (spList.Contains(strTradeTypeBoundName))
                                    {
                                        // 是否含有子项
                                        strRes = strTRADETYPEName + "（" + strTradeTypeBoundName + "）" + strTitleLevelName;
                                    }
                                    else
                                    {
                                        strRes = strTRADETYPEName + "（" + strTradeTypeBoundName + "）" + zhuanye + strTitleLevelName;
                                    }
                                }
                                else
                                {
                                    strRes = strTRADETYPEName + strTitleLevelName;
                                }
                                if (strResult == "")
                                    strResult = strRes;
                                else
                                    strResult = strResult + "；" + strRes;
                                copyTemp.Rows[0].Delete();
                            }
                        copyTemp.AcceptChanges();
                    }
                    if (strResult != "")
                        strResult += "。";
                }
                #endregion
                // Appended after both branches. If strResult is empty, the text starts with
                // "\r\n". The 甲级 sentence takes priority over the 乙级 one, based on TRADETYPEID 30
                // rows other than bound 153.
                drs = ds.Tables["tbCertTradeTypeBoundDetails"].Select("TRADETYPEID=30 AND TradeTypeBoundID<>153 AND TitleLevelID=1");
                if (drs.Length > 0)
                {
                    strResult += "\r\n可承担建筑装饰工程设计、建筑幕墙工程设计、轻型钢结构工程设计、建筑智能化系统设计、照明工程设计和消防设施工程设计相应范围的甲级专项工程设计业务。";
                }
                else
                {
                    drs = ds.Tables["tbCertTradeTypeBoundDetails"].Select("TRADETYPEID=30 AND TradeTypeBoundID<>153 AND TitleLevelID=2");
                    if (drs.Length > 0)
                    {
                        strResult += "\r\n可承担建筑装饰工程设计、建筑幕墙工程设计、轻型钢结构工程设计、建筑智能化系统设计、照明工程设计和消防设施工程设计相应范围的乙级专项工程设计业务。";
                    }
                }
                // Always appended for type 2, so its result ends with the row of asterisks.
                strResult += "\r\n可从事资质证书许可范围内相应的建设工程总承包业务以及项目管理和相关的技术与管理服务。******";
            }
            else if (strCertTypeNum == "3")
            {
                //工程勘察
                foreach (DataRow dr in ds.Tables["tbCertTradeTypeBoundDetails"].Rows)
                {
                    strTRADETYPEName = dr["TRADETYPEName"].ToString();
                    strTradeTypeBoundName = dr["TradeTypeBoundName"].ToString();
                    strTitleLevelName = dr["TitleLevelName"].ToString();
                    // Every type 3 row starts with "\r\n", so the returned text begins with a line
                    // break. Example: one row (bound B, trade T, level 丙级) gives
                    // "\r\nBT丙级\r\n******" after the tail.
                    strResult += "\r\n" + strTradeTypeBoundName + strTRADETYPEName + strTitleLevelName;
                }
            }
            else if (strCertTypeNum == "4" || strCertTypeNum == "5" || strCertTypeNum == "6")
            {
                //监理:工程专业
                foreach (DataRow dr in ds.Tables["tbCertTradeTypeBoundDetails"].Rows)
                {
                    strTradeTypeBoundName = dr["TradeTypeBoundName"].ToString();
                    strTitleLevelName = dr["TitleLevelName"].ToString();
                    // strTRADETYPEName is "" here, so each line is bound name plus level.
                    strResult += "\r\n" + strTradeTypeBoundName + strTRADETYPEName + strTitleLevelName;
                }
                if (strCertTypeNum == "5")
                {
                    strResult += "\r\n******";
                }
                if (strCertTypeNum == "4")
                {
                    strResult += "\r\n可以开展相应类别建设工程的项目管理、技术咨询等业务。******";
                }
            }
            // The shared tail, as in the XML methods: asterisks for type 3, and the
            // general-contracting sentence for types 1 and 6.
            if (strCertTypeNum == "3")
            {
                strResult += "\r\n******";
            }
            else if (strCertTypeNum == "1" || strCertTypeNum == "6")
            {
                strResult += "\r\n可从事资质证书许可范围内相应的建设工程总承包业务以及工程设计、工程施工、项目管理和相关的技术与管理服务。******";
            }
            if (copyTemp != null)
                copyTemp.Dispose();
            // Returns "" for unknown types and whatever was built so far for known ones. Nothing
            // is trimmed.
            return strResult;
        }

        /// <summary>
        /// 读取描述部分
        /// </summary>
        /// <param name="strCertTypeNum">证书类别</param>
        /// <returns></returns>
        public static string ReadCertCopyPrintDescriptionForShow(string strCertTypeNum, DataSet ds)
        {
            // This string variant adds the tbAptitudeBoundDic detail lines, mirroring
            // ReadCertCopyPrintDescription. filter carries the dictionary key for the row being
            // described.
            string strTRADETYPEName = "";                   //行业
            string strTradeTypeBoundName = "";              //专业
            string strTitleLevelName = "";                  //级别
            string zhuanye = "专业";
            string strResult = "";                          //描述
            string strRes = "";
            string filter = "";
            DataTable copyTemp = null;
            DataRow[] drs = null;
            // The type 1 merging is identical to ReadCertCopyPrintDescription, and no dictionary
            // lookup is made for type 1.
            if (strCertTypeNum == "1")
            {
                //工程总承包
                copyTemp = ds.Tables["tbCertTradeTypeBoundDetails"].Copy();
                // Works on a copy and consumes it group by group, ending when AcceptChanges has
                // removed every row.
                while (copyTemp.Rows.Count > 0)
                {
                    strTRADETYPEName = copyTemp.Rows[0]["TRADETYPEName"].ToString();
                    strTradeTypeBoundName = copyTemp.Rows[0]["TradeTypeBoundName"].ToString();
                    strTitleLevelName = copyTemp.Rows[0]["TitleLevelName"].ToString();

                        // Row 0's group is rows with equal trade and equal level, where a null
                        // level only matches null.
                        drs = copyTemp.Select(copyTemp.Rows[0]["TitleLevelID"] != DBNull.Value ? string.Format("TRADETYPEID={0} and TitleLevelID={1}", copyTemp.Rows[0]["TRADETYPEID"].ToString(), copyTemp.Rows[0]["TitleLevelID"]) : string.Format("TRADETYPEID={0} and TitleLevelID is null", copyTemp.Rows[0]["TRADETYPEID"].ToString()));
                        if (drs != null && drs.Length > 1)
                        {
                            strRes = "";
                            foreach (DataRow tmp in drs)
                            {

                                if (tmp["TradeTypeBoundName"].ToString() == "")
                                {
                                    continue;
                                }
                                if (strRes == "")
                                    strRes = tmp["TradeTypeBoundName"].ToString();
                                else
                                    strRes = strRes + "、" + tmp["TradeTypeBoundName"].ToString();
                            }
                            if (strRes != "")
                                strRes = "（" + strRes + "）" + "专业";
                            // Joins the clauses with "；". The first clause is not prefixed.
                            if (strResult == "")
                                strResult = strTRADETYPEName + strRes + strTitleLevelName;
                            else
                                strResult = strResult + "；" + strTRADETYPEName + strRes + strTitleLevelName;
                            for (int i = drs.Length - 1; i >= 0; i--)
                            {
                                drs[i].Delete();
                            }
                        }
                        else
                        {
                            if (strTradeTypeBoundName != "")
                            {
                                strRes = strTRADETYPEName + "（" + strTradeTypeBoundName + "）专业" + strTitleLevelName;
                            }
                            else
                            {
                                strRes = strTRADETYPEName + strTitleLevelName;
                            }
                            if (strResult == "")
                                strResult = strRes;
                            else
                                strResult = strResult + "；" + strRes;
                            copyTemp.Rows[0].Delete();
                        }
                    // Without this commit the deleted row would stay at index 0 and the loop would
                    // not move on.
                    copyTemp.AcceptChanges();
                }

                if (strResult != "")
                    strResult += "。";
            }
            else if (strCertTypeNum == "2")
            {
                #region 建筑行业

                // With a TRADETYPEID 1 row, the result is "trade 甲级" followed on a new line by the
                // first dictionary Name for TradeID 1 with no speciality and no grade, if such a
                // row exists.
                drs = ds.Tables["tbCertTradeTypeBoundDetails"].Select("TRADETYPEID=1");
                if (drs != null && drs.Length > 0)
                {
                    strResult = drs[0]["TRADETYPEName"].ToString() + "甲级";
                    filter = "TradeID=1 and SpecialityID is null and AptitudeGradeID is null";
                    drs = ds.Tables["tbAptitudeBoundDic"].Select(filter);
                    if (drs != null && drs.Length > 0)
                    {
                        strResult += "\r\n" + drs[0]["Name"].ToString();
                    }
                }
                else
                {
                    // Otherwise it merges rows per trade and level with the same suffix rules as
                    // the other type 2 paths.
                    copyTemp = ds.Tables["tbCertTradeTypeBoundDetails"].Copy();
                    while (copyTemp.Rows.Count > 0)
                    {
                        strTRADETYPEName = copyTemp.Rows[0]["TRADETYPEName"].ToString();
                        strTradeTypeBoundName = copyTemp.Rows[0]["TradeTypeBoundName"].ToString();
                        strTitleLevelName = copyTemp.Rows[0]["TitleLevelName"].ToString();
                        zhuanye = "专业";
                        // The suffix is "专项" only for an exact arSP2 trade-name match, and is
                        // reset to "专业" for each row.
                        foreach (string item in arSP2)
                        {
                            if (item.Equals(strTRADETYPEName))
                            {
                                zhuanye = "专项";
                                break;
                            }
                        }

                            drs = copyTemp.Select(copyTemp.Rows[0]["TitleLevelID"] != DBNull.Value ? string.Format("TRADETYPEID={0} and TitleLevelID={1}", copyTemp.Rows[0]["TRADETYPEID"].ToString(), copyTemp.Rows[0]["TitleLevelID"]) : string.Format("TRADETYPEID={0} and TitleLevelID is null", copyTemp.Rows[0]["TRADETYPEID"].ToString()));

                            if (drs != null && drs.Length > 1)
                            {
                                strRes = "";
                                foreach (DataRow tmp in drs)
                                {
                                    if (tmp["TradeTypeBoundName"].ToString() == "")
                                    {
                                        continue;
                                    }
                                    if (strRes == "")
                                        strRes = tmp["TradeTypeBoundName"].ToString();
                                    else
                                        strRes = strRes + "、" + tmp["TradeTypeBoundName"].ToString();
                                }
                                // A substring match of any arSP entry in the joined names leaves
                                // the clause without a suffix.
                                if (strRes != "")
                                {
                                    bool parent = false;
                                    foreach (string item in arSP)
                                    {
                                        if (strRes.Contains(item))
                                        {
                                            parent = true;
                                            break;
                                        }
                                    }
                                    if (parent)
                                    {
                                        strRes = "（" + strRes + "）";

                                    }
                                    else
                                    {
                                        strRes = "（" + strRes + "）" + zhuanye;
                                    }
                                }
                                if (strResult == "")
                                    strResult = strTRADETYPEName + strRes + strTitleLevelName;
                                else
                                    strResult = strResult + "；" + strTRADETYPEName + strRes + strTitleLevelName;
                                for (int i = drs.Length - 1; i >= 0; i--)
                                {
                                    drs[i].Delete();
                                }

                            }
                            else
                            {
                                // A lone row's suffix is dropped only when its bound name is
                                // exactly an arSP entry.
                                if (strTradeTypeBoundName != "")
                                {
                                    List<string> spList = new List<string>(arSP);
                                    if (spList.Contains(strTradeTypeBoundName))
                                    {
                                        // 是否含有子项
                                        strRes = strTRADETYPEName + "（" + strTradeTypeBoundName + "）" + strTitleLevelName;
                                    }
                                    else
                                    {
                                        strRes = strTRADETYPEName + "（" + strTradeTypeBoundName + "）" + zhuanye + strTitleLevelName;
                                    }
                                }
                                else
                                {
                                    strRes = strTRADETYPEName + strTitleLevelName;
                                }
                                if (strResult == "")
                                    strResult = strRes;
                                else
                                    strResult = strResult + "；" + strRes;
                                copyTemp.Rows[0].Delete();
                            }
                        copyTemp.AcceptChanges();
                    }
                    if (strResult != "")
                        strResult += "。";
                }

                #endregion

                // Runs for both branches and adds at most one of the 甲级 and 乙级 sentences, level 1
                // winning.
                drs = ds.Tables["tbCertTradeTypeBoundDetails"].Select("TRADETYPEID=30 AND TradeTypeBoundID<>153 AND TitleLevelID=1");
                if (drs.Length > 0)
                {
                    strResult += "\r\n可承担建筑装饰工程设计、建筑幕墙工程设计、轻型钢结构工程设计、建筑智能化系统设计、照明工程设计和消防设施工程设计相应范围的甲级专项工程设计业务。";
                }
                else
                {
                    drs = ds.Tables["tbCertTradeTypeBoundDetails"].Select("TRADETYPEID=30 AND TradeTypeBoundID<>153 AND TitleLevelID=2");
                    if (drs.Length > 0)
                    {
                        strResult += "\r\n可承担建筑装饰工程设计、建筑幕墙工程设计、轻型钢结构工程设计、建筑智能化系统设计、照明工程设计和消防设施工程设计相应范围的乙级专项工程设计业务。";
                    }
                }
                // Type 2 always ends with this sentence and its asterisks, whatever rows exist.
                strResult += "\r\n可从事资质证书许可范围内相应的建设工程总承包业务以及项目管理和相关的技术与管理服务。******";
            }
            else if (strCertTypeNum == "3")
            {
                
                //工程勘察
                foreach (DataRow dr in ds.Tables["tbCertTradeTypeBoundDetails"].Rows)
                {
                    strTRADETYPEName = dr["TRADETYPEName"].ToString();
                    strTradeTypeBoundName = dr["TradeTypeBoundName"].ToString();
                    strTitleLevelName = dr["TitleLevelName"].ToString();
                    // The heading ends in "：" because a dictionary Name may follow on the next
                    // line.
                    strResult += "\r\n" + strTradeTypeBoundName + strTRADETYPEName + strTitleLevelName + "：";
                    // Picks the dictionary key the same way as ReadCertCopyPrintDescription does.
                    // No filter, and so no detail line, results when the trade name is empty or
                    // when both bound and level are empty.
                    if (strTRADETYPEName != "" && strTradeTypeBoundName != "" & strTitleLevelName != "")
                        filter = string.Format("TradeID={0} and SpecialityID={1} and AptitudeGradeID={2}", dr["TRADETYPEID"], dr["TradeTypeBoundID"], dr["TitleLevelID"]);
                    else if (strTRADETYPEName != "" && strTradeTypeBoundName == "" & strTitleLevelName != "")
                        filter = string.Format("TradeID={0} and SpecialityID is null and AptitudeGradeID={1}", dr["TRADETYPEID"], dr["TitleLevelID"]);
                    else if (strTRADETYPEName != "" && strTradeTypeBoundName != "" & strTitleLevelName == "")
                        filter = string.Format("TradeID={0} and SpecialityID={1} and AptitudeGradeID is null", dr["TRADETYPEID"], dr["TradeTypeBoundID"]);
                    else
                        filter = "";
                    if (filter != "")
                    {
                        drs = ds.Tables["tbAptitudeBoundDic"].Select(filter);
                        if (drs != null && drs.Length > 0)
                        {
                            // Appends only the first matching dictionary Name, on its own line
                            // under its heading.
                            strResult = strResult + "\r\n" + drs[0]["Name"].ToString();//1.工程测量的二级；
                        }
                    }

                }
            }
            else if (strCertTypeNum == "4" || strCertTypeNum == "5" || strCertTypeNum == "6")
            {
                //监理:工程专业
                foreach (DataRow dr in ds.Tables["tbCertTradeTypeBoundDetails"].Rows)
                {
                    strTradeTypeBoundName = dr["TradeTypeBoundName"].ToString();
                    strTitleLevelName = dr["TitleLevelName"].ToString();
                    // The trade name is unset in this branch, so the heading is bound name plus
                    // level.
                    strResult += "\r\n" + strTradeTypeBoundName + strTRADETYPEName + strTitleLevelName;//市政公用工程乙级
                    // Selects the dictionary row by speciality, with a null TradeID, and by grade,
                    // with a null grade when there is no level name.
                    if (strTitleLevelName != "")
                        filter = string.Format("TradeID is null and SpecialityID={0} and AptitudeGradeID={1}", dr["TradeTypeBoundID"], dr["TitleLevelID"]);
                    else
                        filter = string.Format("TradeID is null and SpecialityID={0} and AptitudeGradeID is null", dr["TradeTypeBoundID"]);
                    if (filter != "")
                    {
                        drs = ds.Tables["tbAptitudeBoundDic"].Select(filter);
                        if (drs != null && drs.Length > 0)
                        {
                            // The detail text goes directly under its heading, so the result
                            // alternates heading and detail lines.
                            strResult = strResult + "\r\n" + drs[0]["Name"].ToString();//1、市政公用工程的………；
                        }
                    }
                }
                if (strCertTypeNum == "5")
                {
                    strResult += "\r\n******";
                }
                if (strCertTypeNum == "4")
                {
                    strResult += "\r\n可以开展相应类别建设工程的项目管理、技术咨询等业务。******";
                }
            }
            // The tail closes type 3 with asterisks and types 1 and 6 with the general-contracting
            // sentence.
            if (strCertTypeNum == "3")
            {
                strResult += "\r\n******";
            }
            else if (strCertTypeNum == "1" || strCertTypeNum == "6")
            {
                strResult += "\r\n可从事资质证书许可范围内相应的建设工程总承包业务以及工程设计、工程施工、项目管理和相关的技术与管理服务。******";
            }
            if (copyTemp != null)
                copyTemp.Dispose();
            // Returns the accumulated text. It is "" for unknown types, and for types 3 to 6 it
            // begins with "\r\n".
            return strResult;
        }


        /// <summary>
        /// 获取证书类别
        /// </summary>
        /// <returns></returns>
        public static string GetCertType()
        {
            // Builds a comma-separated list of the certificate type numbers the current user may
            // work with, and returns "2" whenever the list would be empty.
            string Res = "";
            MainLogic mainlogic = MainLogic.CreateInstance();
            // Reads the session attribute map. The "as" cast gives null if the stored object is
            // not a string dictionary, and a missing CERTTYPENUM key throws KeyNotFoundException.
            Dictionary<string, string> dictionary = ECAPublic.GetObject("UserAttr") as Dictionary<string, string>;
            // An empty CERTTYPENUM falls back to "2". The value is read as a run of
            // single-character type numbers.
            string strType = dictionary["CERTTYPENUM"] != "" ? dictionary["CERTTYPENUM"].ToString() : "2";

            // Without a logged-in user, permissions are not checked and the result is "2".
            if (mainlogic.CurrentUserInfo != null)
            {
                // Each character is one type number, so only numbers with one character can
                // appear. Example: CERTTYPENUM "234" is checked as "2", "3" and "4".
                for (int i = 0; i < strType.Length; i++)
                {
                    string str = strType.Substring(i, 1);
                    // Looks for a power row granting this type. The character is inserted unquoted
                    // into the filter expression.
                    DataRow[] rows = mainlogic.CurrentUserInfo.PowerValue.Tables["UserCertTypePower"].Select("CertTypeNum=" + str);
                    // A type is kept if the user's ManageDepartType is "1", the user is an admin,
                    // or a power row exists for it. The first two grant every listed type.
                    if (mainlogic.CurrentUserInfo.ManageDepartType == "1" || mainlogic.CurrentUserInfo.IsAdmin || (rows != null && rows.Length > 0))
                    {
                        // Each kept type is appended with a trailing comma. Example: with power
                        // rows for 2 and 4 only, "234" gives "2,4," here.
                        Res += str + ",";
                    }
                }
                // Removes the last comma, so "2,4," becomes "2,4". It is skipped when nothing was
                // kept.
                if (Res.Trim() != "")
                    Res = Res.Substring(0, Res.Length - 1);
            }
            else
            {
                Res = "2";
            }
            
            // With no permitted type, the method still returns "2", so callers never receive an
            // empty string.
            if (Res.Trim() == "")
                Res = "2";
            return Res;
        }
    }
}
