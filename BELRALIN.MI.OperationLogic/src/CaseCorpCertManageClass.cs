/*
 * Wraps calls to the remote CaseCorpCertService for enterprise certificate records, their
 * business-scope lists and basic company data. Each method gets a fresh proxy from the shared
 * UserInfo object, makes exactly one call and disposes the proxy in finally. The dictionary read
 * and the paged certificate read receive compressed bytes and unpack them with
 * Common.Belralin.DecompressDataSet. The dictionary read also caches its tables in
 * UserInfo.DidscDS. The other methods hand the service's DataSet or bool back unchanged. Errors
 * come back as strErrMsg plus a fixed return value, and any exception produces one message meaning
 * the remote server could not be reached.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Common;

namespace BELRALIN.MI.OperationLogic
{
    /// <summary>
    /// Between calls it keeps only the UserInfo reference; proxies live in method locals, so calls
    /// share no connection state.
    /// </summary>
    public class CaseCorpCertManageClass
    {
        //获取静态信息
        private UserInfo m_UserInfo = null;
        /// <summary>
        /// UserInfo.CreateInstance provides both the proxy source, GetCorpCertInfoManageService,
        /// and the DidscDS cache.
        /// </summary>
        public CaseCorpCertManageClass()
        {
            m_UserInfo = UserInfo.CreateInstance();
        }

        /// <summary>
        /// Returns true once the download and unpacking succeed, even if every table was already
        /// cached and none was added.
        /// </summary>
        public bool GettbCorpCertDictionaryDataSet(out string strErrMsg)
        {
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.CaseCorpCertService.CaseCorpCertService m_caseCorpCertService = null;
            byte[] tmpByte = null;
            DataSet tmpDataSet = null;

            try
            {
                m_UserInfo.GetCorpCertInfoManageService(out m_caseCorpCertService);
                // The service sends a compressed byte array, not a DataSet. A null array ends the
                // load with false before decompression and keeps the service's message.
                tmpByte = m_caseCorpCertService.GettbCorpCertDictionaryDataSet(out strErrMsg);

                if (tmpByte == null)  //没有找到
                {
                    return false;
                }

                //析出业务数据集
                tmpDataSet = Common.Belralin.DecompressDataSet(tmpByte, ref strErrMsg);
                // strErrMsg was passed by ref to DecompressDataSet and may now hold its text. A
                // null result returns before the cache is touched, so DidscDS is never partly
                // updated from this payload.
                if (tmpDataSet == null)
                {
                    return false;
                }

                // Tables already in DidscDS under the same name stay as they are. For example, if
                // the cache holds T1 and the service returns T1 and T2, only T2 is added. Copy()
                // is needed because a DataTable can belong to only one DataSet at a time.
                foreach (DataTable newDataTable in tmpDataSet.Tables)
                {
                    if (!m_UserInfo.DidscDS.Tables.Contains(newDataTable.TableName))
                    {
                        m_UserInfo.DidscDS.Tables.Add(newDataTable.Copy());
                    }
                }

                return true;
            }
            catch (System.Exception ex)
            {
                // This overwrites any message set by the service or by decompression, whatever
                // exception reached here.
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                // This runs on every path, including the early returns. If the proxy lookup threw
                // before assigning it, the local is still null and Dispose is skipped.
                if (m_caseCorpCertService != null) m_caseCorpCertService.Dispose();
                m_caseCorpCertService = null;
                tmpByte = null;
            }
        }

        /// <summary>
        /// Returns one page of certificate records; strFilter, strOrder and nPageSize go to the
        /// service unchanged. Both counts start at 0, so an exception leaves 0 records and 0 pages,
        /// while nPageIndex is never reset here.
        /// </summary>
        public DataSet GettbCorpCertInfo(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.CaseCorpCertService.CaseCorpCertService m_caseCorpCertService = null;
            byte[] tmpByte = null;
            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                m_UserInfo.GetCorpCertInfoManageService(out m_caseCorpCertService);

                tmpByte = m_caseCorpCertService.GettbCorpCertInfo(strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (tmpByte == null)  //没有找到
                {
                    return null;
                }

                //析出业务数据集
                return Common.Belralin.DecompressDataSet(tmpByte, ref strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                // This null looks the same as the null returned for an empty payload; only the
                // text in strErrMsg differs between the two.
                return null;
            }
            finally
            {
                if (m_caseCorpCertService != null) m_caseCorpCertService.Dispose();
                m_caseCorpCertService = null;
                tmpByte = null;
            }
        }

        /// <summary>
        /// Unlike GettbCorpCertInfo, the service returns a DataSet directly, so nothing is
        /// decompressed here. All five filter strings, including the user role, are forwarded
        /// unchanged.
        /// </summary>
        public DataSet GettbCaseCorpCertInfo(string strUserRole, string strStateNum, string strFullCorpCode, string strCorpCode, string strCorpName, out string strErrMsg)
        {
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.CaseCorpCertService.CaseCorpCertService m_caseCorpCertService = null;
            try
            {
                m_UserInfo.GetCorpCertInfoManageService(out m_caseCorpCertService);
                return m_caseCorpCertService.GettbCaseCorpCertInfo(strUserRole, strStateNum, strFullCorpCode, strCorpCode, strCorpName, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (m_caseCorpCertService != null) m_caseCorpCertService.Dispose();
                m_caseCorpCertService = null;
            }
        }


        /// <summary>
        ///  根据企业ID,获取企业基本信息
        /// </summary>
        /// <param name="strCorpID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GettbCorpBasicInfoDataRow(string strCorpID, out string strErrMsg)
        {
            // The DataSet is passed through as the service built it. The only null this wrapper
            // itself produces is the one after an exception.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.CaseCorpCertService.CaseCorpCertService m_caseCorpCertService = null;
            try
            {
                m_UserInfo.GetCorpCertInfoManageService(out m_caseCorpCertService);
                return m_caseCorpCertService.GettbCorpBasicInfoDataRow(strCorpID, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (m_caseCorpCertService != null) m_caseCorpCertService.Dispose();
                m_caseCorpCertService = null;
            }
        }

        /// <summary>
        ///  根据企业ID,服务器证书编码,获取许可证办理记录
        /// </summary>
        /// <param name="strCorpID"></param>
        /// <param name="strServerCertNum"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GettbCaseCorpCertInfoDataRow(string strCorpID, string strServerCertNum, out string strErrMsg)
        {
            // The record is found by the pair of company ID and server certificate number, both
            // forwarded unchanged; the result is null after an exception.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.CaseCorpCertService.CaseCorpCertService m_caseCorpCertService = null;
            try
            {
                m_UserInfo.GetCorpCertInfoManageService(out m_caseCorpCertService);
                return m_caseCorpCertService.GettbCaseCorpCertInfoDataRow(strCorpID, strServerCertNum, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (m_caseCorpCertService != null) m_caseCorpCertService.Dispose();
                m_caseCorpCertService = null;
            }
        }

        /// <summary>
        /// 获得补办的许可证的打印信息
        /// </summary>
        /// <param name="strServerCertNum"></param>
        /// <returns></returns>
        public DataSet GettbCaseCorpCertInfoOldCopyPrintInfo(string strServerCertNum, string strCertStateId, out string strErrMsg)
        {
            // strCertStateId travels with the certificate number, and neither is checked here
            // before the call.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.CaseCorpCertService.CaseCorpCertService m_caseCorpCertService = null;
            try
            {
                m_UserInfo.GetCorpCertInfoManageService(out m_caseCorpCertService);
                return m_caseCorpCertService.GettbCaseCorpCertInfoOldCopyPrintInfo(strServerCertNum, strCertStateId,out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (m_caseCorpCertService != null) m_caseCorpCertService.Dispose();
                m_caseCorpCertService = null;
            }
        }


        /// <summary>
        /// 根据证书编码查询是否存在
        /// </summary>
        /// <param name="strCertCode"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool SelectCertCode(string strCertCode, out string strErrMsg)
        {
            // The existence check happens only on the server; this wrapper adds nothing except the
            // exception handling below.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.CaseCorpCertService.CaseCorpCertService m_caseCorpCertService = null;
            try
            {
                m_UserInfo.GetCorpCertInfoManageService(out m_caseCorpCertService);
                return m_caseCorpCertService.SelectCertCode(strCertCode, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                // Any exception yields true here, while the other boolean wrappers in this class
                // yield false. The fixed message in strErrMsg marks this case.
                return true;
            }
            finally
            {
                if (m_caseCorpCertService != null) m_caseCorpCertService.Dispose();
                m_caseCorpCertService = null;
            }
        }

        /// <summary>
        /// 根据服务器证书编码更新办理证书基础信息
        /// </summary>
        /// <param name="strServerCertNum"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool UpdatetbCaseCorpCertInfo(string strServerCertNum, out string strErrMsg)
        {
            // false can come from the service itself or from an exception here. In the first case
            // strErrMsg holds the service's text; in the second it holds the fixed connection
            // message.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.CaseCorpCertService.CaseCorpCertService m_caseCorpCertService = null;
            try
            {
                m_UserInfo.GetCorpCertInfoManageService(out m_caseCorpCertService);
                return m_caseCorpCertService.UpdatetbCaseCorpCertInfo(strServerCertNum, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (m_caseCorpCertService != null) m_caseCorpCertService.Dispose();
                m_caseCorpCertService = null;
            }
        }

        /// <summary>
        /// 根据服务器证书编码、副本序号更新补办的许可证基础信息
        /// </summary>
        /// <param name="strServerCertNum"></param>
        /// <param name="strCopyNumber"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool UpdatetbCaseCorpCertInfoOldCopyPrintInfo(string strServerCertNum, string strCopyNumber, out string strErrMsg)
        {
            // The certificate number and copy number are sent in that order, matching the service
            // call; the result is false after an exception.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.CaseCorpCertService.CaseCorpCertService m_caseCorpCertService = null;
            try
            {
                m_UserInfo.GetCorpCertInfoManageService(out m_caseCorpCertService);
                return m_caseCorpCertService.UpdatetbCaseCorpCertInfoOldCopyPrintInfo(strServerCertNum, strCopyNumber, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (m_caseCorpCertService != null) m_caseCorpCertService.Dispose();
                m_caseCorpCertService = null;
            }
        }

        /// <summary>
        /// 根据服务器证书编码删除企业基础信息表记录
        /// </summary>
        /// <param name="strServerCertNum"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool DeletetbCaseCorpCertInfo(string strServerCertNum, out string strErrMsg)
        {
            // The delete runs only on the server, and nothing in the local DidscDS cache is
            // touched. The result is false after an exception.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.CaseCorpCertService.CaseCorpCertService m_caseCorpCertService = null;
            try
            {
                m_UserInfo.GetCorpCertInfoManageService(out m_caseCorpCertService);
                return m_caseCorpCertService.DeletetbCaseCorpCertInfo(strServerCertNum, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (m_caseCorpCertService != null) m_caseCorpCertService.Dispose();
                m_caseCorpCertService = null;
            }
        }

        /// <summary>
        /// 保存企业基础信息
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="strCorpID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool SaveCorpBasicInfo(DataSet ds, string strCorpID, int strType, out string strErrMsg)
        {
            // The whole DataSet goes to the service with strCorpID and the integer strType. This
            // method never reads strType; it only passes it on.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.CaseCorpCertService.CaseCorpCertService m_caseCorpCertService = null;
            try
            {
                m_UserInfo.GetCorpCertInfoManageService(out m_caseCorpCertService);
                return m_caseCorpCertService.SaveCorpBasicInfo(ds, strCorpID, strType, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (m_caseCorpCertService != null) m_caseCorpCertService.Dispose();
                m_caseCorpCertService = null;
            }
        }




        /// <summary>
        /// 外资企业--导出明细
        /// </summary>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet OutExportDetai(out string strErrMsg)
        {
            // Takes no filter input; the export DataSet comes from the service unchanged, or null
            // after an exception.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.CaseCorpCertService.CaseCorpCertService m_caseCorpCertService = null;
            try
            {
                m_UserInfo.GetCorpCertInfoManageService(out m_caseCorpCertService);
                return m_caseCorpCertService.OutExportDetai(out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (m_caseCorpCertService != null) m_caseCorpCertService.Dispose();
                m_caseCorpCertService = null;
            }
        }

        /// <summary>
        /// 查询企业经营范围信息
        /// </summary>
        /// <param name="strCorpID"></param>
        /// <param name="strServerCertNum"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet SelecttbCaseCertListinfo(string strCorpID, string strServerCertNum, out string strErrMsg)
        {
            // Uses the same key pair as GettbCaseCorpCertInfoDataRow but returns the scope list;
            // the result is null after an exception.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.CaseCorpCertService.CaseCorpCertService m_caseCorpCertService = null;
            try
            {
                m_UserInfo.GetCorpCertInfoManageService(out m_caseCorpCertService);
                return m_caseCorpCertService.SelecttbCaseCertListinfo(strCorpID, strServerCertNum, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (m_caseCorpCertService != null) m_caseCorpCertService.Dispose();
                m_caseCorpCertService = null;
            }
        }

        /// <summary>
        /// 查询企业主产品
        /// </summary>
        /// <param name="strSql"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet SelecttbCaseCertListinfoMainIndustry(string strSql, out string strErrMsg)
        {
            // strSql is a string built by the caller and forwarded as is; this method neither
            // inspects nor changes it.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.CaseCorpCertService.CaseCorpCertService m_caseCorpCertService = null;
            try
            {
                m_UserInfo.GetCorpCertInfoManageService(out m_caseCorpCertService);
                return m_caseCorpCertService.SelecttbCaseCertListinfoMainIndustry(strSql, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (m_caseCorpCertService != null) m_caseCorpCertService.Dispose();
                m_caseCorpCertService = null;
            }
        }

        /// <summary>
        /// 更新许可经营范围列表是否有效
        /// </summary>
        /// <param name="strServerCertNum"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool UpdateteCanceled(string strServerCertNum, out string strErrMsg)
        {
            // Only the server certificate number is sent; the service's flag comes back unchanged,
            // or false after an exception.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.CaseCorpCertService.CaseCorpCertService m_caseCorpCertService = null;
            try
            {
                m_UserInfo.GetCorpCertInfoManageService(out m_caseCorpCertService);
                return m_caseCorpCertService.UpdateteCanceled(strServerCertNum, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (m_caseCorpCertService != null) m_caseCorpCertService.Dispose();
                m_caseCorpCertService = null;
            }
        }

        /// <summary>
        /// 恢复值为取消生产列表的经营范围
        /// </summary>
        /// <param name="strCertStatusNum"></param>
        /// <param name="strServerCertNum"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool UpdateteCancelCanceled(string strCertStatusNum, string strServerCertNum, out string strErrMsg)
        {
            // The status number precedes the certificate number in both this signature and the
            // service call, so swapping the arguments at a call site would send the wrong keys.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.CaseCorpCertService.CaseCorpCertService m_caseCorpCertService = null;
            try
            {
                m_UserInfo.GetCorpCertInfoManageService(out m_caseCorpCertService);
                return m_caseCorpCertService.UpdateteCancelCanceled(strCertStatusNum, strServerCertNum, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (m_caseCorpCertService != null) m_caseCorpCertService.Dispose();
                m_caseCorpCertService = null;
            }
        }

        /// <summary>
        /// 更新企业办理许可证 经营范围信息
        /// </summary>
        /// <param name="strServerCertListNum"></param>
        /// <param name="strCorpID"></param>
        /// <param name="strServerCertNum"></param>
        /// <param name="strTrade"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool DeletetbCaseCertListinfo(string strServerCertListNum, string strCorpID, string strServerCertNum, ref string strTrade, out string strErrMsg)
        {
            // strTrade is passed by ref, so the caller's variable receives any value the service
            // hands back for it. After an exception it keeps whatever value it held at that point.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.CaseCorpCertService.CaseCorpCertService m_caseCorpCertService = null;
            try
            {
                m_UserInfo.GetCorpCertInfoManageService(out m_caseCorpCertService);
                return m_caseCorpCertService.DeletetbCaseCertListinfo(strServerCertListNum, strCorpID, strServerCertNum, ref strTrade, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (m_caseCorpCertService != null) m_caseCorpCertService.Dispose();
                m_caseCorpCertService = null;
            }
        }

        /// <summary>
        /// 插入企业办理许可证 经营范围信息
        /// </summary>
        /// <param name="strServerCertListNum"></param>
        /// <param name="strCorpID"></param>
        /// <param name="strServerCertNum"></param>
        /// <param name="strTradeNum"></param>
        /// <param name="strTradeBoundNum"></param>
        /// <param name="strTradeName"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool InsertbCaseCertListinfo(string strServerCertListNum, string strCorpID, string strServerCertNum, string strTradeNum, string strTradeBoundNum, string strTradeName, out string strErrMsg)
        {
            // The six strings are forwarded in the same order the service call lists them; the
            // result is false after an exception.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.CaseCorpCertService.CaseCorpCertService m_caseCorpCertService = null;
            try
            {
                m_UserInfo.GetCorpCertInfoManageService(out m_caseCorpCertService);
                return m_caseCorpCertService.InsertbCaseCertListinfo(strServerCertListNum, strCorpID, strServerCertNum, strTradeNum, strTradeBoundNum, strTradeName, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (m_caseCorpCertService != null) m_caseCorpCertService.Dispose();
                m_caseCorpCertService = null;
            }
        }

        /// <summary>
        /// 更新企业办理许可证 经营范围信息
        /// </summary>
        /// <param name="strTradeType"></param>
        /// <param name="strTradeBound"></param>
        /// <param name="txtTradeName"></param>
        /// <param name="strServerCertListNum"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool UpdatetbCaseCertListinfo(string strTradeType, string strTradeBound, string txtTradeName, string strServerCertListNum, out string strErrMsg)
        {
            // The argument order differs from InsertbCaseCertListinfo: the three trade values come
            // first and the list number last, matching this service call.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.CaseCorpCertService.CaseCorpCertService m_caseCorpCertService = null;
            try
            {
                m_UserInfo.GetCorpCertInfoManageService(out m_caseCorpCertService);
                return m_caseCorpCertService.UpdatetbCaseCertListinfo(strTradeType, strTradeBound, txtTradeName, strServerCertListNum, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (m_caseCorpCertService != null) m_caseCorpCertService.Dispose();
                m_caseCorpCertService = null;
            }
        }

        /// <summary>
        /// 更新企业办理许可证 经营范围信息
        /// </summary>
        public bool UpdatetbCaseCertListinfoA(string strSql, out string strErrMsg)
        {
            // Like SelecttbCaseCertListinfoMainIndustry, it forwards a caller-built strSql without
            // reading it; the result is false after an exception.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.CaseCorpCertService.CaseCorpCertService m_caseCorpCertService = null;
            try
            {
                m_UserInfo.GetCorpCertInfoManageService(out m_caseCorpCertService);
                return m_caseCorpCertService.UpdatetbCaseCertListinfoA(strSql, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (m_caseCorpCertService != null) m_caseCorpCertService.Dispose();
                m_caseCorpCertService = null;
            }
        }

        /// <summary>
        /// 查询证书信息
        /// </summary>
        /// <param name="strCertCode"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet SelecttbCorpCertInfo(string strCertCode, out string strErrMsg)
        {
            // The certificate code goes to the service unchanged, and the result is null after an
            // exception, as in the other DataSet wrappers here.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.CaseCorpCertService.CaseCorpCertService m_caseCorpCertService = null;
            try
            {
                m_UserInfo.GetCorpCertInfoManageService(out m_caseCorpCertService);
                return m_caseCorpCertService.SelecttbCorpCertInfo(strCertCode, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (m_caseCorpCertService != null) m_caseCorpCertService.Dispose();
                m_caseCorpCertService = null;
            }
        }
    }
}
