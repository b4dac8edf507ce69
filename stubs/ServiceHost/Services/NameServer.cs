// Stand-in for the name server (can't be had): getConfigUrl answers the address registered under a number in the
// central database (table tbP2pConfigUrl).
using System;
using System.Data;
using System.Web.Services;

namespace ServiceHost.Platform
{
    [WebService(Namespace = "http://tempuri.org/NameServer/")]
    public partial class NameServer : WebService
    {
        [WebMethod]
        public string getConfigUrl(int nType, string strParam1, string strParam2)
        {
            DataTable dt = Db.Query("select Url from tbP2pConfigUrl where ID=@p0", nType).Tables[0];
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }
    }
}
