/*
 * Fetches compressed DataSets from a remote info service and decompresses them with
 * Belralin.DecompressDataSet. Each call gets a fresh service proxy from the shared UserInfo
 * instance and disposes it in finally. The dictionary call merges the tables it receives into the
 * DidscDS cache on UserInfo, and the manage call returns one page of results. Any exception is
 * reported as a fixed connection-failure message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using BELRALIN.MI.OperationLogic.InfoService;
namespace BELRALIN.MI.OperationLogic
{
    public class InfoServManageClass
    {
		/// <summary>
		/// Supplies both the service proxy and the DidscDS dictionary cache filled by
		/// GetCorpBasicInfoDictionaryDataSet.
		/// </summary>
		UserInfo m_UserInfo = null;
        public InfoServManageClass()
        {
            m_UserInfo = UserInfo.CreateInstance();
        }
        public bool GetCorpBasicInfoDictionaryDataSet(out string strErrMsg)
        {
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.InfoService.InfoService OITS = null;
            byte[] byInfo = null;
            DataSet ds = null;
            try
            {
                m_UserInfo.GetInfoServManageService(out OITS);
                byInfo = OITS.GetCorpBasicInfoDictionaryDataSet(out strErrMsg);
                // A null payload returns false with strErrMsg holding the message from the
                // service.
                if (byInfo == null) return (false);
                ds = Belralin.DecompressDataSet(byInfo, ref strErrMsg);
                if (ds == null) return false;
                foreach (DataTable dt in ds.Tables)
                {
                    // Tables whose names already exist are skipped, so a repeat call keeps the
                    // cached table instead of refreshing it; Copy is needed because a DataTable
                    // cannot belong to two DataSets.
                    if (!m_UserInfo.DidscDS.Tables.Contains(dt.TableName))
                        m_UserInfo.DidscDS.Tables.Add(dt.Copy());
                }
                return (true);
            }
            catch (System.Exception oe)
            {
                // This replaces any message from the service, so decompression or cache errors
                // also read as connection failures.
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (OITS != null) OITS.Dispose();
                OITS = null;
                byInfo = null;
            }
        }
        public DataSet GetCorpBasicInfoManageDataSet(string strFilter, string strOrder,
            int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.InfoService.InfoService OITS = null;
            byte[] byInfo = null;
            // Zeroed first so an exception before the service call leaves the counts at 0.
            nRecordSetCount = 0; nPageCount = 0;
            try
            {
                m_UserInfo.GetInfoServManageService(out OITS);
                // nPageIndex is passed by ref, so the caller receives the page index the service
                // writes back.
                byInfo = OITS.GetCorpBasicInfoManageDataSet(strFilter, strOrder, nPageSize,
                                              ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (byInfo == null) return (null);
                return Belralin.DecompressDataSet(byInfo, ref strErrMsg);
            }
            catch (Exception oe)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (OITS != null) OITS.Dispose();
                OITS = null;
                byInfo = null;
            }
        }
    }
}
