/*
 * Wraps calls to the HeNanCaseWebService proxy: each public method gets a proxy from the UserInfo
 * object in m_UserInfo and forwards its arguments to a service method. Most forward to the service
 * method of the same name; GetCheckRegInfo calls GetRegPeopleDataSet instead. Query results come
 * back as compressed bytes and are rebuilt into a DataSet with Common.Belralin.DecompressDataSet,
 * while delete, save and approval calls pass the service's bool or int straight through. The three
 * dictionary loaders return only a bool and merge the received tables into the shared
 * m_UserInfo.DidscDS, so callers read the dictionaries from there afterwards. Every method turns
 * any exception into one fixed connection-failure message with a null, false or -1 result, and
 * disposes the proxy it obtained in a finally block. GetCheckRegInfo also sends one table through
 * a second service, SigPicService, and replaces that table with the reply.
 */
using System;
using System.Data;
using BELRALIN.MI.OperationLogic.HeNanCaseWebService1;

namespace BELRALIN.MI.OperationLogic
{
    /// <summary>
    /// 文件名：HeNanCaseManageClass
    /// 摘  要：河南案件管理逻辑处理类
    /// 当前版本：V1.0.0
    /// </summary>
    public class HeNanCaseManageClass
    {
        /// <summary>
        /// 用户信息属性
        /// </summary>
        UserInfo m_UserInfo = null;

        public HeNanCaseManageClass()
        {
            // The object from UserInfo.CreateInstance serves two roles for every method below: it
            // hands out the service proxies through its GetHeNanCaseWebService and
            // GetRegUserSigPicManageService methods, and it owns DidscDS, the data set that the
            // dictionary loaders add tables to.
            m_UserInfo = UserInfo.CreateInstance();
        }

        /// <summary>
        /// <b>[方法名]：GetHeNanTechUserInfoBasicInfoManageDataSet_Temp</b> 
        /// <para>取得青海技侦案件管理中暂存的特侦用户信息界面的数据集</para>
        /// <code>
        /// 说明：
        ///   &lt;1&gt;取得界面相应的数据
        ///   &lt;2&gt;返回数据集
        /// </code>
        /// <param name="strFilter">过滤条件</param>
        /// <param name="strOrder">任意形式的 Transact-SQL ORDER BY 子句（不含 ORDER BY 关键字）</param>
        /// <param name="nPageSize">页的大小</param>
        /// <param name="nPageIndex">当前显示的第几页</param>
        /// <param name="nRecordSetCount">返回结果集中记录总数</param>
        /// <param name="nPageCount">返回结果集中页总数</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>返回数据集</returns>
        public DataSet GetHeNanTechUserInfoBasicInfoManageDataSet_Temp(string strFilter, string strOrder, int nPageSize, ref int nPageIndex,
            ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // The out parameter is set before anything that can throw, so it has a value on every
            // return path, including the catch branch. The service call below may then overwrite
            // it through its own out argument.
            strErrMsg = "";                                                     //错误信息

            //获得服务端代理对象
            HeNanCaseWebService1.HeNanCaseWebService belralinService = null;
            byte[] results = null;                                              //记录集（引用类型）
            // The counts are cleared before the remote call. If the call throws, the caller sees 0
            // records and 0 pages instead of whatever values it passed in. nPageIndex is not
            // cleared; it goes to the service as given, and any value the service returns through
            // the ref replaces it.
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                //获得服务端代理对象
                m_UserInfo.GetHeNanCaseWebService(out belralinService);

                // Paging happens on the server. nPageSize and nPageIndex select the page,
                // strFilter and strOrder are passed through as text, and the total record and page
                // counts come back through the ref arguments alongside the compressed page.
                results = belralinService.GetHeNanTechUserInfoBasicInfoManageDataSet_Temp( strFilter, strOrder, nPageSize, ref nPageIndex,
                    ref nRecordSetCount, ref nPageCount, out strErrMsg);
                // A null payload means the service produced no data. The method returns null
                // without decompressing, leaving in strErrMsg whatever the service wrote there.
                if (results == null)
                    return null;

                // The byte array is a compressed, serialized DataSet. strErrMsg is passed by ref
                // so the decompression helper can report its own problem in the same message the
                // caller reads.
                return Common.Belralin.DecompressDataSet(results, ref strErrMsg);
            }
            //无法连接到远程服务器
            catch (System.Exception)
            {
                // Any exception lands here, whether from getting the proxy, the remote call or
                // decompression. All of them are reported with the same connection-failure text,
                // which replaces any message the service had already set.
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                // The finally block runs after the return statements in try and catch, so the
                // proxy is disposed on success, on a null payload and after an exception. The null
                // check covers the case where GetHeNanCaseWebService threw before assigning it.
                if (belralinService != null) belralinService.Dispose();
                belralinService = null;

                results = null;
            }
        }

        /// <summary>
        /// <b>[方法名]：DeleteHeNanUserInfo</b> 
        /// <para>删除河南家庭用户</para>
        /// <code>
        /// 说明：
        ///   &lt;1&gt;根据入参：登录名、家庭用户编码删除该家庭用户
        ///   &lt;2&gt;返回值
        /// </code>
        /// <param name="strLoginUserName">登录用户名（系统用户名）</param>
        /// <param name="strServerUserNum">用户编码（河南案件）</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool DeleteHeNanUserInfo( string strLoginUserName, string strServerUserNum, out string strErrMsg)
        {
            // Cleared first so the out parameter is assigned even when the catch branch returns
            // false.
            strErrMsg = "";

            //生成代理对象
            HeNanCaseWebService1.HeNanCaseWebService belralinService = null;

            try
            {
                m_UserInfo.GetHeNanCaseWebService(out belralinService);

                // The service's boolean is returned unchanged, together with its error text. This
                // wrapper adds only the exception-to-false mapping and proxy disposal.
                return belralinService.DeleteHeNanUserInfo(strLoginUserName, strServerUserNum, out strErrMsg);
            }
            //无法连接到远程服务器
            catch (System.Exception)
            {
                // Returning false here looks the same to the caller as a delete the service
                // refused; only strErrMsg tells the two apart.
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (belralinService != null) belralinService.Dispose();
                belralinService = null;
            }
        }

        /// <summary>
        /// <b>[方法名]：ReadHeNanUserDicInfo</b> 
        /// <para>河南家庭用户表中涉及的数据字典信息</para>
        /// <code>
        /// 说明：
        ///   &lt;1&gt;取得数据
        ///   &lt;2&gt;返回数据集
        /// </code>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool ReadHeNanUserDicInfo(out string strErrMsg)
        {
            strErrMsg = "";

            //获得服务端代理对象
            HeNanCaseWebService1.HeNanCaseWebService belralinService = null;
            byte[] results = null;                                              //记录集（引用类型）
            DataSet tempDS = null;

            try
            {
                //获得服务端代理对象
                m_UserInfo.GetHeNanCaseWebService(out belralinService);
                // The result is a set of dictionary tables used by the user records. Nothing is
                // returned to the caller except success, because the tables are merged into the
                // shared dictionary set below.
                results = belralinService.ReadHeNanUserDicInfo(out strErrMsg);
                if (results == null)
                    return false;

                tempDS = Common.Belralin.DecompressDataSet(results, ref strErrMsg);

                // A payload that fails to decompress gives false, and strErrMsg carries whatever
                // the helper reported.
                if (tempDS == null)
                    return false;

                // Merge rule: a table is added only when DidscDS has no table of that name yet, so
                // tables already loaded are kept as they are and not refreshed. Example: DidscDS
                // holds "A" and the reply carries "A" and "B"; only a copy of "B" is added and "A"
                // keeps its earlier rows.
                foreach (DataTable dt in tempDS.Tables)
                {
                    // Copy is needed because a DataTable still belonging to tempDS cannot be added
                    // to a second DataSet; adding the original would throw and the catch would
                    // report it as a connection failure.
                    if (!m_UserInfo.DidscDS.Tables.Contains(dt.TableName))
                        m_UserInfo.DidscDS.Tables.Add(dt.Copy());
                }

                // True is returned even when the reply held no tables or every table was already
                // present.
                return true;
            }
            //无法连接到远程服务器
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (belralinService != null) belralinService.Dispose();
                belralinService = null;

                results = null;
            }
        }

        /// <summary>
        /// <b>[方法名]：ReadHeNanUserInfoDetails</b> 
        /// <para>根据用户编码获取嫌疑人信息详细信息</para>
        /// <code>
        /// 说明：
        ///   &lt;1&gt;取得该数据
        ///   &lt;2&gt;返回数据集
        /// </code>
        /// <param name="strServerUserNum">用户编码</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>返回数据集</returns>
        public DataSet ReadHeNanUserInfoDetails(string strServerUserNum, out string strErrMsg)
        {
            strErrMsg = "";


            //获得服务端代理对象
            HeNanCaseWebService1.HeNanCaseWebService belralinService = null;
            byte[] results = null;                                              //记录集（引用类型）

            try
            {
                //获得服务端代理对象
                m_UserInfo.GetHeNanCaseWebService(out belralinService);
                // Looks up one user's detail records by the user code. The returned DataSet is
                // whatever tables the service packed, unchanged by this class.
                results = belralinService.ReadHeNanUserInfoDetails(strServerUserNum, out strErrMsg);
                if (results == null)
                    return null;

                // The DataSet goes to the caller as decompressed. A null here with a non-empty
                // strErrMsg means decompression failed, whereas a null from the payload check
                // means the service sent nothing.
                return Common.Belralin.DecompressDataSet(results, ref strErrMsg);
            }
            //无法连接到远程服务器
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (belralinService != null) belralinService.Dispose();
                belralinService = null;

                results = null;
            }

        }

        /// <summary>
        /// <b>[方法名]：ReadHeNanUserInfoDetails2</b> 
        /// <para>根据用户编码获取嫌疑人信息详细信息</para>
        /// <code>
        /// 说明：
        ///   &lt;1&gt;取得该数据
        ///   &lt;2&gt;返回数据集
        /// </code>
        /// <param name="strUserName">用户名称</param>
        /// <param name="strIDCard">身份证号</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>返回数据集</returns>
        public DataSet ReadHeNanUserInfoDetails2(string strUserName, string strIDCard, out string strErrMsg)
        {
            strErrMsg = "";


            //获得服务端代理对象
            HeNanCaseWebService1.HeNanCaseWebService belralinService = null;
            byte[] results = null;                                              //记录集（引用类型）

            try
            {
                //获得服务端代理对象
                m_UserInfo.GetHeNanCaseWebService(out belralinService);
                // Same flow as ReadHeNanUserInfoDetails, but the record is selected by user name
                // and ID card number instead of the user code.
                results = belralinService.ReadHeNanUserInfoDetails2(strUserName, strIDCard, out strErrMsg);
                if (results == null)
                    return null;

                return Common.Belralin.DecompressDataSet(results, ref strErrMsg);
            }
            //无法连接到远程服务器
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (belralinService != null) belralinService.Dispose();
                belralinService = null;

                results = null;
            }

        }


        /// <summary>
        /// <b>[方法名]：ReadHeNanUserImageInfo</b>
        /// <para>获取河南用户照片信息</para>
        /// </summary>
        /// <param name="ServerUserImageNum">图像存储编码</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>返回数据集</returns>
        public byte[] ReadHeNanUserImageInfo(string ServerUserImageNum, out string strErrMsg)
        {
            strErrMsg = "";

            //获得服务端代理对象
            HeNanCaseWebService1.HeNanCaseWebService belralinService = null;
            byte[] results = null;												//记录集（引用类型）

            try
            {
                //获得服务端代理对象
                m_UserInfo.GetHeNanCaseWebService(out belralinService);

                // The image is not sent as raw bytes: it comes inside a compressed DataSet and is
                // extracted below.
                results = belralinService.ReadHeNanUserImageInfo(ServerUserImageNum, out strErrMsg);
                if (results == null)
                    return null;
                // The result is decompressed only to reach one cell.
                DataSet dsTemp = Common.Belralin.DecompressDataSet(results, ref strErrMsg);
                // Only the first row of the first table is read, from the "UserImage" column. The
                // null test on dsTemp comes first because the && short-circuits and stops the
                // Tables[0] access on a failed decompression. Any exception raised while reading
                // the table goes to the catch and is reported with the connection message.
                if ((dsTemp != null) && (dsTemp.Tables[0].Rows.Count > 0))
                    return (byte[])dsTemp.Tables[0].Rows[0]["UserImage"];
                // No row found gives null while keeping the service's or the helper's message,
                // unlike the catch path.
                return null;
            }
            //无法连接到远程服务器
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (belralinService != null) belralinService.Dispose();
                belralinService = null;

                results = null;
            }
        }

        /// <summary>
        /// <b>[方法名]：GetHeNanCaseDictionaryDataSet</b> 
        /// <para>取得河南案件用到的字典</para>
        /// <code>
        /// 说明：
        ///   &lt;1&gt;取得数据
        ///   &lt;2&gt;返回数据集
        /// </code>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool GetHeNanCaseDictionaryDataSet(out string strErrMsg)
        {
            strErrMsg = "";

            //获得服务端代理对象
            HeNanCaseWebService1.HeNanCaseWebService belralinService = null;
            byte[] results = null;                                              //记录集（引用类型）
            DataSet tempDS = null;

            try
            {
                //获得服务端代理对象
                m_UserInfo.GetHeNanCaseWebService(out belralinService);
                // Same merge flow as ReadHeNanUserDicInfo, for the case dictionaries; the received
                // tables end up in m_UserInfo.DidscDS instead of being returned.
                results = belralinService.GetHeNanCaseDictionaryDataSet(out strErrMsg);
                if (results == null)
                    return false;

                tempDS = Common.Belralin.DecompressDataSet(results, ref strErrMsg);

                if (tempDS == null)
                    return false;

                // Tables whose names are already in DidscDS are skipped, so loading the same
                // dictionaries twice adds nothing. Each added table is a copy so it can leave
                // tempDS.
                foreach (DataTable dt in tempDS.Tables)
                {
                    if (!m_UserInfo.DidscDS.Tables.Contains(dt.TableName))
                        m_UserInfo.DidscDS.Tables.Add(dt.Copy());
                }

                return true;
            }
            //无法连接到远程服务器
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (belralinService != null) belralinService.Dispose();
                belralinService = null;

                results = null;
            }
        }

        /// <summary>
        /// <b>[方法名]：GetHeNanDanXiangManageDataSet</b> 
        /// <para>取得立案审批界面的数据集</para>
        /// <code>
        /// 说明：
        ///   &lt;1&gt;取得界面相应的数据
        ///   &lt;2&gt;返回数据集
        /// </code>
        /// <param name="strFilter">过滤条件</param>
        /// <param name="strOrder">任意形式的 Transact-SQL ORDER BY 子句（不含 ORDER BY 关键字）</param>
        /// <param name="nPageSize">页的大小</param>
        /// <param name="nPageIndex">当前显示的第几页</param>
        /// <param name="nRecordSetCount">返回结果集中记录总数</param>
        /// <param name="nPageCount">返回结果集中页总数</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>返回数据集</returns>
        public DataSet GetHeNanDanXiangManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex,
            ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            strErrMsg = "";                                                     //错误信息

            //获得服务端代理对象
            HeNanCaseWebService1.HeNanCaseWebService belralinService = null;
            byte[] results = null;                                              //记录集（引用类型）
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                //获得服务端代理对象
                m_UserInfo.GetHeNanCaseWebService(out belralinService);

                // Paged query for the approval list. It uses the same contract as the other paged
                // methods: counts reset to 0 above, page index and counts returned through ref.
                results = belralinService.GetHeNanDanXiangManageDataSet(strFilter, strOrder, nPageSize, ref nPageIndex,
                    ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (results == null)
                    return null;

                return Common.Belralin.DecompressDataSet(results, ref strErrMsg);
            }
            //无法连接到远程服务器
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (belralinService != null) belralinService.Dispose();
                belralinService = null;

                results = null;
            }
        }

        /// <summary>
        /// <b>[方法名]：GetHeNanDanXiangViewDataSet</b> 
        /// <para>获取登记信息详细信息</para>
        /// <code>
        /// 说明：
        ///   &lt;1&gt;取得该登记信息的数据
        ///   &lt;2&gt;返回数据集
        /// </code>
        /// <param name="strRecordNum">登记编号</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>返回数据集</returns>
        public DataSet GetHeNanDanXiangViewDataSet(string strRecordNum, out string strErrMsg)
        {
            strErrMsg = "";

            //获得服务端代理对象
            HeNanCaseWebService1.HeNanCaseWebService belralinService = null;
            byte[] results = null;                                              //记录集（引用类型）

            try
            {
                //获得服务端代理对象
                m_UserInfo.GetHeNanCaseWebService(out belralinService);
                // Detail lookup by registration number; the DataSet is passed through after
                // decompression.
                results = belralinService.GetHeNanDanXiangViewDataSet(strRecordNum, out strErrMsg);
                if (results == null)
                    return null;

                return Common.Belralin.DecompressDataSet(results, ref strErrMsg);
            }
            //无法连接到远程服务器
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (belralinService != null) belralinService.Dispose();
                belralinService = null;

                results = null;
            }

        }
        /// <summary>
        /// <b>[方法名]：DeleteHeNanDanXiangData</b> 
        /// <para>删除选中的嫌疑人</para>
        /// <code>
        /// 说明：
        ///   &lt;1&gt;根据入参：登记编号删除该嫌疑人
        ///   &lt;2&gt;返回值
        /// </code>
        /// <param name="strRecordNum">登记编号</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool DeleteHeNanDanXiangData(string strRecordNum, out string strErrMsg)
        {
            strErrMsg = "";

            //生成代理对象
            HeNanCaseWebService1.HeNanCaseWebService belralinService = null;

            try
            {
                m_UserInfo.GetHeNanCaseWebService(out belralinService);

                // Deletes by registration number. The result and message come from the service,
                // with exceptions mapped to false.
                return belralinService.DeleteHeNanDanXiangData(strRecordNum, out strErrMsg);
            }
            //无法连接到远程服务器
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (belralinService != null) belralinService.Dispose();
                belralinService = null;
            }
        }

        /// <summary>
        /// <b>[方法名]：CensorHeNanDanXiangData</b> 
        /// <para>将传入的待立案列表修改为待传送意见</para>
        /// <code>
        /// 说明：
        ///   &lt;1&gt;取得数据并更新行政立案标识为查过
        ///   &lt;2&gt;返回正常
        /// </code>
        /// <param name="dt">所有选择的要审批的记录</param>
        /// <param name="strCensorUserID">市审批人的唯一标识</param>
        /// <param name="strCensorAdvice">审批意见</param>
        /// <param name="strUserRole">市审批人角色</param>
        /// <param name="iType">1——同意转为审批留存，2——退回申请人重新修改</param>
        /// <param name="outdt">表
        /// </param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>更新数据库记录数，出错为-1</returns>
        public int CensorHeNanDanXiangData(System.Data.DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, out DataTable outdt, out string strErrMsg)
        {
            strErrMsg = "";
            // Both out parameters are set up front so they are assigned on the exception path,
            // where the service never gets to fill outdt.
            outdt = null;
            //生成代理对象
            HeNanCaseWebService1.HeNanCaseWebService belralinService = null;

            try
            {
                m_UserInfo.GetHeNanCaseWebService(out belralinService);

                // The selected rows are sent as a DataTable together with the approver id, advice
                // text, role and iType. Per the parameter notes, iType 1 approves and 2 returns
                // the request for rework. The service returns the updated row count and a result
                // table through outdt.
                return belralinService.CensorHeNanDanXiangData(dt, strCensorUserID, strCensorAdvice, strUserRole, iType, out outdt, out strErrMsg);
            }
            //无法连接到远程服务器
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                // -1 distinguishes a thrown exception from a service result of 0 updated rows;
                // outdt stays null in this case.
                return -1;
            }
            finally
            {
                if (belralinService != null) belralinService.Dispose();
                belralinService = null;
            }
        }
        /// <summary>
        /// <b>[方法名]：ReadHNBargainImageInfo</b>
        /// <para>获取河南涉案照片信息</para>
        /// </summary>
        /// <param name="Row_GUID">图像存储编码</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>返回数据集</returns>
        public byte[] ReadHNBargainImageInfo(string Row_GUID, out string strErrMsg)
        {
            strErrMsg = "";

            //获得服务端代理对象
            HeNanCaseWebService1.HeNanCaseWebService belralinService = null;
            byte[] results = null;												//记录集（引用类型）

            try
            {
                //获得服务端代理对象
                m_UserInfo.GetHeNanCaseWebService(out belralinService);
                // Same extraction pattern as ReadHeNanUserImageInfo, keyed by a row GUID.
                results = belralinService.ReadHNBargainImageInfo(Row_GUID, out strErrMsg);
                if (results == null)
                    return null;
                DataSet dsTemp = Common.Belralin.DecompressDataSet(results, ref strErrMsg);
                // Reads the "BarGainImage" column of the first row of the first table; an empty
                // table gives null.
                if ((dsTemp != null) && (dsTemp.Tables[0].Rows.Count > 0))
                    return (byte[])dsTemp.Tables[0].Rows[0]["BarGainImage"];
                return null;
            }
            //无法连接到远程服务器
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (belralinService != null) belralinService.Dispose();
                belralinService = null;

                results = null;
            }
        }

        /// <summary>
        /// <b>[方法名]：GetCheckRegInfo</b> 
        /// <para>河南案件嫌疑人审批中获取登记信息</para>
        /// <code>
        /// 说明：
        ///   &lt;1&gt;取得该登记信息的数据
        ///   &lt;2&gt;返回数据集
        /// </code>
        /// <param name="strRecordNum">登记编号</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>返回数据集</returns>
        public DataSet GetCheckRegInfo(string strRecordNum, out string strErrMsg)
        {
            // This empty DataSet is replaced by the decompressed result below. It is only what the
            // method holds if an exception occurs before that assignment.
            DataSet RetDs = new DataSet();
            strErrMsg = "";
            //获得服务端代理对象
            HeNanCaseWebService1.HeNanCaseWebService belralinService = null;
            byte[] results = null;                                              //记录集（引用类型）

            try
            {
                //获得服务端代理对象
                m_UserInfo.GetHeNanCaseWebService(out belralinService);
                // Phase one fetches the registration data through GetRegPeopleDataSet. The result
                // is expected to contain a table named "tbCheckRegPeople", which phase two works
                // on.
                results = belralinService.GetRegPeopleDataSet(strRecordNum, out strErrMsg);
                // A null payload ends the method here, before the second service is contacted.
                if (results == null)
                    return null;

                // The decompressed set is kept in RetDs rather than returned, because phase two
                // edits it before the single return at the end.
                RetDs = Common.Belralin.DecompressDataSet(results, ref strErrMsg);
            }//无法连接到远程服务器
            catch (System.Exception)
            {
                // A failure in phase one returns null, so the second service is never called.
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (belralinService != null) belralinService.Dispose();
                belralinService = null;

                results = null;
            }

            // Phase two runs only after the first proxy has been disposed, so at most one of the
            // two proxies is held at a time.
            BELRALIN.MI.OperationLogic.RegUserSigPicService.SigPicService regPersonService = null;
            try
            {
                // A separate proxy for the signature and picture service, supplied by the same
                // UserInfo object.
                m_UserInfo.GetRegUserSigPicManageService(out regPersonService);
                DataSet ds = new DataSet();
                // Only the "tbCheckRegPeople" table is sent. It is copied into a fresh DataSet
                // because a table still owned by RetDs cannot be added to another DataSet. If
                // RetDs is null or lacks that table, the exception goes to the catch below.
                ds.Tables.Add(RetDs.Tables["tbCheckRegPeople"].Copy());                
                // The results variable is reused to hold the outgoing compressed payload. The
                // service takes the same compressed DataSet format that the HeNan service returns.
                results = Common.Belralin.CompressionDataSet(ds, ref strErrMsg);
                // CheckRegPerson returns a compressed DataSet whose first table is the checked
                // version of the people table.
                byte[] regResult = regPersonService.CheckRegPerson(results, out strErrMsg);
                // A null reply leaves the original "tbCheckRegPeople" in RetDs, so the caller
                // still gets the phase-one data.
                if (regResult != null)
                {
                    DataSet dsReg = Common.Belralin.DecompressDataSet(regResult, ref strErrMsg);
                    // The old table must be removed before the replacement is added, because a
                    // DataSet rejects a second table with the same name.
                    RetDs.Tables.Remove("tbCheckRegPeople");
                    DataTable dt = dsReg.Tables[0].Copy();
                    // The reply's first table may carry any name, so it is renamed to keep callers
                    // finding it under "tbCheckRegPeople".
                    dt.TableName = "tbCheckRegPeople";
                    RetDs.Tables.Add(dt);
                }
            }//无法连接到远程服务器
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                // A failure in phase two keeps the phase-one result: the caller receives RetDs,
                // unchecked, along with the connection message. A non-null return here therefore
                // does not mean the check succeeded.
                return RetDs;
            }
            finally
            {
                if (regPersonService != null) regPersonService.Dispose();
                regPersonService = null;

                results = null;
            }
            // Reached when phase two completed, with or without a reply from the signature
            // service.
            return RetDs;
        }

        /// <summary>
        /// <b>[方法名]：GetHeNanCheckUserDataSet</b> 
        /// <para>取得核查诈骗信息界面的数据集</para>
        /// <code>
        /// 说明：
        ///   &lt;1&gt;取得界面相应的数据
        ///   &lt;2&gt;返回数据集
        /// </code>
        /// <param name="strFullCorpCode">源省网的行业编码或机构代码</param>
        /// <param name="strRecordNum">登记编号</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>返回数据集</returns>
        public DataSet GetHeNanCheckUserDataSet(string strFullCorpCode, string strRecordNum, out string strErrMsg)
        {
            strErrMsg = "";

            //获得服务端代理对象
            HeNanCaseWebService1.HeNanCaseWebService belralinService = null;
            byte[] results = null;                                              //记录集（引用类型）

            try
            {
                //获得服务端代理对象
                m_UserInfo.GetHeNanCaseWebService(out belralinService);
                // The result is selected by both an industry or institution code and a
                // registration number, then passed through after decompression.
                results = belralinService.GetHeNanCheckUserDataSet(strFullCorpCode, strRecordNum, out strErrMsg);
                if (results == null)
                    return null;

                return Common.Belralin.DecompressDataSet(results, ref strErrMsg);
            }
            //无法连接到远程服务器
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (belralinService != null) belralinService.Dispose();
                belralinService = null;

                results = null;
            }
        }

        /// <summary>
        /// <b>[方法名]：SaveHeNanCheckPersonResult</b> 
        /// <para>保存网络协查结果</para>
        /// <code>
        /// 说明：
        ///   &lt;1&gt;根据入参保存 协查结果数据表
        ///   &lt;2&gt;返回值
        /// </code>
        ///  <param name="btResult">存放协查结果（主表和片表）数据的二进制流</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool SaveHeNanCheckPersonResult(byte[] btResult, string strRecordNum, string strFullCorpCode,int PCFirstCensorItemNum,int iStatusNum, out string strErrMsg)
        {
            strErrMsg = "";

            //生成代理对象
            HeNanCaseWebService1.HeNanCaseWebService belralinService = null;

            try
            {
                m_UserInfo.GetHeNanCaseWebService(out belralinService);

                // The result data arrives already as a byte stream, holding the main table and the
                // picture table, and is forwarded as is; this method neither compresses nor
                // inspects it. The remaining arguments identify the record and the status to
                // record.
                return belralinService.SaveHeNanCheckPersonResult(btResult, strRecordNum,strFullCorpCode,PCFirstCensorItemNum,iStatusNum, out strErrMsg);
            }
            //无法连接到远程服务器
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (belralinService != null) belralinService.Dispose();
                belralinService = null;
            }
        }





        #region --案件回退--


        /// <summary>
        /// <b>[方法名]：GetHeNanOutCorp</b> 
        /// <para>获取外省产生的模板</para>
        /// <code>
        /// 说明：
        ///   &lt;1&gt;根据入参获取对应的民航注册嫌疑人信息
        ///   &lt;2&gt;返回值
        /// </code>
        /// <param name="strFilter">过滤条件</param>
        /// <param name="strOrder">任意形式的 Transact-SQL ORDER BY 子句（不含 ORDER BY 关键字）</param>
        /// <param name="nPageSize">页的大小</param>
        /// <param name="nPageIndex">当前显示的第几页</param>
        /// <param name="nRecordSetCount">返回结果集中记录总数</param>
        /// <param name="nPageCount">返回结果集中页总数</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>返回列表</returns>
        public DataSet GetHeNanOutCorp(string strFilter, string strOrder, int nPageSize, ref int nPageIndex,
            ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            strErrMsg = "";                                                         //错误信息

            //生成代理对象
            HeNanCaseWebService1.HeNanCaseWebService belralinService = null;
            byte[] results = null;                                               //记录集（引用类型）
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetHeNanCaseWebService(out belralinService);

                // Paged query with the same contract as the other paged methods. Counts are reset
                // to 0 before the call, and page index and counts come back through ref.
                results = belralinService.GetHeNanOutCorp(strFilter, strOrder, nPageSize, ref nPageIndex,
                    ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (results == null)
                    return null;

                return Common.Belralin.DecompressDataSet(results, ref strErrMsg);
            }
            //无法连接到远程服务器
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (belralinService != null) belralinService.Dispose();
                belralinService = null;

                results = null;
            }
        }

        /// <summary>
        /// <b>[方法名]：GetOutHeNanDataSet</b> 
        /// <para>取得河南外省案件的相关字典</para>
        /// <code>
        /// 说明：
        ///   &lt;1&gt;取得数据
        ///   &lt;2&gt;返回数据集
        /// </code>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool GetOutHeNanDataSet(out string strErrMsg)
        {
            strErrMsg = "";

            //获得服务端代理对象
            HeNanCaseWebService1.HeNanCaseWebService belralinService = null;
            byte[] results = null;                                              //记录集（引用类型）
            DataSet tempDS = null;

            try
            {
                //获得服务端代理对象
                m_UserInfo.GetHeNanCaseWebService(out belralinService);
                // Same dictionary merge as ReadHeNanUserDicInfo and GetHeNanCaseDictionaryDataSet.
                // All three loaders write into the one DidscDS, so a table name used by more than
                // one of them keeps whichever version was loaded first.
                results = belralinService.GetOutHeNanDataSet(out strErrMsg);
                if (results == null)
                    return false;

                tempDS = Common.Belralin.DecompressDataSet(results, ref strErrMsg);

                if (tempDS == null)
                    return false;
                else
                {
                    // Only names not yet in DidscDS are added, each as a copy detached from
                    // tempDS.
                    foreach (DataTable dt in tempDS.Tables)
                    {
                        if (!m_UserInfo.DidscDS.Tables.Contains(dt.TableName))
                            m_UserInfo.DidscDS.Tables.Add(dt.Copy());
                    }
                }
                return true;
            }
            //无法连接到远程服务器
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (belralinService != null) belralinService.Dispose();
                belralinService = null;

                results = null;
            }
        }

        /// <summary>
        /// <b>[方法名]：GetHeNanOutCorpDetail</b> 
        /// <para>获取省产生的模板详细信息</para>
        /// <code>
        /// 说明：
        ///   &lt;1&gt;取得该登记模板的数据
        ///   &lt;2&gt;返回数据集
        /// </code>
        /// <param name="stroutapp">登记编号</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>返回数据集</returns>
        public DataSet GetHeNanOutCorpDetail(string stroutapp, out string strErrMsg)
        {
            strErrMsg = "";

            //获得服务端代理对象
            HeNanCaseWebService1.HeNanCaseWebService belralinService = null;
            byte[] results = null;                                              //记录集（引用类型）
            DataSet tempDS = null;

            try
            {
                //获得服务端代理对象
                m_UserInfo.GetHeNanCaseWebService(out belralinService);
                // Detail lookup for one record by stroutapp. tempDS is never assigned; the
                // decompressed set is returned directly.
                results = belralinService.GetHeNanOutCorpDetail(stroutapp, out strErrMsg);
                if (results == null)
                    return null;

                return Common.Belralin.DecompressDataSet(results, ref strErrMsg);
            }
            //无法连接到远程服务器
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (belralinService != null) belralinService.Dispose();
                belralinService = null;

                results = null;
            }

        }
        /// <summary>
        /// <b>[方法名]：DeleteOutHeNan</b> 
        /// <para>删除选中的登记</para>
        /// <code>
        /// 说明：
        ///   &lt;1&gt;根据入参：登记编号删除该嫌疑人
        ///   &lt;2&gt;返回值
        /// </code>
        /// <param name="strServerUserNum">登记编号</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool DeleteOutHeNan(string strServerUserNum, out string strErrMsg)
        {
            strErrMsg = "";

            //生成代理对象
            HeNanCaseWebService1.HeNanCaseWebService belralinService = null;

            try
            {
                m_UserInfo.GetHeNanCaseWebService(out belralinService);

                // The service's boolean and message are returned unchanged, with exceptions mapped
                // to false.
                return belralinService.DeleteOutHeNan(strServerUserNum, out strErrMsg);
            }
            //无法连接到远程服务器
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (belralinService != null) belralinService.Dispose();
                belralinService = null;
            }
        }

        /// <summary>
        /// <b>[方法名]：CensorHNOutCorpData</b> 
        /// <para>更新案件回退数据，转发至其他省网或退回外省</para>
        /// <code>
        /// 说明：
        ///   &lt;1&gt;取得数据并更新行政立案标识为查过
        ///   &lt;2&gt;返回正常
        /// </code>
        /// <param name="dt">所有选择的要审批的记录</param>
        /// <param name="strCensorAdvice">审批意见</param>
        /// <param name="iType">1——同意退回外省省网，2——退回上一级省交互中心,3——退回上一级地市</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>更新数据库记录数，出错为-1</returns>
        public int CensorHNOutCorpData(System.Data.DataTable dt, string strCensorAdvice, int iType, out string strErrMsg)
        {
            strErrMsg = "";

            //生成代理对象
            HeNanCaseWebService1.HeNanCaseWebService belralinService = null;

            try
            {
                m_UserInfo.GetHeNanCaseWebService(out belralinService);

                // Per the parameter notes, iType picks the target: 1 returns to the other
                // province's network, 2 to the upper provincial exchange center, 3 to the upper
                // city level. The count of updated records comes from the service.
                return belralinService.CensorHNOutCorpData(dt, strCensorAdvice, iType, out strErrMsg);
            }
            //无法连接到远程服务器
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                // As in CensorHeNanDanXiangData, -1 marks a thrown exception so it cannot be
                // confused with 0 updated records.
                return -1;
            }
            finally
            {
                if (belralinService != null) belralinService.Dispose();
                belralinService = null;
            }
        }
        #endregion
    }
}
