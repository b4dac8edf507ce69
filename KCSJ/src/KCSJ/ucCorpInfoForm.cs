/*
 * Shows a corporation record read-only and fills in its qualification summary text. When
 * AptitudeKindNum is empty, OnLoad builds the old-style text from the certificate tables.
 * Otherwise it reads CertMark for the AptitudeNum and, if that is blank, builds the new-style text
 * instead. It then swaps the staffing labels for kind "5". Finally it stores the summary in the
 * row's CorpCertInfo, but only if txtCertInfo is still empty.
 */
using System;
using System.Xml;
using System.Data;
using System.Windows.Forms;
using EcaClientCSFramework;
using EcaClientCSFramework.Controls;
using EcaClientCSFramework.CSView;
using EcaClientCSFramework.CSForm;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using RALVAZA.Data;
using System.Xml.XPath;
using DevExpress.XtraGrid.Columns;

using EcaClientCSFramework.Resource;

namespace KCSJ
{
	public class ucCorpInfoForm : ucECAViewForm
	{
		
		/// <summary>
		/// Both constructors set IsReadOnly after the base constructor runs, so either way the form
		/// starts read-only.
		/// </summary>
		public ucCorpInfoForm(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData, DataRowView drv)
			: base(doc, ecaPublic, bizData, drv)
		{
			IsReadOnly = true;
		}

		public ucCorpInfoForm(IECAPublic ecaPublic, BizTypeInfo bizType)
			: base(ecaPublic, bizType)
		{
			IsReadOnly = true;
		}
		 
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// A DBNull AptitudeKindNum becomes "" through ToString, so it takes the same
			// old-format path as an empty value.
			string strAptitudeKindNum = CurRowView.Row["AptitudeKindNum"].ToString();
			string strCertInfo = "";
			if (strAptitudeKindNum == "")
			{
				strCertInfo = GetCertInfo(CurRowView.Row, false);
			}
			else
			{
				// CertMark is preferred. If it is whitespace-only, or the lookup failed
				// (GetCertInfoNew returns ""), the new-format build is used.
				strCertInfo = GetCertInfoNew(CurRowView.Row["AptitudeNum"].ToString());
				if (strCertInfo.Trim() == "") strCertInfo = GetCertInfo(CurRowView.Row, true);
			}
			// Controls are looked up by designer name. The labels and boxes below are used without
			// null checks, so the layout must contain every one of them or OnLoad throws.
			TextBox txtBox = this["txtCertInfo"] as TextBox;
			Label lb1 = this["label36"] as Label;
			Label lb2 = this["label24"] as Label;
			Label lb3 = this["label38"] as Label;
			Label lb4 = this["label37"] as Label;
			Label lb5 = this["label23"] as Label;
			TextBox txtB1 = this["borderTextBox32"] as TextBox;
			TextBox txtB2 = this["borderTextBox33"] as TextBox;
			// Kind "5" relabels lb1 and the heading lb5 and hides the other three labels and both
			// boxes. Every other kind restores the default text and shows them, so loading a
			// different row leaves nothing hidden from before.
			if (strAptitudeKindNum == "5")
			{
				lb1.Text = "技术工人";
				lb5.Text="60岁及以下工程勘察专业技术人员、技术工人情况";
				lb2.Visible = false;
				lb3.Visible = false;
				lb4.Visible = false;
				txtB1.Visible = false;
				txtB2.Visible = false;
			}
			else
			{
				lb1.Text = "非注册人员总数";
				lb5.Text="从事工程勘察设计主要专业技术人员情况";
				lb2.Visible = true;
				lb3.Visible = true;
				lb4.Visible = true;
				txtB1.Visible = true;
				txtB2.Visible = true;
			}
				// The summary is written to the row, not the text box, and only when the box is
				// empty, so a value already shown is left alone. If the box is missing, nothing is
				// written.
				if (txtBox != null)
				{
					if (txtBox.Text == "") //如果此处还是为空就给其赋值
					{
						CurRowView["CorpCertInfo"] = strCertInfo;
					}
				}
		}
		/// <summary>
		/// Returns CertMark for the given AptitudeNum. It returns "" when no row matches, the
		/// column is NULL, or the query throws, and the caller treats "" as no text.
		/// </summary>
		private string GetCertInfoNew(string strAptitudeNum)
		{
			try
			{
				// Quotes are doubled so the value can sit inside a SQL string literal.
				string strSql = @"select CertMark from tbAptitudeBasicInfo where AptitudeNum='"+ strAptitudeNum.Replace("'", "''") +"'";
				object objTemp = ECAPublic.Database.ExecuteScalar(strSql);
				if (objTemp != null && objTemp != DBNull.Value)
					return objTemp.ToString();
				return "";
			}
			catch (Exception ex)
			{
				return "";
			}

		}
		//获取单位的资质信息
		private string GetCertInfo(DataRow dr, bool IsNew)
		{
			try
			{
				// Quotes in FullCorpCode are doubled once here, and the escaped value is reused in
				// every query below.
				string strFullCorpCode = dr["FullCorpCode"].ToString().Replace("'", "''");
				string strCertInfo = "";
				if (!IsNew)
				{
					// The old format splits type 300 by trade type. Certificates with any entry in
					// 351–356 or 359 go to the third section (strSql3) and the rest go to the
					// first. Type 200 forms the middle section.
					string strSql1 = "select t2.titlelevelname,t1.certcode,t1.CERTTRADERANGE from tbcorpcertinfo t1,tbCertTitleLevelDic t2 where t1.CertTypeNum=300 and t1.CertNum not in (Select CertNum from tbCertListInfo where TradeTypeNum in (351,352,353,354,355,356,359)) and t2.titlelevel=t1.titlelevel  and  t1.FullCorpCode='" + strFullCorpCode + "'" + "order by t1.titlelevel";
					string strSql2 = "select t2.titlelevelname,t1.certcode,t1.CERTTRADERANGE from tbcorpcertinfo t1,tbCertTitleLevelDic t2 where t1.CertTypeNum=200 and t2.titlelevel=t1.titlelevel and  t1.FullCorpCode='" + strFullCorpCode + "'" + " order by t1.titlelevel";
					string strSql3 ="select t2.titlelevelname,t1.certcode,t1.CERTTRADERANGE from tbcorpcertinfo t1 inner join tbCertListInfo t3 on (t1.CertNum=t3.CertNum) left join tbCertTitleLevelDic t2 on (t1.titlelevel=t2.titlelevel) where t1.CertTypeNum=300 and t3.TradeTypeNum in (351,352,353,354,355,356,359) and  t1.FullCorpCode='"+strFullCorpCode+"'"+" order by t1.titlelevel ";
					DataSet objDS = ECAPublic.Database.ExecuteSql(strSql1);
					int iIndex = 0;
					strCertInfo += "工程设计:\r\n";
					for (int i = 0; i < objDS.Tables[0].Rows.Count; i++)
					{
						// Each row becomes CERTTRADERANGE with "\r\r\n" removed, six spaces, the
						// level name, the code in parentheses and ";\r\n". For example, range R,
						// level L and code C give "R      L(证书编号:C);\r\n".
						if (iIndex == 0)
						   strCertInfo += objDS.Tables[0].Rows[i]["CERTTRADERANGE"].ToString().Replace("\r\r\n","") +  "      " + objDS.Tables[0].Rows[i]["titlelevelname"].ToString() + "(证书编号:" + objDS.Tables[0].Rows[i]["certcode"].ToString() + ");\r\n";
						else
							strCertInfo += objDS.Tables[0].Rows[i]["CERTTRADERANGE"].ToString().Replace("\r\r\n","") +  "      " + objDS.Tables[0].Rows[i]["titlelevelname"].ToString() + "(证书编号:" + objDS.Tables[0].Rows[i]["certcode"].ToString() + ");\r\n";
						iIndex++;

					}
					// Each heading is appended before its query runs, so a section with no
					// certificates still appears as a bare heading line.
					strCertInfo += "工程勘察:\r\n";
					DataSet objDS2 = ECAPublic.Database.ExecuteSql(strSql2);
					iIndex = 0;
					for (int i = 0; i < objDS2.Tables[0].Rows.Count; i++)
					{
						if (iIndex == 0)
							strCertInfo += objDS2.Tables[0].Rows[i]["CERTTRADERANGE"].ToString().Replace("\r\r\n", "") + "      " + objDS2.Tables[0].Rows[i]["titlelevelname"].ToString() + "(证书编号:" + objDS2.Tables[0].Rows[i]["certcode"].ToString() + ");\r\n";
						else
							strCertInfo += objDS2.Tables[0].Rows[i]["CERTTRADERANGE"].ToString().Replace("\r\r\n", "") + "      " + objDS2.Tables[0].Rows[i]["titlelevelname"].ToString() + "(证书编号:" + objDS2.Tables[0].Rows[i]["certcode"].ToString() + ");\r\n";
						iIndex++;
					}
					strCertInfo += "专项工程设计:\r\n";
					DataSet objDS3 = ECAPublic.Database.ExecuteSql(strSql3);
					iIndex = 0;
					for (int i = 0; i < objDS3.Tables[0].Rows.Count; i++)
					{
						if (iIndex == 0)
							strCertInfo += objDS3.Tables[0].Rows[i]["CERTTRADERANGE"].ToString().Replace("\r\r\n", "") + "      " + objDS3.Tables[0].Rows[i]["titlelevelname"].ToString() + "(证书编号:" + objDS3.Tables[0].Rows[i]["certcode"].ToString() + ");\r\n";
						else
							strCertInfo += objDS3.Tables[0].Rows[i]["CERTTRADERANGE"].ToString().Replace("\r\r\n", "") + "      " + objDS3.Tables[0].Rows[i]["titlelevelname"].ToString() + "(证书编号:" + objDS3.Tables[0].Rows[i]["certcode"].ToString() + ");\r\n";
						iIndex++;
					}
				}
				else
				{
					// In the new format, each heading is followed by its certificates back to back
					// with no separator. For each certificate, the code in full-width parentheses
					// comes first, then its trade-type details.
					strCertInfo += "工程勘察:";
					string strSql1 = "select t2.titlelevelname,t1.certcode,t1.CertNum from tbcorpcertinfo t1,tbCertTitleLevelDic t2  where t1.CertTypeNum='200' and t2.titlelevel=t1.titlelevel and  t1.FullCorpCode='" + strFullCorpCode + "'" + " order by t1.titlelevel";
					DataSet objDS1 = ECAPublic.Database.ExecuteSql(strSql1);
					foreach (DataRow objDr in objDS1.Tables[0].Rows)
					{
						string strCertNo="（" + objDr["certcode"].ToString() + "）";
						string strLv=objDr["titlelevelname"].ToString();
						strCertInfo += strCertNo;
						// One extra query per certificate fetches its trade-type entries. CertNum
						// is inserted unquoted as a number.
						string strSql2 = "Select A.AVAILABLEDATE,B.TradeTypeName,C.TradeBoundName from tbCertListInfo A " +
						         " left  join tbTradeTypeDic B on A.TradeTypeNum=B.TradeTypeNum " + 
								 " left  join tbTradeTypeBoundDic C on A.TradeTypeNum=C.TradeTypeNum and A.TradeBoundNum=C.TradeBoundNum " +
						         " where A.CertNum=" + objDr["CertNum"].ToString() + " and A.FullCorpCode='" + strFullCorpCode + "'";
						DataSet objDS2 = ECAPublic.Database.ExecuteSql(strSql2);
						if (objDS2.Tables[0].Rows.Count > 0)
						{
							foreach (DataRow objDr2 in objDS2.Tables[0].Rows)
							{
								string strTradeTypeName = "";
								strTradeTypeName = objDr2["TradeTypeName"].ToString();
								// A DataRow gives DBNull, not null, for a missing value, so the
								// bound in full-width parentheses is added whenever TradeBoundName
								// is non-empty.
								if (objDr2["AVAILABLEDATE"] != null && (objDr2["TradeBoundName"].ToString() != ""))
								{
									strTradeTypeName += "（" + objDr2["TradeBoundName"].ToString() + "）";
								}
								strCertInfo += strTradeTypeName;
								strCertInfo += strLv;
								// DBNull.ToString() is "", so a NULL date is skipped. A non-empty
								// value is parsed with the current culture, and one that cannot be
								// parsed throws out through the rethrow at the end.
								if (objDr2["AVAILABLEDATE"] != null && (objDr2["AVAILABLEDATE"].ToString() != ""))
								{
									strCertInfo += "（有效期至" + DateTime.Parse(objDr2["AVAILABLEDATE"].ToString()).ToString("yyyy-MM-dd") + "）";
								}
								strCertInfo += "；";
							}
							// The loop ran at least once, so the text ends in "；", which is
							// swapped for "。". For example, code C with level L, entry T1 with
							// bound B and a date, and entry T2 with neither gives
							// "（C）T1（B）L（有效期至yyyy-MM-dd）；T2L。". With no entries, only "（C）L" is
							// added.
							strCertInfo = strCertInfo.Substring(0, strCertInfo.Length - 1) + "。";
							
						}
						else { strCertInfo += strLv; }
						
					}
					// Each later heading starts with "\r\n" so every section begins on its own
					// line. The first heading has none.
					strCertInfo += "\r\n工程设计:";
					// This list excludes type 300 certificates with any trade type in 351–356, 359
					// or 941–949. That is the same set the special-design query below includes, so
					// no type 300 certificate is listed in both sections.
					strSql1 = "select t2.titlelevelname,t1.certcode,t1.CertNum from tbcorpcertinfo t1,tbCertTitleLevelDic t2  where t1.CertTypeNum=300 and t1.CertNum not in (Select CertNum from tbCertListInfo  where TradeTypeNum in (351,352,353,354,355,356,359,941,942,943,944,945,946,947,948,949)) and t2.titlelevel=t1.titlelevel and t1.FullCorpCode='" + strFullCorpCode + "' order by t1.titlelevel";
					objDS1 = ECAPublic.Database.ExecuteSql(strSql1);
					foreach (DataRow objDr in objDS1.Tables[0].Rows)
					{
						string strCertNo = "（" + objDr["certcode"].ToString() + "）";
						string strLv = objDr["titlelevelname"].ToString();
						strCertInfo += strCertNo;
						string strSql2 = "Select A.AVAILABLEDATE,B.TradeTypeName,C.TradeBoundName from tbCertListInfo A " +
						" left  join tbTradeTypeDic B on A.TradeTypeNum=B.TradeTypeNum " +
						" left  join tbTradeTypeBoundDic C on A.TradeTypeNum=C.TradeTypeNum and A.TradeBoundNum=C.TradeBoundNum " +
						" where A.CertNum=" + objDr["CertNum"].ToString() + " and A.FullCorpCode='" + strFullCorpCode + "'";
						DataSet objDS2 = ECAPublic.Database.ExecuteSql(strSql2);
						if (objDS2.Tables[0].Rows.Count > 0)
						{
							foreach (DataRow objDr2 in objDS2.Tables[0].Rows)
							{
								// Trade type names containing "事务所" are shown as they are, and any
								// other name gets "行业" appended. Only this section differs from
								// the shared per-entry format.
								if (objDr2["TradeTypeName"].ToString().IndexOf("事务所") > -1)
								{
									strCertInfo += objDr2["TradeTypeName"].ToString();
								}
								else
								{
									strCertInfo += objDr2["TradeTypeName"].ToString() + "行业";
								}
								if (objDr2["AVAILABLEDATE"] != null && (objDr2["TradeBoundName"].ToString() != ""))
								{
									strCertInfo += "（" + objDr2["TradeBoundName"].ToString() + "）";
								}
								strCertInfo += strLv;
								if (objDr2["AVAILABLEDATE"] != null && (objDr2["AVAILABLEDATE"].ToString() != ""))
								{
									strCertInfo += "（有效期至" + DateTime.Parse(objDr2["AVAILABLEDATE"].ToString()).ToString("yyyy-MM-dd") + "）";
								}
								strCertInfo += "；";
							}
							strCertInfo = strCertInfo.Substring(0, strCertInfo.Length - 1) + "。";

						}
						else { strCertInfo += strLv; }
					}
					strCertInfo += "\r\n专项工程设计:";
					// The join to tbCertListInfo yields one row per matching entry, so DISTINCT
					// collapses them to one row per certificate. TitleLevel is selected inside the
					// subquery so the outer order by can use it.
					strSql1 = "SELECT DISTINCT * FROM (select t2.titlelevelname,t1.certcode,t1.CertNum,t1.TitleLevel from tbcorpcertinfo t1 " + 
						       " inner join tbCertListInfo t3 on (t1.CertNum=t3.CertNum) "+
						       " left join tbCertTitleLevelDic t2 on (t1.titlelevel=t2.titlelevel) "+
						       " where t1.CertTypeNum=300 and t3.TradeTypeNum in (351,352,353,354,355,356,359,941,942,943,944,945,946,947,948,949) and t1.FullCorpCode='" + strFullCorpCode + "') A order by titlelevel ";
					objDS1 = ECAPublic.Database.ExecuteSql(strSql1);
					foreach (DataRow objDr in objDS1.Tables[0].Rows)
					{
						string strCertNo = "（" + objDr["certcode"].ToString() + "）";
						string strLv = objDr["titlelevelname"].ToString();
						strCertInfo += strCertNo;
						string strSql2 = "Select A.AVAILABLEDATE,B.TradeTypeName,C.TradeBoundName from tbCertListInfo A " +
						" left  join tbTradeTypeDic B on A.TradeTypeNum=B.TradeTypeNum " +
						" left  join tbTradeTypeBoundDic C on A.TradeTypeNum=C.TradeTypeNum and A.TradeBoundNum=C.TradeBoundNum " +
						" where A.CertNum=" + objDr["CertNum"].ToString() + " and A.FullCorpCode='" + strFullCorpCode + "'";
						DataSet objDS2 = ECAPublic.Database.ExecuteSql(strSql2);
						if (objDS2.Tables[0].Rows.Count > 0)
						{
							foreach (DataRow objDr2 in objDS2.Tables[0].Rows)
							{
								string strTradeTypeName = "";
								strTradeTypeName = objDr2["TradeTypeName"].ToString();
								if (objDr2["AVAILABLEDATE"] != null && (objDr2["TradeBoundName"].ToString() != ""))
								{
									strTradeTypeName += "（" + objDr2["TradeBoundName"].ToString() + "）";
								}
								strCertInfo += strTradeTypeName;
								strCertInfo += strLv;
								if (objDr2["AVAILABLEDATE"] != null && (objDr2["AVAILABLEDATE"].ToString() != ""))
								{
									strCertInfo += "（有效期至" + DateTime.Parse(objDr2["AVAILABLEDATE"].ToString()).ToString("yyyy-MM-dd") + "）";
								}
								strCertInfo += "；";
							}
							strCertInfo = strCertInfo.Substring(0, strCertInfo.Length - 1) + "。";

						}
						else { strCertInfo += strLv; }
					}
					strCertInfo += "\r\n建筑施工:";
					// Construction (type 800) and, below, supervision (type 500) repeat the survey
					// section's per-certificate format unchanged.
					strSql1 = "select t2.titlelevelname,t1.certcode,t1.CertNum from tbcorpcertinfo t1,tbCertTitleLevelDic t2  where t1.CertTypeNum=800 and t2.titlelevel=t1.titlelevel and t1.FullCorpCode='" + strFullCorpCode + "'" + " order by t1.titlelevel ";
						objDS1 = ECAPublic.Database.ExecuteSql(strSql1);
						foreach (DataRow objDr in objDS1.Tables[0].Rows)
						{
							string strCertNo = "（" + objDr["certcode"].ToString() + "）";
							string strLv = objDr["titlelevelname"].ToString();
							strCertInfo += strCertNo;
							string strSql2 = "Select A.AVAILABLEDATE,B.TradeTypeName,C.TradeBoundName from tbCertListInfo A  left  join tbTradeTypeDic B on A.TradeTypeNum=B.TradeTypeNum "+
						" left  join tbTradeTypeBoundDic C on A.TradeTypeNum=C.TradeTypeNum and A.TradeBoundNum=C.TradeBoundNum " + 
						" where A.CertNum=" + objDr["CertNum"].ToString() + " and A.FullCorpCode='" + strFullCorpCode + "'";
							DataSet objDS2 = ECAPublic.Database.ExecuteSql(strSql2);
							if (objDS2.Tables[0].Rows.Count > 0)
							{
							foreach (DataRow objDr2 in objDS2.Tables[0].Rows)
							{
								string strTradeTypeName = "";
								strTradeTypeName = objDr2["TradeTypeName"].ToString();
								if (objDr2["AVAILABLEDATE"] != null && (objDr2["TradeBoundName"].ToString() != ""))
								{
									strTradeTypeName += "（" + objDr2["TradeBoundName"].ToString() + "）";
								}
								strCertInfo += strTradeTypeName;
								strCertInfo += strLv;
								if (objDr2["AVAILABLEDATE"] != null && (objDr2["AVAILABLEDATE"].ToString() != ""))
								{
									strCertInfo += "（有效期至" + DateTime.Parse(objDr2["AVAILABLEDATE"].ToString()).ToString("yyyy-MM-dd") + "）";
								}
								strCertInfo += "；";
							}
								strCertInfo = strCertInfo.Substring(0, strCertInfo.Length - 1) + "。";
							}
							else { strCertInfo += strLv; }
						}
					strCertInfo += "\r\n工程监理:";
					strSql1 = "select t2.titlelevelname,t1.certcode,t1.CertNum from tbcorpcertinfo t1,tbCertTitleLevelDic t2  where t1.CertTypeNum=500 and t2.titlelevel=t1.titlelevel and t1.FullCorpCode='" + strFullCorpCode + "'" + " order by t1.titlelevel ";
						objDS1 = ECAPublic.Database.ExecuteSql(strSql1);
						foreach (DataRow objDr in objDS1.Tables[0].Rows)
						{
							string strCertNo = "（" + objDr["certcode"].ToString() + "）";
							string strLv = objDr["titlelevelname"].ToString();
							strCertInfo += strCertNo;
							string strSql2 = "Select A.AVAILABLEDATE,B.TradeTypeName,C.TradeBoundName from tbCertListInfo A  left  join tbTradeTypeDic B on A.TradeTypeNum=B.TradeTypeNum "+
						" left  join tbTradeTypeBoundDic C on A.TradeTypeNum=C.TradeTypeNum and A.TradeBoundNum=C.TradeBoundNum " + 
						" where A.CertNum=" + objDr["CertNum"].ToString() + " and A.FullCorpCode='" + strFullCorpCode + "'";
							DataSet objDS2 = ECAPublic.Database.ExecuteSql(strSql2);
							if (objDS2.Tables[0].Rows.Count > 0)
							{
							foreach (DataRow objDr2 in objDS2.Tables[0].Rows)
							{
								string strTradeTypeName = "";
								strTradeTypeName = objDr2["TradeTypeName"].ToString();
								if (objDr2["AVAILABLEDATE"] != null && (objDr2["TradeBoundName"].ToString() != ""))
								{
									strTradeTypeName += "（" + objDr2["TradeBoundName"].ToString() + "）";
								}
								strCertInfo += strTradeTypeName;
								strCertInfo += strLv;
								if (objDr2["AVAILABLEDATE"] != null && (objDr2["AVAILABLEDATE"].ToString() != ""))
								{
									strCertInfo += "（有效期至" + DateTime.Parse(objDr2["AVAILABLEDATE"].ToString()).ToString("yyyy-MM-dd") + "）";
								}
								strCertInfo += "；";
							}
							strCertInfo = strCertInfo.Substring(0, strCertInfo.Length - 1) + "。";
						}
							else { strCertInfo += strLv; }
						}
					
				}
				return strCertInfo;
			}
			catch (Exception imp)
			{
				// Unlike in GetCertInfoNew, failures here are not swallowed: any query, column or
				// date-parse error propagates out of OnLoad. Rethrowing with the variable restarts
				// the exception's stack trace at this line.
				throw imp;
			}
		}
	}
}
