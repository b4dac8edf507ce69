// Stand-in for the province's ZJT service: it records each finished application it is told of (办结) in tbZJTBanJie.
using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace ServiceHost.Services
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ZJTWebServices : WebService
    {
        [WebMethod]
        [SoapDocumentMethod("http://tempuri.org/BanJie")]
        public bool 办结接口(string barCode, string date, string idea, string result)
        {
            Db.Execute("insert into tbZJTBanJie (BarCode, FinishDate, Idea, Result, RecordTime) values (@p0, @p1, @p2, @p3, getdate())",
                barCode, date, idea, result);
            return true;
        }
    }
}
