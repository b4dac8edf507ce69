/*
 * Client-side wrappers that pass batch-management requests for certificate batches (T800) and
 * network-access batches (T803) to the remote AptitudeGSGGService. On each call, a method asks the
 * UserInfo obtained in the constructor for a service proxy through GetGSGGManageService and
 * forwards its arguments. Outgoing DataSets are packed into byte arrays with
 * Common.Belralin.CompressionDataSet, and returned bytes are turned back into DataSets with
 * DecompressDataSet. Results come back as a bool or DataSet together with strErrMsg rather than as
 * exceptions, and any exception raised inside the try block becomes one fixed cannot-connect
 * message. GetDictionaryDataSet also writes into UserInfo.DidscDS, which is state shared with any
 * other code holding the same UserInfo.
 */
using System;
using System.Data;

namespace BELRALIN.MI.OperationLogic
{
    /// <summary>
    /// 申报管理逻辑类
    /// </summary>
    public class ManagementClass
    {
        #region 类变量 ############################################

        /// <summary>
        /// Set once in the constructor and read by every method to get the service proxy;
        /// GetDictionaryDataSet also edits its DidscDS, so those changes are seen by anything else
        /// that holds this UserInfo.
        /// </summary>
        private UserInfo    m_UserInfo  =   null;

        #endregion
        
        #region 构造函数及析构函数 ################################

            /// <summary>
            /// 构造函数
            /// </summary>
            public ManagementClass()
            {
                // Must succeed before any method is used, because every method dereferences
                // m_UserInfo without a null check.
                m_UserInfo  =   UserInfo.CreateInstance();
            }

        #endregion
        /// <summary>
        /// 持久化提交保存合格证书批/T800、通信设备入网批/T803 将DataSet数据提交给中心库
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="strErrMsg">提交错误信息</param>
        /// <returns></returns>
        public bool SaveBatchInfo(DataSet ds,out string strErrMsg)
        {
            // An out parameter must be assigned on every path, so it starts empty and is later set
            // by the compressor, the service or the catch block.
            strErrMsg = "";

            AptitudeGSGGService.AptitudeGSGGService objPropagate = null;
            // Compression runs before the try block, so an exception thrown while compressing
            // reaches the caller instead of becoming the connection message. The compressor gets
            // strErrMsg by ref to record a problem, but the service call then assigns it again.
            byte [] byData = Common.Belralin.CompressionDataSet(ds,ref strErrMsg);
            try
            {
                //初始化服务接口
                m_UserInfo.GetGSGGManageService(out objPropagate);

                // The server's bool and message are returned unchanged. A false with the server's
                // text means the service refused or failed, while the fixed message below means an
                // exception was raised.
                return objPropagate.SaveBatchInfo(byData,out  strErrMsg);
            }
            catch (System.Exception)
            {
                // Every exception type ends up here with the same text: one from obtaining the
                // proxy, from the network or from the server. The original exception detail is not
                // passed on.
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                // Runs on both success and failure, so the proxy is released once per call. The
                // null check covers the case where GetGSGGManageService threw before assigning it.
                if (objPropagate != null) objPropagate.Dispose();
                objPropagate = null;
            }
        }
        /// <summary>
        /// 按条件查询申报信息(合格证书批/T800、通信设备入网批/T803)
        /// </summary>
        /// <param name="strFilter">查询条件</param>
        /// <param name="strSort">排序</param>
        /// <param name="nPageSize">页大小</param>
        /// <param name="nPageIndex">页序号</param>
        /// <param name="nRecordSetCount">记录数</param>
        /// <param name="nPageCount">页数</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns></returns>
        public DataSet GetBatchInfoDataSet(string strFilter, string strSort, int nPageSize,
            ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Assigned first because out parameters must be set even when the call below throws.
            strErrMsg = "";

            // A proxy is created per call and disposed in finally, so no connection is kept
            // between queries.
            AptitudeGSGGService.AptitudeGSGGService objPropagate = null;
            byte[] byData = null;

            try
            {
                //初始化服务接口
                m_UserInfo.GetGSGGManageService(out objPropagate);

                // Paging is done by the server. nPageIndex, nRecordSetCount and nPageCount are
                // passed by ref so it can write back the page index and totals. These values are
                // not reset here, so after an exception they hold whatever they had before the
                // call.
                byData = objPropagate.GetBatchInfoDataSet(strFilter, strSort, 
                    nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                // A null payload becomes a null DataSet with no further check; strErrMsg is the
                // only way for a caller to tell why no data came back.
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
                if (objPropagate != null) objPropagate.Dispose();
                objPropagate = null;
                byData = null;
            }
        }

        /// <summary>
        /// 持久化删除合格证书批/T800、通信设备入网批/T803  将DataSet数据提交给中心库
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="strErrMsg">提交错误信息</param>
        /// <returns></returns>
        public bool DeleteBatchInfo(DataSet ds, string strGSGGType, out string strErrMsg)
        {
            // strGSGGType is not used locally; it only travels to the server so it knows which
            // batch kind the rows in ds belong to.
            strErrMsg = "";

            AptitudeGSGGService.AptitudeGSGGService objPropagate = null;
            // As in SaveBatchInfo, compression runs outside the try, so errors at this step are
            // not turned into the connection message.
            byte[] byData = Common.Belralin.CompressionDataSet(ds, ref strErrMsg);
            try
            {
                //初始化服务接口
                m_UserInfo.GetGSGGManageService(out objPropagate);

                // The server receives the compressed rows plus the batch type, and its result and
                // message are returned as they are.
                return objPropagate.DeleteBatchInfo(byData, strGSGGType, out strErrMsg);
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (objPropagate != null) objPropagate.Dispose();
                objPropagate = null;
            }
        }

        /// <summary>
        /// 持久化提交法标时所生成的合格证书批/T800、通信设备入网批/T803  来更新本地和中心库
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="strErrMsg">提交错误信息</param>
        /// <returns></returns>
        public bool FBBatchInfo(DataSet ds, out string strErrMsg)
        {
            strErrMsg = "";

            AptitudeGSGGService.AptitudeGSGGService objPropagate = null;
            // The whole DataSet is sent as one compressed payload; unlike DeleteBatchInfo, no
            // separate type argument is passed, so ds alone must carry what the server needs.
            byte[] byData = Common.Belralin.CompressionDataSet(ds, ref strErrMsg);
            try
            {
                //初始化服务接口
                m_UserInfo.GetGSGGManageService(out objPropagate);

                // The server's bool is returned unchanged; the local side does not inspect ds
                // after sending it.
                return objPropagate.FBBatchInfo(byData, out strErrMsg);
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (objPropagate != null) objPropagate.Dispose();
                objPropagate = null;
            }
        }

        /// <summary>
        /// 获取合格证书批/T800、通信设备入网批/T803 对应的发射设备型号/DIDSC342 无线电发射设备
        /// </summary>
        /// <param name="strBatchID">航格证书批ID</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns></returns>
        public DataSet GetBatchALLRegDataSet(string strBatchID, ref string strFirstCount, ref string strSecondCount, out string strErrMsg)
        {
            strErrMsg = "";

            // A new proxy is requested even for this read-only query; no proxy is cached on the
            // class.
            AptitudeGSGGService.AptitudeGSGGService objPropagate = null;
            byte[] byData = null;

            try
            {
                //初始化服务接口
                m_UserInfo.GetGSGGManageService(out objPropagate);

                // strFirstCount and strSecondCount are ref strings that the service may update
                // next to the returned rows. Whatever it writes is kept by the caller even when
                // byData comes back null.
                byData = objPropagate.GetBatchALLRegDataSet(strBatchID, ref strFirstCount, ref strSecondCount, out strErrMsg);

                // Same null-to-null rule as the other queries, so an empty result and a
                // server-side failure look alike apart from strErrMsg.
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
                if (objPropagate != null) objPropagate.Dispose();
                objPropagate = null;
                byData = null;
            }
        }

        #region 持久化提交删除发射设备(合格批/T800)或接入终端(通信批/803)到服务器数据 批整理后未提交数据批状态
        /// <summary>
        /// 持久化提交删除发射设备(合格批/T800)或接入终端(通信批/803)到服务器数据 批整理后未提交数据批状态
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="strBatchID">批ID</param>
        /// <param name="strGSGGType">批类型</param>
        /// <param name="strErrMsg">提交错误信息</param>
        /// <returns></returns>
        public bool DeleteBatchInfoDetail(DataSet ds, string strBatchID, string strGSGGType, out string strErrMsg)
        {
            strErrMsg = "";

            AptitudeGSGGService.AptitudeGSGGService objPropagate = null;
            // The detail rows to delete are compressed before the proxy is obtained, so the cost
            // of compression is paid even when the connection then fails.
            byte[] byData = Common.Belralin.CompressionDataSet(ds, ref strErrMsg);
            try
            {
                //初始化服务接口
                m_UserInfo.GetGSGGManageService(out objPropagate);

                // The batch is identified by strBatchID and strGSGGType given separately from the
                // rows, so the server can update that batch's state together with the deletion.
                return objPropagate.DeleteBatchInfoDetail(byData, strBatchID, strGSGGType, out strErrMsg);
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (objPropagate != null) objPropagate.Dispose();
                objPropagate = null;
            }
        }
        #endregion


        #region 查询合格证书批/T800VIEW(通信设备入网批/T803VIEW)
        /// <summary>
        /// 查询合格证书批/T800VIEW(通信设备入网批/T803VIEW)
        /// </summary>
        /// <param name="strFilter"></param>
        /// <param name="strSort"></param>
        /// <param name="nPageSize"></param>
        /// <param name="nPageIndex"></param>
        /// <param name="nRecordSetCount"></param>
        /// <param name="nPageCount"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetBatchInfoDetailDataSet(string strFilter, string strSort, string strGSGGType, int nPageSize,
            ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // This query takes strGSGGType in addition to the usual paging arguments, so one
            // method serves both the T800 and T803 views.
            strErrMsg = "";

            AptitudeGSGGService.AptitudeGSGGService objPropagate = null;
            byte[] byData = null;

            try
            {
                //初始化服务接口
                m_UserInfo.GetGSGGManageService(out objPropagate);
                // Calls the service's _Center variant, with strGSGGType placed between sort and
                // page size; the argument order must match the service signature.
                byData = objPropagate.GetBatchInfoDetailDataSet_Center(strFilter, strSort, strGSGGType, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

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
                if (objPropagate != null) objPropagate.Dispose();
                objPropagate = null;
                byData = null;
            }
        }

        #endregion

        #region 查询字典数据到VIEW 包含行政区划/DIMA500  发射数据模块/DIDSC310 通信数据模块/DIDSC320 合格证书模块/DIDSC330 其他不一定要查询的字典从缓存来查询：制造厂/DIDSC810  型号核准/DIDSC340
        /// <summary>
        /// 查询字典数据到VIEW
        /// </summary>
        /// <param name="dic">要查询的字典字段名称</param>
        /// <param name="strErrMsg">错误消息</param>
        /// <returns>VIEW字典数据【保存在""DidscDS""数据集中】</returns>
        public bool GetDictionaryDataSet(string[] dic, out string strErrMsg)
        {
            // The bool only reports success; the data itself is delivered by merging tables into
            // m_UserInfo.DidscDS.
            strErrMsg = "";

            AptitudeGSGGService.AptitudeGSGGService objPropagate = null;            
            byte[] byData = null;
            // Holds the decompressed tables only until they are copied into DidscDS; it is
            // disposed in finally.
            DataSet stTempDS = null;

            try
            {
                //初始化服务接口
                m_UserInfo.GetGSGGManageService(out objPropagate);

                // A null payload, or a failed decompression just below, ends the method with false
                // before DidscDS is touched, so the cached dictionaries stay as they were.
                if (byData == null)
                    return false;

                stTempDS = Common.Belralin.DecompressDataSet(byData, ref strErrMsg); 
                if (stTempDS == null)
                    return false;

                //删除特殊处理的数据
                if (m_UserInfo.DidscDS.Tables.Contains("TBMANAGEORGAN")) m_UserInfo.DidscDS.Tables.Remove("TBMANAGEORGAN");
                // Together with TBMANAGEORGAN just before, these tables are dropped so the merge
                // below can add the server's fresh copies. The Contains guard is needed because
                // removing a table by a name that is not present throws an ArgumentException.
                if (m_UserInfo.DidscDS.Tables.Contains("TBPUBLICSTATEDIC")) m_UserInfo.DidscDS.Tables.Remove("TBPUBLICSTATEDIC");
                if (m_UserInfo.DidscDS.Tables.Contains("TBSPECIALTYTYPEDIC")) m_UserInfo.DidscDS.Tables.Remove("TBSPECIALTYTYPEDIC");

                // Every table from the server is added only if DidscDS has no table of that name,
                // so other cached dictionaries are kept, not refreshed. For example, if the server
                // returns TBA and TBPUBLICSTATEDIC and DidscDS already holds TBA, only
                // TBPUBLICSTATEDIC is added.
                foreach (DataTable stDT in stTempDS.Tables)
                {
                    // Copy is needed because a DataTable can belong to only one DataSet. Adding
                    // stDT itself would throw while it is still in stTempDS, and stTempDS is
                    // disposed in finally anyway.
                    if (!m_UserInfo.DidscDS.Tables.Contains(stDT.TableName))
                        m_UserInfo.DidscDS.Tables.Add(stDT.Copy());
                }
                // Reaching here means at least the three refreshed tables are present whenever the
                // server sent them.
                return true;
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                // The temporary set is disposed only after its tables have been copied; the copies
                // added to DidscDS are separate tables.
                if (stTempDS != null)
                    stTempDS.Dispose();
                stTempDS = null;

                objPropagate = null;
                byData = null;
            }
        }

        #endregion


        #region 按条件查询申报信息
        /// <summary>
        /// 按条件查询申报信息
        /// </summary>
        /// <param name="strFilter">查询条件</param>
        /// <param name="strSort">排序</param>
        /// <param name="nPageSize">页大小</param>
        /// <param name="nPageIndex">页序号</param>
        /// <param name="nRecordSetCount">记录数</param>
        /// <param name="nPageCount">页数</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns></returns>
        public DataSet GetDeclareInfoDataSet_Center(string strFilter, string strSort,
            int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            strErrMsg = "";

            // Like the other queries, this method builds no filter text locally; strFilter is
            // passed through as given.
            AptitudeGSGGService.AptitudeGSGGService objPropagate = null;
            byte[] byData = null;

            try
            {
                //初始化服务接口
                m_UserInfo.GetGSGGManageService(out objPropagate);
                
                // m_UserInfo.StateNum is inserted between the filter and the sort, so the rows
                // returned depend on the current user's value as well as on strFilter. Callers do
                // not pass it themselves.
                byData = objPropagate.GetDeclareInfoDataSet_Center(strFilter,m_UserInfo.StateNum,
                    strSort, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);                    

                // A null payload is returned as null; otherwise the bytes are decompressed and any
                // decompression message goes into strErrMsg.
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
                if (objPropagate != null) objPropagate.Dispose();
                objPropagate = null;
                byData = null;
            }
        }
        #endregion

        #region 持久化合格证书批/T800(通信设备入网批/T803)数据到服务器数据 和 批明细数据到服务器数据(发射设备(合格批/T800)或接入终端(通信批/803))
        /// <summary>
        /// 持久化合格证书批/T800(通信设备入网批/T803)数据到服务器数据 和 批明细数据到服务器数据(发射设备(合格批/T800)或接入终端(通信批/803))
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="strBatchID">合格证书批/T800(通信设备入网批/T803) ID</param>
        /// <param name="strGSGGType">区分合格批T800和通信批T803</param>
        /// <param name="strErrMsg">提交错误信息</param>
        /// <returns></returns>
        public bool SaveBatchInfoDetail(DataSet ds, string strBatchID, string strGSGGType, out string strErrMsg)
        {
            strErrMsg = "";

            AptitudeGSGGService.AptitudeGSGGService objPropagate = null;
            // ds is expected to carry both the batch rows and their detail rows, since both are
            // sent in this one compressed payload.
            byte[] byData = Common.Belralin.CompressionDataSet(ds, ref strErrMsg);
            try
            {
                //初始化服务接口
                m_UserInfo.GetGSGGManageService(out objPropagate);

                // Batch ID and type go alongside the payload so the server can link the detail
                // rows to their batch.
                return objPropagate.SaveBatchInfoDetail(byData, strBatchID, strGSGGType, out strErrMsg);
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (objPropagate != null) objPropagate.Dispose();
                objPropagate = null;
            }
        }
        #endregion

        #region 批管理异常批情况：保存异常批情况 到中心库
        /// <summary>
        /// 批管理异常批情况：保存异常批情况 到中心库
        /// </summary>
        /// <param name="strResult">保存批明细时结果标记</param>
        /// <param name="strOpinion">批操作状态(异常情况)【格式为：批操作状态|异常情况】</param>
        /// <param name="strAptitudeNum">合格证书批ID/通信设备入网批ID</param>
        /// <param name="strBatchId">合格证书批ID</param>
        /// <param name="strAptitudeId">通信设备入网批ID/合格证书批ID</param>
        /// <param name="strGSGGType">批类型</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>false，失败;true，成功</returns>
        public bool SaveBatchOpinion(string strResult, string strOpinion, string strAptitudeNum, string strBatchId, string strAptitudeId, string strGSGGType, out string strErrMsg)
        {
            strErrMsg = "";

            // No DataSet is involved here, so nothing is compressed and no byte array is kept.
            AptitudeGSGGService.AptitudeGSGGService objPropagate = null;
            try
            {
                //初始化服务接口
                m_UserInfo.GetGSGGManageService(out objPropagate);

                // All six strings go to the service unchanged; the format of strOpinion is not
                // checked before sending.
                return objPropagate.SaveBatchOpinion(strResult, strOpinion, strAptitudeNum, strBatchId, strAptitudeId, strGSGGType, out strErrMsg);
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (objPropagate != null) objPropagate.Dispose();
                objPropagate = null;
            }
        }
        #endregion
    }
}
