/*
 * Wraps calls to a remote AptitudeAttachService for aptitude-attachment packages. The service
 * object comes from the shared UserInfo object. Each public method gets a fresh service proxy,
 * makes one call and disposes the proxy in its finally block, so no proxy outlives a call. Results
 * come back in two forms: compressed bytes, which Common.Belralin.DecompressDataSet turns into a
 * DataSet, or plain values that are passed straight through. Failures come back as strErrMsg plus
 * a fixed return value (false, null, -1 or an empty string), and any exception is reported with
 * one message meaning the remote server could not be reached.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Common;

namespace BELRALIN.MI.OperationLogic
{
    /// <summary>
    /// Between calls it keeps only the UserInfo reference; each proxy is a local inside its method,
    /// so calls share no connection state.
    /// </summary>
    public class AptitudeAttachManageClass
    {
        //获取静态信息
        private UserInfo m_UserInfo = null;
        /// <summary>
        /// UserInfo.CreateInstance supplies the object that hands out service proxies and holds the
        /// DidscDS cache that the dictionary load writes into.
        /// </summary>
        public AptitudeAttachManageClass()
        {
            m_UserInfo = UserInfo.CreateInstance();
        }

        public bool GetAptitudeAttachDictionaryDataSet(out string strErrMsg)
        {
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.AptitudeAttachService.AptitudeAttachService m_AptitudeAttachService = null;
            byte[] tmpByte = null;
            DataSet tmpDataSet = null;

            try
            {
                // If this lookup throws before it sets the proxy, the local stays null and the
                // finally block skips Dispose.
                m_UserInfo.GetAptitudeAttachService(out m_AptitudeAttachService);
                tmpByte = m_AptitudeAttachService.GetAptitudeAttachDictionaryDataSet(out strErrMsg);

                // A null payload ends the load with false, and whatever message the service wrote
                // stays in strErrMsg.
                if (tmpByte == null) return false;
                // strErrMsg goes in by ref, so text written by the decompression step can replace
                // the service's message.
                tmpDataSet = Common.Belralin.DecompressDataSet(tmpByte, ref strErrMsg);
                if (tmpDataSet == null) return false;

                // Merges by table name and keeps what is already cached. If DidscDS holds A and
                // the service sends A and B, only B is added, so a repeated load never duplicates
                // a table. Copy() is needed because a DataTable can belong to only one DataSet,
                // and adding the original table would throw.
                foreach (DataTable newDataTable in tmpDataSet.Tables)
                    if (!m_UserInfo.DidscDS.Tables.Contains(newDataTable.TableName))
                        m_UserInfo.DidscDS.Tables.Add(newDataTable.Copy());

                return true;
            }
            catch (System.Exception ex)
            {
                // Any exception in the try block ends up here, whether from the proxy,
                // decompression or the merge.
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                // This runs after the return value is already computed, including on the early
                // false returns.
                if (m_AptitudeAttachService != null) m_AptitudeAttachService.Dispose();
                m_AptitudeAttachService = null;
                tmpByte = null;
            }
        }

        /// <summary>
        /// Returns one page of package records. The two count outputs are set to 0 before the call,
        /// so after an exception the caller sees 0 records and 0 pages. nPageIndex is not reset and
        /// keeps the caller's value unless the service changes it.
        /// </summary>
        public DataSet GetAptitudeAttachPackageInfoDataSet( string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.AptitudeAttachService.AptitudeAttachService m_AptitudeAttachService = null;
            byte[] tmpByte = null;
            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                m_UserInfo.GetAptitudeAttachService(out m_AptitudeAttachService);
                tmpByte = m_AptitudeAttachService.GetAptitudeAttachPackageInfoDataSet(strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (tmpByte == null) return null;
                return Common.Belralin.DecompressDataSet(tmpByte, ref strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (m_AptitudeAttachService != null) m_AptitudeAttachService.Dispose();
                m_AptitudeAttachService = null;
                tmpByte = null;
            }
        }

        /// <summary>
        /// Uses the same paging contract for the generated-package list. A null result covers three
        /// cases: an empty payload, a failed decompression and an exception. In each case the
        /// cause, if any, is in strErrMsg.
        /// </summary>
        public DataSet GetAptitudeAttachGenPackageListDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.AptitudeAttachService.AptitudeAttachService m_AptitudeAttachService = null;
            byte[] tmpByte = null;
            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                m_UserInfo.GetAptitudeAttachService(out m_AptitudeAttachService);
                tmpByte = m_AptitudeAttachService.GetAptitudeAttachGenPackageListDataSet(strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (tmpByte == null) return null;
                return Common.Belralin.DecompressDataSet(tmpByte, ref strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (m_AptitudeAttachService != null) m_AptitudeAttachService.Dispose();
                m_AptitudeAttachService = null;
                tmpByte = null;
            }
        }

        /// <summary>
        /// The integer comes straight from the service and is not checked here; -1 is what this
        /// wrapper returns after an exception.
        /// </summary>
        public int GenAptitudeAttachPackage(DataTable dt, string strReportDocumentNumber, string strReportDocumentName, string strReportCount, out string strErrMsg)
        {
           strErrMsg = "";
           BELRALIN.MI.OperationLogic.AptitudeAttachService.AptitudeAttachService m_AptitudeAttachService = null;
           try
           {
              m_UserInfo.GetAptitudeAttachService(out m_AptitudeAttachService);
              return m_AptitudeAttachService.GenAptitudeAttachPackage(dt, strReportDocumentNumber, strReportDocumentName, strReportCount, out strErrMsg);
           }
           catch (System.Exception ex)
           {
              strErrMsg = "无法连接到远程服务器！";
              return -1;
           }
            finally
           {
              if (m_AptitudeAttachService != null) m_AptitudeAttachService.Dispose();
              m_AptitudeAttachService = null;
           }
        }

        /// <summary>
        /// Returns the service's path string, or an empty string after an exception.
        /// </summary>
        public string GetDataPackagePath(string strDataPackagePath, string strDataPackageFileName, string strPackagedDate, out string strErrMsg)
        {
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.AptitudeAttachService.AptitudeAttachService m_AptitudeAttachService = null;
            try
            {
                m_UserInfo.GetAptitudeAttachService(out m_AptitudeAttachService);
                return m_AptitudeAttachService.GetDataPackagePath(strDataPackagePath, strDataPackageFileName, strPackagedDate, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return "";
            }
            finally
            {
                if (m_AptitudeAttachService != null) m_AptitudeAttachService.Dispose();
                m_AptitudeAttachService = null;
            }
        }

        /// <summary>
        /// The deletion is done by the service; this method only returns its flag, or false after
        /// an exception.
        /// </summary>
        public bool DeleteDataPackage(string strDataPackagePath, string strDataPackageFileName, string strPackagedDate, out string strErrMsg)
        {
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.AptitudeAttachService.AptitudeAttachService m_AptitudeAttachService = null;
            try
            {
                m_UserInfo.GetAptitudeAttachService(out m_AptitudeAttachService);
                return m_AptitudeAttachService.DeleteDataPackage(strDataPackagePath, strDataPackageFileName, strPackagedDate, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (m_AptitudeAttachService != null) m_AptitudeAttachService.Dispose();
                m_AptitudeAttachService = null;
            }
        }

        /// <summary>
        /// strPackID is forwarded with the path and file name; the result is false after an
        /// exception.
        /// </summary>
        public bool ReCreatePackage(string strDataPackagePath, string strDataPackageFileName, string strPackID, out string strErrMsg)
        {
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.AptitudeAttachService.AptitudeAttachService m_AptitudeAttachService = null;
            try
            {
                m_UserInfo.GetAptitudeAttachService(out m_AptitudeAttachService);
                return m_AptitudeAttachService.ReCreatePackage(strDataPackagePath, strDataPackageFileName, strPackID, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (m_AptitudeAttachService != null) m_AptitudeAttachService.Dispose();
                m_AptitudeAttachService = null;
            }
        }
    }
}
