// Stand-in for the certificate-print server's web service NewManageService (http://www.belralin.com.cn/), the methods
// that 006 CertificateManage calls (OpenSQL is 003's, in NewManageService.OperationLogic.cs), working on the central database
// (Database/006_CertificateManage.sql).
using System;
using System.Data;
using System.Text;
using System.Web.Services;

namespace ServiceHost.Services
{
    [WebService(Namespace = "http://www.belralin.com.cn/")]
    public partial class NewManageService : WebService
    {
        /// <summary>Packs a DataSet as the clients unpack it; null with the message on failure.</summary>
        private static byte[] Pack(Func<DataSet> read, out string strErrMsg)
        {
            strErrMsg = "";
            try
            {
                return Common.Belralin.CompressionDataSet(read(), ref strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
        }

        /// <summary>Login: the user, the MD5 password and the serial of the key bound to the user must all match.</summary>
        [WebMethod]
        public bool ValidityUser(string strName, string strPwd, string strSerail, out string strUserID, out string strUserShowName,
            out string strRowID, out string strManageDepartID, out string strManageDepartName, out string strLoginTime,
            out string strManageDepartType, out string strStateNum, out string strStateIdentifier, out string strCityNum,
            out bool IsAdmin, out DataSet PowerValue, out string strErrMsg)
        {
            strUserID = strUserShowName = strRowID = strManageDepartID = strManageDepartName = strLoginTime = "";
            strManageDepartType = strStateNum = strStateIdentifier = strCityNum = strErrMsg = "";
            IsAdmin = false;
            PowerValue = null;
            DataTable users = Db.Query("select * from tbManageUserInfo where LoginName=@p0", strName).Tables[0];
            if (users.Rows.Count == 0) { strErrMsg = "无此用户！"; return false; }
            DataRow user = users.Rows[0];
            if (user["Password"].ToString() != strPwd) { strErrMsg = "密码错误！"; return false; }
            if (user["SecretKey"].ToString() != (strSerail ?? "")) { strErrMsg = "身份识别锁与用户不符！"; return false; }
            strUserID = user["ST_ID"].ToString();
            strUserShowName = user["ST_NAME"].ToString();
            strRowID = Guid.NewGuid().ToString();
            strManageDepartID = user["ManageDepartID"].ToString();
            strManageDepartName = user["ManageDepartName"].ToString();
            strLoginTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            strManageDepartType = user["ManageDepartType"].ToString();
            strStateNum = user["StateNum"].ToString();
            strStateIdentifier = user["StateIdentifier"].ToString();
            strCityNum = user["CityNum"].ToString();
            IsAdmin = Convert.ToBoolean(user["IsAdmin"]);
            PowerValue = new DataSet("PowerValue");
            return true;
        }

        [WebMethod]
        public byte[] GetCertPrintDictInfoDataSet(string strUserID, string strLoginInfo, out string strErrMsg)
        {
            return Pack(delegate
            {
                DataSet ds = Db.Query("select StateNum, StateName from tbStateDic order by StateNum");
                ds.Tables[0].TableName = "tbStateDic";
                return ds;
            }, out strErrMsg);
        }

        /// <summary>The certificates of a province ("-1": all), with the qualification scope of each.</summary>
        [WebMethod]
        public byte[] ReadCertInfoForProvinceNum(string strUserID, string strLoginInfo, string strProvinceNum, out string strErrMsg)
        {
            return Pack(delegate
            {
                DataSet ds = Db.Query("select c.ID, b.CorpName as [企业名称], c.CertID as [证书流水号], b.PostCode as [邮政编码], b.Address as [通讯地址], "
                    + "'' as [资质范围], s.StateName as ProvinceName, b.ProvinceNum, c.CertTypeNum from tbCertificateInfo c "
                    + "inner join tbCaseCorpBasicInfo b on b.CorpID = c.CorpID left join tbStateDic s on s.StateNum = b.ProvinceNum "
                    + "where @p0 = '-1' or b.ProvinceNum = @p0 order by c.ID", strProvinceNum);
                DataTable bound = Db.Query("select CertNum, TRADETYPEName, TitleLevelName from tbCertTradeTypeBoundDetails order by ID").Tables[0];
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (DataRow b in bound.Select("CertNum=" + row["ID"]))
                        sb.Append(sb.Length > 0 ? "；" : "").Append(b["TRADETYPEName"]).Append(b["TitleLevelName"]);
                    row["资质范围"] = sb.ToString();
                }
                ds.Tables[0].Columns.Remove("ID");
                return ds;
            }, out strErrMsg);
        }

        /// <summary>A report (IsReport 1) or form design by its ID, certificate type and new/old certificate, in the
        /// client's ANSI code page; null when there is none.</summary>
        [WebMethod]
        public byte[] GetReportAndFormManageDetails(string strUserID, string strLoginInfo, string strID, int IsReport, string strCertTypeNum, bool IsNewCert, out string strErrMsg)
        {
            strErrMsg = "";
            DataTable t = Db.Query("select Details from tbReportAndFormManage where ID=@p0 and IsReport=@p1 and CertTypeNum=@p2 and IsNewCert=@p3",
                strID, IsReport, strCertTypeNum, IsNewCert ? 1 : 0).Tables[0];
            return t.Rows.Count == 0 ? null : Encoding.Default.GetBytes(t.Rows[0]["Details"].ToString());
        }

        /// <summary>Records a change (or extension) print of the chosen copies (rows CopyNumber, CertID).</summary>
        [WebMethod]
        public bool UpdateCertModifyPrintInfo(string strUserID, string strLoginInfo, string strID, DataSet ds, bool IsExtendDate, out string strErrMsg)
        {
            strErrMsg = "";
            foreach (DataRow row in ds.Tables[0].Rows)
                Record(strID, row["CertID"].ToString(), row["CopyNumber"].ToString(), "", IsExtendDate ? 3 : 2, strUserID, DateTime.Now);
            return true;
        }

        /// <summary>Back-fills a change (or extension) print record with its printer and date.</summary>
        [WebMethod]
        public bool AppendCertModifyPrintInfo(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintUserID, string strPrintDate, bool IsExtendDate, out string strErrMsg)
        {
            strErrMsg = "";
            DateTime date;
            if (!DateTime.TryParse(strPrintDate, out date)) { strErrMsg = "打印日期格式不正确！"; return false; }
            Record(strID, strCertID, strCopyNumber, "", IsExtendDate ? 3 : 2, strPrintUserID, date);
            return true;
        }

        /// <summary>The next print number of the originals (or copies) of certificates whose ID starts with the identifier.</summary>
        [WebMethod]
        public string GetCertPrintNumberMinValue(string strUserID, string strLoginInfo, string strCertTypeIdentifier, bool IsCertPrintNumber, out string strErrMsg)
        {
            strErrMsg = "";
            object max = Db.Query("select max(PrintNumber) from tbCertPrintRecord where CertID like @p0 and PrintType=@p1",
                strCertTypeIdentifier + "%", IsCertPrintNumber ? 0 : 1).Tables[0].Rows[0][0];
            long last;
            long.TryParse(max.ToString(), out last);
            return (last + 1).ToString().PadLeft(9, '0');
        }

        [WebMethod]
        public byte[] GetManageUserInfoDataSet(string strUserID, string strLoginInfo, out string strErrMsg)
        {
            return Pack(delegate { return Db.Query("select ST_ID, ST_NAME from tbManageUserInfo order by ST_ID"); }, out strErrMsg);
        }

        /// <summary>Records the print of an original (no copy number) or a copy with its print number, which must not
        /// have been used for the same kind of certificate, and marks it printed.</summary>
        [WebMethod]
        public bool UpdateCertPrintInfo(string strUserID, string strLoginInfo, string strID, string strPrintNumber, string strCopyNumber, string strCertID, string strMark, out string strErrMsg)
        {
            strErrMsg = "";
            int nType = strCopyNumber == "" ? 0 : 1;
            if (strPrintNumber != "" && Db.Query("select ID from tbCertPrintRecord where PrintNumber=@p0 and PrintType=@p1 and CertID like @p2",
                strPrintNumber, nType, strCertID.Substring(0, 1) + "%").Tables[0].Rows.Count > 0)
            {
                strErrMsg = "证书打印号“" + strPrintNumber + "”已经使用！";
                return false;
            }
            int n = nType == 0
                ? Db.Execute("update tbCertificateInfo set PrintNumber=@p0, PrintDate=getdate(), CertStateID=2 where ID=@p1", strPrintNumber, strID)
                : Db.Execute("update tbCertificateCopyInfo set PrintNumber=@p0, PrintDate=getdate(), CertStateID=2 where CertNum=@p1 and CopyNumber=@p2", strPrintNumber, strID, strCopyNumber);
            if (n == 0) { strErrMsg = "证书不存在！"; return false; }
            Record(strID, strCertID, strCopyNumber, strPrintNumber, nType, strUserID, DateTime.Now);
            return true;
        }

        /// <summary>Records a batch print of new construction certificates (rows ID, CertID, PrintNumber, IsZB).</summary>
        [WebMethod]
        public bool UpdateCertCopyPrintInfoNew(string strUserID, string strLoginInfo, DataSet ds, out string strErrMsg)
        {
            strErrMsg = "";
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                bool IsZB = Convert.ToBoolean(row["IsZB"]);
                Record(row["ID"].ToString(), row["CertID"].ToString(), "", row["PrintNumber"].ToString(), IsZB ? 0 : 1, strUserID, DateTime.Now);
                if (IsZB)
                    Db.Execute("update tbCertificateInfo set PrintNumber=@p0, PrintDate=getdate(), CertStateID=2 where ID=@p1", row["PrintNumber"].ToString(), row["ID"].ToString());
            }
            return true;
        }

        /// <summary>A print record; PrintType 0 original, 1 copy, 2 change, 3 extension.</summary>
        private static void Record(string strID, string strCertID, string strCopyNumber, string strPrintNumber, int nType, string strUserID, DateTime date)
        {
            Db.Execute("insert into tbCertPrintRecord (CertNum, CertID, CopyNumber, PrintNumber, PrintType, PrintUserID, PrintDate) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                strID, strCertID, strCopyNumber, strPrintNumber, nType, strUserID, date);
        }
    }
}
