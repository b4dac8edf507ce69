/*
 * Exposes remote HNCaseWebService operations for case, credit, person, company and image records,
 * each through a local method with the same name and parameters. Every method gets a new service
 * proxy from m_UserInfo, makes one remote call, and disposes the proxy in finally, so no proxy
 * outlives the call that made it. Table-returning calls receive compressed bytes that
 * Belralin.DecompressDataSet rebuilds into a DataSet. The image readers then take one byte[]
 * column from the first row, and the dictionary loaders merge the received tables into the shared
 * m_UserInfo.DidscDS. Any exception, whatever its cause, becomes one fixed connection-failure
 * message in strErrMsg plus a sentinel result: null, -1, false or an empty string.
 */
using System;
using System.Data;
using Common;


namespace BELRALIN.MI.OperationLogic
{
    /// <summary>
    /// 前台调用的类
    /// 前台分为客户端和服务端
    /// </summary>
    public class HNCaseManageClass
    {
        #region 字段  属性
        /// <summary>
        /// Every method reads this field to get its service proxy, and the dictionary loaders also
        /// add tables to its DidscDS. It is set once in the constructor and never reassigned, so
        /// all calls on one instance share the same UserInfo and the same DidscDS.
        /// </summary>
        private UserInfo m_UserInfo = null; 
        #endregion

        #region 构造函数
        public HNCaseManageClass()
        {
            // No method checks m_UserInfo for null before using it, so this assignment is what
            // makes every later call usable.
            m_UserInfo = UserInfo.CreateInstance();
        }
        #endregion

        #region 方法

        //转入
        #region  转入  维护

        //获取公司案件维护的UserId到每日明细表数据
        #region 获取公司案件维护的UserId到每日明细表数据
        /// <summary>
        ///  获取公司案件维护的UserId到每日明细表数据
        /// </summary>
        /// <param name="strOwnerCity">所属市</param>
        /// <param name="strEndDate">截止时间</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>dataset DataTable类型</returns>
        public DataSet GetHNCorpCaseDayDetail(string strOwnerCity, string strEndDate, out string strErrMsg)
        {
            // An out parameter must be assigned on every path. Starting it empty means a
            // successful call that reports nothing leaves "", and the service call below may
            // overwrite it.
            strErrMsg = "";

            // Declared before the try so that finally can reach it. It stays null if getting the
            // proxy throws, and finally then skips Dispose.
            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            // Everything that can fail, from getting the proxy to decompressing the reply, sits
            // inside this try. A caller therefore gets a sentinel value and a message, not an
            // exception.
            try
            {
                // The proxy is fetched fresh for this single call, and the call on the next line
                // depends on it. If null comes back, the next line throws and the catch reports a
                // connection failure.
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // The reply is a compressed DataSet. Belralin.DecompressDataSet turns it back into
                // tables.
                bytes = _hNCaseWebService.GetHNCorpCaseDayDetail(strOwnerCity, strEndDate, out strErrMsg);

                // A null reply returns null but keeps whatever message the service wrote. The
                // catch, by contrast, replaces that message, so strErrMsg shows which of the two
                // paths produced the null.
                if (bytes == null)
                {
                    return null;
                }

                // strErrMsg is passed by ref, so the decompression step receives the service's
                // message and may change it. Whatever DecompressDataSet returns, including null,
                // goes straight back to the caller.
                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                // Every exception type ends up here: a network error, a null proxy, or anything
                // thrown while decompressing. The exception object is dropped and any service
                // message is overwritten with this one text, so callers cannot tell these causes
                // apart.
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                // finally runs on the normal return, the early null return and the catch alike, so
                // each proxy fetched by this method is disposed once on every exit path.
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //获取公司案件维护的UserId到每日明细表数据  增加未上报案件查询
        #region 获取公司案件维护的UserId到每日明细表数据
        /// <summary>
        ///  获取公司案件维护的UserId到每日明细表数据
        /// </summary>
        /// <param name="strEndDate">截止时间</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>dataset DataTable类型</returns>
        public DataSet GetHNCorpCaseDayDetail2(string strEndDate, out string strErrMsg)
        {
            // Follows the GetHNCorpCaseDayDetail flow, but the remote call takes only the end
            // date, with no city argument.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            try
            {
                // A separate proxy from the one any earlier call used. Proxies are not kept
                // between calls, so two calls in a row make two proxies.
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                bytes = _hNCaseWebService.GetHNCorpCaseDayDetail2(strEndDate, out strErrMsg);

                // Null from the service gives null here too. The caller sees the service's own
                // message, not the connection-failure text.
                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                // Reached for any failure, including a failure inside Belralin.DecompressDataSet,
                // and not only for network problems.
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //获取本地公司案件数据
        #region 获取本地公司案件数据
        /// <summary>
        /// 获取本地公司案件数据
        /// </summary>
        /// <param name="strFilter">限制条件</param>
        /// <param name="strOrder">排序条件</param>
        /// <param name="nPageSize">每页显示的记录条数</param>
        /// <param name="nPageIndex">当前页数</param>
        /// <param name="nRecordSetCount">记录集的记录数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回的错误代码</param>
        /// <returns></returns>
        public DataSet GetHNCaseCorpManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged query: the caller passes a filter, a sort order and a page size, and the page
            // index and both totals travel by ref, so the service can report them back.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            // Both totals are set to zero here, so whatever the caller passed in is discarded and
            // only the service call can give them other values. nPageIndex is not reset and is
            // sent as the caller gave it.
            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // strFilter and strOrder are sent exactly as given, with no checking or escaping
                // in this layer. Their meaning, and what happens with empty strings, is decided by
                // the service.
                bytes = _hNCaseWebService.GetHNCaseCorpManageDataSet(strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                // Even without a DataSet, the ref paging values already hold whatever the service
                // wrote into them, so callers should not rely on them when the result is null.
                if (bytes == null)
                {
                    return null;
                }

                // Decompression only rebuilds the tables; the page index and totals came back
                // through the ref parameters of the call above.
                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                // Disposal here does not touch the paging values, which the caller already holds
                // through the ref parameters.
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //获取本地公司字号使用登记数据
        #region 获取本地公司字号使用登记数据
        /// <summary>
        /// 获取本地公司字号使用登记数据
        /// </summary>
        /// <param name="strFilter">限制条件</param>
        /// <param name="strOrder">排序条件</param>
        /// <param name="nPageSize">每页显示的记录条数</param>
        /// <param name="nPageIndex">当前页数</param>
        /// <param name="nRecordSetCount">记录集的记录数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回的错误代码</param>
        /// <returns></returns>
        public DataSet GetHNCorpGoodCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Same paging contract as GetHNCaseCorpManageDataSet, sent to the service's
            // good-credit query for companies.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            // Zeroed before the call for the same reason as in the other paged methods: after a
            // failed call, the totals are only nonzero if the service itself set them.
            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // The caller's nPageIndex goes out unchanged and may come back changed through
                // ref, together with nRecordSetCount and nPageCount.
                bytes = _hNCaseWebService.GetHNCorpGoodCreditInfoManageDataSet(strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                // After this message, the paging values are unreliable, and nPageIndex may still
                // hold the caller's original page number.
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //获取本地公司失信登记数据
        #region 获取本地公司失信登记数据
        /// <summary>
        /// 获取本地公司失信登记数据
        /// </summary>
        /// <param name="strFilter">限制条件</param>
        /// <param name="strOrder">排序条件</param>
        /// <param name="nPageSize">每页显示的记录条数</param>
        /// <param name="nPageIndex">当前页数</param>
        /// <param name="nRecordSetCount">记录集的记录数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回的错误代码</param>
        /// <returns></returns>
        public DataSet GetHNCorpBadCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Same paging flow, aimed at the service's bad-credit query for companies. Only the
            // remote method differs from the good-credit version above.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // The filter, order and page size arguments are passed in the same order as the
                // local signature, so the remote method must keep that parameter order.
                bytes = _hNCaseWebService.GetHNCorpBadCreditInfoManageDataSet(strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                // A null return from here cannot be told apart from a null reply of the service
                // except by the message text.
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //获取本地个人字号使用登记数据
        #region 获取本地个人字号使用登记数据
        /// <summary>
        /// 获取本地个人字号使用登记数据
        /// </summary>
        /// <param name="strFilter">限制条件</param>
        /// <param name="strOrder">排序条件</param>
        /// <param name="nPageSize">每页显示的记录条数</param>
        /// <param name="nPageIndex">当前页数</param>
        /// <param name="nRecordSetCount">记录集的记录数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回的错误代码</param>
        /// <returns></returns>
        public DataSet GetHNUserGoodCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged good-credit query for individuals, built exactly like the company version.
            // Only the remote method name changes.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            // Resetting the totals first keeps a stale count from an earlier page from surviving a
            // failed call, unless the service sets them again.
            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // The result for a page is one compressed DataSet, decompressed below. The ref
                // values describe the whole result set, not just this page.
                bytes = _hNCaseWebService.GetHNUserGoodCreditInfoManageDataSet(strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //获取本地个人失信登记数据
        #region 获取本地个人失信登记数据
        /// <summary>
        /// 获取本地个人失信登记数据
        /// </summary>
        /// <param name="strFilter">限制条件</param>
        /// <param name="strOrder">排序条件</param>
        /// <param name="nPageSize">每页显示的记录条数</param>
        /// <param name="nPageIndex">当前页数</param>
        /// <param name="nRecordSetCount">记录集的记录数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回的错误代码</param>
        /// <returns></returns>
        public DataSet GetHNUserBadCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged bad-credit query for individuals. The parameter handling and failure values
            // are the same as in the other paged methods of this class.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // If the service rejects the filter and returns null, the early return below
                // passes its message on untouched.
                bytes = _hNCaseWebService.GetHNUserBadCreditInfoManageDataSet(strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                // Returns null with the fixed message, which is the same outcome a caller sees for
                // every other fetch in this class.
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //上报企业的基本信息数据,对企业的基本信息数据进行审核
        #region 上报企业的基本信息数据,对企业的基本信息数据进行审核
        /// <summary>
        /// 上报企业的基本信息数据,对企业的基本信息数据进行审核
        /// </summary>
        /// <param name="dt">dataTable</param>
        /// <param name="strCensorUserID">strCensorUserID</param>
        /// <param name="strCensorAdvice">strCensorAdvice</param>
        /// <param name="strUserRole">strUserRole</param>
        /// <param name="iType">iType</param>
        /// <param name="outdt">返回的outdt</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>返回影响的行数</returns>
        public int CensorHNCorpBasicInfoData(DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, out DataTable outdt, out string strErrMsg)
        {
            // Submits a table of company basic-information rows for review. The return count, the
            // result table and the message all come from the service.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            // outdt must be assigned on every path. null is what the caller gets when the call
            // throws, because the service never delivered a table.
            outdt = null;

            try
            {
                // The proxy is fetched inside the try, so failure to get it also ends in the -1
                // path below.
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // dt, the reviewer id, advice, role and iType are all forwarded unchanged. Which
                // review step iType selects is decided by the service.
                return _hNCaseWebService.CensorHNCorpBasicInfoData(dt, strCensorUserID, strCensorAdvice, strUserRole, iType, out outdt, out strErrMsg);
            }
            catch (Exception)
            {
                // -1 is this method's failure marker. A service that itself returned -1 would look
                // the same to the caller apart from the message.
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }
        #endregion

        //上报企业的基本信息数据,对企业的基本信息数据进行审核  仅仅过程一下  根据确认情况  不好传值
        #region 上报企业的基本信息数据,对企业的基本信息数据进行审核
        /// <summary>
        /// 上报企业的基本信息数据,对企业的基本信息数据进行审核
        /// </summary>
        /// <param name="dt">dataTable</param>
        /// <param name="strCensorUserID">strCensorUserID</param>
        /// <param name="outdt">返回的outdt</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>返回影响的行数</returns>
        public int CensorHNCorpBasicInfoData2(DataTable dt, string strCensorUserID, out DataTable outdt, out string strErrMsg)
        {
            // Shorter review call: only the table and reviewer id are sent, with no advice, role
            // or iType, and outdt again comes back from the service.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            // Cleared first so that outdt is null, not unassigned, whenever the catch path runs.
            outdt = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // The integer, outdt and strErrMsg are all taken directly from the remote method.
                // Nothing is checked or changed here.
                return _hNCaseWebService.CensorHNCorpBasicInfoData2(dt, strCensorUserID, out outdt, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }
        #endregion

        //市级机关转入企业的基本情况数据
        #region 市级机关转入企业的基本情况数据
        /// <summary>
        /// 市级机关转入企业的基本情况数据
        /// </summary>
        /// <param name="dt">dataTable</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>返回影响的行数</returns>
        public int CityReportHNCorpBasicInfoData(DataTable dt, out string strErrMsg)
        {
            // Sends a table of company basic information to the service's city-report operation
            // and returns the service's count.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // dt travels to the service as a DataTable argument. Changes the service makes to
                // its copy are not reflected in the caller's table here.
                return _hNCaseWebService.CityReportHNCorpBasicInfoData(dt, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                // -1 on any exception, so callers that treat a positive count as success also see
                // failure here.
                return -1;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }
        #endregion

        //上报个人基本信息,审核个人基本信息  中途返回和最后一步审核均在这里处理
        #region 上报个人基本信息,审核个人基本信息
        /// <summary>
        /// 上报个人基本信息,审核个人基本信息
        /// </summary>
        /// <param name="dt">dataTable</param>
        /// <param name="strCensorUserID">strCensorUserID</param>
        /// <param name="strCaseAdvice">strCaseAdvice</param>
        /// <param name="strUserRole">strUserRole</param>
        /// <param name="iType">iType</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>返回影响的行数</returns>
        public int CensorHNTechUserInfoData(DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, out string strErrMsg)
        {
            // Person-information review call with the same five inputs as
            // CensorHNCorpBasicInfoData but no result table. Only a count and a message come back.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // strCaseAdvice is forwarded in the same position where the company version sends
                // strCensorAdvice. The remote method receives them identically.
                return _hNCaseWebService.CensorHNTechUserInfoData(dt, strCensorUserID, strCaseAdvice, strUserRole, iType, out strErrMsg);
            }
            catch (Exception)
            {
                // The connection text overwrites any message the service might already have set
                // before the exception was raised.
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }
        #endregion

        //上报个人基本信息,审核个人基本信息    最后一步审核在这里处理  仅仅过程一下  根据确认情况  不好传值
        #region 上报个人基本信息,审核个人基本信息
        /// <summary>
        /// 上报个人基本信息,审核个人基本信息
        /// </summary>
        /// <param name="dt">dataTable</param>
        /// <param name="strCensorUserID">strCensorUserID</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>返回影响的行数</returns>
        public int CensorHNUserInfoData2(DataTable dt, string strCensorUserID, out string strErrMsg)
        {
            // Two-argument person review: the table and reviewer id only, forwarded to
            // CensorHNUserInfoData2 on the service.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // Returns the service's count unchanged. A zero from the service is passed on as
                // zero, not turned into an error.
                return _hNCaseWebService.CensorHNUserInfoData2(dt, strCensorUserID, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }
        #endregion

        //自然人信息查询  strUserName  strIDCard  strCorpName
        #region 自然人信息查询
        public string CheckUserRepeat(string strUserName, string strIDCard, string strCorpName, out string strErrMsg)
        {
            // The duplicate check returns a string, not a count, so its failure marker is an empty
            // string rather than -1.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // Name, ID card and company name are sent as given, and the reply string is
                // returned exactly as the service produced it.
                return _hNCaseWebService.CheckUserRepeat(strUserName, strIDCard, strCorpName, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                // An empty result is ambiguous: it is returned after an exception and could
                // equally come from the service, so strErrMsg is the only way to tell them apart.
                return "";
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }
        #endregion

        //市级机关转入个人基本信息
        #region 市级机关转入个人基本信息
        /// <summary>
        /// 市级机关转入个人基本信息
        /// </summary>
        /// <param name="dt">dataTable</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>返回影响的行数</returns>
        public int CityReportHNTechUserInfoData(DataTable dt, out string strErrMsg)
        {
            // City-report call for person information, built the same way as
            // CityReportHNCorpBasicInfoData.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // Only the table is sent; the service decides where the rows go and how many it
                // reports as affected.
                return _hNCaseWebService.CityReportHNTechUserInfoData(dt, out strErrMsg);
            }
            catch (Exception)
            {
                // Same -1 convention as the other integer-returning methods in this class.
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }
        #endregion

        //上报企业办案信息,审核企业办案信息
        #region 上报企业办案信息,审核企业办案信息
        /// <summary>
        /// 上报企业办案信息,审核企业办案信息
        /// </summary>
        /// <param name="dt">dataTable</param>
        /// <param name="strCensorUserID">strCensorUserID</param>
        /// <param name="strCaseAdvice">strCaseAdvice</param>
        /// <param name="strUserRole">strUserRole</param>
        /// <param name="iType">iType</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>返回影响的行数</returns>
        public int CensorHNCensorPrjInfoData(DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, out string strErrMsg)
        {
            // Review call for case rows, with the full set of reviewer, advice, role and iType
            // arguments.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // All five inputs go to the remote method in declaration order; nothing in this
                // layer checks iType or strUserRole.
                return _hNCaseWebService.CensorHNCensorPrjInfoData(dt, strCensorUserID, strCaseAdvice, strUserRole, iType, out strErrMsg);
            }
            catch (Exception)
            {
                // Any failure here gives -1 and the fixed message; the exception detail is not
                // kept.
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }
        #endregion

        //上报企业办案信息,审核企业办案信息  仅仅过程一下  根据确认情况  不好传值
        #region 上报企业办案信息,审核企业办案信息
        /// <summary>
        /// 上报企业办案信息,审核企业办案信息
        /// </summary>
        /// <param name="dt">dataTable</param>
        /// <param name="strCensorUserID">strCensorUserID</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>返回影响的行数</returns>
        public int CensorHNCensorPrjInfoData2(DataTable dt, string strCensorUserID, out string strErrMsg)
        {
            // Reduced review call for case rows, sending only the table and reviewer id.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // The returned integer is passed through as is, so its meaning comes entirely from
                // the service.
                return _hNCaseWebService.CensorHNCensorPrjInfoData2(dt, strCensorUserID, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }
        #endregion

        //上报字号信息， 审核字号信息
        #region 上报字号信息1
        /// <summary>
        /// 上报字号信息
        /// </summary>
        /// <param name="strTableName">strTableName</param>
        /// <param name="dt">dataTable</param>
        /// <param name="strCensorUserID">strCensorUserID</param>
        /// <param name="strCaseAdvice">strCaseAdvice</param>
        /// <param name="strUserRole">strUserRole</param>
        /// <param name="iType">iType</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>返回影响的行数</returns>
        public int CensorHNCreditInfoData(string strTableName, DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, out string strErrMsg)
        {
            // Unlike the other review calls, this one also takes strTableName, so a single method
            // serves more than one credit table on the service side.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // strTableName is forwarded as an ordinary string. Which tables it may name, and
                // what happens with an unknown one, is decided by the service.
                return _hNCaseWebService.CensorHNCreditInfoData(strTableName, dt, strCensorUserID, strCaseAdvice, strUserRole, iType, out strErrMsg);
            }
            catch (Exception)
            {
                // -1 with the connection message, whichever table was requested.
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }
        #endregion

        //市级机关转入企业办案情况信息
        #region 市级机关转入企业办案情况信息
        /// <summary>
        /// 市级机关转入企业办案情况信息
        /// </summary>
        /// <param name="dt">dataTable</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>返回影响的行数</returns>
        public int CityReportHNCensorPrjInfoData(DataTable dt, out string strErrMsg)
        {
            // City-report call for case rows, with the same table-plus-message shape as the other
            // CityReport methods.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // The service's count is returned unchanged; -1 only comes from the catch below,
                // unless the service itself returns it.
                return _hNCaseWebService.CityReportHNCensorPrjInfoData(dt, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }
        #endregion

        //返回修改企业办案基本情况数据
        #region
        /// <summary>
        /// 返回修改企业办案基本情况数据
        /// </summary>
        /// <param name="dt">dataTable 需返回的数据</param>
        /// <param name="strCaseStatusNum">strCaseStatusNum 返回前案件状态</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>成功 or 失败</returns>
        public int PrjGoBack(DataTable dt, string strCaseStatusNum, out string strErrMsg)
        {
            // Sends case rows back for correction. strCaseStatusNum carries the status the case
            // had before being returned, and the service uses it as it sees fit.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // The table and status value go out unchanged. The int result is passed straight
                // to the caller.
                return _hNCaseWebService.PrjGoBack(dt, strCaseStatusNum, out strErrMsg);
            }
            catch (Exception)
            {
                // Failure gives -1 here, unlike the bool-returning methods in this class, which
                // give false.
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }
        #endregion

        //返回修改个人基本情况数据
        #region
        /// <summary>
        /// 返回修改个人基本情况数据
        /// </summary>
        /// <param name="dt">dataTable 需返回的数据</param>
        /// <param name="strCaseStatusNum">strCaseStatusNum 返回前案件状态</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>成功 or 失败</returns>
        public int UserGoBack(DataTable dt, string strCaseStatusNum, out string strErrMsg)
        {
            // Same return-for-correction flow as PrjGoBack, aimed at person rows.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // strCaseStatusNum is not checked or padded here, in contrast to the STATENUM
                // padding in ReadHNPrjImageInfo.
                return _hNCaseWebService.UserGoBack(dt, strCaseStatusNum, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }
        #endregion

        //返回修改公司基本情况数据
        #region
        /// <summary>
        /// 返回修改公司基本情况数据
        /// </summary>
        /// <param name="dt">dataTable 需返回的数据</param>
        /// <param name="strCaseStatusNum">strCaseStatusNum 返回前案件状态</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>成功 or 失败</returns>
        public int CorpGoBack(DataTable dt, string strCaseStatusNum, out string strErrMsg)
        {
            // Same return-for-correction flow again, this time for company rows.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // The three GoBack methods differ only in the remote method they call; their
                // arguments and failure handling are the same.
                return _hNCaseWebService.CorpGoBack(dt, strCaseStatusNum, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }
        #endregion

        //上报字号信息
        #region 上报字号信息2
        /// <summary>
        /// 上报字号信息
        /// </summary>
        /// <param name="strTableName">strTableName</param>
        /// <param name="dt">dataTable</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>返回影响的行数</returns>
        public int CityReportHNCreditInfoData(string strTableName, DataTable dt, out string strErrMsg)
        {
            // Report call that takes a table name, like CensorHNCreditInfoData, but without any
            // reviewer arguments.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // Both the table name and the rows are forwarded unchanged to the service.
                return _hNCaseWebService.CityReportHNCreditInfoData(strTableName, dt, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }
        #endregion
        #endregion

        //社会查询
        #region 社会查询
        //获取本地个人基本情况数据集
        #region 本地个人基本情况数据集
        /// <summary>
        /// 获取本地个人基本情况数据集
        /// </summary>
        /// <param name="strServerUserNum">strServerUserNum</param>
        /// <param name="strErrMsg">返回的错误代码</param>
        /// <returns>返回本地个人基本情况数据集</returns>
        public DataSet ReadHNUserInfoDetails_New(string strServerUserNum, out string strErrMsg)
        {
            // Fetches one person's details by server-side number and returns the decompressed
            // DataSet.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // strServerUserNum is passed as given; a number the service does not know leads to
                // whatever the service returns, null included.
                bytes = _hNCaseWebService.ReadHNUserInfoDetails_New(strServerUserNum, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                // The DataSet can hold several tables; this method does not look at them, unlike
                // the image readers below.
                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //从服务器上读取自然人的图片
        #region 根据Corpid读取所有从服务器端读取单个自然人照片
        /// <summary>
        /// 根据CorpImageNum读取所有从服务器端读取单个自然人照片  g
        /// </summary>
        /// <param name="ServerUserImageNum">UserImageNum</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>dataset</returns>
        public byte[] ReadHNUserImageInfo(string ServerUserImageNum, out string strErrMsg)
        {
            // Image reader: the reply is a compressed DataSet, and only one byte[] column of its
            // first row is returned to the caller.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // The image number is sent as given; unlike ReadHNPrjImageInfo, no state number is
                // added.
                bytes = _hNCaseWebService.ReadHNUserImageInfo(ServerUserImageNum, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                // Kept as a local so its first table can be checked before the image column is
                // read.
                DataSet ds = Belralin.DecompressDataSet(bytes, ref strErrMsg);
                // Only the first table and first row are used. An empty first table gives null,
                // and a DataSet with no tables throws inside the try, which also ends as null with
                // the connection message.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                    return (byte[])(ds.Tables[0].Rows[0]["UserImage"]);
                return null;

            }
            catch (Exception)
            {
                // The catch also covers a failed cast: if the UserImage cell is DBNull, the byte[]
                // cast throws and the caller sees null with the connection text.
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //根据Corpid读取所有从服务器端读取单个企业照片
        #region 根据Corpid读取所有从服务器端读取单个企业照片
        /// <summary>
        ///  根据CorpImageNum读取所有从服务器端读取单个企业照片 
        /// </summary>
        /// <param name="ServerCorpImageNum">CorpImageNum</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>dataset</returns>
        public byte[] ReadHNCorpImageInfo(string ServerCorpImageNum, out string strErrMsg)
        {
            // Company-image version of ReadHNUserImageInfo, reading the CorpImage column instead
            // of UserImage.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // As with the person image, the number goes to the service unchanged.
                bytes = _hNCaseWebService.ReadHNCorpImageInfo(ServerCorpImageNum, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                // If decompression returns null, the check below returns null and keeps the
                // message from decompression.
                DataSet ds = Belralin.DecompressDataSet(bytes, ref strErrMsg);
                // With a first table of, for example, three rows, only row 0's CorpImage is
                // returned and the other rows are ignored.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                    return (byte[])(ds.Tables[0].Rows[0]["CorpImage"]);
                return null;
            }
            catch (Exception)
            {
                // Whatever the cause — a network error, a missing table or a non-byte[] cell — the
                // result is null plus this message.
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }

        #endregion

        //获取企业的详细信息
        #region 获取企业的详细信息
        /// <summary>
        /// 获取企业的详细信息
        /// </summary>
        /// <param name="strCorpId">strCorpId</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>返回dataset</returns>
        public DataSet ReadHNCorpInfoDetails(string strCorpId, out string strErrMsg)
        {
            // Fetches company details by strCorpId and returns the decompressed tables unchanged.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // strCorpId goes to the service as an unchecked string; an empty id is sent as is.
                bytes = _hNCaseWebService.ReadHNCorpInfoDetails(strCorpId, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //获取企业的详细信息
        #region 获取企业的详细信息
        /// <summary>
        /// 获取企业的详细信息
        /// </summary>
        /// <param name="strCorpId">strCorpId</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>返回dataset</returns>
        public DataSet ReadHNCaseCorpInfoDetails(string strCorpId, out string strErrMsg)
        {
            // Takes the same strCorpId argument as ReadHNCorpInfoDetails but calls a different
            // remote method, ReadHNCaseCorpInfoDetails, so the two can return different tables for
            // the same id.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // The reply is compressed like every other DataSet reply here and goes through the
                // same decompression step.
                bytes = _hNCaseWebService.ReadHNCaseCorpInfoDetails(strCorpId, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //获取字号查询自然人信息  字典类型的
        #region 获取字号查询自然人信息
        /// <summary>
        /// 获取字号查询自然人信息
        /// </summary>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>返回dataset</returns>
        public bool ReadHNUserDicInfo(out string strErrMsg)
        {
            // Dictionary loader: instead of returning the tables, it merges them into
            // m_UserInfo.DidscDS and returns true or false.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            // Declared outside the try only to be assigned inside it; the DataSet itself is not
            // returned to the caller.
            DataSet ds = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                bytes = _hNCaseWebService.ReadHNUserDicInfo(out strErrMsg);

                // false with the service's message when nothing comes back; DidscDS is left
                // untouched.
                if (bytes == null)
                {
                    return false;
                }

                ds = Belralin.DecompressDataSet(bytes, ref strErrMsg);

                // A null from decompression also leaves DidscDS unchanged and returns false.
                if (ds == null)
                {
                    return false;
                }

                // Existing tables are not refreshed: if DidscDS already holds a table named X and
                // the reply carries X and Y, only Y is added and X keeps its older rows. dt.Copy()
                // is needed because a DataTable can belong to only one DataSet, and dt still
                // belongs to ds.
                foreach (DataTable dt in ds.Tables)
                {
                    if (!m_UserInfo.DidscDS.Tables.Contains(dt.TableName))
                        m_UserInfo.DidscDS.Tables.Add(dt.Copy());
                }

                // true means the reply was decompressed, even if it held no tables or every table
                // name was already present.
                return true;
            }
            catch (Exception)
            {
                // An exception part way through the loop returns false, but tables already copied
                // into DidscDS stay there.
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //获取字号查询企业信息  字典类型的
        #region 获取字号查询企业信息
        /// <summary>
        /// 获取字号查询企业信息
        /// </summary>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>返回dataset</returns>
        public bool ReadHNCorpDicInfo(out string strErrMsg)
        {
            // Company-dictionary loader with the same merge rules as ReadHNUserDicInfo: existing
            // table names are kept and new ones are copied in.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            DataSet ds = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // This is the only argument-free remote call besides the other dictionary loaders.
                // The service chooses which tables to send.
                bytes = _hNCaseWebService.ReadHNCorpDicInfo(out strErrMsg);

                if (bytes == null)
                {
                    return false;
                }

                ds = Belralin.DecompressDataSet(bytes, ref strErrMsg);

                if (ds == null)
                {
                    return false;
                }

                // Because the first table loaded under a name wins, the order in which the
                // dictionary loaders run decides which copy of a shared table name DidscDS keeps.
                foreach (DataTable dt in ds.Tables)
                {
                    if (!m_UserInfo.DidscDS.Tables.Contains(dt.TableName))
                        m_UserInfo.DidscDS.Tables.Add(dt.Copy());
                }

                // Success here does not mean any table was added, only that the reply could be
                // read.
                return true;
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //获取字号查询信用信息  字典类型的
        #region 获取字号查询信用信息
        /// <summary>
        /// 获取字号查询信用信息
        /// </summary>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>成功 or 失败</returns>
        public bool ReadHNCreditDicInfo(out string strErrMsg)
        {
            // Credit-dictionary loader, merging into DidscDS under the same keep-existing rule as
            // the other loaders.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            DataSet ds = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // A null reply returns false before DidscDS is touched.
                bytes = _hNCaseWebService.ReadHNCreditDicInfo(out strErrMsg);

                if (bytes == null)
                {
                    return false;
                }

                ds = Belralin.DecompressDataSet(bytes, ref strErrMsg);

                if (ds == null)
                {
                    return false;
                }

                // Table names are compared through DataTableCollection.Contains. A table already
                // present under the same name is skipped, not replaced.
                foreach (DataTable dt in ds.Tables)
                {
                    if (!m_UserInfo.DidscDS.Tables.Contains(dt.TableName))
                        m_UserInfo.DidscDS.Tables.Add(dt.Copy());
                }

                return true;
            }
            catch (Exception)
            {
                // false with the fixed message, with any tables already added left in DidscDS.
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //获取字号查询企业信息  字典类型的
        #region 获取字号查询企业信息
        /// <summary>
        /// 获取字号查询企业信息
        /// </summary>
        /// <param name="strTableName">字典名</param>
        /// <param name="strServerId">Id</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>返回dataset</returns>
        public DataSet ReadHNCreditDetails(string strTableName, string strServerId, out string strErrMsg)
        {
            // Despite the shared summary, this returns one credit record's tables, selected by a
            // table name and a server id, instead of merging into DidscDS.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // strTableName and strServerId are both sent as strings, whereas
                // DeleteHNCreditData takes its server id as an int.
                bytes = _hNCaseWebService.ReadHNCreditDetails(strTableName, strServerId, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //获取从服务器端的所有基础资料数据
        #region 获取从服务器端的所有基础资料数据
        /// <summary>
        /// 获取从服务器端的所有基础资料数据
        /// </summary>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>返回dataset</returns>
        public bool GetHNCaseDictionaryDataSet(out string strErrMsg)
        {
            // Loads all base dictionary tables from the server into DidscDS, skipping any table
            // name already present.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            DataSet ds = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // One remote call fetches every dictionary table, so the reply can be larger than
                // the single-dictionary loaders above.
                bytes = _hNCaseWebService.GetHNCaseDictionaryDataSet(out strErrMsg);

                if (bytes == null)
                {
                    return false;
                }

                ds = Belralin.DecompressDataSet(bytes, ref strErrMsg);

                if (ds == null)
                {
                    return false;
                }

                // Calling this after the other loaders adds only the tables they did not already
                // supply; calling it twice adds nothing new the second time.
                foreach (DataTable dt in ds.Tables)
                {
                    if (!m_UserInfo.DidscDS.Tables.Contains(dt.TableName))
                        m_UserInfo.DidscDS.Tables.Add(dt.Copy());
                }

                // Returns true even when every table was skipped as a duplicate.
                return true;
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion
        #endregion

        //市网监系统数据管理
        #region 市网监系统数据管理
        //市网监系统企业办案涉嫌违法公司基本情况数据管理
        #region 市网监系统企业办案涉嫌违法公司基本情况数据管理
        /// <summary>
        /// 市网监系统企业办案涉嫌违法公司基本情况数据管理
        /// </summary>
        /// <param name="strStateNum">strStateNum</param>
        /// <param name="strFilter">strFilter</param>
        /// <param name="strOrder">strOrder</param>
        /// <param name="nPageSize">nPageSize</param>
        /// <param name="nPageIndex">nPageIndex</param>
        /// <param name="nRecordSetCount">nRecordSetCount</param>
        /// <param name="nPageCount">nPageCount</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>dataset</returns>
        public DataSet GetHNCaseCorpBasicInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged query that also sends strStateNum in front of the usual filter, order and
            // paging arguments.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            // Totals are zeroed here as in the other paged methods, and nPageIndex is sent as the
            // caller gave it.
            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // strStateNum goes out exactly as passed, with none of the zero padding that
                // ReadHNPrjImageInfo applies to the user's STATENUM.
                bytes = _hNCaseWebService.GetHNCaseCorpBasicInfoManageDataSet(strStateNum, strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                // Failure gives null and the fixed message. The ref totals then hold zero unless
                // the service already set them.
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //市网监系统企业办案涉嫌违法公司基本情况数据管理
        #region 市网监系统企业办案涉嫌违法公司基本情况数据管理
        /// <summary>
        /// 市网监系统企业办案涉嫌违法公司基本情况数据管理1
        /// </summary>
        /// <param name="strFilter">strFilter</param>
        /// <param name="strOrder">strOrder</param>
        /// <param name="nPageSize">nPageSize</param>
        /// <param name="nPageIndex">nPageIndex</param>
        /// <param name="nRecordSetCount">nRecordSetCount</param>
        /// <param name="nPageCount">nPageCount</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>dataset</returns>
        public DataSet GetHNCorpBasicInfoManageDataSet_Temp(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged query without a state number, sent to the service's _Temp variant of the
            // company query.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // Apart from the missing strStateNum, the argument order matches
                // GetHNCaseCorpBasicInfoManageDataSet.
                bytes = _hNCaseWebService.GetHNCorpBasicInfoManageDataSet_Temp(strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //市网监系统企业办案涉嫌违法公司基本情况数据管理
        #region 市网监系统企业办案涉嫌违法公司基本情况数据管理
        /// <summary>
        /// 市网监系统企业办案涉嫌违法公司基本情况数据管理
        /// </summary>
        /// <param name="strStateNum">strStateNum</param>
        /// <param name="strFilter">strFilter</param>
        /// <param name="strOrder">strOrder</param>
        /// <param name="nPageSize">nPageSize</param>
        /// <param name="nPageIndex">nPageIndex</param>
        /// <param name="nRecordSetCount">nRecordSetCount</param>
        /// <param name="nPageCount">nPageCount</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>dataset</returns>
        public DataSet GetHNCaseUserInfoBasicInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Person version of the state-scoped paged query, with strStateNum sent first as is.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // nRecordSetCount and nPageCount were just zeroed, so any nonzero values
                // afterwards come from the service.
                bytes = _hNCaseWebService.GetHNCaseUserInfoBasicInfoManageDataSet(strStateNum, strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //市网监系统企业办案涉嫌违法个人基本情况数据管理
        #region 市网监系统企业办案涉嫌违法个人基本情况数据管理
        /// <summary>
        /// 市网监系统企业办案涉嫌违法个人基本情况数据管理1
        /// </summary>
        /// <param name="strFilter">strFilter</param>
        /// <param name="strOrder">strOrder</param>
        /// <param name="nPageSize">nPageSize</param>
        /// <param name="nPageIndex">nPageIndex</param>
        /// <param name="nRecordSetCount">nRecordSetCount</param>
        /// <param name="nPageCount">nPageCount</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>dataset</returns>
        public DataSet GetHNTechUserInfoBasicInfoManageDataSet_Temp(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged person query without a state number, calling the service's _Temp person
            // method.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // The page size is passed through unchecked; a zero or negative value goes to the
                // service as is.
                bytes = _hNCaseWebService.GetHNTechUserInfoBasicInfoManageDataSet_Temp(strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //市网监系统企业办案涉嫌违法公司责任人情况数据管理
        #region 市网监系统企业办案涉嫌违法公司责任人情况数据管理
        /// <summary>
        /// 市网监系统企业办案涉嫌违法公司责任人情况数据管理
        /// </summary>
        /// <param name="strCorpID">strCorpID</param>
        /// <param name="strCorpName">strCorpName</param>
        /// <param name="strFullCorpCode">strFullCorpCode</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>dataset</returns>
        public DataSet GetHNCaseCorpUserInfoBasicDetailsDataSet(string strCorpID, string strCorpName, string strFullCorpCode, out string strErrMsg)
        {
            // Looks up responsible persons for one company using three keys at once — id, name and
            // full code — all forwarded as given.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // No paging here: the whole result arrives as one compressed DataSet.
                bytes = _hNCaseWebService.GetHNCaseCorpUserInfoBasicDetailsDataSet(strCorpID, strCorpName, strFullCorpCode, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //市网监系统企业办案涉嫌违法个人自然人详细信息
        #region 市网监系统企业办案涉嫌违法个人自然人详细信息
        /// <summary>
        /// 市网监系统企业办案涉嫌违法个人自然人详细信息
        /// </summary>
        /// <param name="strServerUserNum">strServerUserNum</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>dataset</returns>
        public DataSet GetHNCaseCorpUserWorkAchDataSet(string strServerUserNum, out string strErrMsg)
        {
            // Fetches details for one person by server number and returns the tables as
            // decompressed.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // A null reply and a thrown exception both give null; only strErrMsg separates the
                // two.
                bytes = _hNCaseWebService.GetHNCaseCorpUserWorkAchDataSet(strServerUserNum, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //市网监系统企业办案涉嫌项目信息数据管理
        #region 市网监系统企业办案涉嫌项目信息数据管理
        /// <summary>
        /// 市网监系统企业办案涉嫌项目信息数据管理1
        /// </summary>
        /// <param name="strFilter">strFilter</param>
        /// <param name="strOrder">strOrder</param>
        /// <param name="nPageSize">nPageSize</param>
        /// <param name="nPageIndex">nPageIndex</param>
        /// <param name="nRecordSetCount">nRecordSetCount</param>
        /// <param name="nPageCount">nPageCount</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>dataset</returns>
        public DataSet GetHNCaseProjectBasicInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // State-scoped paged query for project rows, built like
            // GetHNCaseCorpBasicInfoManageDataSet.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // strStateNum is forwarded without padding, so callers must pass it in whatever
                // form the service expects.
                bytes = _hNCaseWebService.GetHNCaseProjectBasicInfoManageDataSet(strStateNum, strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //市网监系统企业办案涉嫌项目主体详细信息
        #region 市网监系统企业办案涉嫌项目主体详细信息
        /// <summary>
        /// 市网监系统企业办案涉嫌项目主体详细信息
        /// </summary>
        /// <param name="strServerPrjNum">strServerPrjNum</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>dataset</returns>
        public DataSet GetHNCaseProjectUserDetailsDataSet(string strServerPrjNum, out string strErrMsg)
        {
            // Reads the persons linked to one project, keyed by strServerPrjNum.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // The project number is sent unchanged and the reply is decompressed like every
                // other DataSet reply.
                bytes = _hNCaseWebService.GetHNCaseProjectUserDetailsDataSet(strServerPrjNum, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //市网监系统企业办案转移项目信息数据管理
        #region 市网监系统企业办案转移项目信息数据管理
        /// <summary>
        /// 市网监系统企业办案转移项目信息数据管理1
        /// </summary>
        /// <param name="strFilter">strFilter</param>
        /// <param name="strOrder">strOrder</param>
        /// <param name="nPageSize">nPageSize</param>
        /// <param name="nPageIndex">nPageIndex</param>
        /// <param name="nRecordSetCount">nRecordSetCount</param>
        /// <param name="nPageCount">nPageCount</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>dataset</returns>
        public DataSet GetHNCaseBargainPrjInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // State-scoped paged query for transfer project rows, with the same paging rules as
            // the other paged methods.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // The totals and page index come back through ref from this call, whether or not a
                // DataSet follows.
                bytes = _hNCaseWebService.GetHNCaseBargainPrjInfoManageDataSet(strStateNum, strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //市网监系统企业办案转移项目主体详细信息
        #region 市网监系统企业办案转移项目主体详细信息
        /// <summary>
        /// 市网监系统企业办案转移项目主体详细信息
        /// </summary>
        /// <param name="strServerPrjNum">strServerPrjNum</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>dataset</returns>
        public DataSet GetHNCaseBargainUserDetailsDataSet(string strServerPrjNum, out string strErrMsg)
        {
            // Reads the persons linked to one transfer project by strServerPrjNum.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // Uses the same argument shape as GetHNCaseProjectUserDetailsDataSet but calls
                // GetHNCaseBargainUserDetailsDataSet on the service.
                bytes = _hNCaseWebService.GetHNCaseBargainUserDetailsDataSet(strServerPrjNum, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //从server数据量案件类型信息
        #region 从server数据量案件类型信息
        /// <summary>
        /// 从server数据量案件类型信息
        /// </summary>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>dataset</returns>
        public DataSet GettbOpTypeDicDataSet(out string strErrMsg)
        {
            // Returns the case-type dictionary directly as a DataSet; unlike the dictionary
            // loaders, it does not add anything to DidscDS.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // No input is sent; the service decides which rows to return.
                bytes = _hNCaseWebService.GettbOpTypeDicDataSet(out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //还原退回项目的基本信息
        #region 还原退回项目的基本信息
        /// <summary>
        /// 还原退回项目的基本信息
        /// </summary>
        /// <param name="strID">strID</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>dataset</returns>
        public DataSet ReadCensorPrjInfo001(string strID, out string strErrMsg)
        {
            // Reads returned-project data by strID. The three ReadCensorPrjInfo methods differ
            // only in the remote method they call.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // strID is an unchecked string here, as in 002 and 003.
                bytes = _hNCaseWebService.ReadCensorPrjInfo001(strID, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //还原退回项目的基本信息根据pkid
        #region 还原退回项目的基本信息根据pkid
        /// <summary>
        /// 还原退回项目的基本信息根据pkid
        /// </summary>
        /// <param name="strID">被还原的被立案主体的编号（在退回表中的PkId编号）</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>dataset</returns>
        public DataSet ReadCensorPrjInfo002(string strID, out string strErrMsg)
        {
            // Same shape as ReadCensorPrjInfo001; its parameter comment says strID is the PkId in
            // the return table.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // The id is sent as a string even though its comment calls it a PkId; any
                // conversion happens on the service.
                bytes = _hNCaseWebService.ReadCensorPrjInfo002(strID, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //还原用户审核通过前的基本信息
        #region 还原用户审核通过前的基本信息
        /// <summary>
        /// 还原用户审核通过前的基本信息
        /// </summary>
        /// <param name="strID">strID</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>dataset</returns>
        public DataSet ReadCensorPrjInfo003(string strID, out string strErrMsg)
        {
            // Third read variant, keyed by strID, calling ReadCensorPrjInfo003 on the service.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // Null from the service gives null here, keeping the service's message.
                bytes = _hNCaseWebService.ReadCensorPrjInfo003(strID, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion
        #endregion

        //维护管理辅助功能
        #region 维护管理辅助功能
        //删除一条信用记录
        #region 删除一条信用记录
        /// <summary>
        /// 删除一条信用记录
        /// </summary>
        /// <param name="strTableName"></param>
        /// <param name="ServerId"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool DeleteHNCreditData(string strTableName, int ServerId, out string strErrMsg)
        {
            // Deletes one credit record chosen by table name and integer server id. The bool
            // result comes straight from the service.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);
                // Getting the proxy and calling the service sit together inside the try, so a
                // failure in either one returns false.
                return _hNCaseWebService.DeleteHNCreditData(strTableName, ServerId, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                // false here cannot be told apart from a service-side false except by the message
                // text.
                return false;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }
        #endregion

        //修改信用信息
        #region 修改信用信息
        /// <summary>
        /// 修改信用信息
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="IsAdd"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool UpdateHNCreditInfo(DataTable dt, bool IsAdd, out string strErrMsg)
        {
            // IsAdd is forwarded as given, so a single remote method handles both inserting and
            // changing credit rows depending on that flag.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);
                // The table's rows are sent as they are; this layer does no checking of columns or
                // row state.
                return _hNCaseWebService.UpdateHNCreditInfo(dt, IsAdd, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                // Any exception gives false with the fixed connection message.
                return false;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }
        #endregion
        #endregion
        #endregion

        #region   个人会员采集
        /// <summary>
        /// 市级机关转入离职人员
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int UserLeaveGoBack(DataTable dt, string strCaseStatusNum, out string strErrMsg)
        {
            // Sends rows with a prior status value, following the same pattern as the GoBack
            // methods, to the service's UserLeaveGoBack operation.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // The table, status and message are forwarded unchanged; the int result comes from
                // the service.
                return _hNCaseWebService.UserLeaveGoBack(dt, strCaseStatusNum, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }

        /// <summary>
        /// 读取会员管理数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetHNUserLeaveInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged query for leave records, following the same zero-then-call handling of the ref
            // totals as the other paged methods.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // The caller's nPageIndex goes out as given and may be changed by the service
                // through ref.
                bytes = _hNCaseWebService.GetHNUserLeaveInfoManageDataSet(strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }

        /// <summary>
        /// Report call for leave rows, returning the service's count or -1 when an exception is
        /// caught.
        /// </summary>
        public int CityReportHNUserLeaveData(DataTable dt, out string strErrMsg)
        {
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // Only dt is sent. The caller learns the result only through the returned count
                // and strErrMsg.
                return _hNCaseWebService.CityReportHNUserLeaveData(dt, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }
        /// <summary>
        /// 读取会员管理数据
        /// </summary>
        /// <returns></returns>
        public DataSet ReadHNUserLeaveDetails(string strServerUserNum, out string strErrMsg)
        {
            // Reads one leave record's tables by server-side person number.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // The number is forwarded unchanged, and a null reply gives null while keeping the
                // service's message.
                bytes = _hNCaseWebService.ReadHNUserLeaveDetails(strServerUserNum, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        /// <summary>
        ///审核离职人员信息
        /// </summary>
        /// <returns></returns>
        public int CensorHNUserLeaveData(DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, out string strErrMsg)
        {
            // Leave-record review call with the same five inputs as CensorHNTechUserInfoData.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // strUserRole and iType pass through unchecked; which review step they mean is up
                // to the service.
                return _hNCaseWebService.CensorHNUserLeaveData(dt, strCensorUserID, strCaseAdvice, strUserRole, iType, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }
        /// <summary>
        /// Two-argument leave review: only the table and reviewer id are sent, and the result is
        /// the service's count or -1.
        /// </summary>
        public int CensorHNUserLeaveData2(DataTable dt, string strCensorUserID, out string strErrMsg)
        {
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // The count is returned exactly as the service gives it.
                return _hNCaseWebService.CensorHNUserLeaveData2(dt, strCensorUserID, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }

        /// <summary>
        /// 删除一条会员信息记录
        /// </summary>
        /// <param name="strLoginUserName"></param>
        /// <param name="strServerUserNum"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool DeleteHNUserInfo(string strLoginUserName, string strServerUserNum, out string strErrMsg)
        {
            // Deletes one person record, sending the login user name along with the server number.
            // Both are forwarded unchanged.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);
                // A false from the service and a false from the catch differ only in strErrMsg.
                return _hNCaseWebService.DeleteHNUserInfo(strLoginUserName, strServerUserNum, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }
        #endregion

        #region 企业相关证件照片的查询

        //从服务器上读取案件文件的图片
        #region 根据Corpid读取所有从服务器端读取单个证件照片
        /// <summary>
        /// 根据CorpImageNum读取所有从服务器端读取单个证件照片
        /// </summary>
        /// <param name="ServerPrjImageNum">PrjImageNum</param>
        /// <param name="strErrMsg">strErrMsg</param>
        /// <returns>dataset</returns>
        public byte[] ReadHNPrjImageInfo(string ServerPrjImageNum, out string strErrMsg)
        {
            // Reads one image for a case document. It first builds a three-character state number
            // from the logged-in user's attributes, then reads the PrjImage column of the first
            // row.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            // This read and the padding below run before the try. An exception raised here, for
            // example if the attribute lookup returns null, reaches the caller instead of becoming
            // the connection message.
            string sTateNum = m_UserInfo.UserAttr["STATENUM"].Trim();

            // Pads to three characters: " 7 " trims to "7" and becomes "007", "41" becomes "041",
            // while "410" and longer values stay as they are. An empty string has length 0 and
            // also stays unchanged.
            if (sTateNum.Length == 1) sTateNum = "00" + sTateNum;
            else if (sTateNum.Length == 2) sTateNum = "0" + sTateNum;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);

                // The padded state number goes first, ahead of the image number. Other methods
                // that send a state number take it from their caller and do not pad it.
                bytes = _hNCaseWebService.ReadHNPrjImageInfo(sTateNum, ServerPrjImageNum, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                // Decompressed like the other image readers. A null DataSet falls through to the
                // null return below.
                DataSet ds = Belralin.DecompressDataSet(bytes, ref strErrMsg);
                // Only row 0 of the first table is read. An empty table returns null, and a
                // missing table or a DBNull cell throws into the catch.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                    return (byte[])(ds.Tables[0].Rows[0]["PrjImage"]);
                return null;

            }
            catch (Exception)
            {
                // Failures from decompressing or casting the image end here with the same text as
                // network failures.
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion
        #endregion

        #region 维护管理辅助功能2
        //查询一条记录
        #region 身份证查询
        /// <summary>
        /// 身份证查询
        /// </summary>
        /// <param name="strUserName"></param>
        /// <param name="strIDCard"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet ReadUserIDCard(string strUserName, string strIDCard, out string strErrMsg)
        {
            // Looks up ID-card data by name and card number, and returns the decompressed DataSet
            // or null.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);
                // Name and card number are both sent as given; empty strings are not rejected in
                // this layer.
                bytes = _hNCaseWebService.ReadUserIDCard(strUserName, strIDCard, out strErrMsg);

                if (bytes == null)
                {
                    return null;
                }

                // The reply can hold several tables; they are returned as decompressed, without
                // further checks.
                return Belralin.DecompressDataSet(bytes, ref strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;

                bytes = null;
            }
        }
        #endregion

        //校验一条记录
        #region 校验
        /// <summary>
        /// 校验
        /// </summary>
        /// <param name="strServerUserNum"></param>
        /// <param name="dt"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool SaveUserIDCardInfo(string strServerUserNum, DataTable dt, out string strErrMsg)
        {
            // Saves ID-card data for one person: strServerUserNum and the table are sent, and the
            // bool comes back from the service.
            strErrMsg = "";

            HNCaseWebService.HNCaseWebService _hNCaseWebService = null;

            byte[] bytes = null;

            try
            {
                this.m_UserInfo.GetHNCaseWebService(out _hNCaseWebService);
                // The service's bool is returned directly; nothing is decompressed on this path.
                return _hNCaseWebService.SaveUserIDCardInfo(strServerUserNum, dt, out strErrMsg);
            }
            catch (Exception)
            {
                // false with the fixed message when getting the proxy or the remote call throws.
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (_hNCaseWebService != null) _hNCaseWebService.Dispose();
                _hNCaseWebService = null;
            }
        }
        #endregion
        #endregion
    }
}
