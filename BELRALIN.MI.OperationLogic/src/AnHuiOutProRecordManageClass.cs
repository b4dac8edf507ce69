/*
 * Wraps a remote record-management service so each public method is a single synchronous call.
 * Each method asks the shared UserInfo object for a service client, forwards its arguments, and
 * disposes any client it got in a finally block. Read methods receive a compressed byte array and
 * turn it into a DataSet through Belralin.DecompressDataSet; a null array or a failed
 * decompression gives a null result. Save, delete and review methods pass the service's Boolean or
 * Int32 straight back. Any exception is swallowed: strErrMsg gets one fixed connection-failure
 * message, and the method returns null, false or -1. Only the dictionary loader keeps state, in
 * UserInfo.DidscDS, while the notebook loader reshapes its tables for printing with the numbering
 * and padding helpers at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Common;
using BELRALIN.MI.OperationLogic.AnHuiOutProRecordService;

namespace BELRALIN.MI.OperationLogic
{
    /// <summary>
    /// 安徽行业专用：作品登记档案管理类
    /// </summary>
    public class AnHuiOutProRecordManageClass
    {
        /// <summary>
        /// Shared user context. Every method asks it for a new service client, and the dictionary
        /// loader also adds tables to its DidscDS DataSet, so those tables outlive any single call.
        /// </summary>
        private UserInfo m_UserInfo = null;

        /// <summary>
        /// Takes the UserInfo instance once, at construction, so every call made through one object
        /// uses the context that instance holds; the class keeps no other state of its own.
        /// </summary>
        public AnHuiOutProRecordManageClass()
        {
            m_UserInfo = UserInfo.CreateInstance();
        }

        /// <summary>
        /// 取安徽需要的字典
        /// </summary>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public Boolean GetAnHuiOutProRecordDictionaryDataSet(out String strErrMsg)
        {
            // Loads lookup tables from the service and merges them into m_UserInfo.DidscDS. A
            // table whose name is already there is skipped, not refreshed, so a second call after
            // the server data changed keeps the old copy.
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;
            Byte[] btResult = null;
            DataSet ds = null;
            try
            {
                // If this leaves ws null, the call on the next line throws, the catch block runs,
                // and the caller only sees the fixed connection message.
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiOutProRecordDictionaryDataSet(out strErrMsg);
                // A null array returns false, and strErrMsg keeps whatever message the service
                // wrote into it.
                if (btResult == null)
                    return (false);
                // strErrMsg goes by ref so the decompressor can replace the service's message when
                // it fails and returns null.
                ds = Belralin.DecompressDataSet(btResult, ref strErrMsg);
                // Without a DataSet nothing is merged and false is returned, with strErrMsg as
                // DecompressDataSet left it.
                if (ds == null)
                    return (false);
                //添加字典表
                foreach (DataTable dt in ds.Tables)
                {
                    // dt.Copy() is needed because a DataTable can belong to only one DataSet;
                    // adding dt itself would throw, since ds still owns it.
                    if (!m_UserInfo.DidscDS.Tables.Contains(dt.TableName))
                        m_UserInfo.DidscDS.Tables.Add(dt.Copy());
                }
                // True means the service answered and decompression worked, not that any new table
                // was added; a repeat call that adds nothing still returns true.
                return (true);
            }
            catch (System.Exception)
            {
                // Every exception ends up here, including ones thrown by decompression or by the
                // merge loop, and the fixed text overwrites anything the service had reported.
                strErrMsg = "无法连接到远程服务器！";
                return (false);
            }
            finally
            {
                // Runs on success, after the early false returns and after the catch; ws is
                // disposed only if a client was actually obtained.
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }

        #region 定期检查


        /// <summary>
        /// Fetches one page of the periodic-check list. strFilter and strOrder are forwarded
        /// untouched; nPageIndex is sent as given and, like the record and page counts, receives
        /// whatever the service passes back by ref.
        /// </summary>
        public DataSet GetAnHuiDingQiManageDataSet(String strFilter, 
            String strOrder, Int32 nPageSize, ref Int32 nPageIndex, ref Int32 nRecordSetCount, 
            ref Int32 nPageCount, out String strErrMsg)
        {
            Byte[] btResult = null;
            // The counts are zeroed before the call, so a failed connection leaves 0 records and 0
            // pages instead of values the caller held from an earlier page.
            nRecordSetCount = 0;
            nPageCount = 0;
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;

            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiDingQiManageDataSet(strFilter, strOrder, nPageSize, 
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btResult == null)
                    return (null);

                // The DataSet is returned exactly as decompressed; a decompression failure gives
                // null, with strErrMsg as DecompressDataSet set it.
                return (Belralin.DecompressDataSet(btResult, ref strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }

        /// <summary>
        /// Loads the detail DataSet for one periodic-check record, keyed by strRecordNum. A null
        /// byte array from the service gives null, with the service's own message kept.
        /// </summary>
        public DataSet GetAnHuiDingQiViewDataSet(String strRecordNum,out String strErrMsg)
        {
            Byte[] btResult = null;
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;

            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiDingQiViewDataSet(strRecordNum,out strErrMsg);
                if (btResult == null)
                    return (null);

                return (Belralin.DecompressDataSet(btResult, ref strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }

        /// <summary>
        /// Deletes one periodic-check record by number and returns the service's Boolean unchanged.
        /// False here means either the service refused, with its own message, or the call threw,
        /// with the fixed connection message.
        /// </summary>
        public Boolean DeleteAnHuiDingQiData(String strRecordNum,out String strErrMsg)
        {
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;
            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                return(ws.DeleteAnHuiDingQiData(strRecordNum,out strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (false);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
            }
        }

        /// <summary>
        /// 隐患审批
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strCensorUserID"></param>
        /// <param name="strCensorAdvice"></param>
        /// <param name="strUserRole"></param>
        /// <param name="iType"></param>
        /// <param name="outdt"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public Int32 CensorAnHuiOutProRecordData(DataTable dt, String strCensorUserID, String strCensorAdvice, 
            String strUserRole, Int32 iType, out DataTable outdt,out String strErrMsg)
        {
            // Forwards a review decision on the rows in dt, with the reviewer ID, advice, role and
            // iType, and returns the service's Int32 code. outdt is set to null first so the catch
            // path hands back null; on success it holds the table the service returned.
            strErrMsg = "";
            outdt = null;
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;

            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                return (ws.CensorAnHuiOutProRecordData(dt, strCensorUserID, strCensorAdvice, strUserRole, iType,out outdt, out strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                // -1 is what this wrapper returns for any exception; the caller tells that case
                // apart through the fixed message in strErrMsg.
                return (-1);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
            }
        }

        //获取定期监控记录表的经办人
        public DataSet GetAnHuiCheckUserDataSet(String strRecordNum,Int32 iType,out String strErrMsg)
        {
            // strRecordNum and iType are forwarded unchanged. The result follows the same rule as
            // the other readers: null on a null array, a failed decompression or an exception.
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;
            Byte[] btResult = null;
            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiCheckUserDataSet(strRecordNum,iType,out strErrMsg);
                if (btResult == null)
                    return (null);

                return (Belralin.DecompressDataSet(btResult, ref strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }

        //保存定期检查的检查结果数据
        public Boolean SaveAnHuiCheckPersonResult(Byte[] btResult,String strRecordNum,String strFullCorpCode,
            Int32 PCFirstCensorItemNum,Int32 iStatusNum,out String strErrMsg)
        {
            // btResult here is a byte array supplied by the caller and sent to the service as is;
            // nothing in this method checks or converts it. PCFirstCensorItemNum and iStatusNum
            // are forwarded unchanged too.
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;

            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                // A false returned without an exception keeps the service's own strErrMsg, so the
                // caller can show the service's reason.
                return (ws.SaveAnHuiCheckPersonResult(btResult, strRecordNum, strFullCorpCode, PCFirstCensorItemNum, iStatusNum, out strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (false);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
            }
        }

        #endregion

        #region 单项负责人备案表

        /// <summary>
        /// Paged list for the responsible-person filings, with the same contract as the
        /// periodic-check list: counts zeroed up front, page index passed by ref, null on a null
        /// array or any exception.
        /// </summary>
        public DataSet GetAnHuiDanXiangManageDataSet(String strFilter,
            String strOrder, Int32 nPageSize, ref Int32 nPageIndex, ref Int32 nRecordSetCount,
            ref Int32 nPageCount, out String strErrMsg)
        {
            Byte[] btResult = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;

            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiDanXiangManageDataSet(strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btResult == null)
                    return (null);

                return (Belralin.DecompressDataSet(btResult, ref strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }


        /// <summary>
        /// Detail DataSet for one filing in this group, looked up by strRecordNum.
        /// </summary>
        public DataSet GetAnHuiDanXiangViewDataSet(String strRecordNum, out String strErrMsg)
        {
            Byte[] btResult = null;
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;

            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiDanXiangViewDataSet(strRecordNum, out strErrMsg);
                if (btResult == null)
                    return (null);

                return (Belralin.DecompressDataSet(btResult, ref strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }

        /// <summary>
        /// Deletes a filing by record number. The Boolean comes from the service, or false with the
        /// fixed message if the call throws.
        /// </summary>
        public Boolean DeleteAnHuiDanXiangData(String strRecordNum, out String strErrMsg)
        {
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;
            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                return (ws.DeleteAnHuiDanXiangData(strRecordNum, out strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (false);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
            }
        }

        /// <summary>
        /// 隐患审核1
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strCensorUserID"></param>
        /// <param name="strCensorAdvice"></param>
        /// <param name="strUserRole"></param>
        /// <param name="iType"></param>
        /// <param name="outdt"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public Int32 CensorAnHuiDanXiangData(DataTable dt, String strCensorUserID, String strCensorAdvice,
            String strUserRole, Int32 iType, out DataTable outdt, out String strErrMsg)
        {
            // Same call shape as the periodic-check review, but sent to the service's
            // CensorAnHuiDanXiangData. outdt stays null unless the service returns normally.
            strErrMsg = "";
            outdt = null;
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;

            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                return (ws.CensorAnHuiDanXiangData(dt, strCensorUserID, strCensorAdvice, strUserRole, iType, out outdt, out strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (-1);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
            }
        }

        //保存单项负责人检查记录表
        public Boolean SaveAnHuiCheckRecord(String strRecordNum, Int32 iRecordType, String strCheckDate, String strCheckRecord, String strRegMan, out String strErrMsg)
        {
            // strCheckDate goes out as a string, so its format is whatever the service accepts;
            // nothing here parses or validates it. iRecordType is forwarded as is.
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;

            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                return (ws.SaveAnHuiCheckRecord(strRecordNum, iRecordType, strCheckDate, strCheckRecord, strRegMan, out strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (false);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
            }
        }

        #endregion

        #region 季度、半年度统计表

        //过去3个月（包括本月）新开工的工程项目表
        public DataSet GetAnHuiBranchCorpDataSet(String strOwnerCity,out String strErrMsg)
        {
            // strOwnerCity is the only argument sent, so any time window for this list is decided
            // by the service, not here.
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;
            Byte[] btResult = null;
            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiBranchCorpDataSet(strOwnerCity, out strErrMsg);
                if (btResult == null)
                    return (null);

                return (Belralin.DecompressDataSet(btResult, ref strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }

        //某项时间的新开工项目表
        public DataSet GetAnHuiBranchProjectDataSet(String strOwnerCity, String strBeginDate, String strEndDate, out String strErrMsg)
        {
            // The begin and end dates travel to the service as strings and are not checked here.
            // What an empty or malformed value does depends entirely on the service.
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;
            Byte[] btResult = null;
            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiBranchProjectDataSet(strOwnerCity, strBeginDate,strEndDate,out strErrMsg);
                if (btResult == null)
                    return (null);

                return (Belralin.DecompressDataSet(btResult, ref strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }

        //业绩统计表
        public DataSet GetAnHuiBargainMoneyTotal(String strOwnerCity, String strBeginDate, String strEndDate, out String strErrMsg)
        {
            // Totals for the city and the given date strings, returned as a DataSet; a null array
            // from the service gives null.
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;
            Byte[] btResult = null;
            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiBargainMoneyTotal(strOwnerCity, strBeginDate, strEndDate, out strErrMsg);
                if (btResult == null)
                    return (null);

                return (Belralin.DecompressDataSet(btResult, ref strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }

        //某项时间的新开工新开工项目表 原始     
        public DataSet GetAnHuiOriginalStatDataSet(String strOwnerCity, String strBeginDate, String strEndDate, out String strErrMsg)
        {
            // Takes the same arguments as the project list above but calls
            // GetAnHuiOriginalStatDataSet, so the two differ only in what the service sends back.
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;
            Byte[] btResult = null;
            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiOriginalStatDataSet(strOwnerCity, strBeginDate, strEndDate, out strErrMsg);
                if (btResult == null)
                    return (null);

                return (Belralin.DecompressDataSet(btResult, ref strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }

        #endregion


        /// <summary>
        /// Loads every project of one company, identified by strFullCorpCode, in a single call with
        /// no paging.
        /// </summary>
        public DataSet GetAnHuiCorpAllProject(String strFullCorpCode, out String strErrMsg)
        {
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;
            Byte[] btResult = null;
            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiCorpAllProject(strFullCorpCode,out strErrMsg);
                if (btResult == null)
                    return (null);

                return (Belralin.DecompressDataSet(btResult, ref strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }

        /// <summary>
        /// Paged version of the company project list, driven by a filter string instead of a
        /// company code. Counts start at zero, and the page index comes back by ref.
        /// </summary>
        public DataSet GetAnHuiAllProjectOfCorp(String strFilter, String strOrder, Int32 nPageSize, ref Int32 nPageIndex, 
                                                ref Int32 nRecordSetCount, ref Int32 nPageCount, out String strErrMsg)
        {
            Byte[] btResult = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;

            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiAllProjectOfCorp(strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btResult == null)
                    return (null);

                return (Belralin.DecompressDataSet(btResult, ref strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }

        /// <summary>
        /// iIsAdd and strRowGUID are both forwarded unchanged; this wrapper does not check that
        /// they agree with each other, and it only reports the service's Boolean.
        /// </summary>
        public Boolean SaveAnHuiCheckRecordNew(String strRecordNum, Int32 iIsAdd, String strCheckDate, 
            String strCheckRecord,String strRegMan,String strRowGUID, out String strErrMsg)
        {
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;
            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);

                return (ws.SaveAnHuiCheckRecordNew(strRecordNum, iIsAdd, strCheckDate, strCheckRecord, strRegMan, strRowGUID, out strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (false);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
            }
        }


        /// <summary>
        /// Deletes one check-record row by strRowGUID, not by record number, matching the row key
        /// that SaveAnHuiCheckRecordNew also sends.
        /// </summary>
        public Boolean DeleteAnHuiCheckRecordData(String strRowGUID, out String strErrMsg)
        {
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;
            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                return (ws.DeleteAnHuiCheckRecordData(strRowGUID, out strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (false);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
            }
        }

        /// <summary>
        /// Reads the check records stored under strRecordNum as a DataSet. The result is null on a
        /// null array, a failed decompression or an exception.
        /// </summary>
        public DataSet GetAnHuiCheckRecordData(String strRecordNum, out String strErrMsg)
        {
            Byte[] btResult = null;
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;
            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiCheckRecordData(strRecordNum, out strErrMsg);
                if (btResult == null)
                    return (null);

                return (Belralin.DecompressDataSet(btResult, ref strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }

        //初次档案登记
        public DataSet GetAnHuiFirstRecordManageDataSet(String strFilter, String strOrder, Int32 nPageSize, ref Int32 nPageIndex, 
            ref Int32 nRecordSetCount, ref Int32 nPageCount, out String strErrMsg)
        {
            // Paged list of first registrations. The counts are zeroed beforehand, so an exception
            // leaves them at 0.
            Byte[] btResult = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;

            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiFirstRecordManageDataSet(strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btResult == null)
                    return (null);

                return (Belralin.DecompressDataSet(btResult, ref strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }

        /// <summary>
        /// Detail view keyed by strCorpID, while the matching delete below takes a record number
        /// instead.
        /// </summary>
        public DataSet GetAnHuiFirstRecordViewDataSet(String strCorpID, out String strErrMsg)
        {
            Byte[] btResult = null;
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;

            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiFirstRecordViewDataSet(strCorpID, out strErrMsg);
                if (btResult == null)
                    return (null);

                return (Belralin.DecompressDataSet(btResult, ref strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }

        /// <summary>
        /// Deletes a first registration by record number and passes the service's Boolean straight
        /// through.
        /// </summary>
        public Boolean DeleteAnHuiFirstRecordData(String strRecordNum, out String strErrMsg)
        {
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;
            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                return (ws.DeleteAnHuiFirstRecordData(strRecordNum, out strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (false);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
            }
        }

        /// <summary>
        /// Review call for first registrations. The argument list matches
        /// CensorAnHuiOutProRecordData, and -1 with a null outdt means the call threw.
        /// </summary>
        public Int32 CensorAnHuiFirstRecordData(DataTable dt, String strCensorUserID, String strCensorAdvice,
            String strUserRole, Int32 iType, out DataTable outdt, out String strErrMsg)
        {
            strErrMsg = "";
            outdt = null;
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;

            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                return (ws.CensorAnHuiFirstRecordData(dt, strCensorUserID, strCensorAdvice, strUserRole, iType, out outdt, out strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (-1);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
            }
        }

        //企业变更档案登记
        public DataSet GetAnHuiCorpAlterRecordManageDataSet(String strFilter, String strOrder, Int32 nPageSize, ref Int32 nPageIndex,
            ref Int32 nRecordSetCount, ref Int32 nPageCount, out String strErrMsg)
        {
            // Paged list of company change records, with the same paging contract as the other
            // list readers in this class.
            Byte[] btResult = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;

            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiCorpAlterRecordManageDataSet(strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btResult == null)
                    return (null);

                return (Belralin.DecompressDataSet(btResult, ref strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }

        /// <summary>
        /// Detail DataSet of company change records for strCorpID.
        /// </summary>
        public DataSet GetAnHuiCorpAlterRecordViewDataSet(String strCorpID, out String strErrMsg)
        {
            Byte[] btResult = null;
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;

            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiCorpAlterRecordViewDataSet(strCorpID, out strErrMsg);
                if (btResult == null)
                    return (null);

                return (Belralin.DecompressDataSet(btResult, ref strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }

        /// <summary>
        /// Deletes a company change record by number; false can come from the service or from an
        /// exception.
        /// </summary>
        public Boolean DeleteAnHuiCorpAlterRecordData(String strRecordNum, out String strErrMsg)
        {
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;
            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                return (ws.DeleteAnHuiCorpAlterRecordData(strRecordNum, out strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (false);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
            }
        }

        /// <summary>
        /// Unlike the other review calls, this one also carries strCensorUserName between the
        /// reviewer ID and the advice. Every argument is a string, so a swapped order would still
        /// compile and reach the service wrongly; keep it aligned with the service signature.
        /// </summary>
        public Int32 CensorAnHuiCorpAlterRecordData(DataTable dt, String strCensorUserID, String strCensorUserName, String strCensorAdvice,
            String strUserRole, Int32 iType, out DataTable outdt, out String strErrMsg)
        {
            strErrMsg = "";
            outdt = null;
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;

            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                return (ws.CensorAnHuiCorpAlterRecordData(dt, strCensorUserID, strCensorUserName, strCensorAdvice, strUserRole, iType, out outdt, out strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (-1);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
            }
        }

        //人员变更档案登记
        public DataSet GetAnHuiUserAlterRecordManageDataSet(String strFilter, String strOrder, Int32 nPageSize, ref Int32 nPageIndex,
            ref Int32 nRecordSetCount, ref Int32 nPageCount, out String strErrMsg)
        {
            // Paged list of personnel change records, with counts reset to zero before the call.
            Byte[] btResult = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;

            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiUserAlterRecordManageDataSet(strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btResult == null)
                    return (null);

                return (Belralin.DecompressDataSet(btResult, ref strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }

        /// <summary>
        /// Detail DataSet of personnel change records for strCorpID.
        /// </summary>
        public DataSet GetAnHuiUserAlterRecordViewDataSet(String strCorpID, out String strErrMsg)
        {
            Byte[] btResult = null;
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;

            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiUserAlterRecordViewDataSet(strCorpID, out strErrMsg);
                if (btResult == null)
                    return (null);

                return (Belralin.DecompressDataSet(btResult, ref strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }

        /// <summary>
        /// Deletes a personnel change record by number.
        /// </summary>
        public Boolean DeleteAnHuiUserAlterRecordData(String strRecordNum, out String strErrMsg)
        {
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;
            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                return (ws.DeleteAnHuiUserAlterRecordData(strRecordNum, out strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (false);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
            }
        }

        /// <summary>
        /// This review call sends strCensorUserName but no advice text: the string after the
        /// reviewer ID is the name. Callers copied from the other review methods must not shift
        /// their arguments.
        /// </summary>
        public Int32 CensorAnHuiUserAlterRecordData(DataTable dt, String strCensorUserID, String strCensorUserName,
            String strUserRole, Int32 iType, out DataTable outdt, out String strErrMsg)
        {
            strErrMsg = "";
            outdt = null;
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;

            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                return (ws.CensorAnHuiUserAlterRecordData(dt, strCensorUserID, strCensorUserName, strUserRole, iType, out outdt, out strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (-1);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
            }
        }

        //保存经验交流典型经验
        public Boolean SaveAnHuiGoodRecord(String strCorpID, Int32 iIsAdd, String PraiseItem,
            String PraiseDepart, String PraiseNumber, 
            Int32 PraiseID,
            String strRegUserName, String strRegDate, 
            String strAddUserId, out String strErrMsg)
        {
            // Saves one good-record entry. iIsAdd, PraiseID and the date string strRegDate are
            // forwarded together, and none of them is checked here.
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;
            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);

                return (ws.SaveAnHuiGoodRecord(strCorpID, iIsAdd,  PraiseItem, PraiseDepart,
                    PraiseNumber, PraiseID,strRegUserName, strRegDate, 
                    strAddUserId, out strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (false);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
            }
        }

        //删除经验交流典型经验
        public Boolean DeleteAnHuiGoodRecordData(Int32 PraiseID, out String strErrMsg)
        {
            // Deletes a good-record entry by its integer PraiseID, the same ID the save method
            // sends.
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;
            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                return (ws.DeleteAnHuiGoodRecordData(PraiseID, out strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (false);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
            }
        }

        //获取经验交流典型经验
        public DataSet GetAnHuiGoodRecordData(String strCorpID, out String strErrMsg)
        {
            // Reads the good-record entries for strCorpID; null on any failure.
            Byte[] btResult = null;
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;
            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiGoodRecordData(strCorpID, out strErrMsg);
                if (btResult == null)
                    return (null);

                return (Belralin.DecompressDataSet(btResult, ref strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }

        //保存经验交流整改指导
        public Boolean SaveAnHuiBadRecord(String strCorpID, Int32 iIsAdd, 
            String ProjectName,   
            String BadRecordInfo, 
            String PunishDepart,
            String PunishNumber,
            Int32 BadID,
            String strRegUserName, String strRegDate,
            String strAddUserId, out String strErrMsg)
        {
            // Saves a problem-record entry. BadID identifies the entry, and strRegDate goes to the
            // service as text with no parsing here.
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;
            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);

                return (ws.SaveAnHuiBadRecord(strCorpID, iIsAdd, ProjectName, BadRecordInfo, PunishDepart,
                   PunishNumber, BadID, strRegUserName, strRegDate,strAddUserId, out strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (false);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
            }
        }

        //删除经验交流整改指导
        public Boolean DeleteAnHuiBadRecordData(Int32 BadID, out String strErrMsg)
        {
            // Deletes a problem-record entry by its integer BadID.
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;
            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                return (ws.DeleteAnHuiBadRecordData(BadID, out strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (false);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
            }
        }

        //获取经验交流整改指导
        public DataSet GetAnHuiBadRecordData(String strCorpID, out String strErrMsg)
        {
            // Reads the problem-record entries for strCorpID; null on any failure.
            Byte[] btResult = null;
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;
            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiBadRecordData(strCorpID, out strErrMsg);
                if (btResult == null)
                    return (null);

                return (Belralin.DecompressDataSet(btResult, ref strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }

        //优良记录管理
        public DataSet GetAnHuiGoodRecordManageDataSet(String strFilter, String strOrder, Int32 nPageSize, ref Int32 nPageIndex,
                ref Int32 nRecordSetCount, ref Int32 nPageCount, out String strErrMsg)
        {
            // Paged management list of good records, with counts zeroed before the service call.
            Byte[] btResult = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;

            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiGoodRecordManageDataSet(strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (btResult == null)
                    return (null);

                return (Belralin.DecompressDataSet(btResult, ref strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }

        //问题记录管理
        public DataSet GetAnHuiBadRecordManageDataSet(String strFilter, String strOrder, Int32 nPageSize, ref Int32 nPageIndex,
            ref Int32 nRecordSetCount, ref Int32 nPageCount, out String strErrMsg)
        {
            // Paged management list of problem records, following the same paging contract.
            Byte[] btResult = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;

            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiBadRecordManageDataSet(strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (btResult == null)
                    return (null);

                return (Belralin.DecompressDataSet(btResult, ref strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }
        }


        //记事本获得企业
        public DataSet GetAnHuiNoteBookInfo(String strFullCorpCode, out String strErrMsg)
        {
            // Loads everything the printed notebook of one company needs and reshapes it for
            // layout. It adds sequence (Node) and formatted-date text columns, folds the
            // AH_FirstCaseOp_KC rows into AH_FirstCaseOp, and regroups that table by OPTYPENAME
            // under numeral headings. Several tables are then padded with blank rows. Every named
            // table and column must exist, and AH_FirstCaseCorpBasicInfo needs at least one row;
            // otherwise the exception is caught and a null DataSet is returned.
            Byte[] btResult = null;
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;

            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                btResult = ws.GetAnHuiNoteBookInfo(strFullCorpCode, out strErrMsg);
                if (btResult == null)
                    return (null);
                // A null DataSet skips all the reshaping and is returned as null.
                DataSet ds = Belralin.DecompressDataSet(btResult, ref strErrMsg);
                if (ds != null)
                {
                    // Each added column starts as DBNull in every existing row and is filled by
                    // the loops below. Adding the columns before the KC merge lets the
                    // column-by-column copy find them in both tables.
                    ds.Tables["AH_FirstCaseRegUser"].Columns.Add("Node", typeof(int));

                    ds.Tables["AH_FirstCaseTechUser"].Columns.Add("Node", typeof(int));

                    ds.Tables["AH_FirstCaseOp"].Columns.Add("Node", typeof(int));
                    ds.Tables["AH_FirstCaseOp"].Columns.Add("comdate_desc", typeof(string));
                    ds.Tables["AH_FirstCaseOp"].Columns.Add("bdate_desc", typeof(string));
                    ds.Tables["AH_FirstCaseOp"].Columns.Add("edate_desc", typeof(string));
                    ds.Tables["AH_FirstCaseOp"].Columns.Add("PutonDate_desc", typeof(string));

                    // AH_FirstCaseOp_KC gets the same extra columns as AH_FirstCaseOp because its
                    // rows are later copied by column name. That copy needs every AH_FirstCaseOp
                    // column to exist here too.
                    ds.Tables["AH_FirstCaseOp_KC"].Columns.Add("Node", typeof(int));
                    ds.Tables["AH_FirstCaseOp_KC"].Columns.Add("comdate_desc", typeof(string));
                    ds.Tables["AH_FirstCaseOp_KC"].Columns.Add("bdate_desc", typeof(string));
                    ds.Tables["AH_FirstCaseOp_KC"].Columns.Add("edate_desc", typeof(string));
                    ds.Tables["AH_FirstCaseOp_KC"].Columns.Add("PutonDate_desc", typeof(string));

                    ds.Tables["AH_FirstAlterRecord"].Columns.Add("Node", typeof(int));
                    ds.Tables["AH_FirstAlterRecord"].Columns.Add("AlterDate_Desc", typeof(string));

                    ds.Tables["AH_FirstGoodRecord"].Columns.Add("Node", typeof(int));
                    ds.Tables["AH_FirstBadRecord"].Columns.Add("Node", typeof(int));


                    // Only row 0 is formatted, as yyyy年MM月dd日. An empty table throws on the
                    // Rows[0] access, and the cast assumes the column holds DateTime values.
                    ds.Tables["AH_FirstCaseCorpBasicInfo"].Columns.Add("NoteBookIssueDate_Desc", typeof(string));
                    if (ds.Tables["AH_FirstCaseCorpBasicInfo"].Rows[0]["NoteBookIssueDate"] != DBNull.Value)
                        ds.Tables["AH_FirstCaseCorpBasicInfo"].Rows[0]["NoteBookIssueDate_Desc"] = ((DateTime)ds.Tables["AH_FirstCaseCorpBasicInfo"].Rows[0]["NoteBookIssueDate"]).ToString("yyyy年MM月dd日");

                    // Node is each row's 1-based position in its table, so the first row gets 1
                    // and the last gets Rows.Count.
                    for (int n = 0; n < ds.Tables["AH_FirstCaseRegUser"].Rows.Count; n++)
                    {
                        ds.Tables["AH_FirstCaseRegUser"].Rows[n]["Node"] = n + 1;
                    }
                    for (int n = 0; n < ds.Tables["AH_FirstCaseTechUser"].Rows.Count; n++)
                    {
                        ds.Tables["AH_FirstCaseTechUser"].Rows[n]["Node"] = n + 1;
                    }
                    // Each date is formatted as yyyy-MM-dd only when present; a DBNull date leaves
                    // its _desc column DBNull.
                    for (int n = 0; n < ds.Tables["AH_FirstCaseOp"].Rows.Count; n++)
                    {
                        DataRow dr = ds.Tables["AH_FirstCaseOp"].Rows[n];
                        dr["Node"] = n + 1;
                        if (dr["comdate"] != DBNull.Value)
                            dr["comdate_desc"] = ((DateTime)dr["comdate"]).ToString("yyyy-MM-dd");
                        if (dr["bdate"] != DBNull.Value)
                            dr["bdate_desc"] = ((DateTime)dr["bdate"]).ToString("yyyy-MM-dd");
                        if (dr["edate"] != DBNull.Value)
                            dr["edate_desc"] = ((DateTime)dr["edate"]).ToString("yyyy-MM-dd");
                        if (dr["PutonDate"] != DBNull.Value)
                            dr["PutonDate_desc"] = ((DateTime)dr["PutonDate"]).ToString("yyyy-MM-dd");
                    }
                    // Same numbering and formatting for the KC rows, again starting at 1. These
                    // Node values are overwritten later, when the merged table is regrouped.
                    for (int n = 0; n < ds.Tables["AH_FirstCaseOp_KC"].Rows.Count; n++)
                    {
                        DataRow dr = ds.Tables["AH_FirstCaseOp_KC"].Rows[n];
                        dr["Node"] = n + 1;
                        if (dr["comdate"] != DBNull.Value)
                            dr["comdate_desc"] = ((DateTime)dr["comdate"]).ToString("yyyy-MM-dd");
                        if (dr["bdate"] != DBNull.Value)
                            dr["bdate_desc"] = ((DateTime)dr["bdate"]).ToString("yyyy-MM-dd");
                        if (dr["edate"] != DBNull.Value)
                            dr["edate_desc"] = ((DateTime)dr["edate"]).ToString("yyyy-MM-dd");
                        if (dr["PutonDate"] != DBNull.Value)
                            dr["PutonDate_desc"] = ((DateTime)dr["PutonDate"]).ToString("yyyy-MM-dd");
                    }
                    // Change records get their Node numbers and AlterDate_Desc text in the same
                    // way.
                    for (int n = 0; n < ds.Tables["AH_FirstAlterRecord"].Rows.Count; n++)
                    {
                        DataRow dr = ds.Tables["AH_FirstAlterRecord"].Rows[n];
                        dr["Node"] = n + 1;
                        if (dr["AlterDate"] != DBNull.Value)
                            dr["AlterDate_Desc"] = ((DateTime)dr["AlterDate"]).ToString("yyyy-MM-dd");
                    }

                    for (int n = 0; n < ds.Tables["AH_FirstGoodRecord"].Rows.Count; n++)
                    {
                        ds.Tables["AH_FirstGoodRecord"].Rows[n]["Node"] = n + 1;
                    }
                    for (int n = 0; n < ds.Tables["AH_FirstBadRecord"].Rows.Count; n++)
                    {
                        ds.Tables["AH_FirstBadRecord"].Rows[n]["Node"] = n + 1;
                    }

                    // Copies each KC row into AH_FirstCaseOp column by column, using
                    // AH_FirstCaseOp's column list. A column present in AH_FirstCaseOp but missing
                    // from the KC table would throw. The KC table itself stays in the DataSet and
                    // is never padded.
                    if (ds.Tables["AH_FirstCaseOp_KC"].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables["AH_FirstCaseOp_KC"].Rows)
                        {
                            // NewRow takes AH_FirstCaseOp's schema, so the copy also carries the
                            // Node and _desc values already filled in for the KC row.
                            DataRow drI = ds.Tables["AH_FirstCaseOp"].NewRow();
                            foreach (DataColumn dc in ds.Tables["AH_FirstCaseOp"].Columns)
                            {
                                drI[dc.ColumnName] = dr[dc.ColumnName];
                            }
                            ds.Tables["AH_FirstCaseOp"].Rows.Add(drI);
                        }
                    }

                    // Pads each table with blank rows to a whole number of 20-row blocks; an empty
                    // table gets one full block of 20 blanks.
                    AppendBlankRow(ds.Tables["AH_FirstCaseRegUser"], 20);
                    AppendBlankRow(ds.Tables["AH_FirstCaseTechUser"], 20);

                    AppendBlankRow(ds.Tables["AH_FirstAlterRecord"], 20);

                    AppendBlankRow(ds.Tables["AH_FirstGoodRecord"], 20);
                    AppendBlankRow(ds.Tables["AH_FirstBadRecord"], 20);

                    // TBOP2 gets the same column names and types as AH_FirstCaseOp but no keys or
                    // constraints, and it receives the regrouped rows.
                    ds.Tables.Add(new DataTable("TBOP2"));
                    foreach (DataColumn dc in ds.Tables["AH_FirstCaseOp"].Columns)
                    {
                        ds.Tables["TBOP2"].Columns.Add(dc.ColumnName, dc.DataType);
                    }

                    // Collects the distinct non-empty OPTYPENAME values in order of first
                    // appearance, which fixes the order of the groups and their numerals. DBNull
                    // converts to an empty string and is skipped here.
                    List<string> list = new List<string>();
                    foreach (DataRow dr in ds.Tables["AH_FirstCaseOp"].Rows)
                    {
                        if (dr["OPTYPENAME"].ToString() == "")
                            continue;
                        if (!list.Contains(dr["OPTYPENAME"].ToString()))
                            list.Add(dr["OPTYPENAME"].ToString());
                    }

                    DataRow[] drows = null;
                    // j counts rows inside the current group, and nNo counts groups. nNo is also
                    // the extra count passed to the final padding call.
                    int j = 0;
                    int nNo = 0;

                    // For each type, nNo becomes its group number, so the first type heads its
                    // rows as 一 plus two spaces plus the name, the second as 二, and so on through
                    // ChinaNumber.
                    foreach (string s in list)
                    {
                        nNo++;
                        // Single quotes in the name are doubled so the value stays one literal
                        // inside the Select filter; a name a'b becomes 'a''b'.
                        drows = ds.Tables["AH_FirstCaseOp"].Select(string.Format("OPTYPENAME='{0}'", s.Replace("'", "''")));
                        j = 0;
                        foreach (DataRow dr in drows)
                        {
                            j++;
                            // The selected rows are rewritten in place before being imported. The
                            // type column gains the numeral prefix, and NODE restarts at 1 within
                            // each group, so numbering runs per type, not across the table. Column
                            // names resolve case-insensitively, so OpTypeName and NODE hit the
                            // same columns as OPTYPENAME and Node.
                            dr["OpTypeName"] = ChinaNumber(nNo) + "  " + s;
                            dr["NODE"] = j;
                            // OpSize is trimmed and cut to its first 60 characters, then trimmed
                            // again, so a cut that lands after spaces leaves no trailing blanks. A
                            // 75-character value ends at 60 characters or fewer.
                            if (dr["OpSize"].ToString().Trim().Length > 60)
                            {
                                dr["OpSize"] = dr["OpSize"].ToString().Trim().Substring(0, 60).Trim();
                            }
                            else
                            {
                                dr["OpSize"] = dr["OpSize"].ToString().Trim();
                            }
                            // tbop2 resolves to the TBOP2 table because the collection's name
                            // lookup falls back to a case-insensitive match. ImportRow copies the
                            // row's values, including the ones just rewritten.
                            ds.Tables["tbop2"].ImportRow(dr);
                        }
                    }
                    // Rows with no type come last, after all named groups. If there are any, they
                    // count as one more group for padding, but they get an empty heading and their
                    // own 1-based NODE sequence.
                    drows = ds.Tables["AH_FirstCaseOp"].Select("OPTYPENAME is null or OPTYPENAME=''");
                    j = 0;
                    if (drows != null && drows.Length > 0)
                        nNo++;
                    foreach (DataRow dr in drows)
                    {
                        j++;
                        // A null type becomes an empty string, so the imported rows carry no
                        // DBNull heading.
                        dr["OpTypeName"] = "";
                        dr["NODE"] = j;
                        if (dr["OpSize"].ToString().Trim().Length > 60)
                        {
                            dr["OpSize"] = dr["OpSize"].ToString().Trim().Substring(0, 60).Trim();
                        }
                        else
                        {
                            dr["OpSize"] = dr["OpSize"].ToString().Trim();
                        }
                        ds.Tables["tbop2"].ImportRow(dr);
                    }
                    // The old table is removed before the rename because two tables in one DataSet
                    // cannot share a name; renaming TBOP2 first would throw.
                    ds.Tables["AH_FirstCaseOp"].Dispose();
                    ds.Tables.Remove("AH_FirstCaseOp");
                    // From here on the DataSet again has a table named AH_FirstCaseOp, now holding
                    // the grouped rows in heading order instead of the service's order.
                    ds.Tables["tbop2"].TableName = "AH_FirstCaseOp";

                    // Pads the regrouped table in blocks of 10, counting nNo together with the
                    // rows. For example, 7 rows in 2 groups make 9, so one blank row is added to
                    // reach 10.
                    AppendBlankRow(ds.Tables["AH_FirstCaseOp"], nNo, 10);
                }

                // Returns the reshaped DataSet, or null when decompression failed.
                return ds;
            }
            catch (System.Exception)
            {
                // Besides connection failures, this also catches errors from the reshaping above,
                // such as a missing table, a missing column or an empty basic-info table, and
                // reports them all with the same message.
                strErrMsg = "无法连接到远程服务器！";
                return (null);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
                btResult = null;
            }

        }
        /// <summary>
        /// Turns 1 to 99 into Chinese numerals for group headings. 1 to 10 map directly; 11 to 99
        /// are split into tens and units digits via hhhh, so 35 becomes 三十五, and 20 becomes 二十
        /// because hhhh(0) is empty. 0, negatives and 100 or more give an empty string, so a 100th
        /// group would get only the spaces and the type name as its heading.
        /// </summary>
        private string ChinaNumber(int nIndex)
        {
            if (nIndex == 1)
                return "一";
            else if (nIndex == 2)
                return "二";
            else if (nIndex == 3)
                return "三";
            else if (nIndex == 4)
                return "四";
            else if (nIndex == 5)
                return "五";
            else if (nIndex == 6)
                return "六";
            else if (nIndex == 7)
                return "七";
            else if (nIndex == 8)
                return "八";
            else if (nIndex == 9)
                return "九";
            else if (nIndex == 10)
                return "十";
            else if (nIndex > 10 && nIndex < 100)
            {
                string strResult = "";
                // Both digits are read from the decimal string of nIndex, which has exactly two
                // characters in this branch.
                strResult = hhhh(int.Parse(nIndex.ToString()[0].ToString()))
                            + "十" + hhhh(int.Parse(nIndex.ToString()[1].ToString()));
                // Only 11 to 19 start with 一 here, since 10 was handled above; dropping it gives
                // the usual 十一 through 十九 form, so 15 becomes 十五.
                if (strResult[0].ToString() == "一")
                    strResult = strResult.Substring(1);
                return strResult;
            }
            else
                return "";
        }

        /// <summary>
        /// Maps a single digit 1 to 9 to its numeral; 0 and anything else give an empty string,
        /// which is why round tens such as 30 end in 十 with nothing after.
        /// </summary>
        private string hhhh(int nIndex)
        {
            if (nIndex == 1)
                return "一";
            else if (nIndex == 2)
                return "二";
            else if (nIndex == 3)
                return "三";
            else if (nIndex == 4)
                return "四";
            else if (nIndex == 5)
                return "五";
            else if (nIndex == 6)
                return "六";
            else if (nIndex == 7)
                return "七";
            else if (nIndex == 8)
                return "八";
            else if (nIndex == 9)
                return "九";
            else
                return "";
        }

        /// <summary>
        /// Adds blank rows until Rows.Count + nCount is a multiple of nSize, or adds nSize rows
        /// when both are zero. The loop bound is re-read on each pass as rows are added, so it runs
        /// until the remainder wraps to 0: 13 rows, nCount 3 and nSize 10 give 16, which reaches 20
        /// after 4 blanks. A sum already divisible adds nothing; nSize must be positive, or the
        /// modulus throws once the sum is non-zero.
        /// </summary>
        private void AppendBlankRow(DataTable tempdt, int nCount, int nSize)
        {
            DataRow dr = null;
            // When the table is empty and nCount is 0, one full block of nSize blanks is added, so
            // the table is never returned empty.
            if (tempdt.Rows.Count + nCount == 0)
            {
                for (int i = 1; i <= nSize; i++)
                {
                    dr = tempdt.NewRow();
                    tempdt.Rows.Add(dr);
                }
            }
            else
            {
                if ((tempdt.Rows.Count + nCount) % nSize != 0)
                {
                    for (int i = 1; i <= (tempdt.Rows.Count + nCount) % nSize; i++)
                    {
                        dr = tempdt.NewRow();
                        tempdt.Rows.Add(dr);
                    }
                }
            }
        }

        /// <summary>
        /// Same padding with no extra count. For example, 23 rows with nSize 20 grow to 40 through
        /// 17 blanks, because the remainder is recomputed after each added row and the loop stops
        /// only when it reaches 0. New rows come from NewRow, so each column holds DBNull unless
        /// the column has a DefaultValue.
        /// </summary>
        private void AppendBlankRow(DataTable tempdt, int nSize)
        {
            DataRow dr = null;
            if (tempdt.Rows.Count == 0)
            {
                for (int i = 1; i <= nSize; i++)
                {
                    dr = tempdt.NewRow();
                    tempdt.Rows.Add(dr);
                }
            }
            else
            {
                if (tempdt.Rows.Count % nSize != 0)
                {
                    for (int i = 1; i <= tempdt.Rows.Count % nSize; i++)
                    {
                        dr = tempdt.NewRow();
                        tempdt.Rows.Add(dr);
                    }
                }
            }
        }

        /// <summary>
        /// 打印记事本后进行更新
        /// </summary>
        /// <param name="strFullCorpCode"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public Int32 UpdateNoteBookIsPrint(String strFullCorpCode, out String strErrMsg)
        {
            // Forwards strFullCorpCode alone and returns the service's Int32 untouched, or -1 when
            // the call throws. GetAnHuiNoteBookInfo never calls this; the caller has to call it
            // separately.
            strErrMsg = "";
            AnHuiOutProRecordService.AnHuiOutProRecordService ws = null;
            try
            {
                m_UserInfo.GetAnHuiOutProRecordManageService(out ws);
                return (ws.UpdateNoteBookIsPrint(strFullCorpCode, out strErrMsg));
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return (-1);
            }
            finally
            {
                if (ws != null) ws.Dispose();
                ws = null;
            }
        }
    }
}
