/*
 * Client-side wrappers that forward project supplement operations to a remote ProjectBuluService.
 * Each public method gets a fresh service proxy from the UserInfo object held in m_UserInfo, makes
 * one remote call and disposes the proxy in a finally block, so no proxy is kept between calls.
 * Read methods receive a compressed byte array and turn it into a DataSet with
 * Belralin.DecompressDataSet, while update methods return the service's own bool or int result
 * unchanged. Any exception becomes a sentinel result (false, null or -1) with a fixed
 * connection-failure message, except in SyncDataToPublic, which passes the exception's own
 * message. Shared state lives in m_UserInfo: its DidscDS collects the dictionary tables, and its
 * StateNum chooses which remote read two of the methods use.
 */
using System;
using System.Linq;
using System.Data;
using BELRALIN.MI.Common;
using BELRALIN.MI.OperationLogic.ProjectBuluService;

namespace BELRALIN.MI.OperationLogic
{
    /// <summary>
    /// 项目补录相关操作类
    /// </summary>
    public class ProjectBuluManageClass
    {
        /// <summary>
        /// Every method reaches the service through this object, and it also holds the shared
        /// DidscDS dictionary set and the StateNum used to route some reads.
        /// </summary>
        UserInfo m_UserInfo = null;
        public ProjectBuluManageClass()
        {
            // The instance is taken once here and used for the whole life of this object, so all
            // methods work against the same UserInfo.
            m_UserInfo = UserInfo.CreateInstance();
        }


        /// <summary>
        /// 从服务器获取字典数据集，并设为全局对象
        /// </summary>
        /// <param name="strErrMsg">错误消息</param>
        /// <returns></returns>
        public bool GetProjectBuluDictionaryDataSet(out string strErrMsg)
        {
            // The out parameter must be set before any return; the remote call and the
            // decompression step may overwrite it with their own message.
            strErrMsg = "";
            ProjectBuluService.ProjectBuluService prjTB = null;
            byte[] arrByte = null;
            try
            {
                // If getting the proxy throws, prjTB stays null, the catch supplies the message,
                // and the finally block skips Dispose.
                m_UserInfo.GetProjectBuluService(out prjTB);
                arrByte = prjTB.GetProjectBuluDictionaryDataSet_New(out strErrMsg);
                // A null array counts as failure, and strErrMsg keeps whatever the service wrote
                // into it.
                if (arrByte == null)
                    return false;
                // DecompressDataSet can return null and report why through the ref strErrMsg,
                // which is passed on to the caller as is.
                DataSet rDS = Belralin.DecompressDataSet(arrByte, ref strErrMsg);

                if (rDS == null)
                    return false;
                //增加判断：如果tabelName在DidscDS已存在就不添加了
                foreach (DataTable tab in rDS.Tables)
                {
                    // Tables already in DidscDS by name are skipped, so repeated calls never add a
                    // duplicate name and never refresh an existing table. For example, if DidscDS
                    // holds "A" and the result holds "A" and "B", only a copy of "B" is added.
                    // Copy is needed because a DataTable can belong to only one DataSet, and each
                    // table still belongs to rDS.
                    if (!m_UserInfo.DidscDS.Tables.Contains(tab.TableName))
                        m_UserInfo.DidscDS.Tables.Add(tab.Copy());

                }

                // Success is reported even when every table was already present and nothing was
                // added.
                return true;
            }
            catch (Exception exp)
            {
                // Connection errors, decompression errors and errors from adding tables all end
                // here with the same message; the exception details are not kept.
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                // Runs on every path, including the early returns, so each call releases its
                // proxy.
                if (prjTB != null) prjTB.Dispose();
                prjTB = null;
                arrByte = null;
            }
        }


        /// <summary>
        /// 获取项目补录信息管定制服务中的结果集
        /// </summary>
        /// <param name="strStateNum">strStateNum状态码</param>
        /// <param name="strFilter">过滤器</param>
        /// <param name="strOrder">排序</param>
        /// <param name="nPageSize">页面大小</param>
        /// <param name="nPageIndex">当前页码</param>
        /// <param name="nRecordSetCount">总记录数</param>
        /// <param name="nPageCount">总页码</param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetProjectBuluBasicInfoManageDataSet(
            string strStateNum,
            string strFilter,
            string strOrder,
            int nPageSize,
            ref int nPageIndex,
            ref int nRecordSetCount,
            ref int nPageCount,
            out string strErrMsg)
        {
            strErrMsg = "";
            ProjectBuluService.ProjectBuluService prjTB = null;
            byte[] arrByte = null;
            // Total count and page count are reset before the remote call, so if an exception
            // happens before the service answers they read as zero rather than the caller's old
            // values. nPageIndex is not reset and keeps the caller's value unless the service
            // changes it.
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetProjectBuluService(out prjTB);
                // Paging values go by ref so the service can write back the total record count,
                // the page count and possibly an adjusted page index.
                arrByte = prjTB.GetProjectBuluBasicInfoManageDataSet(
                    strStateNum,
                    strFilter,
                    strOrder,
                    nPageSize,
                    ref nPageIndex,
                    ref nRecordSetCount,
                    ref nPageCount,
                    out strErrMsg);
                // Callers should test the returned DataSet for null and not rely only on the
                // counters, which may already have been set by the service.
                if (arrByte == null)
                    return null;

                // The caller owns the returned DataSet; no copy of it is kept in m_UserInfo.
                return Belralin.DecompressDataSet(arrByte, ref strErrMsg);
            }
            catch (Exception exp)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (prjTB != null) prjTB.Dispose();
                prjTB = null;
                arrByte = null;
            }
        }

        /// <summary>
        /// 获取项目补录信息管理中的项目实施者结果集
        /// </summary>
        /// <param name="strServerPrjNum">项目服务器编码</param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetProjectBuluUserDetailsDataSet(string strServerPrjNum, out string strErrMsg)
        {
            strErrMsg = "";
            ProjectBuluService.ProjectBuluService prjTB = null;
            byte[] arrByte = null;
            try
            {
                m_UserInfo.GetProjectBuluService(out prjTB);
                // strServerPrjNum is forwarded unchanged; no check for null or empty is made
                // before the call.
                arrByte = prjTB.GetProjectBuluUserDetailsDataSet(strServerPrjNum, out strErrMsg);
                if (arrByte == null)
                    return null;

                return Belralin.DecompressDataSet(arrByte, ref strErrMsg);
            }
            catch (Exception exp)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (prjTB != null) prjTB.Dispose();
                prjTB = null;
                arrByte = null;
            }
        }

        /// <summary>
        /// 项目退回
        /// </summary>
        /// <param name="dt">待审条目信息</param>
        /// <param name="strCaseStatusNum">状态码</param>
        /// <param name="strErrMsg">错误消息</param>
        /// <returns>
        /// -1－无法连接到远程服务器！
        ///  1－更新条数（即待审查项目中更改条数）
        /// </returns>
        public int PrjGoBack(DataTable dt,string strCaseStatusNum, out string strErrMsg)
        {
            strErrMsg = "";
            ProjectBuluService.ProjectBuluService prjTB = null;
            try
            {
                m_UserInfo.GetProjectBuluService(out prjTB);
                // The service's count is returned unchanged, so any value the service returns
                // passes straight through to the caller.
                return prjTB.PrjGoBack(dt, strCaseStatusNum, out strErrMsg);
            }
            catch (Exception exp)
            {
                strErrMsg = "无法连接到远程服务器！";
                // -1 matches the documented code for a failed connection.
                return -1;
            }
            finally
            {
                if (prjTB != null) prjTB.Dispose();
                prjTB = null;
            }
        }

        /// <summary>
        /// 删除项目补录信息（及附录信息）
        /// </summary>
        /// <param name="strServerPrjNum">项目编码</param>
        ///  <param name="strSerialNumberToJG">决定附录删除状态码</param>
        /// <param name="strErrMsg">错误消息</param>
        /// <returns>成功－true,失败－false</returns>
        public bool TBPrjBLInfo(string strServerPrjNum, string strSerialNumberToJG, out string strErrMsg)
        {
            strErrMsg = "";
            ProjectBuluService.ProjectBuluService prjTB = null;
            try
            {
                m_UserInfo.GetProjectBuluService(out prjTB);
                // The service decides, based on strSerialNumberToJG, whether the appendix data is
                // deleted as well; this wrapper only forwards the values.
                return prjTB.TBPrjBLInfo(strServerPrjNum, strSerialNumberToJG, out strErrMsg);
            }
            catch (Exception exp)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (prjTB != null) prjTB.Dispose();
                prjTB = null;
            }

        }


        /// <summary>
        /// 项目补录处理
        /// </summary>
        /// <param name="dt">待审条目信息</param>
        /// <param name="strCensorUserID">用户ID</param>
        /// <param name="strErrMsg">错误消息</param>
        /// <returns></returns>
        public int CensorProjectBuluCensorPrjInfoData2(DataTable dt,string strCensorUserID,out string strErrMsg)
        {
            strErrMsg = "";
            ProjectBuluService.ProjectBuluService prjTB = null;
            try
            {
                m_UserInfo.GetProjectBuluService(out prjTB);
                // The int result comes directly from the service, and only the exception path
                // produces -1 here.
                return prjTB.CensorProjectBuluCensorPrjInfoData2(dt, strCensorUserID, out strErrMsg);
            }
            catch (Exception exp)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (prjTB != null) prjTB.Dispose();
                prjTB = null;
            }
        }


        /// <summary>
        /// 大中心上报项目
        /// </summary>
        /// <param name="dt">待审条目信息</param>
        /// <param name="strErrMsg">错误消息</param>
        /// <returns>
        /// -1－无法连接到远程服务器！
        /// -2－代表项目退回！
        ///  1－上报成功！
        /// </returns>
        public int ReportProjectBuluCensorPrjInfoData(DataTable dt, string strUserRole, out string strErrMsg)
        {
            strErrMsg = "";
            ProjectBuluService.ProjectBuluService prjTB = null;
            try
            {
                m_UserInfo.GetProjectBuluService(out prjTB);
                // strUserRole is forwarded without change. The documented -2 (project returned)
                // and 1 (reported) come from the service; only -1 is produced locally.
                return prjTB.ReportProjectBuluCensorPrjInfoData(dt, strUserRole, out strErrMsg);
            }
            catch (Exception exp)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (prjTB != null) prjTB.Dispose();
                prjTB = null;
            }
        }

        /// <summary>
        /// 大中心处理
        /// </summary>
        /// <param name="dt">待审条目信息</param>
        /// <param name="strCensorUserID">用户ID</param>
        /// <param name="strCaseAdvice">处理意见</param>
        /// <param name="iType">0处理191，1处理93</param>
        /// <param name="strErrMsg">错误消息</param>
        /// <returns>
        /// -1－无法连接到远程服务器！
        /// -2－代表项目退回！
        /// -3－操作失败
        ///  1－处理成功！
        /// </returns>
        public int CensorProjectBuluCensorPrjInfoData(DataTable dt,string strStateNum, string strCensorUserID, string strCaseAdvice, string strUserRole,
           int iType,out string strErrMsg)
        {
            strErrMsg = "";
            ProjectBuluService.ProjectBuluService prjTB = null;
            try
            {
                m_UserInfo.GetProjectBuluService(out prjTB);
                // iType is forwarded as given; the summary documents 0 and 1, and no other value
                // is rejected here.
                return prjTB.CensorProjectBuluCensorPrjInfoData(dt,strStateNum,  strCensorUserID, strCaseAdvice,strUserRole, iType, out strErrMsg);
            }
            catch (Exception exp)
            {
                strErrMsg = "无法连接到远程服务器！";
                // -3 and -2 can only come from the service, while -1 is produced here for any
                // exception.
                return -1;
            }
            finally
            {
                if (prjTB != null) prjTB.Dispose();
                prjTB = null;
            }
        }

        /// <summary>
        /// 获取项目信息
        /// </summary>
        /// <param name="strID">项目编码</param>
        /// <param name="strErrMsg">错误消息</param>
        /// <returns>项目信息数据集</returns>
        public DataSet ReadCensorPrjInfo001(string strID, out string strErrMsg)
        {
            strErrMsg = "";
            ProjectBuluService.ProjectBuluService prjTB = null;
            byte[] arrByte = null;
            try
            {
                m_UserInfo.GetProjectBuluService(out prjTB);
                arrByte = prjTB.ReadCensorPrjInfo001(strID, out strErrMsg);
                if (arrByte == null)
                    return null;
                // The service reply for strID is decompressed like the other reads, and a null
                // from DecompressDataSet is passed through to the caller.
                return Belralin.DecompressDataSet(arrByte, ref strErrMsg);
            }
            catch (Exception exp)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (prjTB != null) prjTB.Dispose();
                prjTB = null;
                arrByte = null;
            }
        }


        /// <summary>
        /// 获取数据页操作类型字典
        /// </summary>
        /// <param name="strErrMsg">错误消息</param>
        /// <returns></returns>
        public DataSet GettbOpTypeDicDataSet(out string strErrMsg)
        {
            strErrMsg = "";
            ProjectBuluService.ProjectBuluService prjTB = null;
            byte[] arrByte = null;
            try
            {
                m_UserInfo.GetProjectBuluService(out prjTB);
                // The dictionary returned here is not merged into DidscDS; only
                // GetProjectBuluDictionaryDataSet adds to that shared set.
                arrByte = prjTB.GettbOpTypeDicDataSet(out strErrMsg);
                if (arrByte == null)
                    return null;
                return Belralin.DecompressDataSet(arrByte, ref strErrMsg);
            }
            catch (Exception exp)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (prjTB != null) prjTB.Dispose();
                prjTB = null;
                arrByte = null;
            }

        }

        /// <summary>
        /// 获取项目实施者信息
        /// </summary>
        /// <param name="strID">实施者编码</param>
        /// <param name="strErrMsg">错误消息</param>
        /// <returns>项目实施者信息数据集</returns>
        public DataSet ReadCensorPrjInfo002(string strID, out string strErrMsg)
        {
            strErrMsg = "";
            ProjectBuluService.ProjectBuluService prjTB = null;
            byte[] arrByte = null;
            try
            {
                m_UserInfo.GetProjectBuluService(out prjTB);
                // A StateNum of "20" calls ReadGXCensorPrjInfo; any other value, including null,
                // calls ReadCensorPrjInfo002. String == compares values and does not throw on
                // null.
                if (m_UserInfo.StateNum == "20")//省厅
                {
                    arrByte = prjTB.ReadGXCensorPrjInfo(strID, out strErrMsg);
                }
                else
                {
                    arrByte = prjTB.ReadCensorPrjInfo002(strID, out strErrMsg);
                }
                
                if (arrByte == null)
                    return null;
                return Belralin.DecompressDataSet(arrByte, ref strErrMsg);
            }
            catch (Exception exp)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (prjTB != null) prjTB.Dispose();
                prjTB = null;
                arrByte = null;
            }

        }
        /// <summary>
        /// 获取项目图像
        /// </summary>
        /// <param name="ServerPrjImageNum">图像编码</param>
        /// <param name="strErrMsg">错误消息</param>
        /// <returns>图像二进制数据</returns>
        public byte[] ReadPrjImageInfo(string ServerPrjImageNum, out string strErrMsg)
        {
            strErrMsg = "";
            ProjectBuluService.ProjectBuluService prjTB = null;
            byte[] arrByte = null;
            try
            {
                m_UserInfo.GetProjectBuluService(out prjTB);
                // This uses the same StateNum routing as ReadCensorPrjInfo002, so project data and
                // its image are read from the same remote source for a given user.
                if (m_UserInfo.StateNum == "20")//省厅
                {
                    arrByte = prjTB.ReadGXPrjImageInfo(ServerPrjImageNum, out strErrMsg);
                }
                else
                {
                    arrByte = prjTB.ReadZJPrjImageInfo(ServerPrjImageNum, out strErrMsg);
                }
                if (arrByte == null)
                    return null;
                // The image arrives inside a compressed DataSet, not as raw bytes, so it is
                // decompressed first and then read from the PrjImage column of the first row.
                DataSet retultDS = Belralin.DecompressDataSet(arrByte, ref strErrMsg);
                // A DataSet with no tables makes Tables[0] throw, and a DBNull in PrjImage makes
                // the cast throw. Both are caught and reported with the connection message. An
                // empty first table returns null.
                if (retultDS != null && retultDS.Tables[0].Rows.Count > 0)
                    return (byte[])retultDS.Tables[0].Rows[0]["PrjImage"];
                else
                    return null;
            }
            catch (Exception exp)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (prjTB != null) prjTB.Dispose();
                prjTB = null;
                arrByte = null;
            }
        }

        /// <summary>
        /// 获取项目附录信息
        /// </summary>
        /// <param name="strID">项目附录编码</param>
        /// <param name="strErrMsg">错误消息</param>
        /// <returns>附录图像数据集</returns>
        public DataSet ReadCensorPrjInfo003(string strID, out string strErrMsg)
        {
            strErrMsg = "";
            ProjectBuluService.ProjectBuluService prjTB = null;
            byte[] arrByte = null;
            try
            {
                m_UserInfo.GetProjectBuluService(out prjTB);
                // strID is forwarded unchanged, and the result is decoded in the same way as the
                // other reads.
                arrByte = prjTB.ReadCensorPrjInfo003(strID, out strErrMsg);
                if (arrByte == null)
                    return null;
                return Belralin.DecompressDataSet(arrByte, ref strErrMsg);
            }
            catch (Exception exp)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (prjTB != null) prjTB.Dispose();
                prjTB = null;
                arrByte = null;
            }
        }
        
        
        /// <summary>  
        /// 省厅同步数据到公共项目表 
        /// </summary>  
        public bool SyncDataToPublic(string ServerPrjNum, string strProvine, out string strErrMsg)
        {
            // string.Empty has the same value as the "" used by the other methods.
            strErrMsg = string.Empty;
            BELRALIN.MI.OperationLogic.ProjectBuluService.ProjectBuluService prjTB = null;
            try
            {
                m_UserInfo.GetProjectBuluService(out prjTB);
                // The remote operation is CensorDataToNewTable. ServerPrjNum and strProvine are
                // forwarded unchanged, and its bool result is returned directly.
                return prjTB.CensorDataToNewTable(ServerPrjNum, strProvine, out strErrMsg);
                
            }
            catch (Exception exp)
            {
                // Unlike the other methods, this one returns the exception's own message instead
                // of the fixed connection message.
                strErrMsg = exp.Message;
                return false;
            }
            finally
            {
                if (prjTB != null) prjTB.Dispose();
                prjTB = null;
            }
        }
        
        
        
    }

}
