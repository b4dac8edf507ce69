/*
 * Wraps a remote case-management web service for a client application: almost every public method
 * borrows a GXCaseWebService proxy from the shared UserInfo object, forwards its arguments
 * unchanged, and for data reads expands the compressed byte-array reply into a DataSet through
 * Common.Belralin.DecompressDataSet. Every service-calling method disposes its proxy in a finally
 * block and turns any exception into one fixed connection-failure message plus a failure value of
 * -1, false, null or an empty string, so callers must read both the result and strErrMsg. The
 * dictionary readers merge downloaded tables into the DidscDS set held by UserInfo, the only state
 * kept across calls. Two check-register readers make a second trip to a signature-picture service
 * to replace one table, and the certificate lookup sends SQL text encrypted by
 * EncryptSymmetricString.
 */
using System;
using System.Data;

namespace BELRALIN.MI.OperationLogic
{
    /// <summary>
    /// 告知承诺制管理 类
    /// </summary>
    public class GXCaseManageClass
    {
        /// <summary>
        /// Set once in the constructor and read by every service method. It hands out the proxies
        /// that each call disposes, and its DidscDS data set receives the tables merged by the
        /// dictionary readers. If it were null, each wrapper would throw inside its try and report
        /// the connection message rather than the real cause.
        /// </summary>
        private UserInfo m_UserInfo = null;

        /// <summary>
        /// Binds the instance to the UserInfo object returned by CreateInstance. No method replaces
        /// it afterwards, so all calls on one instance draw proxies and dictionary storage from
        /// that same object.
        /// </summary>
        public GXCaseManageClass()
        {
            m_UserInfo = UserInfo.CreateInstance();
        }

        /// <summary>
        /// 加密字符串
        /// </summary>
        /// <param name="StrToEncrypt">待加密文本</param>
        /// <returns></returns>
        public string EncryptSymmetricString(string StrToEncrypt)
        {
            // Returns Base64 text laid out as a 4-byte length field, the 16-byte key, then the
            // ciphertext. The key is the MD5 hash of the input itself, the IV is sixteen zero
            // bytes, and mode and padding stay at Rijndael's defaults, CBC and PKCS7. Example: a
            // 5-byte input pads to 16 bytes of ciphertext, giving 4 + 16 + 16 = 36 bytes and 48
            // Base64 characters. Errors inside the try return null with no message.
            System.Security.Cryptography.Rijndael rijAlg = null;
            System.Security.Cryptography.MD5 md5 = null;
            System.Security.Cryptography.CryptoStream csEncrypt = null;
            System.IO.MemoryStream encrypted = null;
            System.IO.MemoryStream memStream = null;
            byte[] blockSize = null;
            // Encoding.Default is the platform's default text encoding, so the same string can
            // give different bytes, and therefore a different key and ciphertext, on machines with
            // different defaults. This conversion runs before the try, so a null argument throws
            // ArgumentNullException to the caller instead of returning null.
            byte[] source = System.Text.Encoding.Default.GetBytes(StrToEncrypt);
            byte[] bytKey = null;
            try
            {
                md5 = System.Security.Cryptography.MD5.Create();
                // An MD5 digest is 16 bytes, so the key is 128 bits and Rijndael, with its default
                // 128-bit block, runs as AES-128. The key depends only on the input bytes, so
                // equal inputs give equal output.
                bytKey = md5.ComputeHash(source);
                // BitConverter encodes the int 16 in the host byte order, 10 00 00 00 in hex on a
                // little-endian machine. A reader of the output needs this prefix to know where
                // the key ends and the ciphertext starts.
                blockSize = BitConverter.GetBytes(bytKey.Length);
                // The created instance keeps the default CBC mode and PKCS7 padding, which is why
                // the lines that follow must supply a 16-byte IV before an encryptor is created.
                rijAlg = System.Security.Cryptography.Rijndael.Create();
                rijAlg.Key = bytKey;

                // IV 为InitializationVector 的缩写
                // 由于我们使用CBC 作为密码运算模式( CipherMode)
                // 因此需要有一个初始化向量 ( IV)
                // CBC 模式的特点是，前一个明文分组被加密后所产生的密文会和下一个明文分组作异或运算
                // 由于初始状态下我们不可能有"前一个密文分组" −− 事实上，它根本不存在
                // 我们就只好给那个特殊的分组安排一个长度合适的替代品。
                rijAlg.IV = new byte[16];

                // memStream assembles the final output: the header fields go in first, and the
                // ciphertext is appended only after encryption has finished in the separate stream
                // below.
                memStream = new System.IO.MemoryStream();
                memStream.Write(blockSize, 0, blockSize.Length);
                // The 16 key bytes follow the length prefix directly, so the header is always 20
                // bytes.
                memStream.Write(bytKey, 0, bytKey.Length);
                // bytKey is reused as a scratch buffer: from here it holds the plaintext, later
                // the ciphertext, and finally the packed result.
                bytKey = source;
                // 创建内存流以存储密文
                encrypted = new System.IO.MemoryStream();
                // 创建一个用于执行AES 加密转换的CryptoStream 对象
                csEncrypt = new System.Security.Cryptography.CryptoStream(encrypted,
                    rijAlg.CreateEncryptor(),
                    System.Security.Cryptography.CryptoStreamMode.Write);
                // 开始执行实质上的写入和转换动作
                csEncrypt.Write(bytKey, 0, bytKey.Length);
                // 必须显式地执行FlushFinalBlock， 以便将留在缓冲区内的数据全部flush 到
                // CryptoStream 中
                csEncrypt.FlushFinalBlock();
                // 加密后得出来的数据在哪啊？
                // 很简单， 在内存流当中
                bytKey = encrypted.ToArray();

                // Appending the ciphertext after the 20-byte header completes the layout. A
                // 20-byte input pads to 32 bytes, because PKCS7 adds a full block when the input
                // is already a multiple of 16, so the result is 52 bytes.
                memStream.Write(bytKey, 0, bytKey.Length);
                // ToArray copies the whole buffer regardless of the stream position, so no rewind
                // is needed after the writes.
                bytKey = memStream.ToArray();
                // 返回加密后的数据给调用方
                return Convert.ToBase64String(bytKey);
            }
            catch (Exception e)
            {
                // Any failure after the byte conversion, such as a cryptographic error, ends here
                // with null and no message; GetCertInfo passes this result straight to its remote
                // call without a check.
                return null;
            }
            finally
            {
                // Cleanup runs on both the success and the exception path; each object is tested
                // for null because the exception may have come before it was created.
                if (rijAlg != null)
                    rijAlg.Clear();
                if (md5 != null)
                    md5.Clear();
                // Clearing the CryptoStream closes it together with the MemoryStream it wraps, so
                // the Close on encrypted just below acts on a stream that is already closed, which
                // MemoryStream accepts.
                if (csEncrypt != null)
                    csEncrypt.Clear();
                if (encrypted != null)
                    encrypted.Close();
                if (memStream != null)
                    memStream.Close();
                md5 = null;
                csEncrypt = null;
                encrypted = null;
                memStream = null;
                blockSize = null;
                rijAlg = null;
            }
        }

        #region 告知单位信息

        /// <summary>
        /// 修改告知单位信息(添加正式数据库)
        /// </summary>
        /// <param name="dt">数据集</param>
        /// <param name="IsAdd">是否添加</param>
        /// <param name="strErrMsg">异常信息</param>
        /// <returns>bool</returns>
        public bool UpdateGXCreditInfo(DataTable dt, bool IsAdd, out string strErrMsg)
        {
            // Forwards a table of company rows and the add flag to the remote service in a single
            // call and returns its boolean result together with the service's own message. Failing
            // to obtain the proxy and failing in the call itself both land in the catch, which
            // returns false.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                // The proxy arrives through an out parameter; from here this method owns it, and
                // the finally block is its only release point.
                m_UserInfo.GetGXCaseWebService(out service);
                return service.UpdateGXCreditInfo(dt, IsAdd, out strErrMsg);
            }
            catch (Exception e)
            {
                // The fixed text replaces the exception's details, so a local error and an
                // unreachable server look the same to the caller.
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                // The null check covers an exception thrown before a proxy was handed out; Dispose
                // runs whether the call returned or threw.
                if (service != null) service.Dispose();
                service = null;
            }
        }
        #endregion

        #region 删除

        /// <summary>
        /// 删除告知人员信息
        /// </summary>
        /// <param name="strLoginUserName"></param>
        /// <param name="strServerUserNum"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool DeleteGXUserAlterInfo(string strLoginUserName, string strServerUserNum, out string strErrMsg)
        {
            // Deletes one person-alteration record on the server, identified by strServerUserNum,
            // with the login name sent alongside it. The boolean and the message are the service's
            // own; this wrapper only supplies false and the connection text when an exception
            // occurs.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.DeleteGXUserAlterInfo(strLoginUserName, strServerUserNum, out strErrMsg);
            }
            catch (Exception e)
            {
                // false here carries the same value the service uses for a refused delete, so
                // strErrMsg is the only way to tell a refusal from a lost connection.
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }
        #endregion

        #region 告知情况报表

        /// <summary>
        /// 获取告知单位各城市从业情况统计明细表
        /// </summary>
        /// <param name="strOwnerCity">区域城市</param>
        /// <param name="strEndDate">截止日期</param>
        /// <param name="strErrMsg">错误消息</param>
        /// <returns></returns>
        public DataSet GetGXCorpCaseDayDetail(string strOwnerCity, string strEndDate, out string strErrMsg)
        {
            // Fetches a statistics report for strOwnerCity up to strEndDate. The service answers
            // with a compressed byte array that is expanded into a DataSet. A null answer returns
            // null but keeps the service's message, which is how a rejected query differs from an
            // unreachable server.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetGXCorpCaseDayDetail(strOwnerCity, strEndDate, out strErrMsg);
                if (btReturn == null)
                    return null;

                // DecompressDataSet receives the message by ref, so any text it writes replaces
                // the service's message; its result, null included, is returned unchanged.
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取各城市从业企业告知情况统计表
        /// 截至到当月月底
        /// </summary>
        /// <param name="strEndDate">截止日期</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns></returns>
        public DataSet GetGXCorpCaseDayDetail2(string strEndDate, out string strErrMsg)
        {
            // Same fetch-and-expand flow as GetGXCorpCaseDayDetail, but only the end date goes to
            // the service, so the report scope is decided remotely.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetGXCorpCaseDayDetail2(strEndDate, out strErrMsg);
                // Returning before decompression when the reply is null keeps the service's
                // message intact and avoids handing a null array to DecompressDataSet.
                if (btReturn == null)
                    return null;

                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取查询条件记录集，以DATASET形式返回
        /// </summary>
        /// <param name="strFilter">条件</param>
        /// <param name="strOrder">排序方式</param>
        /// <param name="nPageSize">每页显示记录数</param>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nRecordSetCount">记录总数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回错误消息</param>
        /// <returns></returns>
        public DataSet GetGXCaseCorpManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Runs a paged query on the server. The filter and order strings are sent verbatim,
            // nPageSize sets rows per page, and the service writes back the page index it used,
            // the total row count and the page count through the ref arguments. Nothing is
            // validated locally, so a zero page size reaches the service as is.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            // Both totals are zeroed before the call, so when the server cannot be reached a
            // caller that held 120 rows and 6 pages from an earlier query reads 0 and 0 instead;
            // nPageIndex is not reset and keeps what the caller passed unless the service changes
            // it.
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                // The three ints go by ref and the message by out in the order the service
                // signature fixes; swapping nRecordSetCount and nPageCount here would still
                // compile and silently mix the totals.
                btReturn = service.GetGXCaseCorpManageDataSet(strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取查询条件记录集，以DATASET形式返回
        /// </summary>
        /// <param name="strFilter">条件</param>
        /// <param name="strOrder">排序方式</param>
        /// <param name="nPageSize">每页显示记录数</param>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nRecordSetCount">记录总数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回错误消息</param>
        /// <returns></returns>
        public DataSet GetGXCorpGoodCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged query through the service's GetGXCorpGoodCreditInfoManageDataSet operation;
            // the arguments, the reset of the two totals and the null handling are the same as in
            // GetGXCaseCorpManageDataSet.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                // strFilter reaches the service as raw text; this wrapper adds no quoting, so any
                // values embedded in it must already be escaped by the caller.
                btReturn = service.GetGXCorpGoodCreditInfoManageDataSet(strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取查询条件记录集，以DATASET形式返回
        /// </summary>
        /// <param name="strFilter">条件</param>
        /// <param name="strOrder">排序方式</param>
        /// <param name="nPageSize">每页显示记录数</param>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nRecordSetCount">记录总数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回错误消息</param>
        /// <returns></returns>
        public DataSet GetGXCorpBadCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged query of the same shape as the one above, differing only in the remote
            // operation it calls; the totals are cleared first and then filled by the service.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetGXCorpBadCreditInfoManageDataSet(strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                // Returning null on an empty reply skips decompression but leaves strErrMsg as the
                // service set it, which callers should show instead of the connection text.
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取查询条件记录集，以DATASET形式返回
        /// </summary>
        /// <param name="strFilter">条件</param>
        /// <param name="strOrder">排序方式</param>
        /// <param name="nPageSize">每页显示记录数</param>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nRecordSetCount">记录总数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回错误消息</param>
        /// <returns></returns>
        public DataSet GetGXUserGoodCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged query for person records rather than company records, with the same argument
            // order and the same reset of the two totals before the remote call.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                // nPageIndex is passed by ref, so the caller's variable may come back changed by
                // the service, for example when the requested page lies beyond the last one.
                btReturn = service.GetGXUserGoodCreditInfoManageDataSet(strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取查询条件记录集，以DATASET形式返回
        /// </summary>
        /// <param name="strFilter">条件</param>
        /// <param name="strOrder">排序方式</param>
        /// <param name="nPageSize">每页显示记录数</param>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nRecordSetCount">记录总数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回错误消息</param>
        /// <returns></returns>
        public DataSet GetGXUserBadCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Person-level counterpart of GetGXCorpBadCreditInfoManageDataSet. On any exception
            // the result is null, the two totals stay at 0 and the message is the fixed connection
            // text.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetGXUserBadCreditInfoManageDataSet(strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }
        #endregion

        #region 告知单位信息复核
        /// <summary>
        /// 获取影响范围较小的告知业务数据 工作单位信息
        /// </summary>
        /// <param name="dt">数据集</param>
        /// <param name="strCensorUserID"></param>
        /// <param name="strCensorAdvice"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int CensorGXCorpBasicInfoData(DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, out DataTable outdt, out string strErrMsg)
        {
            // Submits review results for the company rows in dt, forwarding the reviewer id, the
            // opinion text, the reviewer role and the iType code unchanged; this wrapper reads
            // none of them. The service returns an int status and a result table through outdt,
            // and the only local failure value is -1.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            // outdt is set before the try because the catch returns without assigning it, and C#
            // requires each out parameter to be assigned on every return path; a caller that sees
            // -1 therefore receives a null table.
            outdt = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CensorGXCorpBasicInfoData(dt, strCensorUserID, strCensorAdvice, strUserRole, iType, out outdt, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 复核企业信息
        /// </summary>
        /// <param name="dt">数据集</param>
        /// <param name="strCensorUserID">复核人标志</param>
        /// <param name="strErrMsg">返回出错信息</param>
        /// <returns></returns>
        public int CensorGXCorpBasicInfoData2(DataTable dt, string strCensorUserID, out DataTable outdt, out string strErrMsg)
        {
            // Shorter review submission with only the reviewer id besides the rows; like the
            // five-argument version it returns the service's int and table, or -1 and a null table
            // when anything throws.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            outdt = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CensorGXCorpBasicInfoData2(dt, strCensorUserID, out outdt, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 上报申报信息
        /// </summary>
        /// <param name="dt">上报数据集合</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>0 正确</returns>
        public int CityReportGXCorpBasicInfoData(DataTable dt, out string strErrMsg)
        {
            // Passes the rows in dt to the service's reporting operation and returns its int
            // unchanged. The only value this wrapper produces itself is -1 on an exception, so a
            // caller that tests for 0 treats remote refusals and connection failures alike.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CityReportGXCorpBasicInfoData(dt, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 获取影响范围较小的告知业务数据 人员信息
        /// </summary>
        /// <param name="dt">数据集</param>
        /// <param name="strCensorUserID"></param>
        /// <param name="strCaseAdvice"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int CensorGXTechUserInfoData(DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, out string strErrMsg)
        {
            // Review submission for person rows with reviewer id, opinion, role and iType; unlike
            // the company version it has no result table, so only the int status and the message
            // come back.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CensorGXTechUserInfoData(dt, strCensorUserID, strCaseAdvice, strUserRole, iType, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 告知人员信息
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strCensorUserID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int CensorGXUserInfoData2(DataTable dt, string strCensorUserID, out string strErrMsg)
        {
            // Two-argument review submission for person rows, forwarding dt and the reviewer id;
            // returns the service's int, or -1 with the connection text on exception.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CensorGXUserInfoData2(dt, strCensorUserID, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 告知人员信息验证是否已经存在
        /// </summary>
        /// <param name="strUserName"></param>
        /// <param name="strIDCard"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public string CheckUserRepeat(string strUserName, string strIDCard, string strCorpName, out string strErrMsg)
        {
            // Asks the service whether a person with this name, ID card number and company already
            // exists and returns its string answer. On exception the result is an empty string, so
            // an empty result alone cannot be told apart from an empty answer from the service;
            // strErrMsg settles which one occurred.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CheckUserRepeat(strUserName, strIDCard, strCorpName, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return "";
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 上报告知人员信息
        /// </summary>
        /// <param name="dt">上报数据集合</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>0 正确</returns>
        public int CityReportGXTechUserInfoData(DataTable dt, out string strErrMsg)
        {
            // Reporting operation for person rows, mirroring CityReportGXCorpBasicInfoData: the
            // service's int is returned as is, and -1 marks a connection or local failure.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CityReportGXTechUserInfoData(dt, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 告知项目信息
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strCensorUserID"></param>
        /// <param name="strCaseAdvice"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int CensorGXCensorPrjInfoData(DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, out string strErrMsg)
        {
            // Review submission for project rows with reviewer id, opinion, role and iType passed
            // through. This wrapper does not read iType, so whatever values it may take are
            // defined by the service; the only result created here is -1.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CensorGXCensorPrjInfoData(dt, strCensorUserID, strCaseAdvice, strUserRole, iType, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 告知项目信息
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strCensorUserID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int CensorGXCensorPrjInfoData2(DataTable dt, string strCensorUserID, out string strErrMsg)
        {
            // Two-argument project review submission; the table and the reviewer id are forwarded,
            // and nothing in dt is checked or changed locally.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CensorGXCensorPrjInfoData2(dt, strCensorUserID, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 告知信用信息标志审核
        /// </summary>
        /// <param name="strTableName"></param>
        /// <param name="dt"></param>
        /// <param name="strCensorUserID"></param>
        /// <param name="strCaseAdvice"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int CensorGXCreditInfoData(string strTableName, DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, out string strErrMsg)
        {
            // Review submission for credit rows where strTableName names the server table to act
            // on. The name is forwarded unchanged ahead of the rows, so it must match a table the
            // service accepts; role and iType follow the same pass-through pattern as the other
            // review calls.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CensorGXCreditInfoData(strTableName, dt, strCensorUserID, strCaseAdvice, strUserRole, iType, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 上报告知项目信息
        /// </summary>
        /// <param name="dt">上报数据集合</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>0 正确</returns>
        public int CityReportGXCensorPrjInfoData(DataTable dt, out string strErrMsg)
        {
            // Reporting operation for project rows; the service's int comes back untouched and -1
            // is the only result this wrapper creates.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CityReportGXCensorPrjInfoData(dt, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 前置项数据退回
        /// </summary>
        /// <param name="dt">数据集</param>
        /// <param name="strErrMsg">失败</param>
        /// <returns></returns>
        public int PrjGoBack(DataTable dt, string strCaseStatusNum, out string strErrMsg)
        {
            // Moves project rows back to the status named by strCaseStatusNum, which is forwarded
            // as text without local validation; the service's int comes back unchanged.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.PrjGoBack(dt, strCaseStatusNum, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 初审数据退回
        /// </summary>
        /// <param name="dt">数据集</param>
        /// <param name="strErrMsg">失败</param>
        /// <returns></returns>
        public int UserGoBack(DataTable dt, string strCaseStatusNum, out string strErrMsg)
        {
            // Return-to-status call taking the same dt and status-number pair as PrjGoBack but
            // routed to the service's UserGoBack operation.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.UserGoBack(dt, strCaseStatusNum, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 复查数据退回
        /// </summary>
        /// <param name="dt">数据集</param>
        /// <param name="strErrMsg">失败</param>
        /// <returns></returns>
        public int CorpGoBack(DataTable dt, string strCaseStatusNum, out string strErrMsg)
        {
            // Same return-to-status shape as UserGoBack, routed to the service's CorpGoBack; the
            // status number string is the target chosen by the caller.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CorpGoBack(dt, strCaseStatusNum, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 上报信用信息录入表
        /// </summary>
        /// <param name="strTableName"></param>
        /// <param name="dt"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int CityReportGXCreditInfoData(string strTableName, DataTable dt, out string strErrMsg)
        {
            // Reports credit rows for the server table named by strTableName; both the name and
            // the rows are sent exactly as received, and -1 marks a local failure.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CityReportGXCreditInfoData(strTableName, dt, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }
        #endregion

        #region 告知查看表单数据
        /// <summary>
        /// 获取告知人员详细信息
        /// </summary>
        /// <param name="strServerUserNum">告知人员ID</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>DataSet</returns>
        public DataSet ReadGXUserInfoDetails(string strServerUserNum, out string strErrMsg)
        {
            // Reads the full record set for one person and expands it. The DataSet may hold
            // several tables; this wrapper returns it without inspecting any of them, so callers
            // must check for the tables they need.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadGXUserInfoDetails(strServerUserNum, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取告知企业信息详细信息
        /// </summary>
        /// <param name="strCorpId">告知企业信息ID</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>DataSet</returns>
        public DataSet ReadGXCorpInfoDetails(string strCorpId, out string strErrMsg)
        {
            // Detail read for one company by its id; a null reply and a failed decompression both
            // yield null, and the text in strErrMsg tells which happened.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadGXCorpInfoDetails(strCorpId, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取告知信用数据详细信息
        /// </summary>
        /// <param name="strTableName">表名</param>
        /// <param name="strServerId">告知信用数据ID</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>DataSet</returns>
        public DataSet ReadGXCreditDetails(string strTableName, string strServerId, out string strErrMsg)
        {
            // Detail read for one credit record, where strTableName picks the server table and
            // strServerId the row; both are forwarded as strings without checks.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadGXCreditDetails(strTableName, strServerId, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取未完成告知企业信息详细信息
        /// </summary>
        /// <param name="strCorpId">告知企业信息ID</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>DataSet</returns>
        public DataSet ReadGXCaseCorpInfoDetails(string strCorpId, out string strErrMsg)
        {
            // Detail read for a company case record by id, using the service's
            // ReadGXCaseCorpInfoDetails operation and the usual decompression step.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadGXCaseCorpInfoDetails(strCorpId, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }
        #endregion


        #region 获取告知从本地数据库读取数据
        /// <summary>
        /// 读取告知人员字典表
        /// </summary>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>布尔值表示成功</returns>
        public bool ReadGXUserDicInfo(out string strErrMsg)
        {
            // Downloads dictionary tables and merges them into the shared DidscDS set instead of
            // returning them; the boolean only says whether a reply arrived and was decompressed.
            // Other code reads the dictionaries from UserInfo afterwards.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            DataSet ds = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadGXUserDicInfo(out strErrMsg);
                // A null reply returns false and merges nothing, keeping the service's message.
                if (btReturn == null)
                    return false;
                ds = Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
                // A failed decompression also returns false and leaves DidscDS exactly as it was.
                if (ds == null)
                    return false;
                foreach (DataTable dt in ds.Tables)
                {
                    // Only tables whose names DidscDS lacks are added: if DidscDS already holds a
                    // table named A and the reply has A and B, only B is added and the cached A is
                    // not refreshed. Copy is needed because each reply table still belongs to ds,
                    // and Tables.Add throws for a table owned by another DataSet.
                    if (!(m_UserInfo.DidscDS.Tables.Contains(dt.TableName)))
                        m_UserInfo.DidscDS.Tables.Add(dt.Copy());
                }
                // true is returned even when every table was already cached and nothing was added.
                return true;
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 读取告知企业字典表
        /// </summary>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>布尔值表示成功</returns>
        public bool ReadGXCorpDicInfo(out string strErrMsg)
        {
            // Company dictionary download with the same merge into DidscDS as ReadGXUserDicInfo; a
            // table name already present, whichever reader added it, keeps the new copy out.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            DataSet ds = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadGXCorpDicInfo(out strErrMsg);
                if (btReturn == null)
                    return false;
                ds = Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
                if (ds == null)
                    return false;
                foreach (DataTable dt in ds.Tables)
                {
                    // The name check makes repeated calls harmless, but a server-side change to a
                    // table that is already cached is not loaded by a repeat call.
                    if (!(m_UserInfo.DidscDS.Tables.Contains(dt.TableName)))
                        m_UserInfo.DidscDS.Tables.Add(dt.Copy());
                }
                return true;
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 读取告知信用数据字典表
        /// </summary>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>布尔值表示成功</returns>
        public bool ReadGXCreditDicInfo(out string strErrMsg)
        {
            // Credit dictionary download that merges like the two readers above; it returns false
            // on a null reply, a failed decompression or any exception.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            DataSet ds = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadGXCreditDicInfo(out strErrMsg);
                if (btReturn == null)
                    return false;
                ds = Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
                if (ds == null)
                    return false;
                foreach (DataTable dt in ds.Tables)
                {
                    // The copy, not the table itself, goes into DidscDS, so the cached table stays
                    // valid after ds goes out of scope.
                    if (!(m_UserInfo.DidscDS.Tables.Contains(dt.TableName)))
                        m_UserInfo.DidscDS.Tables.Add(dt.Copy());
                }
                return true;
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取告知字典表信息
        /// </summary>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool GetGXCaseDictionaryDataSet(out string strErrMsg)
        {
            // General dictionary download. Although it returns a bool rather than a DataSet, its
            // data becomes available only through UserInfo.DidscDS after a true result, and only
            // for table names not cached before.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            DataSet ds = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetGXCaseDictionaryDataSet(out strErrMsg);
                if (btReturn == null)
                    return false;
                ds = Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
                if (ds == null)
                    return false;
                foreach (DataTable dt in ds.Tables)
                {
                    if (!(m_UserInfo.DidscDS.Tables.Contains(dt.TableName)))
                        m_UserInfo.DidscDS.Tables.Add(dt.Copy());
                }
                return true;
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }
        #endregion


        #region 告知单位数据处理

        /// <summary>
        /// 获取查询条件记录集，以DATASET形式返回
        /// </summary>
        /// <param name="strStateNum">告知数据状态</param>
        /// <param name="strFilter">条件</param>
        /// <param name="strOrder">排序方式</param>
        /// <param name="nPageSize">每页显示记录数</param>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nRecordSetCount">记录总数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回错误消息</param>
        /// <returns></returns>
        public DataSet GetGXCaseCorpBasicInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged company query restricted by strStateNum, which is sent ahead of the filter;
            // the totals are cleared first and then written by the service through the ref
            // arguments.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetGXCaseCorpBasicInfoManageDataSet(strStateNum, strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取查询条件记录集(临时库)，以DATASET形式返回
        /// </summary>
        /// <param name="strFilter">条件</param>
        /// <param name="strOrder">排序方式</param>
        /// <param name="nPageSize">每页显示记录数</param>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nRecordSetCount">记录总数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回错误消息</param>
        /// <returns></returns>
        public DataSet GetGXCorpBasicInfoManageDataSet_Temp(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, bool BlOut, out string strErrMsg)
        {
            // Paged company query with an extra BlOut flag that the service receives just before
            // the message argument; this wrapper never reads the flag itself.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetGXCorpBasicInfoManageDataSet_Temp(strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, BlOut, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取查询条件记录集，以DATASET形式返回
        /// </summary>
        /// <param name="strStateNum">告知数据状态</param>
        /// <param name="strFilter">条件</param>
        /// <param name="strOrder">排序方式</param>
        /// <param name="nPageSize">每页显示记录数</param>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nRecordSetCount">记录总数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回错误消息</param>
        /// <returns></returns>
        public DataSet GetGXCaseUserInfoBasicInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged person query with a state number, laid out exactly like
            // GetGXCaseCorpBasicInfoManageDataSet, including the zeroing of both totals before the
            // call.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetGXCaseUserInfoBasicInfoManageDataSet(strStateNum, strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取查询条件记录集(临时库)，以DATASET形式返回
        /// </summary>
        /// <param name="strFilter">条件</param>
        /// <param name="strOrder">排序方式</param>
        /// <param name="nPageSize">每页显示记录数</param>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nRecordSetCount">记录总数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回错误消息</param>
        /// <returns></returns>
        public DataSet GetGXTechUserInfoBasicInfoManageDataSet_Temp(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged person query without a state number or flag, through the service's _Temp
            // operation; null reply, failed decompression and exception all return null.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetGXTechUserInfoBasicInfoManageDataSet_Temp(strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取告知企业信息详细信息
        /// </summary>
        /// <param name="strCorpID">企业ID</param>
        /// <param name="strCorpName">企业名称</param>
        /// <param name="strFullCorpCode">全码</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>DataSet</returns>
        public DataSet GetGXCaseCorpUserInfoBasicDetailsDataSet(string strCorpID, string strCorpName, string strFullCorpCode, out string strErrMsg)
        {
            // Detail read keyed by three strings: company id, company name and full company code,
            // all forwarded. The wrapper does not check that they refer to the same company.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetGXCaseCorpUserInfoBasicDetailsDataSet(strCorpID, strCorpName, strFullCorpCode, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取企业告知人员曾参与项目组编辑
        /// </summary>
        /// <param name="strUserName">人员姓名</param>
        /// <param name="strIDTypeNum">证件类型</param>
        /// <param name="strIDCard">证件号码</param>
        /// <param name="strIDCard2">证件号码</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>DataSet</returns>
        public DataSet GetGXCaseCorpUserProjectDetailsDataSet(string strUserName, string strIDTypeNum, string strIDCard, string strIDCard2, out string strErrMsg)
        {
            // Looks up project data for a person by name, ID type and two ID numbers. None of the
            // four strings is checked here, so empty values reach the service as they are.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetGXCaseCorpUserProjectDetailsDataSet(strUserName, strIDTypeNum, strIDCard, strIDCard2, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取业绩信息
        /// </summary>
        /// <param name="strServerUserNum">人员ID</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>DataSet</returns>
        public DataSet GetGXCaseCorpUserWorkAchDataSet(string strServerUserNum, out string strErrMsg)
        {
            // Reads what the service's GetGXCaseCorpUserWorkAchDataSet returns for one person
            // number and expands the compressed reply.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetGXCaseCorpUserWorkAchDataSet(strServerUserNum, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }
        #endregion

        #region 告知项目数据处理

        /// <summary>
        /// 获取查询条件记录集，以DATASET形式返回
        /// </summary>
        /// <param name="strStateNum">告知数据状态</param>
        /// <param name="strFilter">条件</param>
        /// <param name="strOrder">排序方式</param>
        /// <param name="nPageSize">每页显示记录数</param>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nRecordSetCount">记录总数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回错误消息</param>
        /// <returns></returns>
        public DataSet GetGXCaseProjectBasicInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged project query with a state number; the ref totals, the decompression and the
            // failure handling match the company and person queries.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetGXCaseProjectBasicInfoManageDataSet(strStateNum, strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取查询条件记录集，以DATASET形式返回
        /// </summary>
        /// <param name="strFilter">条件</param>
        /// <param name="strOrder">排序方式</param>
        /// <param name="nPageSize">每页显示记录数</param>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nRecordSetCount">记录总数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回错误消息</param>
        /// <returns></returns>
        public DataSet GetGXCaseProjectBasicInfoManageDataSet_New(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, bool BlOut, out string strErrMsg)
        {
            // Paged project query that adds the BlOut flag after the paging arguments. The call is
            // positional and the three int refs sit next to each other, so the argument order must
            // stay exactly as written.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetGXCaseProjectBasicInfoManageDataSet_New(strStateNum, strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, BlOut, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取项目参与人员信息
        /// </summary>
        /// <param name="strServerPrjNum">信用数据ID</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>DataSet</returns>
        public DataSet GetGXCaseProjectUserDetailsDataSet(string strServerPrjNum, out string strErrMsg)
        {
            // Reads the participants of one project by its server number; the compressed reply is
            // expanded into a DataSet.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetGXCaseProjectUserDetailsDataSet(strServerPrjNum, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        #endregion


        #region 承诺内容录入


        /// <summary>
        /// 承诺项目基本信息管理数据集
        /// </summary>
        /// <param name="strStateNum"></param>
        /// <param name="strFilter"></param>
        /// <param name="strOrder"></param>
        /// <param name="nPageSize"></param>
        /// <param name="nPageIndex"></param>
        /// <param name="nRecordSetCount"></param>
        /// <param name="nPageCount"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetGXCaseBargainPrjInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged query in the commitment-entry section, taking the same state-number argument
            // as the other state-filtered queries and resetting both totals first.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetGXCaseBargainPrjInfoManageDataSet(strStateNum, strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取承诺项目参与人详细信息
        /// </summary>
        /// <param name="strServerPrjNum">信用数据ID</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>DataSet</returns>
        public DataSet GetGXCaseBargainUserDetailsDataSet(string strServerPrjNum, out string strErrMsg)
        {
            // Reads participant data for one commitment project by its server number; null reply,
            // failed decompression and exception all give null.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetGXCaseBargainUserDetailsDataSet(strServerPrjNum, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 操作类型
        /// </summary>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GettbOpTypeDicDataSet(out string strErrMsg)
        {
            // Fetches an operation-type dictionary and returns it to the caller. Unlike the
            // Read...DicInfo methods it does not merge anything into DidscDS.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GettbOpTypeDicDataSet(out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取承诺项目详细信息
        /// </summary>
        /// <param name="strID">承诺项目ID</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>DataSet</returns>
        public DataSet ReadBargainPrjInfo(string strID, out string strErrMsg)
        {
            // Detail read for one commitment project; a null reply from the service returns null
            // with the service's message.
            strErrMsg = "";

            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadBargainPrjInfo(strID, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }
        #endregion


        #region 删除错误告知数据
        /// <summary>
        /// 删除一条告知数据
        /// </summary>
        /// <param name="strTableName">表名</param>
        /// <param name="ServerId">记录号</param>
        /// <param name="strErrMsg">失败</param>
        /// <returns></returns>
        public bool DeleteGXCreditData(string strTableName, int ServerId, out string strErrMsg)
        {
            // Deletes one row from the server table named by strTableName, identified by the
            // integer ServerId. The table name is forwarded unchanged, so the caller must supply
            // one the service accepts.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.DeleteGXCreditData(strTableName, ServerId, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }
        #endregion

        #region 告知单位从业情况管理

        /// <summary>
        /// 录入人员从业情况退回至维护状态
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strCaseStatusNum"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int UserLeaveGoBack(DataTable dt, string strCaseStatusNum, out string strErrMsg)
        {
            // Returns rows to the status named by strCaseStatusNum through the service's
            // UserLeaveGoBack; the int result comes from the service, -1 from a local failure.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.UserLeaveGoBack(dt, strCaseStatusNum, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 获取查询条件记录集，以DATASET形式返回
        /// </summary>
        /// <param name="strFilter">条件</param>
        /// <param name="strOrder">排序方式</param>
        /// <param name="nPageSize">每页显示记录数</param>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nRecordSetCount">记录总数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回错误消息</param>
        /// <returns></returns>
        public DataSet GetGXUserLeaveInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged query through GetGXUserLeaveInfoManageDataSet; the two totals are reset before
            // the call, the page index is not.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetGXUserLeaveInfoManageDataSet(strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 人员从业情况审核及上报
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int CityReportGXUserLeaveData(DataTable dt, out string strErrMsg)
        {
            // Reporting operation for the rows in dt; the service's int passes through untouched.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CityReportGXUserLeaveData(dt, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 获取告知人员从业情况详细信息
        /// </summary>
        /// <param name="strServerUserNum">告知人员从业情况ID</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>DataSet</returns>
        public DataSet ReadGXUserLeaveDetails(string strServerUserNum, out string strErrMsg)
        {
            // Detail read through ReadGXUserLeaveDetails, identified by the person number string.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadGXUserLeaveDetails(strServerUserNum, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 人员从业情况复核
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strCensorUserID"></param>
        /// <param name="strCaseAdvice"></param>
        /// <param name="strUserRole"></param>
        /// <param name="iType"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int CensorGXUserLeaveData(DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, out string strErrMsg)
        {
            // Review submission through CensorGXUserLeaveData with reviewer id, opinion, role and
            // iType forwarded as given; -1 on exception.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CensorGXUserLeaveData(dt, strCensorUserID, strCaseAdvice, strUserRole, iType, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 单位开户
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strCensorUserID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int CensorGXUserLeaveData2(DataTable dt, string strCensorUserID, out string strErrMsg)
        {
            // Two-argument submission through CensorGXUserLeaveData2; only dt and the reviewer id
            // are sent.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CensorGXUserLeaveData2(dt, strCensorUserID, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        #endregion

        #region 告知单位人员信息管理

        /// <summary>
        /// 单位人员  信息删除
        /// </summary>
        /// <param name="strLoginName">当前用户姓名</param>
        /// <param name="strServerUserNum">记录号</param>
        /// <returns></returns>
        public bool DeleteGXUserInfo(string strLoginName, string strServerUserNum, out string strErrMsg)
        {
            // Deletes a person record by number, sending the login name with it. false comes
            // either from the service or from an exception, and only the message tells which.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.DeleteGXUserInfo(strLoginName, strServerUserNum, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 获取告知人员详细信息
        /// </summary>
        /// <param name="strServerUserNum">告知人员ID</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>DataSet</returns>
        public DataSet ReadGXUserInfoDetails_New(string strServerUserNum, out string strErrMsg)
        {
            // Person detail read through the service's _New operation; the flow is otherwise
            // identical to ReadGXUserInfoDetails.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadGXUserInfoDetails_New(strServerUserNum, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 读取人员照片信息
        /// </summary>
        /// <param name="ServerUserImageNum">人员ServerID</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>Image</returns>
        public byte[] ReadGXUserImageInfo(string ServerUserImageNum, out string strErrMsg)
        {
            // Unlike the other detail reads this returns raw bytes: the reply is expanded into a
            // DataSet and the UserImage value of its first row is handed back.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadGXUserImageInfo(ServerUserImageNum, out strErrMsg);
                if (btReturn == null)
                    return null;
                DataSet ds = Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
                // Only row 0 of table 0 is read. With no rows the result is null and the service's
                // message stays; with no tables, or a DBNull value that fails the byte[] cast, the
                // exception lands in the catch and the caller sees the connection text.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                    return (byte[])(ds.Tables[0].Rows[0]["UserImage"]);
                return null;
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }
        #endregion

        #region 告知单位信息员工证复核

        /// <summary>
        /// 获取影响范围较小的告知业务数据 工作单位信息为工作证复核
        /// </summary>
        /// <param name="dt">数据集</param>
        /// <param name="strCensorUserID"></param>
        /// <param name="strCensorAdvice"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int HelpCheckOutGXCorpBasicInfoData(DataTable dt, string strCensorUserID, string strCensorAdvice, int iHelpCheckStatus, out DataTable outdt, out string strErrMsg)
        {
            // Submits company rows with a reviewer id, an opinion and the integer
            // iHelpCheckStatus. The service returns an int and a result table; outdt is preset to
            // null so the catch path can return -1 without setting it.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            outdt = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.HelpCheckOutGXCorpBasicInfoData(dt, strCensorUserID, strCensorAdvice, iHelpCheckStatus, out outdt, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }
        #endregion

        #region 告知单位信息初审


        /// <summary>
        /// 获取影响范围较小的告知业务数据 工作单位信息
        /// </summary>
        /// <param name="dt">数据集</param>
        /// <param name="strCensorUserID"></param>
        /// <param name="strCensorAdvice"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int CensorOutGXCorpBasicInfoData(DataTable dt, string strCensorUserID, string strCensorAdvice, int iType, out DataTable outdt, out string strErrMsg)
        {
            // Review submission for company rows with iType but no role argument, unlike
            // CensorGXCorpBasicInfoData; returns the service's int and table, or -1 and null.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            outdt = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CensorOutGXCorpBasicInfoData(dt, strCensorUserID, strCensorAdvice, iType, out outdt, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        #endregion

        #region 告知证明打印

        /// <summary>
        /// 获取告知证明打印查询条件记录集，以DATASET形式返回
        /// </summary>
        /// <param name="strFilter">条件</param>
        /// <param name="strOrder">排序方式</param>
        /// <param name="nPageSize">每页显示记录数</param>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nRecordSetCount">记录总数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回错误消息</param>
        /// <returns></returns>
        public DataSet GetGX_OutCaseCertPrintDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged query of records for certificate printing; it behaves like the other paged
            // reads, including zeroing the totals before the remote call.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetGX_OutCaseCertPrintDataSet(strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int GenerateOutGXCaseCert(DataTable dt, out string strCertCode, out string strCertEffectDate, out string strErrMsg)
        {
            // Asks the service to generate a certificate for the rows in dt; the new certificate
            // code and its effective date come back as strings alongside the int result.
            strErrMsg = "";
            // Both out strings are preset to empty because the catch returns without assigning
            // them and C# requires them set on every path; a -1 result therefore comes with an
            // empty code and date.
            strCertCode = "";
            strCertEffectDate = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.GenerateOutGXCaseCert(dt, out strCertCode, out strCertEffectDate, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 通过CorpID获取资质编码
        /// </summary>
        /// <param name="CorpID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public string GetZZCertCodeByCorpID(string CorpID, out string strErrMsg)
        {
            // Returns the code string the service holds for a company id. An empty string is also
            // the failure value, so strErrMsg must be checked before treating empty as no code.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.GetZZCertCodeByCorpID(CorpID, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return "";
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 填写告知证明打印状态
        /// </summary>
        /// <param name="strPrintNum"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int UpdateOutGXPrintStatus(string strPrintNum, out string strErrMsg)
        {
            // Updates the print status of one record, identified by strPrintNum, through the
            // service and returns its int.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.UpdateOutGXPrintStatus(strPrintNum, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 填写告知证明报表状态
        /// </summary>
        /// <param name="strServerUserNum"></param>
        /// <param name="strMarkType"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int UpdateOutGXUserIsMark(string strServerUserNum, string strMarkType, out string strErrMsg)
        {
            // Sets a mark of type strMarkType on one person record; both strings are forwarded
            // without checks.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.UpdateOutGXUserIsMark(strServerUserNum, strMarkType, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 修改告知证明打印主表信息
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int UpdateOutGXPrintCertInfo(DataTable dt, out string strErrMsg)
        {
            // Updates print master rows from dt on the server; the result int is the service's
            // own, or -1 on exception.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.UpdateOutGXPrintCertInfo(dt, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 延续证书编码
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int YanXuOutGXCertInfo(DataTable dt, out string strErrMsg)
        {
            // Forwards dt to the service's YanXuOutGXCertInfo operation and returns its int, or -1
            // with the connection text on exception.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.YanXuOutGXCertInfo(dt, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 注销证书编码
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int CancelOutGXCaseCertInfo(DataTable dt, out string strErrMsg)
        {
            // Sends the rows in dt to the service's CancelOutGXCaseCertInfo operation; the wrapper
            // adds only the -1 failure value.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CancelOutGXCaseCertInfo(dt, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 获取打印主表信息
        /// </summary>
        /// <param name="strPrintNum">打印记录ID</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <param name="strFullCorpCode"></param>
        /// <param name="type"></param>
        /// <returns>DataSet</returns>
        public DataSet GetOutGXCertPrintDetailsDataSet(string strPrintNum, string strFullCorpCode, int type, out string strErrMsg)
        {
            // Reads print details by print number and full company code, with the integer type
            // passed after them; the three values go to the service in exactly this order.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetOutGXCertPrintDetailsDataSet(strPrintNum, strFullCorpCode, type, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取企业证书编号
        /// </summary>
        /// <param name="strCorpId"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet ReadOutGXCorpCertCode(string strCorpId, out string strErrMsg)
        {
            // Reads certificate codes for a company id and returns them as a DataSet rather than a
            // string, unlike GetZZCertCodeByCorpID.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadOutGXCorpCertCode(strCorpId, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 取出打印复核表信息
        /// </summary>
        /// <param name="strFullCorpCode">全码</param>
        /// <returns></returns>
        public DataSet GetCheckRegInfo(string strFullCorpCode, out string strErrMsg)
        {
            //人员复查数据
            DataSet ds = new DataSet();
            //返回出错信息
            strErrMsg = "";
            // Builds the check-register data in two trips: first the case service supplies a
            // DataSet, then its tbCheckRegPeople table is sent to the signature-picture service
            // and, if that service answers, replaced by the table it returns. Failures in the
            // first trip return null; failures in the second return the first trip's data with the
            // connection message, so a non-null result does not prove the second trip succeeded.
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] resBytes = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);

                resBytes = service.GetOutGXRegPeopleDataSet(strFullCorpCode, out strErrMsg);

                // A null reply from the first trip ends the method before the second service is
                // contacted.
                if (resBytes == null)
                    return null;

                // This replaces the empty DataSet created at the top; the later steps look tables
                // up in it by name.
                ds = Common.Belralin.DecompressDataSet(resBytes, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                resBytes = null;
            }
            //复查签名照片图片
            BELRALIN.MI.OperationLogic.RegUserSigPicService.SigPicService service2 = null;
            try
            {
                // A second proxy of a different service type comes from the same UserInfo object
                // and is disposed in its own finally block.
                m_UserInfo.GetRegUserSigPicManageService(out service2);

                DataSet nds = new DataSet();
                // Copy is needed because the original table still belongs to ds, and a DataTable
                // can sit in only one DataSet. If ds has no tbCheckRegPeople table the indexer
                // yields null, Copy throws, and the catch returns ds unchanged.
                nds.Tables.Add(ds.Tables["tbCheckRegPeople"].Copy());

                // The single-table set is compressed with CompressionDataSet, the counterpart of
                // the DecompressDataSet calls used on the replies.
                resBytes = Common.Belralin.CompressionDataSet(nds, ref strErrMsg);

                // strErrMsg is passed as out here, so the signature service's text replaces any
                // message left by the first trip.
                byte[] resBytes2 = service2.CheckRegPerson(resBytes, out strErrMsg);

                // A null reply keeps the original tbCheckRegPeople table, so the caller gets the
                // first trip's rows without replacement.
                if (resBytes2 != null)
                {
                    DataSet ds2 = Common.Belralin.DecompressDataSet(resBytes2, ref strErrMsg);

                    // The old table is removed first to free its name, since Tables.Add throws for
                    // a second table with the same name.
                    ds.Tables.Remove("tbCheckRegPeople");

                    // Only the first table of the reply is used and any others are ignored; Copy
                    // detaches it from ds2 so it can be added to ds.
                    DataTable dtCheckRegPeople = ds2.Tables[0].Copy();

                    // Renaming keeps the data under the name callers read, whatever the reply
                    // table was called.
                    dtCheckRegPeople.TableName = "tbCheckRegPeople";

                    ds.Tables.Add(dtCheckRegPeople);
                }
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                // Returning ds rather than null hands back what the first trip produced, while the
                // message reads as a connection failure even when the cause was local.
                return ds;
            }
            finally
            {
                if (service2 != null) service2.Dispose();
                service2 = null;
                resBytes = null;
            }
            return ds;
        }

        /// <summary>
        /// 获取人员复核数据详细信息
        /// </summary>
        /// <param name="strFullCorpCode">全码</param>
        /// <param name="strRecordNum">记录号</param>
        /// <param name="iType"></param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>DataSet</returns>
        public DataSet GetOutGXCheckUserDataSet(string strFullCorpCode, string strRecordNum, int iType, out string strErrMsg)
        {
            // Reads check data by full company code and record number, with iType forwarded as a
            // value this wrapper does not read.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetOutGXCheckUserDataSet(strFullCorpCode, strRecordNum, iType, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 保存人员复核结果
        /// </summary>
        /// <param name="btResult"></param>
        /// <param name="strRecordNum"></param>
        /// <param name="strFullCorpCode"></param>
        /// <param name="PCFirstCensorItemNum"></param>
        /// <param name="iStatusNum"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool SaveOutGXCheckPersonResult(byte[] btResult, string strRecordNum, string strFullCorpCode, int PCFirstCensorItemNum, int iStatusNum, out string strErrMsg)
        {
            // Sends a check result as a raw byte array with the record number, company code and
            // two integer codes. This wrapper neither compresses nor inspects btResult, so the
            // caller must supply bytes in the form the service expects.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.SaveOutGXCheckPersonResult(btResult, strRecordNum, strFullCorpCode, PCFirstCensorItemNum, iStatusNum, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 根据证书编码取证书信息
        /// </summary>
        /// <param name="strCertCode">证书编码</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns></returns>
        /// 
        public DataSet GetCertInfo(string strCertCode, out string strErrMsg)
        {
            // These two strings are passed as the first two arguments of OpenSQL on every lookup.
            string strAppId = "YOUR_APP_ID";

            string strAppKey = "YOUR_APP_KEY";

            //返回错误信息
            strErrMsg = "";

            // Unlike the rest of the class, this lookup uses the NewManageService proxy from
            // GetCertPrintManageService and sends a complete SQL statement instead of calling a
            // named operation.
            BELRALIN.MI.OperationLogic.NewManageService.NewManageService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetCertPrintManageService(out service);
                // The query joins certificate rows to company rows on CorpID and left-joins the
                // state dictionary on ProvinceNum, so a company whose province has no dictionary
                // entry still yields a row with a null StateName; {0} receives the certificate
                // code inside single quotes.
                string strSql = "SELECT tbCertificateInfo.CertID, tbCaseCorpBasicInfo.CorpName, tbCertificateInfo.AptitudeBoundPrint, tbStateDic.StateName, tbCertificateInfo.OrganDate,  tbCertificateInfo.EndDate FROM tbCertificateInfo INNER JOIN tbCaseCorpBasicInfo ON tbCertificateInfo.CorpID = tbCaseCorpBasicInfo.CorpID left JOIN  tbStateDic ON tbCaseCorpBasicInfo.ProvinceNum = tbStateDic.StateNum where tbCertificateInfo.CertID = '{0}'";

                // Doubling each single quote keeps the code inside the quoted literal: an input of
                // A'B becomes A''B, which SQL reads back as A'B.
                string strSafeCertCode = strCertCode == null ? null : strCertCode.Replace("'", "''");
                // The formatted SQL is encrypted before sending; if encryption fails the helper
                // returns null and that null is what reaches OpenSQL. The reply is a compressed
                // DataSet like the other reads.
                btReturn = service.OpenSQL(strAppId, strAppKey, EncryptSymmetricString(string.Format(strSql, strSafeCertCode)), out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        #endregion

        #region 企业动态管控

        /// <summary>
        /// 告知单位各城市从业情况统计明细表
        /// </summary>
        /// <param name="strFilter">条件</param>
        /// <param name="strOrder">排序方式</param>
        /// <param name="nPageSize">每页显示记录数</param>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nRecordSetCount">记录总数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回错误消息</param>
        /// <returns></returns>
        public DataSet GetOutGXCorpDynamicRegulationInfo(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged company query through GetOutGXCorpDynamicRegulationInfo, with the same ref
            // totals, zeroing and null handling as the other paged reads.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetOutGXCorpDynamicRegulationInfo(strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btReturn == null)
                    return null;

                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 刷新企业动态管控数据
        /// </summary>
        /// <param name="strFullCorpCode"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool CheckOutGXCorpDynamicRepeat(string strFullCorpCode, out string strErrMsg)
        {
            // Calls the service's CheckOutGXCorpDynamicRepeat for one full company code; the
            // boolean and message are the service's unless the call throws.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CheckOutGXCorpDynamicRepeat(strFullCorpCode, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 修改告知企业动态管控信息
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="IsAdd"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool UpdateOutGXCorpDynamicRegulationInfo(DataTable dt, bool IsAdd, out string strErrMsg)
        {
            // Writes rows through UpdateOutGXCorpDynamicRegulationInfo; IsAdd is forwarded
            // unchanged and the wrapper does not read it.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.UpdateOutGXCorpDynamicRegulationInfo(dt, IsAdd, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 删除企业动态管控
        /// </summary>
        /// <param name="ServerId"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool DeleteOutGXCorpDynamicRegulationInfo(int ServerId, out string strErrMsg)
        {
            // Deletes one record by integer id through DeleteOutGXCorpDynamicRegulationInfo; false
            // can come from the service or from an exception.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.DeleteOutGXCorpDynamicRegulationInfo(ServerId, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 人员动态管控
        /// </summary>
        /// <param name="strFilter"></param>
        /// <param name="strOrder"></param>
        /// <param name="nPageSize"></param>
        /// <param name="nPageIndex"></param>
        /// <param name="nRecordSetCount"></param>
        /// <param name="nPageCount"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetOutGXUserDynamicRegulationInfo(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged person query through GetOutGXUserDynamicRegulationInfo; page size and page
            // index are sent as given, so a zero or negative page size reaches the service
            // unchecked.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetOutGXUserDynamicRegulationInfo(strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btReturn == null)
                    return null;

                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 刷新人员动态管控数据
        /// </summary>
        /// <param name="idCard"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool CheckOutGXUserDynamicRepeat(string idCard, out string strErrMsg)
        {
            // Calls CheckOutGXUserDynamicRepeat for one ID card string and returns the service's
            // boolean, or false on exception.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CheckOutGXUserDynamicRepeat(idCard, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 获取“跨省施工”和“企业声明”人员
        /// </summary>
        /// <param name="strFilter"></param>
        /// <param name="strOrder"></param>
        /// <param name="nPageSize"></param>
        /// <param name="nPageIndex"></param>
        /// <param name="nRecordSetCount"></param>
        /// <param name="nPageCount"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetOutGXUserInfo(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged person query through GetOutGXUserInfo; the two totals are zeroed first, so a
            // failed call leaves them at 0.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetOutGXUserInfo(strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btReturn == null)
                    return null;

                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 修改告知人员动态管控信息
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="IsAdd"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool UpdateOutGXUserDynamicRegulationInfo(DataTable dt, bool IsAdd, out string strErrMsg)
        {
            // Writes person rows through UpdateOutGXUserDynamicRegulationInfo, forwarding dt and
            // IsAdd unchanged.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.UpdateOutGXUserDynamicRegulationInfo(dt, IsAdd, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 删除人员动态管控
        /// </summary>
        /// <param name="ServerId"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool DeleteOutGXUserDynamicRegulationInfo(int ServerId, out string strErrMsg)
        {
            // Deletes one person record by integer id; false can come from the service or from an
            // exception, and only the message tells which.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.DeleteOutGXUserDynamicRegulationInfo(ServerId, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 获取告知详细信息
        /// </summary>
        /// <param name="strTableName">表名</param>
        /// <param name="strServerId">告知信用数据ID</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>DataSet</returns>
        public DataSet ReadOutGXRagulationDetails(string strTableName, string strServerId, out string strErrMsg)
        {
            // Detail read where both the table name and the record id are chosen by the caller and
            // sent as strings.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadOutGXRagulationDetails(strTableName, strServerId, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }
        #endregion

        #region 告知单位基本信息管理

        /// <summary>
        /// 获取查询条件记录集，以DATASET形式返回(本地库)
        /// </summary>
        /// <param name="strFilter">条件</param>
        /// <param name="strOrder">排序方式</param>
        /// <param name="nPageSize">每页显示记录数</param>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nRecordSetCount">记录总数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回错误消息</param>
        /// <returns></returns>
        public DataSet GetOutGXRenewCorpBasicInfo(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged query through GetOutGXRenewCorpBasicInfo; the argument order and the reset of
            // the totals match the other paged reads.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetOutGXRenewCorpBasicInfo(strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 审核单位续告
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strCensorUserID"></param>
        /// <param name="strCensorAdvice"></param>
        /// <param name="iType"></param>
        /// <param name="outdt"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int CensorOutGXRenewCorpBasicInfo(DataTable dt, string strCensorUserID, string strCensorAdvice, int iType, out DataTable outdt, out string strErrMsg)
        {
            // Review submission through CensorOutGXRenewCorpBasicInfo with reviewer id, opinion
            // and iType; outdt is preset to null so the exception path satisfies the out rule.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            outdt = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CensorOutGXRenewCorpBasicInfo(dt, strCensorUserID, strCensorAdvice, iType, out outdt, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 获取续告企业证书编号
        /// </summary>
        /// <param name="strRecordNum">记录号</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>DataSet</returns>
        public DataSet ReadOutGXRenewCorpCertCode(string strRecordNum, out string strErrMsg)
        {
            // Reads certificate codes for one record number through ReadOutGXRenewCorpCertCode.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadOutGXRenewCorpCertCode(strRecordNum, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 取出打印复核表信息
        /// </summary>
        /// <param name="strRecordNum">记录号</param>
        /// <returns></returns>
        public DataSet GetOutGXRenewCheckRegInfo(string strRecordNum, out string strErrMsg)
        {
            //人员复查数据
            DataSet ds = new DataSet();
            //返回出错信息
            strErrMsg = "";
            // Same two-trip flow as GetCheckRegInfo, keyed by a record number: the case service's
            // GetOutGXRenewRegPeopleDataSet supplies the data, then tbCheckRegPeople is exchanged
            // with the signature-picture service.
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] resBytes = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);

                resBytes = service.GetOutGXRenewRegPeopleDataSet(strRecordNum, out strErrMsg);

                // A null reply from the first trip returns null, and the second service is never
                // contacted.
                if (resBytes == null)
                    return null;

                ds = Common.Belralin.DecompressDataSet(resBytes, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                resBytes = null;
            }
            //复查签名照片图片
            BELRALIN.MI.OperationLogic.RegUserSigPicService.SigPicService service2 = null;
            try
            {
                m_UserInfo.GetRegUserSigPicManageService(out service2);

                DataSet nds = new DataSet();
                // The table is copied into a fresh DataSet because it still belongs to ds; a
                // missing table makes Copy throw, and the catch returns ds as it stands.
                nds.Tables.Add(ds.Tables["tbCheckRegPeople"].Copy());

                resBytes = Common.Belralin.CompressionDataSet(nds, ref strErrMsg);

                // This out argument overwrites the message left by the first trip.
                byte[] resBytes2 = service2.CheckRegPerson(resBytes, out strErrMsg);

                if (resBytes2 != null)
                {
                    DataSet ds2 = Common.Belralin.DecompressDataSet(resBytes2, ref strErrMsg);

                    // The old table is removed before the replacement is added, since a DataSet
                    // cannot hold two tables of the same name.
                    ds.Tables.Remove("tbCheckRegPeople");

                    DataTable dtCheckRegPeople = ds2.Tables[0].Copy();

                    // Renaming keeps tbCheckRegPeople as the name callers read, whatever the reply
                    // table was called.
                    dtCheckRegPeople.TableName = "tbCheckRegPeople";

                    ds.Tables.Add(dtCheckRegPeople);
                }
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                // On a failure in the second trip the first trip's data is still returned, so
                // callers must look at strErrMsg to know whether the replacement happened.
                return ds;
            }
            finally
            {
                if (service2 != null) service2.Dispose();
                service2 = null;
                resBytes = null;
            }
            return ds;
        }

        /// <summary>
        /// 获取告知企业信息详细信息
        /// </summary>
        /// <param name="strRecordNum">记录号</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>DataSet</returns>
        public DataSet ReadOutGXRenewCorpInfoDetails(string strRecordNum, out string strErrMsg)
        {
            // Detail read for one record number through ReadOutGXRenewCorpInfoDetails; null reply,
            // failed decompression and exception all give null.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadOutGXRenewCorpInfoDetails(strRecordNum, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }
        #endregion


        #region 原籍告知
        /// <summary>
        /// 获取查询条件记录集，以DATASET形式返回(本地库)
        /// </summary>
        /// <param name="strFilter">条件</param>
        /// <param name="strOrder">排序方式</param>
        /// <param name="nPageSize">每页显示记录数</param>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nRecordSetCount">记录总数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回错误消息</param>
        /// <returns></returns>
        public DataSet GetOutGXIntoCityRegInfo(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged query through GetOutGXIntoCityRegInfo; the totals are cleared and then written
            // by the service.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetOutGXIntoCityRegInfo(strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }


        /// <summary>
        /// 审核外埠进京备案
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strCensorUserID"></param>
        /// <param name="strCensorAdvice"></param>
        /// <param name="iType"></param>
        /// <param name="outdt"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int CensorOutGXIntoCityRegInfo(DataTable dt, string strCensorUserID, string strCensorAdvice, int iType, out DataTable outdt, out string strErrMsg)
        {
            // Review submission through CensorOutGXIntoCityRegInfo with reviewer id, opinion and
            // iType; returns the service's int and table, or -1 and null.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            outdt = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CensorOutGXIntoCityRegInfo(dt, strCensorUserID, strCensorAdvice, iType, out outdt, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 获取查询条件记录集，以DATASET形式返回(本地库)
        /// </summary>
        /// <param name="tbName">表名</param>
        /// <param name="strFilter">条件</param>
        /// <param name="strOrder">排序方式</param>
        /// <param name="nPageSize">每页显示记录数</param>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nRecordSetCount">记录总数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回错误消息</param>
        /// <returns></returns>
        public DataSet GetOuyGXCaseCorpManageDataSet(string tbName, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged query where tbName, the first argument, names the server table to read; it is
            // forwarded unchanged ahead of the filter.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetOuyGXCaseCorpManageDataSet(tbName, strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btReturn == null)
                    return null;

                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 读取企业照片信息
        /// </summary>
        /// <param name="ServerCorpImageNum">企业ServerID</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>Image</returns>
        public byte[] ReadGXCorpImageInfo(string ServerCorpImageNum, out string strErrMsg)
        {
            // Returns the CorpImage bytes from the first row of the first table in the expanded
            // reply; zero rows yield null with the service's message.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadGXCorpImageInfo(ServerCorpImageNum, out strErrMsg);
                if (btReturn == null)
                    return null;
                DataSet ds = Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
                // A missing table or a DBNull image makes the indexer or the byte[] cast throw,
                // which the catch reports as a connection failure.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                    return (byte[])(ds.Tables[0].Rows[0]["CorpImage"]);
                return null;
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }
        /// <summary>
        /// Same image read as ReadGXCorpImageInfo but through the service's _Alter operation; the
        /// picture still comes from column CorpImage of the first row, and the null and exception
        /// cases match.
        /// </summary>
        public byte[] ReadGXCorpImageInfo_Alter(string ServerCorpImageNum, out string strErrMsg)
        {
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadGXCorpImageInfo_Alter(ServerCorpImageNum, out strErrMsg);
                if (btReturn == null)
                    return null;
                DataSet ds = Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                    return (byte[])(ds.Tables[0].Rows[0]["CorpImage"]);
                return null;
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取告知企业信息详细信息
        /// </summary>
        /// <param name="strCorpId">告知企业信息ID</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>DataSet</returns>
        public DataSet ReadOutGXCorpInfoDetails(string strCorpId, out string strErrMsg)
        {
            // Company detail read through ReadOutGXCorpInfoDetails, keyed by company id.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadOutGXCorpInfoDetails(strCorpId, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        #endregion

        #region 外地人员近京登记备案

        /// <summary>
        /// 获取查询条件记录集，以DATASET形式返回
        /// </summary>
        /// <param name="BlOut"></param>
        /// <param name="strFilter">条件</param>
        /// <param name="strOrder">排序方式</param>
        /// <param name="nPageSize">每页显示记录数</param>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nRecordSetCount">记录总数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回错误消息</param>
        /// <returns></returns>
        public DataSet GetGXUserInfoBasicInfoManageDataSet(bool BlOut, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged person query where the BlOut flag comes first, before the filter, unlike
            // GetGXCaseProjectBasicInfoManageDataSet_New which takes it after the paging
            // arguments.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetGXUserInfoBasicInfoManageDataSet(BlOut, strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 获取告知项目信息详细信息
        /// </summary>
        /// <param name="strID">告知项目ID</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>DataSet</returns>
        public DataSet ReadCensorPrjInfo002(string strID, out string strErrMsg)
        {
            // Project detail read by id through ReadCensorPrjInfo002; a null reply returns null
            // with the service's message.
            strErrMsg = "";

            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadCensorPrjInfo002(strID, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }
        #endregion


        #region 告知单位管理人员身份证复印件采集系统
        /// <summary>
        /// 批量判断员工是不是有身份证复印件
        /// </summary>
        /// <param name="strServerUserNum">人员ID</param>
        /// <param name="count"></param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns></returns>
        public bool IsExistIDCardImage(string strServerUserNum, out int count, out string strErrMsg)
        {
            // Returns the service's flag and count for the given person number string. count is
            // set to 0 before the try because the catch returns without assigning it and out
            // parameters must be set on every path, so a connection failure gives false and 0.
            count = 0;
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;

            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.IsExistIDCardImage(strServerUserNum, out count, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 读取审核状态“通过”的入库人员（读取的身份证信息也为”通过“状态）
        /// </summary>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet ReadUserIDCard(string strUserName, string strIDCard, out string strErrMsg)
        {
            // Reads ID card data matched by name and ID number; a null reply returns null with the
            // service's message.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadUserIDCard(strUserName, strIDCard, out strErrMsg);
                if (btReturn == null)
                    return null;

                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 保存用户身份证信息
        /// </summary>
        /// <param name="strServerUserNum"></param>
        /// <param name="dt"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool SaveUserIDCardInfo(string strServerUserNum, DataTable dt, out string strErrMsg)
        {
            // Saves the rows in dt for one person number; returns the service's boolean, or false
            // on exception.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.SaveUserIDCardInfo(strServerUserNum, dt, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 获取没有身份证照片的人
        /// </summary>
        /// <param name="strCorpID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataTable GetUserByNoIDCardImage(string strCorpID, out string strErrMsg)
        {
            // The service returns a DataTable directly here, so there is no decompression step;
            // the table, or null, is handed back as received.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.GetUserByNoIDCardImage(strCorpID, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        #endregion

        #region 告知变更管理

        /// <summary>
        /// 审核单位信息变更、审核时有问题退回编辑
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strCensorUserID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool CensorGXUserAlterInfoData(DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, string strUserShowName, out string strErrMsg)
        {
            // Review submission for person-alteration rows with reviewer id, opinion, role, iType
            // and a display name; it returns a boolean rather than an int, so failure shows as
            // false.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CensorGXUserAlterInfoData(dt, strCensorUserID, strCaseAdvice, strUserRole, iType, strUserShowName, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 获取告知人员详细信息
        /// </summary>
        /// <param name="_strServerUserNum">告知人员ID</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>DataSet</returns>
        public DataSet ReadGXUserAlterInfoDetails(string _strServerUserNum, out string strErrMsg)
        {
            // Detail read for one person-alteration record; null reply, failed decompression and
            // exception all give null.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadGXUserAlterInfoDetails(_strServerUserNum, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 读取人员照片信息
        /// </summary>
        /// <param name="ServerUserImageNum">人员ServerID</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>Image</returns>
        public byte[] ReadGXUserImageInfoAlter(string ServerUserImageNum, out string strErrMsg)
        {
            // Image read for alteration data: UserImage from the first row of the first table,
            // with the same null and exception cases as ReadGXUserImageInfo.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadGXUserImageInfoAlter(ServerUserImageNum, out strErrMsg);
                if (btReturn == null)
                    return null;
                DataSet ds = Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                    return (byte[])(ds.Tables[0].Rows[0]["UserImage"]);
                return null;
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }
        #endregion

        #region 查看项目信息

        /// <summary>
        /// Reads project detail data for one project number and expands the compressed reply; null
        /// reply, failed decompression or exception all give null.
        /// </summary>
        public DataSet GetProjectDetailInfo(string strPrjNum, out string strErrMsg)
        {
            strErrMsg = "";

            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetProjectDetailInfo(strPrjNum, out strErrMsg);
                if (btReturn == null)
                    return null;

                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 取得项目字典
        /// </summary>
        /// <param name="dsDic"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool GetPrjDic(ref DataSet dsDic, out string strErrMsg)
        {
            // dsDic goes to the service by ref, so the service's reply can replace the caller's
            // DataSet; this wrapper never assigns dsDic itself.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.GetPrjDic(ref dsDic, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        #endregion

        #region 告知单位信息变更
        /// <summary>
        /// 获取查询条件记录集，以DATASET形式返回
        /// </summary>
        /// <param name="strFilter">条件</param>
        /// <param name="strOrder">排序方式</param>
        /// <param name="nPageSize">每页显示记录数</param>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nRecordSetCount">记录总数</param>
        /// <param name="nPageCount">总页数</param>
        /// <param name="strErrMsg">返回错误消息</param>
        /// <returns></returns>
        public DataSet GetGXCorpBasicInfoManageDataSet_Alter(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged query through GetGXCorpBasicInfoManageDataSet_Alter; the same reset of the
            // totals and the same decompression as the other paged reads.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            nRecordSetCount = 0;
            nPageCount = 0;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.GetGXCorpBasicInfoManageDataSet_Alter(strFilter, strOrder, nPageSize,
                    ref nPageIndex, ref nRecordSetCount, ref nPageCount,out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 删除临时库企业信息
        /// </summary>
        /// <param name="strLoginUserName"></param>
        /// <param name="strCorpAlterID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool DeleteGXCorpAlterInfo(string strLoginUserName, string strCorpAlterID, out string strErrMsg)
        {
            // Deletes one company alteration record by id, with the login name sent alongside it;
            // false may come from the service or from an exception.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.DeleteGXCorpAlterInfo(strLoginUserName, strCorpAlterID, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 告知单位信息
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int CensorGXCorpBasicAlterData2(DataTable dt, string strCensorUserID, out DataTable outdt, out string strErrMsg)
        {
            // Two-argument review submission for company alteration rows; returns the service's
            // int and result table, or -1 and null.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            outdt = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CensorGXCorpBasicAlterData2(dt, strCensorUserID, out outdt, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 上报单位信息变更
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int CityReportGXCorpBasicAlterInfoData(DataTable dt, out string strErrMsg)
        {
            // Reporting operation for company alteration rows; the service's int is returned as
            // is.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CityReportGXCorpBasicAlterInfoData(dt, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 审核单位变更
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strCensorUserID"></param>
        /// <param name="strCensorAdvice"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int CensorGXCorpBasicAlterData(DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, string strUserShowName,out DataTable outdt, out string strErrMsg)
        {
            // Full review submission for company alteration rows, adding role, iType and display
            // name to the reviewer id and opinion; outdt is preset so the catch can return -1
            // without setting it.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            outdt = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CensorGXCorpBasicAlterData(dt, strCensorUserID, strCensorAdvice, strUserRole, iType, strUserShowName, out outdt, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 获取企业变更信息详细信息
        /// </summary>
        /// <param name="strCorpAlterId">企业变更记录ID</param>
        /// <param name="strErrMsg">输出错误信息</param>
        /// <returns>DataSet</returns>
        public DataSet ReadGXCorpInfoDetails_Alter(string strCorpAlterId, out string strErrMsg)
        {
            // Detail read for one company alteration record by its id.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            byte[] btReturn = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                btReturn = service.ReadGXCorpInfoDetails_Alter(strCorpAlterId, out strErrMsg);
                if (btReturn == null)
                    return null;
                return Common.Belralin.DecompressDataSet(btReturn, ref strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                btReturn = null;
            }
        }

        /// <summary>
        /// 企业信息变更委书编辑 回退
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strCaseStatusNum"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int CorpAlterGoBack(DataTable dt, string strCaseStatusNum, out string strErrMsg)
        {
            // Returns company alteration rows to the status named by strCaseStatusNum; the value
            // is forwarded without local checks.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CorpAlterGoBack(dt, strCaseStatusNum, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// 告知人员信息变更单位信息
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strCensorUserID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public int CensorGXUserAlterData2(DataTable dt, string strCensorUserID, string strUserShowName, out string strErrMsg)
        {
            // Submits person alteration rows with reviewer id and display name; returns the
            // service's int, or -1 with the connection text.
            strErrMsg = "";
            BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService service = null;
            try
            {
                m_UserInfo.GetGXCaseWebService(out service);
                return service.CensorGXUserAlterData2(dt, strCensorUserID, strUserShowName, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }
        #endregion
    }
}
