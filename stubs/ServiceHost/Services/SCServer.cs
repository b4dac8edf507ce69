// Stand-in for the SC service (the server can't be had): records the states of applications (SC_SQInfo) and the
// publicities (GS) and announcements (GG) of qualifications (SC_AnnounceInfo) in the central database.
using System;
using System.Data;
using System.Web.Services;

namespace ServiceHost.Services
{
    public class AnnounceDataPackage
    {
        public string GUID { get; set; }
        public string Advice { get; set; }
        public string BeginDate { get; set; }
        public string EndDate { get; set; }
        public string TradeBound { get; set; }
        public string Trade { get; set; }
        public string State { get; set; }
    }

    [WebService(Namespace = "http://tempuri.org/")]
    public class SCServer : WebService
    {
        /// <summary>Answers each application's recorded state in ErrMsg.</summary>
        [WebMethod]
        public bool ConfirmSQInfo(ref ConfirmDataPackage[] SQList)
        {
            foreach (ConfirmDataPackage p in SQList ?? new ConfirmDataPackage[0])
            {
                DataTable dt = Db.Query("SELECT State FROM SC_SQInfo WHERE GUID=@p0", p.GUID).Tables[0];
                p.ErrMsg = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "申请不存在";
            }
            return true;
        }

        /// <summary>Records each application's state (sent in ErrMsg); ErrMsg comes back empty.</summary>
        [WebMethod]
        public bool updateSQInfo(ref ConfirmDataPackage[] SQList)
        {
            foreach (ConfirmDataPackage p in SQList ?? new ConfirmDataPackage[0])
            {
                Db.Execute("DELETE FROM SC_SQInfo WHERE GUID=@p0", p.GUID);
                Db.Execute("INSERT INTO SC_SQInfo (GUID, State, UpdateTime) VALUES (@p0, @p1, @p2)", p.GUID, p.ErrMsg ?? "", DateTime.Now);
                p.ErrMsg = "";
            }
            return true;
        }

        [WebMethod]
        public void updateGSInfo(AnnounceDataPackage[] GSInfo, int iOperateType) { Update("GS", GSInfo, iOperateType); }

        [WebMethod]
        public void updateGGInfo(AnnounceDataPackage[] GGInfo, int iOperateType) { Update("GG", GGInfo, iOperateType); }

        /// <summary>Operation 1 sets the items (replacing earlier ones of the same GUID), 2 withdraws them.</summary>
        private static void Update(string kind, AnnounceDataPackage[] list, int iOperateType)
        {
            foreach (AnnounceDataPackage p in list ?? new AnnounceDataPackage[0])
            {
                Db.Execute("DELETE FROM SC_AnnounceInfo WHERE Kind=@p0 AND GUID=@p1", kind, p.GUID);
                if (iOperateType == 1)
                    Db.Execute("INSERT INTO SC_AnnounceInfo (Kind, GUID, Advice, BeginDate, EndDate, TradeBound, Trade, State) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                        kind, p.GUID, p.Advice, p.BeginDate, p.EndDate, p.TradeBound, p.Trade, p.State);
            }
        }
    }
}
