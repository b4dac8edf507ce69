// Stand-in for the Q&A service (AnswerQuestionService; the server can't be had): a message to companies is kept in
// the central database, with its recipients and its attachment.
using System;
using System.Data;
using System.Web.Services;

namespace ServiceHost.Services
{
    [WebService(Namespace = "http://www.belralin.com.cn")]
    public class ManageService : WebService
    {
        /// <summary>Stores a message (strID gets its new ID): ds's table 0 holds the attachments (FileName,
        /// ServerFileName, buf), table 1 the companies (FullCorpCode).</summary>
        [WebMethod]
        public bool UpdateManageQuestionInfo(string strUserID, string strLoginInfo, ref string strID, string strTitle, string strContent, string strBBSClassID, string strManageUserID, string strMark, string strLinkUrl, DataSet ds, out string strErrMsg)
        {
            strErrMsg = "";
            strID = Guid.NewGuid().ToString("N");
            Db.Execute("INSERT INTO AQ_ManageQuestion (QuestionID, UserID, Title, Content, BBSClassID, ManageUserID, Mark, LinkUrl) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                strID, strUserID, strTitle, strContent, strBBSClassID, strManageUserID, strMark, strLinkUrl);
            if (ds == null) return true;
            foreach (DataRow r in ds.Tables[0].Rows)
                Db.Execute("INSERT INTO AQ_QuestionAffix (QuestionID, FileName, ServerFileName, FileContent) VALUES (@p0, @p1, @p2, @p3)",
                    strID, r["FileName"], r["ServerFileName"], r["buf"]);
            if (ds.Tables.Count > 1)
                foreach (DataRow r in ds.Tables[1].Rows)
                    Db.Execute("INSERT INTO AQ_QuestionCorp (QuestionID, FullCorpCode) VALUES (@p0, @p1)", strID, r["FullCorpCode"]);
            return true;
        }
    }
}
