/*
 * Client-side wrappers for the CsFileService remote service, covering two areas: building,
 * listing, rebuilding, locating and deleting data packages, and reviewing application files. For
 * each call, a method asks the UserInfo obtained in the constructor for a proxy through
 * GetCsFileService, forwards its arguments and disposes the proxy in a finally block. The paged
 * list queries receive compressed bytes and expand them with Common.Belralin.DecompressDataSet,
 * while the status and file-item queries receive DataSets directly and the picture query returns
 * raw bytes. Failure shows as null, false, -1 or an empty string plus strErrMsg, and any exception
 * in the try block becomes one fixed cannot-connect message. Zzlx is a local code mapping that
 * makes no service call.
 */
using System;
using System.Data;

namespace BELRALIN.MI.OperationLogic
{
    /// <summary>
    /// 申请文件管理逻辑类
    /// </summary>
    public class CsFileManagerClass
    {
        #region 类变量 ############################################

        /// <summary>
        /// Set in the constructor; every service method gets its CsFileService proxy through this
        /// object.
        /// </summary>
        private UserInfo m_UserInfo = null;

        #endregion

        #region 构造函数及析构函数 ################################

        /// <summary>
        /// 构造函数
        /// </summary>
        public CsFileManagerClass()
        {
            // Has to run before any method, since none of them checks m_UserInfo for null.
            m_UserInfo = UserInfo.CreateInstance();
        }

        #endregion

        #region 申请文件管理
        /// <summary>
        /// 按条件查询申请文件信息
        /// </summary>
        /// <param name="strFilter">查询条件</param>
        /// <param name="strOrder">排序方式</param>
        /// <param name="nPageSize">每页记录数</param>
        /// <param name="nPageIndex">当前页序号</param>
        /// <param name="nRecordSetCount">记录集总数</param>
        /// <param name="nPageCount">页数</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns></returns>
        public DataSet GetAptitudeAttachGenPackageListDataSet(string strFilter, string strOrder,
            int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Assigned first because an out parameter must have a value on every path, including
            // the catch.
            strErrMsg = "";

            CsFileService.CsFileService objPropagate = null;
            byte[] byData = null;

            // Unlike the batch queries, the totals are zeroed before the call, so on a connection
            // failure the caller sees 0 records and 0 pages, while nPageIndex keeps the caller's
            // value.
            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                //初始化服务接口
                m_UserInfo.GetCsFileService(out objPropagate);

                // The public name differs from the service method it calls,
                // GetCsFileGenPackageListDataSet; the server fills in the paging values through
                // the ref arguments.
                byData = objPropagate.GetCsFileGenPackageListDataSet(strFilter, strOrder, nPageSize,
                                ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                // Null bytes give a null DataSet; otherwise the bytes are decompressed, and a
                // decompression message lands in strErrMsg.
                if (byData == null)
                    return null;
                else
                    return Common.Belralin.DecompressDataSet(byData, ref strErrMsg);
            }
            catch (System.Exception)
            {
                // Every exception, from the proxy setup, the call or the decompression, gets this
                // same text.
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                // Runs after every return and catch, so the proxy is released once per call; it is
                // still null if GetCsFileService threw.
                if (objPropagate != null)
                    objPropagate.Dispose();
                objPropagate = null;
                byData = null;
            }
        }

        /// <summary>
        /// 生成资料包
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int GenCsFilePackage(DataTable dt, out string strErrMsg)
        {
            // Initialised here so the out value is defined even if the service call throws.
            strErrMsg = "";

            CsFileService.CsFileService objPropagate = null;

            try
            {
                //初始化服务接口
                m_UserInfo.GetCsFileService(out objPropagate);

                // The DataTable is passed as it is, not compressed like the DataSets in the query
                // methods, and the service's int is returned unchanged.
                return objPropagate.GenCsFilePackage(dt, out strErrMsg);
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                // -1 is this wrapper's failure value, so a caller should check strErrMsg before
                // treating the result as a value from the service.
                return -1;
            }
            finally
            {
                if (objPropagate != null)
                    objPropagate.Dispose();
                objPropagate = null;
            }
        }

        /// <summary>
        /// 按条件查询已生成的随文资料包信息
        /// </summary>
        /// <param name="strFilter">查询条件</param>
        /// <param name="strOrder">排序方式</param>
        /// <param name="nPageSize">每页记录数</param>
        /// <param name="nPageIndex">当前页序号</param>
        /// <param name="nRecordSetCount">记录集总数</param>
        /// <param name="nPageCount">页数</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns></returns>
        public DataSet GetCsFilePackageInfoDataSet(string strFilter, string strOrder,
            int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            strErrMsg = "";

            CsFileService.CsFileService objPropagate = null;
            byte[] byData = null;

            // Zeroed for the same reason as in the package list query: a failed call leaves clear
            // totals of 0.
            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                //初始化服务接口
                m_UserInfo.GetCsFileService(out objPropagate);

                // The server decides paging and writes the page index, record count and page count
                // back through the ref arguments.
                byData = objPropagate.GetCsFilePackageInfoDataSet(strFilter, strOrder, nPageSize,
                                ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (byData == null)
                    return null;
                else
                    return Common.Belralin.DecompressDataSet(byData, ref strErrMsg);
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (objPropagate != null)
                    objPropagate.Dispose();
                objPropagate = null;
                byData = null;
            }
        }

        /// <summary>
        /// 删除资料包
        /// </summary>
        /// <param name="strDataPackagePath">资料包所在路径</param>
        /// <param name="strDataPackageFileName">资料包文件</param>
        /// <param name="strPackagedDate">打包日期</param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool DeleteDataPackage(string strDataPackagePath, string strDataPackageFileName, string strPackagedDate, out string strErrMsg)
        {
            // Path, file name and packaging date together identify the package; all three go to
            // the server unchanged.
            strErrMsg = "";

            CsFileService.CsFileService objPropagate = null;

            try
            {
                //初始化服务接口
                m_UserInfo.GetCsFileService(out objPropagate);

                // The deletion happens on the server side; this method only relays the server's
                // result and message.
                return objPropagate.DeleteDataPackage(strDataPackagePath, strDataPackageFileName, strPackagedDate, out strErrMsg);
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (objPropagate != null)
                    objPropagate.Dispose();
                objPropagate = null;
            }
        }

        /// <summary>
        /// 重新生成资料包
        /// </summary>
        /// <param name="strDataPackagePath">资料包所在路径</param>
        /// <param name="strDataPackageFileName">资料包文件名</param>
        /// <param name="strPackID">资料包编号（随文资料包编号）</param>
        /// <param name="strErrMsg">错误信息</param>
        ///<returns></returns>
        public bool ReCreatePackage(string strDataPackagePath, string strDataPackageFileName, string strPackID, out string strErrMsg)
        {
            // Must be set before the try so the out parameter is defined on the exception path
            // too.
            strErrMsg = "";

            CsFileService.CsFileService objPropagate = null;

            try
            {
                //初始化服务接口
                m_UserInfo.GetCsFileService(out objPropagate);

                // strPackID is passed with the path and file name so the server can rebuild that
                // package in place.
                return objPropagate.ReCreatePackage(strDataPackagePath, strDataPackageFileName, strPackID, out strErrMsg);
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (objPropagate != null)
                    objPropagate.Dispose();
                objPropagate = null;
            }
        }

        /// <summary>
        /// 获取资料包所在的路径
        /// </summary>
        /// <param name="strDataPackagePath">资料包所在路径</param>
        /// <param name="strDataPackageFileName">资料包文件名</param>
        /// <param name="strPackagedDate">打包日期</param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public string GetDataPackagePath(string strDataPackagePath, string strDataPackageFileName,
            string strPackagedDate, out string strErrMsg)
        {
            // Set at the start; a successful call then takes the server's message.
            strErrMsg = "";

            CsFileService.CsFileService objPropagate = null;

            try
            {
                //初始化服务接口
                m_UserInfo.GetCsFileService(out objPropagate);

                // Returns the path text from the server as it is; no local path handling is done.
                return objPropagate.GetDataPackagePath(strDataPackagePath, strDataPackageFileName, strPackagedDate, out strErrMsg);
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                // Failure gives an empty string, not null, so callers testing only for null will
                // miss it.
                return "";
            }
            finally
            {
                if (objPropagate != null)
                    objPropagate.Dispose();
                objPropagate = null;
            }
        }
        /// <summary>
        /// Maps an aptitude kind code to another code string locally, with no service call.
        /// </summary>
        public string Zzlx(string strAptitudeKindNum)
        {
            string strAtCMS = "";
            // A switch on a null string goes to default, so null input returns "" without
            // throwing.
            switch (strAptitudeKindNum)
            {
                // "001" maps to "1".
                case "001":
                    strAtCMS = "1";
                    break;
                // "002" and "003" share one branch by falling through, so both return "2".
                case "002":
                case "003":
                    strAtCMS = "2";
                    break;
                // "004" maps to "13", not to a number that follows on from the cases above.
                case "004":
                    strAtCMS = "13";
                    break;
                // Any other code, for example "005", leaves strAtCMS empty, so the caller gets "".
                default:
                    break;
            }
            // The result is always one of "1", "2", "13" or "".
            return strAtCMS;
        }

        #endregion
        #region 审核申请文件
        /// <summary>
        /// 按条件查询申请文件信息
        /// </summary>
        /// <param name="strFilter">查询条件</param>
        /// <param name="strOrder">排序方式</param>
        /// <param name="nPageSize">每页记录数</param>
        /// <param name="nPageIndex">当前页序号</param>
        /// <param name="nRecordSetCount">记录集总数</param>
        /// <param name="nPageCount">页数</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns></returns>
        public DataSet GetApplyFileInfoByCondition(string strFilter, string strOrder,
            int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            strErrMsg = "";

            CsFileService.CsFileService objPropagate = null;
            byte[] byData = null;

            // Totals are cleared before the call so a failed request reports 0 records and 0
            // pages.
            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                //初始化服务接口
                m_UserInfo.GetCsFileService(out objPropagate);

                // Here too the public name differs from the service method it calls,
                // GetApplyFileInfoListDataSet; the result arrives as compressed bytes like the
                // other list queries.
                byData = objPropagate.GetApplyFileInfoListDataSet(strFilter, strOrder, nPageSize,
                                ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (byData == null)
                    return null;
                else
                    return Common.Belralin.DecompressDataSet(byData, ref strErrMsg);
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (objPropagate != null)
                    objPropagate.Dispose();
                objPropagate = null;
                byData = null;
            }
        }

        /// <summary>
        /// 获得申请流程的流程步骤
        /// </summary>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetApplyStatus(out string strErrMsg)
        {
            // Takes no filter; the only output besides the DataSet is the message.
            strErrMsg = "";

            CsFileService.CsFileService objPropagate = null;

            try
            {
                //初始化服务接口
                m_UserInfo.GetCsFileService(out objPropagate);

                // The service returns a DataSet directly here, so no decompression step is
                // involved, unlike in the paged queries.
                return objPropagate.GetApplyStatusInfo(out strErrMsg);
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (objPropagate != null)
                    objPropagate.Dispose();
                objPropagate = null;
            }
        }

        /// <summary>
        /// 保存申请资料信息
        /// </summary>
        /// <param name="PublicGUID">APPLICATION数据表主键</param>
        /// <param name="CensorComment">审批意见</param>
        /// <param name="CensorResult">用户操作流程状态】</param>
        /// <param name="CensorDate">最后操作时间</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns></returns>
        public bool SaveApplyInfo(string PublicGUID, string CensorComment,
            string CensorResult, DateTime CensorDate, out string strErrMsg)
        {
            strErrMsg = "";

            CsFileService.CsFileService objPropagate = null;

            try
            {
                //初始化服务接口
                m_UserInfo.GetCsFileService(out objPropagate);

                // CensorDate is sent as a DateTime together with the comment and result strings;
                // the server applies the save and reports success as a bool.
                return objPropagate.SaveApplyInfo(PublicGUID, CensorComment, CensorResult, CensorDate, out strErrMsg);
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (objPropagate != null)
                    objPropagate.Dispose();
                objPropagate = null;
            }
        }

        /// <summary>
        /// 获得申请文件清单
        /// </summary>
        /// <param name="strPublicGUID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetApplyFileItems(string strPublicGUID, out string strErrMsg)
        {
            strErrMsg = "";

            CsFileService.CsFileService objPropagate = null;

            try
            {
                //初始化服务接口
                m_UserInfo.GetCsFileService(out objPropagate);

                // As with the status query, a DataSet comes straight back from the service without
                // compression.
                return objPropagate.GetApplyFileItems(strPublicGUID, out strErrMsg);
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (objPropagate != null)
                    objPropagate.Dispose();
                objPropagate = null;
            }
        }

        /// <summary>
        /// 取图片
        /// </summary>
        /// <param name="strFilePath">本地文件路径</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns></returns>
        public byte[] GetPictureByService(string strFilePath, out string strErrMsg)
        {
            strErrMsg = "";

            CsFileService.CsFileService objPropagate = null;

            try
            {
                //初始化服务接口
                m_UserInfo.GetCsFileService(out objPropagate);

                // The picture bytes are returned as the service sends them; a null from the
                // service reaches the caller unchanged.
                byte[] pictures = objPropagate.GetPicture(strFilePath, out strErrMsg);

                return pictures;
            }
            catch (System.Exception)
            {
                // The same text is used for every exception, so a caller cannot tell a missing
                // file from a network error by this message.
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (objPropagate != null)
                    objPropagate.Dispose();
                objPropagate = null;
            }
        }
        #endregion
    }
}
