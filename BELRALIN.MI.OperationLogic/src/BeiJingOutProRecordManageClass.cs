/*
 * Wraps a set of remote service operations for registration records, annual-report records and
 * their daily-log variants, so client code can call them as local methods. Each public method gets
 * a fresh service proxy from the shared UserInfo object, calls one service method on it, and
 * disposes the proxy in a finally block, so no proxy outlives a call. Results that arrive as byte
 * arrays are expanded into DataSets by Belralin.DecompressDataSet; other calls pass the service's
 * bool or DataSet back unchanged. Failure shows up as false or null plus text in the strErrMsg out
 * parameter, and any exception is reported with one fixed message meaning the remote server could
 * not be reached. Only the dictionary loader changes shared state, by adding lookup tables to the
 * UserInfo's DidscDS.
 */
namespace BELRALIN.MI.OperationLogic {
    using System;
    using System.Data;
    using Common;

    /// <summary>
    /// Keeps no per-call state: apart from the UserInfo reference set in the constructor, every
    /// method works only with locals, so the methods need no particular calling order.
    /// </summary>
    public class BeiJingOutProRecordManageClass {
        /// <summary>
        /// Assigned once in the constructor and then read by every method to obtain the service
        /// proxy; the dictionary loader also writes lookup tables into its DidscDS.
        /// </summary>
        private UserInfo m_UserInfo = null;
        #region 环保检查登记表
        /// <summary>
        /// 构造函数
        /// </summary>
        public BeiJingOutProRecordManageClass() {
            // Fetched once here rather than per call, so all methods of this instance use the same
            // UserInfo object both for creating proxies and for the shared DidscDS.
            m_UserInfo = UserInfo.CreateInstance();
        }

        /// <summary>
        /// 获取登记表的下拉列表项
        /// </summary>
        /// <returns>成功：true，失败：false</returns>
        public bool GetBeiJingOutProRecordDictionaryDataSet(out string strErrMsg) {
            // Assigned before the try because C# requires an out parameter to be set on every
            // path, including the catch block, which overwrites it.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            byte[] btResult = null;
            DataSet dsData = null;
            try {
                // The proxy comes back through an out parameter. If it arrives null, the next line
                // throws NullReferenceException, the catch turns that into the fixed message, and
                // the null check in finally skips Dispose.
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                // The dictionary tables arrive as a compressed byte array. A null array makes the
                // method return false and leaves whatever message the service wrote in strErrMsg
                // for the caller.
                btResult = srv.GetBeiJingOutProRecordDictionaryDataSet(out strErrMsg);
                if (btResult == null) return false;
                // strErrMsg is passed by ref so the decompressor can add its own text; a null
                // DataSet from it also leads to false, with strErrMsg as that call left it.
                dsData = Belralin.DecompressDataSet(btResult, ref strErrMsg);
                if (dsData == null) return false;
                // Merges each received table into the shared DidscDS by name. A table whose name
                // is already present is skipped, not refreshed, so repeated calls only add missing
                // tables. For example, if DidscDS already holds table A and the service sends A
                // and B, only B is added and A keeps its earlier rows.
                foreach (DataTable dt in dsData.Tables) {
                    if (!m_UserInfo.DidscDS.Tables.Contains(dt.TableName)) {
                        // Copy is needed because a DataTable can belong to only one DataSet at a
                        // time; adding the table still owned by dsData would throw instead of
                        // adding it.
                        m_UserInfo.DidscDS.Tables.Add(dt.Copy());
                    }
                }
                // True is returned even when the received DataSet has no tables, because the loop
                // then simply adds nothing.
                return true;
            } catch (Exception err) {
                // Any exception lands here, including one thrown by DecompressDataSet or by adding
                // a table, and this fixed text ("Unable to connect to the remote server!")
                // replaces any message the service had already put in strErrMsg.
                strErrMsg = "无法连接到远程服务器！";
                return false;
            } finally {
                // Runs after the return value has been decided, so the proxy is disposed on
                // success, on both early false returns and after an exception alike.
                if (srv != null) srv.Dispose();
                srv = null;
                // Clearing the locals affects only this method's frame; tables already copied into
                // DidscDS remain there.
                btResult = null;
            }
        }

        /// <summary>
        /// 获取审核人员
        /// </summary>
        /// <param name="strRecordNum">登记编号</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns></returns>
        public DataSet GetBeiJingCheckUserDataSet(string strRecordNum, out string strErrMsg) {
            // Starts empty and is overwritten by the service call, by DecompressDataSet, or by the
            // catch block, in that order of precedence.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            byte[] btResult = null;
            try {
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                // Returns null when the service sends no bytes. Otherwise it returns the
                // decompressed DataSet, which is itself null if decompression fails; strErrMsg
                // then carries the service's or the decompressor's text.
                btResult = srv.GetBeiJingCheckUserDataSet(strRecordNum, out strErrMsg);
                if (btResult == null) return null;
                return Belralin.DecompressDataSet(btResult, ref strErrMsg);
            } catch (Exception err) {
                // The caller cannot tell a failed connection from any other exception, since every
                // exception produces this same message.
                strErrMsg = "无法连接到远程服务器！";
                return null;
            } finally {
                // The return expression, including decompression, is evaluated before this finally
                // block runs, so the proxy is still open while its bytes are being read.
                if (srv != null) srv.Dispose();
                srv = null;
                btResult = null;
            }
        }

        /// <summary>
        /// Forwards btResult and the record keys unchanged and returns the service's bool as it is.
        /// Nothing is compressed or decompressed in this layer, so btResult reaches the service in
        /// whatever form the caller built it.
        /// </summary>
        public bool SaveBeiJingCheckPersonResult(byte[] btResult, string strRecordNum, string strFullCorpCode, int PCFirstCensorItemNum, int iStatusNum,
            out string strErrMsg) {

            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                // The service's strErrMsg reaches the caller only when this call returns normally;
                // a thrown exception replaces it with the fixed message in the catch.
                return srv.SaveBeiJingCheckPersonResult(btResult, strRecordNum, strFullCorpCode, PCFirstCensorItemNum, iStatusNum, out strErrMsg);
            } catch (Exception err) {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            } finally {
                // Disposing here instead of after the return statement is what makes disposal
                // happen when the service call throws.
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }
        #endregion

        #region 登记单项执法信息
        /// <summary>
        /// 获取登记表的超级列表记录集
        /// </summary>
        /// <returns>成功：data，失败：null</returns>
        public DataSet GetBeiJingDanXiangManageDataSet(string strFilter, string strOrder,
            int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            byte[] btResult = null;
            // Both counts are cleared before the call, but nPageIndex keeps the caller's value, so
            // a failure to obtain the proxy returns zero counts with the page index unchanged.
            nRecordSetCount = 0;
            nPageCount = 0;
            try {
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                // nPageIndex, nRecordSetCount and nPageCount are passed by ref, so the service can
                // change the page index and report totals, while the page rows come back
                // compressed in the byte array.
                btResult = srv.GetBeiJingDanXiangManageDataSet(strFilter, strOrder, nPageSize, ref nPageIndex,
                    ref nRecordSetCount, ref nPageCount, out strErrMsg);
                // A null byte array returns null even though the ref counts may already hold
                // values set by the service, so callers detect failure from the returned DataSet,
                // not from the counts.
                if (btResult == null) return null;
                return Belralin.DecompressDataSet(btResult, ref strErrMsg);
            } catch (Exception err) {
                // The counts are not reset again here; they keep whatever value they had when the
                // exception occurred.
                strErrMsg = "无法连接到远程服务器！";
                return null;
            } finally {
                if (srv != null) srv.Dispose();
                srv = null;
                btResult = null;
            }
        }

        /// <summary>
        /// Loads one registration by strRecordNum. A null result can mean no bytes, failed
        /// decompression or an exception, and only the text in strErrMsg tells these apart.
        /// </summary>
        public DataSet GetBeiJingDanXiangViewDataSet(string strRecordNum, out string strErrMsg) {
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            byte[] btResult = null;
            try {
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                btResult = srv.GetBeiJingDanXiangViewDataSet(strRecordNum, out strErrMsg);
                if (btResult == null) return null;
                return Belralin.DecompressDataSet(btResult, ref strErrMsg);
            } catch (Exception err) {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            } finally {
                // Same disposal rule as the other byte-array getters: the proxy is released only
                // after decompression has finished.
                if (srv != null) srv.Dispose();
                srv = null;
                btResult = null;
            }
        }

        /// <summary>
        /// 删除单项登记
        /// </summary>
        /// <param name="strRecordNum"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool DeleteBeiJingDanXiangData(string strRecordNum, out string strErrMsg) {
            // Returns the service's bool directly. False can come from the service itself or from
            // an exception, and only the latter sets the fixed message.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                // strRecordNum goes to the service without any check in this layer, so a null or
                // empty key is handled, or rejected, by the service.
                return srv.DeleteBeiJingDanXiangData(strRecordNum, out strErrMsg);
            } catch (Exception err) {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            } finally {
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }
        #endregion

        #region 年报登记
        /// <summary>
        /// 删除年报登记
        /// </summary>
        /// <param name="strCaseNum"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool DeleteBJApYearData(string strCaseNum, out string strErrMsg) {
            // Deletes by strCaseNum instead of strRecordNum and otherwise follows the same
            // pattern: false together with the fixed message whenever the proxy cannot be obtained
            // or the call throws.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                return srv.DeleteBJApYearData(strCaseNum, out strErrMsg);
            } catch (Exception err) {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            } finally {
                // The null check matters when GetBeiJingOutProRecordManageService itself throws,
                // because srv is then still null.
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }

        /// <summary>
        /// 获取年报登记表的超级列表记录集
        /// </summary>
        /// <returns>成功：data，失败：null</returns>
        public DataSet GetBJApYearManageDataSet(string strFilter, string strOrder,
            int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            byte[] btResult = null;
            // Reset as in the other list getters, so a failure to obtain the proxy gives zero
            // counts instead of the values the caller passed in.
            nRecordSetCount = 0;
            nPageCount = 0;
            try {
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                // Filter and order strings are forwarded as given; this wrapper builds no query
                // text and checks neither string.
                btResult = srv.GetBJApYearManageDataSet(strFilter, strOrder, nPageSize, ref nPageIndex,
                    ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btResult == null) return null;
                // With paging, one call returns one page. For example, with nPageSize 20, moving
                // to the next page means calling again with nPageIndex increased by one and
                // reading the new counts.
                return Belralin.DecompressDataSet(btResult, ref strErrMsg);
            } catch (Exception err) {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            } finally {
                if (srv != null) srv.Dispose();
                srv = null;
                btResult = null;
            }
        }

        /// <summary>
        /// 获取年报登记表的超级列表记录集
        /// </summary>
        /// <returns>成功：data，失败：null</returns>
        public DataSet GetBJApYearManageDataSet_Final(string strFilter, string strOrder,
            int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            byte[] btResult = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            try {
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                // Same paging contract and argument order as GetBJApYearManageDataSet; only the
                // service operation differs, and both return a decompressed DataSet or null.
                btResult = srv.GetBJApYearManageDataSet_Final(strFilter, strOrder, nPageSize, ref nPageIndex,
                    ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btResult == null) return null;
                // strErrMsg goes in by ref, so a message set by the service call can still be
                // changed or kept by the decompressor.
                return Belralin.DecompressDataSet(btResult, ref strErrMsg);
            } catch (Exception err) {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            } finally {
                if (srv != null) srv.Dispose();
                srv = null;
                btResult = null;
            }
        }

        /// <summary>
        /// Takes a case number and returns a decompressed DataSet or null. With a null result,
        /// strErrMsg is empty only if neither the service nor the decompressor wrote to it.
        /// </summary>
        public DataSet GetCorpCertContent(string strCaseNum, out string strErrMsg) {
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            byte[] btResult = null;
            try {
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                btResult = srv.GetCorpCertContent(strCaseNum, out strErrMsg);
                if (btResult == null) return null;
                return Belralin.DecompressDataSet(btResult, ref strErrMsg);
            } catch (Exception err) {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            } finally {
                // The proxy is released once per call, so a caller that loops over many cases
                // opens and disposes one proxy per case.
                if (srv != null) srv.Dispose();
                srv = null;
                btResult = null;
            }
        }

        /// <summary>
        /// Single-case view keyed by strCaseNum, with the same byte-array, decompression and null
        /// handling as GetCorpCertContent above.
        /// </summary>
        public DataSet GetBJApYearViewDataSet(string strCaseNum, out string strErrMsg) {
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            byte[] btResult = null;
            try {
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                btResult = srv.GetBJApYearViewDataSet(strCaseNum, out strErrMsg);
                if (btResult == null) return null;
                return Belralin.DecompressDataSet(btResult, ref strErrMsg);
            } catch (Exception err) {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            } finally {
                if (srv != null) srv.Dispose();
                srv = null;
                btResult = null;
            }
        }

        /// <summary>
        /// Fetches the print data for one case and follows the same decompress-or-null contract. No
        /// part of the data is shaped for printing in this layer.
        /// </summary>
        public DataSet GetBJApYearCheckPrintDataSet(string strCaseNum, out string strErrMsg) {
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            byte[] btResult = null;
            try {
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                btResult = srv.GetBJApYearCheckPrintDataSet(strCaseNum, out strErrMsg);
                if (btResult == null) return null;
                return Belralin.DecompressDataSet(btResult, ref strErrMsg);
            } catch (Exception err) {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            } finally {
                if (srv != null) srv.Dispose();
                srv = null;
                btResult = null;
            }
        }

        /// <summary>
        /// 获取审核人员
        /// </summary>
        /// <param name="strCaseNum">案件编号</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns></returns>
        public DataSet GetBJApYearCheckUserDataSet(string strCaseNum, out string strErrMsg) {
            // Returns the reviewer data for one case. It calls a different service operation from
            // GetBeiJingCheckUserDataSet but uses the same null and message rules.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            byte[] btResult = null;
            try {
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                btResult = srv.GetBJApYearCheckUserDataSet(strCaseNum, out strErrMsg);
                if (btResult == null) return null;
                return Belralin.DecompressDataSet(btResult, ref strErrMsg);
            } catch (Exception err) {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            } finally {
                if (srv != null) srv.Dispose();
                srv = null;
                btResult = null;
            }
        }

        /// <summary>
        /// Counterpart of SaveBeiJingCheckPersonResult keyed by strCaseNum. All five values pass to
        /// the service unchanged and its bool is returned as it is.
        /// </summary>
        public bool SaveBJApYearheckPersonResult(byte[] btResult, string strCaseNum, string strFullCorpCode, int PCFirstCensorItemNum, int iStatusNum,
            out string strErrMsg) {

            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                return srv.SaveBJApYearheckPersonResult(btResult, strCaseNum, strFullCorpCode, PCFirstCensorItemNum, iStatusNum, out strErrMsg);
            } catch (Exception err) {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            } finally {
                if (srv != null) srv.Dispose();
                // Clearing srv after Dispose keeps the local from pointing at a disposed proxy for
                // the rest of the block.
                srv = null;
            }
        }

        /// <summary>
        /// 插入检查人员信息
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strFullCorpCode"></param>
        /// <param name="strCaseYear"></param>
        /// <param name="strErrMsg"></param>
        public void InserBJ_ZZJDJC_RepeatUserInfo(DataTable dt, string strFullCorpCode, string strCaseYear, out string strErrMsg) {
            // Returns nothing, so strErrMsg is the only sign of failure. It stays empty unless the
            // service writes to it or an exception replaces it with the fixed message.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                srv.InserBJ_ZZJDJC_RepeatUserInfo(dt, strFullCorpCode, strCaseYear,out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                // Disposal also runs when the void service call throws, because the exception is
                // caught before finally executes.
                srv = null;
            }
        }

        /// <summary>
        /// 保存流转、审核审批数据（年报）
        /// </summary>
        /// <param name="dt">需要修改的登记表数据</param>
        /// <param name="strCaseStatusNum">案件状态编码</param>
        /// <param name="strCensorAdvice">审核意见</param>
        /// <param name="strUserRole">用户角色</param>
        /// <param name="strCensorUserID">审核人</param>
        /// <param name="outdt">包含编号、收案时间及收案编号信息的数据集</param>
        /// <param name="strErrMsg">出错时的error信息</param>
        /// <returns></returns>
        public bool CensorBJApYearOutProRecordData(DataTable dt, string strCaseStatusNum, string strCensorAdvice, string strUserRole, string strCensorUserID, out DataTable outdt, out string strErrMsg) {
            // strErrMsg and outdt are both assigned before the try, as out parameters must be.
            // When the proxy cannot be obtained, the caller therefore gets false and a null outdt.
            strErrMsg = "";
            outdt = null;
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                return srv.CensorBJApYearOutProRecordData(dt, strCaseStatusNum, strCensorAdvice, strUserRole, strCensorUserID, out outdt, out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
                // On an exception the result is false, and outdt holds its last assignment, which
                // is null unless the service call had already set it.
                return false;
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }

        /// <summary>
        /// 大厅保存审核、审批数据（多情况）（年报）
        /// </summary>
        /// <param name="dt">需要修改的登记表数据</param>
        /// <param name="strCaseStatusNum">案件状态编码</param>
        /// <param name="strCensorAdvice">审核意见</param>
        /// <param name="strCensorUserID">审核人</param>
        /// <param name="outdt">包含编号、收案时间及收案编号信息的数据集</param>
        /// <param name="strErrMsg">出错时的error信息</param>
        /// <returns></returns>
        public bool CensorBJApYearUltimateData(DataTable dt, string strCaseStatusNum, string strCensorAdvice, string strUserRole, string strCensorUserID, out DataTable outdt, out string strErrMsg) {
            // Same argument list and out contract as CensorBJApYearOutProRecordData, but forwarded
            // to CensorBJApYearUltimateData. strCensorAdvice and strUserRole pass through without
            // checks in this layer.
            strErrMsg = "";
            outdt = null;
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                return srv.CensorBJApYearUltimateData(dt, strCaseStatusNum, strCensorAdvice, strUserRole, strCensorUserID, out outdt, out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
                return false;
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }

        /// <summary>
        /// 复尊保存审核、审批数据（有不同意见）（年报）
        /// </summary>
        /// <param name="dt">需要修改的登记表数据</param>
        /// <param name="strCaseStatusNum">案件状态编码</param>
        /// <param name="strProCaseAdvice">公司案件审核意见</param>
        /// <param name="strFinalCensorAdvice">最终审批意见</param>
        /// <param name="strCensorUserID">审核人</param>
        /// <param name="outdt">包含编号、收案时间及收案编号信息的数据集</param>
        /// <param name="strErrMsg">出错时的error信息</param>
        /// <returns></returns>
        public bool CensorBJApYearUltimateData2(DataTable dt, string strCaseStatusNum, string strProCaseAdvice, string strFinalCensorAdvice, string strUserRole, string strCensorUserID, out DataTable outdt, out string strErrMsg) {
            // Differs from CensorBJApYearUltimateData only in taking two advice strings,
            // strProCaseAdvice and strFinalCensorAdvice, which are passed to the service in that
            // order, before strUserRole.
            strErrMsg = "";
            outdt = null;
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                return srv.CensorBJApYearUltimateData2(dt, strCaseStatusNum, strProCaseAdvice, strFinalCensorAdvice, strUserRole, strCensorUserID, out outdt, out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
                // The bool reaches the caller unchanged on success; this is the only path that
                // sets false without the service being asked.
                return false;
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }

        /// <summary>
        /// 根据登记表流转状态获取登记表中科室重复的检查员信息
        /// </summary>
        /// <param name="strFullCorpCode"></param>
        /// <param name="strCaseYear"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet SelectBJ_ZZJDJC_RepeatUserInfo(string strFullCorpCode, string strCaseYear, out string strErrMsg) {
            // Unlike the byte-array getters, this service call returns a DataSet directly. No
            // decompression runs, and a null from the service is passed straight back.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                return srv.SelectBJ_ZZJDJC_RepeatUserInfo(strFullCorpCode, strCaseYear, out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
                // A null from this catch looks the same to the caller as a null from the service;
                // only strErrMsg differs.
                return null;
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }

        /// <summary>
        /// 根据登记表流转状态获取登记表中（年报/查询1=登记表中）重复的企业信息
        /// </summary>
        /// <param name="strCaseYear"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet SelectCorpRepeatUserInfo(string strCaseYear, out string strErrMsg) {
            // Filters only by strCaseYear. The DataSet from the service is returned unchanged, or
            // null after an exception.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                return srv.SelectCorpRepeatUserInfo(strCaseYear, out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
                return null;
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }

        /// <summary>
        /// 保存收案数据（年报）
        /// </summary>
        /// <param name="dt">需要修改的登记表数据</param>
        /// <param name="strCaseStatusNum">案件状态编码</param>
        /// <param name="strCensorAdvice">审核意见</param>
        /// <param name="strCensorUserID">审核人</param>
        /// <param name="outdt">包含编号、收案时间及收案编号信息的数据集</param>
        /// <param name="strErrMsg">出错时的error信息</param>
        /// <returns></returns>
        public bool CensorBJApYearOutProAcceptData(bool IsNoCheck, DataTable dt, string strCaseStatusNum, string strCensorAdvice, string strUserRole, string strCensorUserID, out DataTable outdt, out string strErrMsg) {
            // IsNoCheck is forwarded as the first argument, ahead of the table. This wrapper does
            // not branch on it, so its whole effect lies in the service.
            strErrMsg = "";
            outdt = null;
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                return srv.CensorBJApYearOutProAcceptData(IsNoCheck, dt, strCaseStatusNum, strCensorAdvice, strUserRole, strCensorUserID, out outdt, out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
                // false here always comes with the fixed message, whereas a false from the service
                // carries whatever text the service chose.
                return false;
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }       

        /// <summary>
        /// 退回案件（年报）
        /// </summary>
        /// <param name="dt">案件数据</param>
        /// <param name="strCaseStatusNum">当前案件状态编号</param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool ReturnBJApYearOutProRecordData(DataTable dt, string strCaseStatusNum, out string strErrMsg) {
            // Hands the case rows and the current status number to the service and returns its
            // bool unchanged. Unlike the censor methods, it produces no output table.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                return srv.ReturnBJApYearOutProRecordData(dt, strCaseStatusNum, out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
                return false;
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }

        /// <summary>
        ///  退回最终案件（年报）
        /// </summary>
        /// <param name="dt">案件数据</param>
        /// <param name="strCaseStatusNum">当前案件状态编号</param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool ReturnBJApYearOutProRecordData2(DataTable dt, string strCaseStatusNum, out string strErrMsg) {
            // Calls ReturnBJApYearOutProRecordData2 with the same arguments and the same result
            // handling as ReturnBJApYearOutProRecordData; only the service operation differs.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                return srv.ReturnBJApYearOutProRecordData2(dt, strCaseStatusNum, out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
                return false;
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }

        /// <summary>
        /// 根据年份和终审日期来选取执照和表格（年报）
        /// </summary>
        /// <param name="strCaseYear">年份</param>
        /// <param name="strFinalCensorDate1">终审日期（起）</param>
        /// <param name="strFinalCensorDate2">终审日期（止）</param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet SelectCorpCertInfo(string strCaseYear, string strFinalCensorDate1, string strFinalCensorDate2, out string strErrMsg) {
            // The two date strings bound the final-review range and are forwarded as text. No
            // parsing or order check is done here, so their format is whatever the service
            // accepts.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                return srv.SelectCorpCertInfo(strCaseYear, strFinalCensorDate1, strFinalCensorDate2, out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
                // Returning null on exception keeps the contract of the other DataSet getters: a
                // null result always comes with some explanation in strErrMsg when an exception
                // caused it.
                return null;
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }

        /// <summary>
        /// 根据年份和状态选取未发执照的信息（年报）
        /// </summary>
        /// <param name="strCaseYear"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet SelectNotCorpCertInfo(string strCaseYear, string strStateNum, out string strErrMsg) {
            // strStateNum is passed as text next to the year, so choosing which status to list is
            // left entirely to the service.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                return srv.SelectNotCorpCertInfo(strCaseYear, strStateNum, out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
                return null;
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }

        /// <summary>
        /// 补条码的时刻添加条码数据到排序数据据中
        /// </summary>
        /// <param name="strCaseNum"></param>
        /// <param name="strSortField1"></param>
        /// <param name="strSortField2"></param>
        /// <param name="strSortField3"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool UpdateBJApYearDataSortField(string strCaseNum, string strSortField1, string strSortField2, string strSortField3, out string strErrMsg) {
            // The three sort fields go to the service as given, including null or empty strings,
            // and the bool result reports the service's outcome.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                return srv.UpdateBJApYearDataSortField(strCaseNum, strSortField1, strSortField2, strSortField3, out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
                return false;
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                // Disposal here runs even when the update call throws, so a failed update does not
                // leave the proxy open.
                srv = null;
            }
        }
        #endregion

        #region 年报日志登记
        /// <summary>
        /// 获取年报的超级列表记录集
        /// </summary>
        /// <returns>成功：data，失败：null</returns>
        public DataSet GetBJApYearDailyManageDataSet(string strFilter, string strOrder,
            int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            byte[] btResult = null;
            // Cleared like the other paged getters before the service is reached; nPageIndex keeps
            // its incoming value.
            nRecordSetCount = 0;
            nPageCount = 0;
            try {
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                // Daily-log list with the same ref paging arguments and compressed result as
                // GetBJApYearManageDataSet, sent to a separate service operation.
                btResult = srv.GetBJApYearDailyManageDataSet(strFilter, strOrder, nPageSize, ref nPageIndex,
                    ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btResult == null) return null;
                // The decompressed page is returned as it is; nothing here checks that its row
                // count matches nPageSize.
                return Belralin.DecompressDataSet(btResult, ref strErrMsg);
            } catch (Exception err) {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            } finally {
                if (srv != null) srv.Dispose();
                srv = null;
                btResult = null;
            }
        }

        /// <summary>
        /// Single daily-log record by strCaseNum, returned as a decompressed DataSet, or null when
        /// there are no bytes, decompression fails, or an exception occurs.
        /// </summary>
        public DataSet GetBJApYearDailyViewDataSet(string strCaseNum, out string strErrMsg) {
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            byte[] btResult = null;
            try {
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                btResult = srv.GetBJApYearDailyViewDataSet(strCaseNum, out strErrMsg);
                if (btResult == null) return null;
                return Belralin.DecompressDataSet(btResult, ref strErrMsg);
            } catch (Exception err) {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            } finally {
                if (srv != null) srv.Dispose();
                srv = null;
                btResult = null;
            }
        }

        /// <summary>
        /// 获取审核人员
        /// </summary>
        /// <param name="strCaseNum">案件编号</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns></returns>
        public DataSet GetBJApYearCheckUserDailyDataSet(string strCaseNum, out string strErrMsg) {
            // Reviewer data for a daily-log case, using the same decompress-or-null contract as
            // GetBJApYearCheckUserDataSet.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            byte[] btResult = null;
            try {
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                btResult = srv.GetBJApYearCheckUserDailyDataSet(strCaseNum, out strErrMsg);
                if (btResult == null) return null;
                return Belralin.DecompressDataSet(btResult, ref strErrMsg);
            } catch (Exception err) {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            } finally {
                if (srv != null) srv.Dispose();
                srv = null;
                btResult = null;
            }
        }

        /// <summary>
        /// 保存收案数据（年报 日志登记）
        /// </summary>
        /// <param name="dt">需要修改的登记表数据</param>
        /// <param name="strCaseStatusNum">案件状态编码</param>
        /// <param name="strCensorAdvice">审核意见</param>
        /// <param name="strCensorUserID">审核人</param>
        /// <param name="outdt">包含编号、收案时间及收案编号信息的数据集</param>
        /// <param name="strErrMsg">出错时的error信息</param>
        /// <returns></returns>
        public bool CensorBJApYearOutProAcceptDailyData(DataTable dt, string strCaseStatusNum, string strCensorAdvice, string strUserRole, string strCensorUserID, out DataTable outdt, out string strErrMsg) {
            // Daily counterpart of CensorBJApYearOutProAcceptData without the IsNoCheck flag. The
            // out table and message are handled the same way, with outdt null when the proxy
            // cannot be obtained.
            strErrMsg = "";
            outdt = null;
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                return srv.CensorBJApYearOutProAcceptDailyData(dt, strCaseStatusNum, strCensorAdvice, strUserRole, strCensorUserID, out outdt, out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
                return false;
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }

        /// <summary>
        /// 保存年报日志登记的收案信息
        /// </summary>
        /// <param name="dt">需要修改的登记表数据</param>
        /// <param name="strCaseStatusNum">案件状态编码</param>
        /// <param name="strCensorAdvice">审核意见</param>
        /// <param name="strUserRole">登录类型</param>
        /// <param name="strCensorUserID">审核人</param>
        /// <param name="outdt">包含编号、收案时间及收案编号信息的数据集</param>
        /// <param name="strErrMsg">出错时的error信息</param>
        /// <returns></returns>
        public bool CensorBJApYearOutProRecordDailyData(DataTable dt, string strCaseStatusNum, string strCensorAdvice, string strUserRole, string strCensorUserID, out DataTable outdt, out string strErrMsg) {
            // Same argument list as CensorBJApYearOutProAcceptDailyData but sent to
            // CensorBJApYearOutProRecordDailyData; the two differ only in which service operation
            // they reach.
            strErrMsg = "";
            outdt = null;
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                return srv.CensorBJApYearOutProRecordDailyData(dt, strCaseStatusNum, strCensorAdvice, strUserRole, strCensorUserID, out outdt, out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
                return false;
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }

        /// <summary>
        /// 大厅保存审核、审批数据（多情况）（年报日志）
        /// </summary>
        /// <param name="dt">需要修改的登记表数据</param>
        /// <param name="strCaseStatusNum">案件状态编码</param>
        /// <param name="strCensorAdvice">审核意见</param>
        /// <param name="strCensorUserID">审核人</param>
        /// <param name="outdt">包含编号、收案时间及收案编号信息的数据集</param>
        /// <param name="strErrMsg">出错时的error信息</param>
        /// <returns></returns>
        public bool CensorBJApDailyYearUltimateData(DataTable dt, string strCaseStatusNum, string strCensorAdvice, string strUserRole, string strCensorUserID, out DataTable outdt, out string strErrMsg) {
            // Daily-log form of CensorBJApYearUltimateData. Arguments and out parameters pass
            // through one to one, and outdt stays null when no service call is made.
            strErrMsg = "";
            outdt = null;
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                return srv.CensorBJApDailyYearUltimateData(dt, strCaseStatusNum, strCensorAdvice, strUserRole, strCensorUserID, out outdt, out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
                return false;
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }

        /// <summary>
        /// 获取审核人员
        /// </summary>
        /// <param name="strCaseNum">案件编号</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns></returns>
        public DataSet GetBJApYearCheckDailyUserDataSet(string strCaseNum, out string strErrMsg) {
            // Calls GetBJApYearCheckDailyUserDataSet on the service. This is a separate operation
            // from GetBJApYearCheckUserDailyDataSet above despite the nearly identical name, so a
            // change must target the right one.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            byte[] btResult = null;
            try {
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                btResult = srv.GetBJApYearCheckDailyUserDataSet(strCaseNum, out strErrMsg);
                if (btResult == null) return null;
                return Belralin.DecompressDataSet(btResult, ref strErrMsg);
            } catch (Exception err) {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            } finally {
                if (srv != null) srv.Dispose();
                srv = null;
                btResult = null;
            }
        }

        /// <summary>
        /// 插入检查人员信息(年报日志)
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strFullCorpCode"></param>
        /// <param name="strCaseYear"></param>
        /// <param name="strCaseNum"></param>
        /// <param name="strErrMsg"></param>
        public void InserBJ_RCSHZ_RepeatUserInfo(DataTable dt, string strFullCorpCode, string strCaseYear, string strCaseNum, out string strErrMsg) {
            // Void like InserBJ_ZZJDJC_RepeatUserInfo but with an extra strCaseNum, so callers
            // again have to read strErrMsg to learn whether the insert failed.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                srv.InserBJ_RCSHZ_RepeatUserInfo(dt, strFullCorpCode, strCaseYear, strCaseNum, out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }

        /// <summary>
        /// Daily-log counterpart of SaveBJApYearheckPersonResult. btResult and the keys go to the
        /// service unchanged and its bool is returned as it is.
        /// </summary>
        public bool SaveBJApYearheckPersonResultDaily(byte[] btResult, string strCaseNum, string strFullCorpCode, int PCFirstCensorItemNum, int iStatusNum,
            out string strErrMsg) {

            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                return srv.SaveBJApYearheckPersonResultDaily(btResult, strCaseNum, strFullCorpCode, PCFirstCensorItemNum, iStatusNum, out strErrMsg);
            } catch (Exception err) {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            } finally {
                if (srv != null) srv.Dispose();
                // The proxy reference is cleared after disposal, as in every other method of this
                // class.
                srv = null;
            }
        }

        /// <summary>
        /// 根据登记表流转状态获取登记表中（年报日志）科室重复的检查员信息
        /// </summary>
        /// <param name="strFullCorpCode"></param>
        /// <param name="strCaseYear"></param>
        /// <param name="strCaseNum"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet SelectBJ_RCSHZ_RepeatUserInfo(string strFullCorpCode, string strCaseYear, string strCaseNum, out string strErrMsg) {
            // Returns the service's DataSet directly, with no decompression. The extra strCaseNum
            // narrows the lookup compared with SelectBJ_ZZJDJC_RepeatUserInfo.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                return srv.SelectBJ_RCSHZ_RepeatUserInfo(strFullCorpCode, strCaseYear, strCaseNum, out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
                return null;
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }

        /// <summary>
        /// 删除年报登记(年报日志)
        /// </summary>
        /// <param name="strCaseNum"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool DeleteBJApYearDataDaily(string strCaseNum, out string strErrMsg) {
            // Daily-log delete by strCaseNum. Its result is the service's bool, or false with the
            // fixed message after any exception.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                return srv.DeleteBJApYearDataDaily(strCaseNum, out strErrMsg);
            } catch (Exception err) {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            } finally {
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }

        /// <summary>
        /// 根据登记表流转状态获取登记表中（年报日志）重复的企业信息
        /// </summary>
        /// <param name="strCaseYear"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet SelectDailyCorpRepeatUserInfo(string strCaseYear, out string strErrMsg) {
            // Year-only lookup returned straight from the service, the daily-log form of
            // SelectCorpRepeatUserInfo.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                return srv.SelectDailyCorpRepeatUserInfo(strCaseYear, out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
                return null;
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }
        /// <summary>
        /// 退回案件（年报日志）
        /// </summary>
        /// <param name="dt">案件数据</param>
        /// <param name="strCaseStatusNum">当前案件状态编号</param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool ReturnBJApDailyYearOutProRecordData(DataTable dt, string strCaseStatusNum, out string strErrMsg) {
            // Sends the case rows and current status to the daily-log return operation. The bool
            // result and message follow the same rules as ReturnBJApYearOutProRecordData.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                return srv.ReturnBJApDailyYearOutProRecordData(dt, strCaseStatusNum, out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
                return false;
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }

        /// <summary>
        ///  退回最终案件（年报日志）
        /// </summary>
        /// <param name="dt">案件数据</param>
        /// <param name="strCaseStatusNum">当前案件状态编号</param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool ReturnBJApDailyYearOutProRecordData2(DataTable dt, string strCaseStatusNum, out string strErrMsg) {
            // Second daily-log return operation with an identical signature; only the service
            // method called differs from ReturnBJApDailyYearOutProRecordData.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                return srv.ReturnBJApDailyYearOutProRecordData2(dt, strCaseStatusNum, out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
                return false;
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }

        /// <summary>
        /// 根据年份和终审日期来选取执照和表格（年报日志）
        /// </summary>
        /// <param name="strCaseYear">年份</param>
        /// <param name="strFinalCensorDate1">终审日期（起）</param>
        /// <param name="strFinalCensorDate2">终审日期（止）</param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet SelectCorpCertInfoDaily(string strCaseYear, string strFinalCensorDate1, string strFinalCensorDate2, out string strErrMsg) {
            // Date bounds are forwarded as text, as in SelectCorpCertInfo, and the DataSet comes
            // back from the service without decompression.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                return srv.SelectCorpCertInfoDaily(strCaseYear, strFinalCensorDate1, strFinalCensorDate2, out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
                return null;
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }
        /// <summary>
        /// 根据年份和状态选取未发执照的信息（年报日志）
        /// </summary>
        /// <param name="strCaseYear"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet SelectNotCorpCertInfoDaily(string strCaseYear, string strStateNum, out string strErrMsg) {
            // Daily-log form of SelectNotCorpCertInfo. Year and status are passed as strings, and
            // the result is the service's DataSet or null.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                return srv.SelectNotCorpCertInfoDaily(strCaseYear, strStateNum, out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
                return null;
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }
        /// <summary>
        /// 补条码的时刻添加条码数据到排序数据据中
        /// </summary>
        /// <param name="strCaseNum"></param>
        /// <param name="strSortField1"></param>
        /// <param name="strSortField2"></param>
        /// <param name="strSortField3"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool UpdateBJApDailyYearDataSortField(string strCaseNum, string strSortField1, string strSortField2, string strSortField3, out string strErrMsg) {
            // Updates the three sort fields of a daily-log case. Null or empty values pass through
            // unchanged, and the bool result comes from the service.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                return srv.UpdateBJApDailyYearDataSortField(strCaseNum, strSortField1, strSortField2, strSortField3, out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
                return false;
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                srv = null;
            }
        }

        /// <summary>
        /// Takes no key at all, so the scope of what the service deletes is decided entirely on the
        /// service side. The wrapper only reports the bool and the message.
        /// </summary>
        public bool DeleteRCSHZDate(out string strErrMsg) {
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.BeiJingOutProRecordService.BeiJingOutProRecordService srv = null;
            try {
                //返回服务的连接
                m_UserInfo.GetBeiJingOutProRecordManageService(out srv);
                //通过服务执行函数
                return srv.DeleteRCSHZDate(out strErrMsg);
            } catch (Exception err) {
                //处理异常
                strErrMsg = "无法连接到远程服务器！";
                // As everywhere in this class, any exception becomes false plus the fixed message,
                // which hides the original exception text from the caller.
                return false;
            } finally {
                //关闭服务
                if (srv != null) srv.Dispose();
                // Disposal closes this method as it does every other one: the proxy is released
                // whether the delete succeeded, returned false, or threw.
                srv = null;
            }
        }
        #endregion
    }
}
