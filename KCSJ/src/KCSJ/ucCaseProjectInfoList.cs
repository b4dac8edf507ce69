/*
 * Narrows the list's data filter to the logged-in user's area when the control is built. STATENUM
 * and OWNERCITY come from the "UserAttr" object, and any filter already on BizData is kept as a
 * trailing " and ..." clause. Role "6" filters by owner city, roles "2" and "9" by state number,
 * and both leave out rows whose FullCorpCode has "43" at characters 2–3. Any other role keeps the
 * original filter untouched.
 */
using System;
using System.Collections.Generic;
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

namespace KCSJ
{
	public class ucCaseProjectInfoList : ucList
	{
		private string strStateNum = "-9999";
		private string strOwnerCity = "";
		public ucCaseProjectInfoList(IECAPublic ecaPublic, BizTypeInfo bizTypeInfo)
			: base(ecaPublic, bizTypeInfo)
		{
			Dictionary<string, string> UserAttr = EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
			// An empty STATENUM falls back to -9999. The value goes into the filter unquoted, so
			// it must read as a number.
			strStateNum = (UserAttr["STATENUM"]!=""?UserAttr["STATENUM"].ToString():"-9999");
			strOwnerCity = (UserAttr["OWNERCITY"] != "" ? UserAttr["OWNERCITY"].ToString() : "");
			string strFilter = "";
			if (BizData.Filter != null && BizData.Filter != "")
			{ strFilter = " and " + BizData.Filter; }
			switch (base.EcaPublic.Login.CurUser.RoleID)
			{
				case "6":
					//2014-07-30 业务要求上报列表要按所在城市来展示省内单位数据，否则查不到
					BizData.Filter = string.Format("tbCaseCorpBasicInfo.OwnerCity='{0}' and substring(fullcorpcode,2,2)<>'43' {1}", strOwnerCity.Replace("'", "''"), strFilter);
					 
					break;

				case "2":
					BizData.Filter = string.Format("tbCaseCorpBasicInfo.StateNum={0} and substring(fullcorpcode,2,2)<>'43' {1}", strStateNum, strFilter);
					break;
				case "9":
					BizData.Filter = string.Format("tbCaseCorpBasicInfo.StateNum={0} and substring(fullcorpcode,2,2)<>'43' {1}", strStateNum, strFilter);
					break;
			}
		}
	}
}
