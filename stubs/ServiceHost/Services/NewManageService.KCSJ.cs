// Stand-in for the certificate server's web service NewManageService (http://www.belralin.com.cn/), the methods that
// 001's KCSJ.CertProxy and KCSJ.Common.CertPrint call, working on the server's tables (Database/001_CertServer.sql).
// The caller's user and password come in strUserID/strLoginInfo; GetUserPrintlevel checks them, also for every call
// that CertProxy makes with them. ReadSingleExecSQL, GetCertInfo and ExchangeCertBasicInfo_Qmsd are also called by
// CertPrintManage's MainLogic, whose credentials are redacted in the source ("<SYM_KEY_NAME>"), so they check none.
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;

namespace ServiceHost.Services
{
    public partial class NewManageService : WebService
    {
        private const string NmsNs = "http://www.belralin.com.cn/";

        /// <summary>The print level of a user whose name and password match (the department's grade), else -1.</summary>
        [WebMethod]
        [SoapDocumentMethod(NmsNs + "GetUserPrintlevel", RequestNamespace = NmsNs, ResponseNamespace = NmsNs)]
        public int GetUserPrintlevel(string strUserID, string strLoginInfo, out string strErrMsg)
        {
            DataTable dt = Db.Query("SELECT ManageDepartType FROM tbManageUserInfo WHERE LoginName=@p0 AND Password=@p1", strUserID, strLoginInfo).Tables[0];
            strErrMsg = dt.Rows.Count == 0 ? "用户名或密码错误！" : "";
            return dt.Rows.Count == 0 ? -1 : int.Parse(dt.Rows[0][0].ToString());
        }

        [WebMethod]
        [SoapDocumentMethod(NmsNs + "GetUserInfoAttr", RequestNamespace = NmsNs, ResponseNamespace = NmsNs)]
        public bool GetUserInfoAttr(string strUserID, string strLoginInfo, string strName, out string strID, out string strShowName, out string strRowID,
            out string strManageDepartID, out string strManageDepartName, out string strLoginTime, out string strManageDepartType,
            out string strStateNum, out string strStateIdentifier, out string strCityNum, out bool IsAdmin, out DataSet PowerValue, out string strErrMsg)
        {
            string strLoginErr;
            bool login = GetUserPrintlevel(strUserID, strLoginInfo, out strLoginErr) >= 0;
            DataTable dt = Db.Query("SELECT * FROM tbManageUserInfo WHERE LoginName=@p0 AND @p1=1", strName, login ? 1 : 0).Tables[0];
            DataRow r = dt.Rows.Count > 0 ? dt.Rows[0] : dt.NewRow();
            strID = r["ST_ID"].ToString();
            strShowName = r["ST_NAME"].ToString();
            strRowID = Guid.NewGuid().ToString();
            strManageDepartID = r["ManageDepartID"].ToString();
            strManageDepartName = r["ManageDepartName"].ToString();
            strLoginTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            strManageDepartType = r["ManageDepartType"].ToString();
            strStateNum = r["StateNum"].ToString();
            strStateIdentifier = r["StateIdentifier"].ToString();
            strCityNum = r["CityNum"].ToString();
            IsAdmin = dt.Rows.Count > 0 && Convert.ToBoolean(r["IsAdmin"]);
            // The certificate types that the user may issue, beside those its department type or admin right gives.
            PowerValue = Db.Query("SELECT CertTypeNum FROM tbUserCertTypePower WHERE ST_ID=@p0", strID);
            PowerValue.DataSetName = "PowerValue";
            PowerValue.Tables[0].TableName = "UserCertTypePower";
            strErrMsg = !login ? strLoginErr : dt.Rows.Count == 0 ? "无此用户！" : "";
            return dt.Rows.Count > 0;
        }

        /// <summary>The first value of a query sent in the clients' symmetric form (Base64 of [key length][key][Rijndael, zero IV]).</summary>
        [WebMethod]
        [SoapDocumentMethod(NmsNs + "ReadSingleExecSQL", RequestNamespace = NmsNs, ResponseNamespace = NmsNs)]
        public object ReadSingleExecSQL(string strUserID, string strLoginInfo, string strSQL, out string strErrMsg)
        {
            byte[] data = Convert.FromBase64String(strSQL);
            int keyLength = BitConverter.ToInt32(data, 0);
            Rijndael rijndael = Rijndael.Create();
            rijndael.Key = data.Skip(4).Take(keyLength).ToArray();
            rijndael.IV = new byte[16];
            byte[] plain = rijndael.CreateDecryptor().TransformFinalBlock(data, 4 + keyLength, data.Length - 4 - keyLength);
            DataTable dt = Db.Query(Encoding.Default.GetString(plain)).Tables[0];
            strErrMsg = "";
            return dt.Rows.Count > 0 && dt.Columns.Count > 0 && dt.Rows[0][0] != DBNull.Value ? dt.Rows[0][0].ToString() : null;
        }

        /// <summary>A new certificate code: the type's letter, the province and a serial; the firm is found by name
        /// and type or added.</summary>
        [WebMethod]
        [SoapDocumentMethod(NmsNs + "RequisitionCertCode", RequestNamespace = NmsNs, ResponseNamespace = NmsNs)]
        public string RequisitionCertCode(string strUserID, string strLoginInfo, string strCertTypeNum, string strProvinceNum, string strCorpName, string strDMZ, bool IsForeignCorp, out string strCorpID, out string strErrMsg)
        {
            strCorpID = "";
            if (GetUserPrintlevel(strUserID, strLoginInfo, out strErrMsg) < 0) return "";
            DataTable corp = Db.Query("SELECT CorpID FROM tbCaseCorpBasicInfo WHERE CorpName=@p0 AND CertTypeNum=@p1", strCorpName, int.Parse(strCertTypeNum)).Tables[0];
            strCorpID = corp.Rows.Count > 0 ? corp.Rows[0][0].ToString() : NextID("tbCaseCorpBasicInfo", "CorpID").ToString();
            if (corp.Rows.Count == 0)
                Db.Execute("INSERT INTO tbCaseCorpBasicInfo (CorpID, CertTypeNum, CorpCode, CorpName, ProvinceNum) VALUES (@p0, @p1, @p2, @p3, @p4)",
                    int.Parse(strCorpID), int.Parse(strCertTypeNum), strDMZ, strCorpName, int.Parse(strProvinceNum));
            strErrMsg = "";
            return "ABCDEFGHIJ"[int.Parse(strCertTypeNum) % 10] + (IsForeignCorp ? "W" : "") + strProvinceNum.PadLeft(2, '0') + NextID("tbCertificateInfo", "ID").ToString("D7");
        }

        /// <summary>Adds the certificate (not issued) of the firm that the firm's XML names, applying both XMLs.</summary>
        [WebMethod]
        [SoapDocumentMethod(NmsNs + "AppendCorpAndCertBasicInfo", RequestNamespace = NmsNs, ResponseNamespace = NmsNs)]
        public bool AppendCorpAndCertBasicInfo(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, string strCorpBasicInfoXml, string strCertBasicInfoXml, out string strErrMsg)
        {
            if (GetUserPrintlevel(strUserID, strLoginInfo, out strErrMsg) < 0) return false;
            string corpName = Value(strCorpBasicInfoXml, "CorpName");
            DataTable corp = Db.Query("SELECT CorpID FROM tbCaseCorpBasicInfo WHERE CorpName=@p0 AND CertTypeNum=@p1", corpName, int.Parse(strCertTypeNum)).Tables[0];
            strErrMsg = corp.Rows.Count == 0 ? "企业基本信息不存在！" : "";
            if (corp.Rows.Count == 0) return false;
            int id = NextID("tbCertificateInfo", "ID");
            Db.Execute("INSERT INTO tbCertificateInfo (ID, CertID, CorpID, CertTypeNum, CertStateID) VALUES (@p0, @p1, @p2, @p3, 1)", id, strCertID, corp.Rows[0][0], int.Parse(strCertTypeNum));
            Apply("tbCaseCorpBasicInfo", "CorpID", corp.Rows[0][0], strCorpBasicInfoXml);
            Apply("tbCertificateInfo", "ID", id, strCertBasicInfoXml);
            return true;
        }

        [WebMethod]
        [SoapDocumentMethod(NmsNs + "ModifyCertBasicInfo_New", RequestNamespace = NmsNs, ResponseNamespace = NmsNs)]
        public bool ModifyCertBasicInfo_New(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, string strCertBasicInfoXml, int nGrade, out string strErrMsg)
        {
            if (GetUserPrintlevel(strUserID, strLoginInfo, out strErrMsg) < 0) return false;
            return Found(Apply("tbCertificateInfo", "CertID", strCertID, strCertBasicInfoXml), out strErrMsg);
        }

        [WebMethod]
        [SoapDocumentMethod(NmsNs + "ModifyCorpBasicInfo_New", RequestNamespace = NmsNs, ResponseNamespace = NmsNs)]
        public bool ModifyCorpBasicInfo_New(string strUserID, string strLoginInfo, string strCorpBasicInfoXml, string strCertTypeNum, string strCorpCode, string strCertID, int nGrade, out string strErrMsg)
        {
            if (GetUserPrintlevel(strUserID, strLoginInfo, out strErrMsg) < 0) return false;
            DataTable corp = Db.Query("SELECT CorpID FROM tbCaseCorpBasicInfo WHERE CorpCode=@p0 AND CertTypeNum=@p1", strCorpCode, int.Parse(strCertTypeNum)).Tables[0];
            return Found(corp.Rows.Count > 0 && Apply("tbCaseCorpBasicInfo", "CorpID", corp.Rows[0][0], strCorpBasicInfoXml), out strErrMsg);
        }

        /// <summary>Exchange of a certificate (by its number): the firm's and the certificate's XML both apply.</summary>
        [WebMethod]
        [SoapDocumentMethod(NmsNs + "ExchangeCertBasicInfo", RequestNamespace = NmsNs, ResponseNamespace = NmsNs)]
        public bool ExchangeCertBasicInfo(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, out string strErrMsg)
        {
            if (GetUserPrintlevel(strUserID, strLoginInfo, out strErrMsg) < 0) return false;
            return Exchange(strID, strCorpBasicInfoXml, strCertBasicInfoXml, out strErrMsg);
        }

        private static bool Exchange(string strID, string strCorpBasicInfoXml, string strCertBasicInfoXml, out string strErrMsg)
        {
            DataTable cert = Db.Query("SELECT CorpID FROM tbCertificateInfo WHERE ID=@p0", int.Parse(strID)).Tables[0];
            if (!Found(cert.Rows.Count > 0, out strErrMsg)) return false;
            Apply("tbCaseCorpBasicInfo", "CorpID", cert.Rows[0][0], strCorpBasicInfoXml);
            return Apply("tbCertificateInfo", "ID", int.Parse(strID), strCertBasicInfoXml);
        }

        /// <summary>The same exchange, as CertPrintManage's MainLogic sends it.</summary>
        [WebMethod]
        [SoapDocumentMethod(NmsNs + "ExchangeCertBasicInfo_Qmsd", RequestNamespace = NmsNs, ResponseNamespace = NmsNs)]
        public bool ExchangeCertBasicInfo_Qmsd(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, out string strErrMsg)
        {
            return Exchange(strID, strCorpBasicInfoXml, strCertBasicInfoXml, out strErrMsg);
        }

        [WebMethod]
        [SoapDocumentMethod(NmsNs + "IssueCertificateInfo", RequestNamespace = NmsNs, ResponseNamespace = NmsNs)]
        public bool IssueCertificateInfo(string strUserID, string strLoginInfo, string strCertID, out string strErrMsg)
        {
            return SetState(strUserID, strLoginInfo, "CertID", strCertID, 1, 2, "", out strErrMsg);
        }

        [WebMethod]
        [SoapDocumentMethod(NmsNs + "CanceIssueCertificateInfo", RequestNamespace = NmsNs, ResponseNamespace = NmsNs)]
        public bool CanceIssueCertificateInfo(string strUserID, string strLoginInfo, string strCertID, out string strErrMsg)
        {
            return SetState(strUserID, strLoginInfo, "CertID", strCertID, 2, 1, "", out strErrMsg);
        }

        [WebMethod]
        [SoapDocumentMethod(NmsNs + "LogoutCertificateInfo", RequestNamespace = NmsNs, ResponseNamespace = NmsNs)]
        public bool LogoutCertificateInfo(string strUserID, string strLoginInfo, string strID, string strCertID, string strLogMark, out string strErrMsg)
        {
            return SetState(strUserID, strLoginInfo, "ID", int.Parse(strID), 2, 3, strLogMark, out strErrMsg);
        }

        [WebMethod]
        [SoapDocumentMethod(NmsNs + "CancelLogoutCertificateInfo", RequestNamespace = NmsNs, ResponseNamespace = NmsNs)]
        public bool CancelLogoutCertificateInfo(string strUserID, string strLoginInfo, string strID, string strCertID, out string strErrMsg)
        {
            return SetState(strUserID, strLoginInfo, "ID", int.Parse(strID), 3, 2, "", out strErrMsg);
        }

        [WebMethod]
        [SoapDocumentMethod(NmsNs + "ExtendCertUsefulLife", RequestNamespace = NmsNs, ResponseNamespace = NmsNs)]
        public bool ExtendCertUsefulLife(string strUserID, string strLoginInfo, string strCertNum, string strCertID, string strDate, out string strErrMsg)
        {
            if (GetUserPrintlevel(strUserID, strLoginInfo, out strErrMsg) < 0) return false;
            return Found(Db.Execute("UPDATE tbCertificateInfo SET EndDate=@p0 WHERE ID=@p1", DateTime.Parse(strDate), int.Parse(strCertNum)) > 0, out strErrMsg);
        }

        [WebMethod]
        [SoapDocumentMethod(NmsNs + "DeleteCertInfo", RequestNamespace = NmsNs, ResponseNamespace = NmsNs)]
        public bool DeleteCertInfo(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpCode, string strCertID, string strCorpName, out string strErrMsg)
        {
            if (GetUserPrintlevel(strUserID, strLoginInfo, out strErrMsg) < 0) return false;
            return Found(Db.Execute("DELETE FROM tbCertificateInfo WHERE CertID=@p0 AND CorpID IN (SELECT CorpID FROM tbCaseCorpBasicInfo WHERE CorpCode=@p1 AND CorpName=@p2)",
                strCertID, strCorpCode, strCorpName) > 0, out strErrMsg);
        }

        [WebMethod]
        [SoapDocumentMethod(NmsNs + "ReadCorpCode", RequestNamespace = NmsNs, ResponseNamespace = NmsNs)]
        public string ReadCorpCode(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpName, out string strErrMsg)
        {
            if (GetUserPrintlevel(strUserID, strLoginInfo, out strErrMsg) < 0) return "";
            DataTable dt = Db.Query("SELECT CorpCode FROM tbCaseCorpBasicInfo WHERE CorpName=@p0 AND CertTypeNum=@p1", strCorpName, int.Parse(strCertTypeNum)).Tables[0];
            return Found(dt.Rows.Count > 0, out strErrMsg) ? dt.Rows[0][0].ToString() : "";
        }

        [WebMethod]
        [SoapDocumentMethod(NmsNs + "ModifyCorpCode", RequestNamespace = NmsNs, ResponseNamespace = NmsNs)]
        public bool ModifyCorpCode(string strUserID, string strLoginInfo, string strOldCorpCode, string strCorpCode, out string strErrMsg)
        {
            if (GetUserPrintlevel(strUserID, strLoginInfo, out strErrMsg) < 0) return false;
            return Found(Db.Execute("UPDATE tbCaseCorpBasicInfo SET CorpCode=@p0 WHERE CorpCode=@p1", strCorpCode, strOldCorpCode) > 0, out strErrMsg);
        }

        /// <summary>The certificate by its code (CertProxy's callers) or by its ID (MainLogic.GetCertInfo_New).</summary>
        [WebMethod]
        [SoapDocumentMethod(NmsNs + "GetCertInfo", RequestNamespace = NmsNs, ResponseNamespace = NmsNs)]
        public DataSet GetCertInfo(string strUserID, string strLoginInfo, string strCertNum, out string strErrMsg)
        {
            strErrMsg = "";
            return Db.Query("SELECT * FROM tbCertificateInfo WHERE CertID=@p0 OR ID=@p0", strCertNum);
        }

        /// <summary>Moves a certificate from one state to the next and logs it, for a user whose login matches; other states are refused.</summary>
        private bool SetState(string user, string login, string key, object value, int from, int to, string mark, out string strErrMsg)
        {
            if (GetUserPrintlevel(user, login, out strErrMsg) < 0) return false;
            DataTable dt = Db.Query("SELECT ID, CertStateID FROM tbCertificateInfo WHERE " + key + "=@p0", value).Tables[0];
            if (!Found(dt.Rows.Count > 0, out strErrMsg)) return false;
            if (dt.Rows[0]["CertStateID"].ToString() != from.ToString())
            {
                strErrMsg = "证书状态不允许此操作！";
                return false;
            }
            Db.Execute("UPDATE tbCertificateInfo SET CertStateID=@p0 WHERE ID=@p1", to, dt.Rows[0]["ID"]);
            Db.Execute("INSERT INTO tbCertStateLog (CertNum, CertStateID, LogMark, UserID, LogTime) VALUES (@p0, @p1, @p2, @p3, @p4)", dt.Rows[0]["ID"], to, mark ?? "", user, DateTime.Now);
            return true;
        }

        private static bool Found(bool found, out string strErrMsg)
        {
            strErrMsg = found ? "" : "证书基本信息不存在！";
            return found;
        }

        private static int NextID(string table, string key)
        {
            return Convert.ToInt32(Db.Query("SELECT isnull(max(" + key + "), 0) + 1 FROM " + table).Tables[0].Rows[0][0]);
        }

        /// <summary>The text of an element of the XML whose name is the field's (any case).</summary>
        private static string Value(string xml, string field)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            XmlNode node = doc.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => string.Equals(e.Name, field, StringComparison.OrdinalIgnoreCase));
            return node == null ? null : node.InnerText;
        }

        /// <summary>Sets the row's columns named by the XML's plain elements (any case); false when no row matches.</summary>
        private static bool Apply(string table, string key, object value, string xml)
        {
            DataTable row = Db.Query("SELECT * FROM " + table + " WHERE " + key + "=@p0", value).Tables[0];
            if (row.Rows.Count == 0) return false;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(string.IsNullOrEmpty(xml) ? "<x/>" : xml);
            foreach (XmlElement e in doc.DocumentElement.ChildNodes.OfType<XmlElement>().Where(e => !e.HasChildNodes || e.FirstChild is XmlText))
            {
                DataColumn c = row.Columns.Cast<DataColumn>().FirstOrDefault(col => string.Equals(col.ColumnName, e.Name, StringComparison.OrdinalIgnoreCase));
                if (c == null || c.ColumnName == key) continue;
                Db.Execute("UPDATE " + table + " SET " + c.ColumnName + "=@p0 WHERE " + key + "=@p1", e.InnerText == "" ? (object)null : e.InnerText, value);
            }
            return true;
        }
    }
}
