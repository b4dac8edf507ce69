/*
 * Handles two tasks against the certificate server. frmZSZB adds copies to one certificate. On OK
 * it asks the server, through CertProxy for the given type, to record the new total. Only after
 * the server agrees does it write that total to CopyNumber in both local certificate tables.
 * ImportCertInfo fetches the certificates of the given company codes and inserts into
 * tbCorpCertInfoNew those whose company code is in the maps and whose CertID is not stored yet,
 * with the server type mapped to a local one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using EcaClientCSFramework;

namespace KCSJ
{
    /// <summary>增补副本: adds copies to a certificate on the certificate server.</summary>
    public class frmZSZB : Form
    {
        private readonly DataRow _Cert;
        private readonly string _CertType, _CorpCode;
        private readonly NumericUpDown numCopy = new NumericUpDown { Minimum = 1, Maximum = 20, Dock = DockStyle.Top };

        public frmZSZB(DataRow cert, string certType, string corpCode)
        {
            _Cert = cert; _CertType = certType; _CorpCode = corpCode;
            Text = "增补副本 " + cert["CertID"];
            Size = new System.Drawing.Size(320, 140);
            Button ok = new Button { Text = "确定", Dock = DockStyle.Bottom };
            ok.Click += btnOK_Click;
            Controls.Add(numCopy);
            Controls.Add(ok);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string err;
            // The server records the copies the certificate then has (its Counterparts), which the lists show locally.
            int nCount = (_Cert["Counterparts"] == DBNull.Value ? 0 : Convert.ToInt32(_Cert["Counterparts"])) + (int)numCopy.Value;
            if (!CertProxy.CreateInstance(_CertType).AddCertCopyCountForm(_CorpCode, _Cert["CertID"].ToString(), nCount, (int)numCopy.Value, true, out err))
            {
                MessageBox.Show(this, err, Text);
                return;
            }
            // Both updates run in one command text, matched by CertCode equal to the certificate's
            // CertID.
            ECAPublicModule.ECAPublic.Database.ExecuteNonQuery("update tbCaseCorpCertInfo set CopyNumber=@n where CertCode=@c; update tbCorpCertInfoNew set CopyNumber=@n where CertCode=@c",
                new[] { new SqlParameter("@n", nCount), new SqlParameter("@c", _Cert["CertID"].ToString()) });
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Imports a company's certificates from the certificate server into tbCorpCertInfoNew, under the local
    /// company (CorpID, FullCorpCode) that the code maps to; certificates already there are skipped.
    /// </summary>
    public class ImportCertInfo
    {
        private readonly string _CorpCodes;
        private readonly Dictionary<string, string> _MapID, _MapFullID;
        /// <summary>The certificate server's types as the local ones that the certificate lists filter on (frmNewCertManageList2).</summary>
        private static readonly Dictionary<string, string> LocalType = new Dictionary<string, string> { { "1", "200" }, { "2", "300" }, { "6", "801" } };

        public ImportCertInfo(string corpCodes, Dictionary<string, string> mapID, Dictionary<string, string> mapFullID)
        {
            _CorpCodes = corpCodes; _MapID = mapID; _MapFullID = mapFullID;
        }

        public bool Import(out string strErrMsg)
        {
            IECAPublic p = ECAPublicModule.ECAPublic;
            // The server type used is the one stored for the logged-in user under the CERTTYPENUM
            // key of UserAttr, not a type per company.
            string certType = ((Dictionary<string, string>)p.GetObject("UserAttr"))["CERTTYPENUM"];
            // _CorpCodes goes into the filter text as given, so it must already be a list that an
            // in clause accepts; a null DataSet returns false with the server's message left in
            // strErrMsg.
            DataSet ds = CertProxy.CreateInstance(certType).GetCorpCertInfoDataSetNew("CorpCode in (" + _CorpCodes + ")", out strErrMsg);
            if (ds == null) return false;
            int n = 0;
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                // Codes are upper-cased before lookup, so the keys of both maps must be upper case
                // to match.
                string code = r["CorpCode"].ToString().ToUpper();
                if (!_MapID.ContainsKey(code) || p.Database.ExecuteSql("select CertCode from tbCorpCertInfoNew where CertCode=@c", new SqlParameter("@c", r["CertID"].ToString())).Tables[0].Rows.Count > 0)
                    continue;
                string type;
                // A server type missing from LocalType leaves type null, which is stored as
                // DBNull.
                LocalType.TryGetValue(r["CertTypeNum"].ToString(), out type);
                p.Database.ExecuteNonQuery("insert into tbCorpCertInfoNew (CorpID,FullCorpCode,CorpName,CertCode,CertTypeNum,AwardDate,EndDate) values (@id,@fcc,@name,@c,@t,@a,@e)",
                    new[] { new SqlParameter("@id", _MapID[code]), new SqlParameter("@fcc", _MapFullID[code]), new SqlParameter("@name", r["CorpName"].ToString()),
                        new SqlParameter("@c", r["CertID"].ToString()), new SqlParameter("@t", (object)type ?? DBNull.Value), new SqlParameter("@a", r["OrganDate"]), new SqlParameter("@e", r["EndDate"]) });
                n++;
            }
            strErrMsg = "导入证书 " + n + " 条。";
            return true;
        }
    }
}
