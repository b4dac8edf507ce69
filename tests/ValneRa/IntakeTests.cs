using System.Data;
using BELRALIN.ValneRa;
using Xunit;

namespace Tests.ValneRa
{
    /// <summary>An application's data set (the embedded schema) saved through the business types and read back.</summary>
    public class IntakeTests
    {
        [Fact]
        public void NewApplicationIsSavedAndReadBack()
        {
            DynamicCheckTests.Session();
            DataSet ds = JSSLComm.GetNewData(false);
            DataRow sq = ds.Tables["SLB_tb_CorpSQInfo"].Rows[0];
            string guid = sq["Row_GUID"].ToString();
            sq["CorpName"] = "测试设计院";
            sq["QMSDState"] = 1;
            ds.Tables["SLB_tb_SBCorpBaseInfo"].Rows[0]["LegalMan"] = "王立";
            foreach (DataRow r in ds.Tables["SLB_tbCorpAptitudeInfo"].Rows) r["Zzlx"] = 2;
            Assert.Equal(0, JSSLComm.SaveData(ds));

            DataSet read = JSSLComm.GetDataByID(guid, false);
            Assert.Equal(20, System.Convert.ToInt32(read.Tables["SLB_tb_CorpSQInfo"].Rows[0]["SQType"]));
            Assert.Equal("王立", read.Tables["SLB_tb_SBCorpBaseInfo"].Rows[0]["LegalMan"]);
            Assert.Equal(2, read.Tables["SLB_tbCorpAptitudeInfo"].Rows.Count);
            Assert.True(read.Tables.Contains("SLB_tbCorpAptitudeContent"));
        }
    }
}
