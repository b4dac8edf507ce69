// Stand-in of the certificate server's NewManageService (the server can't be had): the method that 001's certificate
// import (KCSJ.ImportCertInfo through CertProxy), its copies (KCSJ.frmZSZB) and its firm's change (ModifyCorpBasicInfo) call, on the server's tables
// (Database/001_CertServer.sql, 006_CertificateManage.sql).
using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace ServiceHost.Services
{
    public partial class NewManageService : WebService
    {
        /// <summary>The certificates with their firm's name and code of the firms that the caller's condition names
        /// (<c>CorpCode in ('code', ...)</c>, as the import sends it; the codes are bound as parameters), packed; null
        /// for an unknown user or another condition.</summary>
        [WebMethod]
        [SoapDocumentMethod(NmsNs + "GetCorpCertInfoDataSetNew", RequestNamespace = NmsNs, ResponseNamespace = NmsNs)]
        public byte[] GetCorpCertInfoDataSetNew(string strUserID, string strLoginInfo, string strFilter, out string strErrMsg)
        {
            if (GetUserPrintlevel(strUserID, strLoginInfo, out strErrMsg) < 0) return null;
            var m = System.Text.RegularExpressions.Regex.Match(strFilter ?? "", @"^\s*CorpCode\s+in\s*\(\s*(?:'((?:[^']|'')*)'\s*(?:,\s*|(?=\))))+\)\s*$",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            if (!m.Success) { strErrMsg = "不支持的条件：" + strFilter; return null; }
            object[] codes = new object[m.Groups[1].Captures.Count];
            string[] names = new string[codes.Length];
            for (int i = 0; i < codes.Length; i++) { codes[i] = m.Groups[1].Captures[i].Value.Replace("''", "'"); names[i] = "@p" + i; }
            return Common.Belralin.CompressionDataSet(Db.Query("SELECT c.CertID, c.CertTypeNum, c.OrganDate, c.EndDate, f.CorpName, f.CorpCode "
                + "FROM tbCertificateInfo c JOIN tbCaseCorpBasicInfo f ON c.CorpID=f.CorpID WHERE f.CorpCode IN (" + string.Join(",", names) + ")", codes), ref strErrMsg);
        }

        /// <summary>变更: the firm of the server's ID strCorpID, packed; null for an unknown user.</summary>
        [WebMethod]
        [SoapDocumentMethod(NmsNs + "GetSingleCorpBasicInfo", RequestNamespace = NmsNs, ResponseNamespace = NmsNs)]
        public byte[] GetSingleCorpBasicInfo(string strUserID, string strLoginInfo, string strCorpID, out string strErrMsg)
        {
            if (GetUserPrintlevel(strUserID, strLoginInfo, out strErrMsg) < 0) return null;
            return Common.Belralin.CompressionDataSet(Db.Query("SELECT * FROM tbCaseCorpBasicInfo WHERE CorpID=@p0", int.Parse(strCorpID)), ref strErrMsg);
        }

        /// <summary>增补副本: nCertCopyCount copies (not yet printed, as the print program lists them) numbered after the
        /// certificate's (strCertNum, its ID) copies, and nCounterparts, the copies it then has, as its Counterparts.</summary>
        [WebMethod]
        [SoapDocumentMethod(NmsNs + "AddCertCopyCountForm", RequestNamespace = NmsNs, ResponseNamespace = NmsNs)]
        public bool AddCertCopyCountForm(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, string strCertID, int nCounterparts, int nCertCopyCount, bool IsNewCert, out string strErrMsg)
        {
            if (GetUserPrintlevel(strUserID, strLoginInfo, out strErrMsg) < 0) return false;
            if (!Found(Db.Execute("UPDATE tbCertificateInfo SET Counterparts=@p0 WHERE ID=@p1", nCounterparts, int.Parse(strCertNum)) > 0, out strErrMsg)) return false;
            int last = Convert.ToInt32(Db.Query("SELECT isnull(max(CopyNumber), 0) FROM tbCertificateCopyInfo WHERE CertNum=@p0", int.Parse(strCertNum)).Tables[0].Rows[0][0]);
            for (int i = 1; i <= nCertCopyCount; i++)
                Db.Execute("INSERT INTO tbCertificateCopyInfo (CertCopyID, CertNum, CopyNumber, OldCertCopyID, CertStateID) VALUES (@p0, @p1, @p2, '', 1)",
                    NextID("tbCertificateCopyInfo", "CertCopyID"), int.Parse(strCertNum), last + i);
            return true;
        }
    }
}
