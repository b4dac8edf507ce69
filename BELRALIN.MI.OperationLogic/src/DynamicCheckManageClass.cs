/*
 * Client-side wrappers around the remote dynamic check service, used by the page layer. Each
 * public method gets a new service proxy from the shared UserInfo object, forwards its arguments,
 * and disposes the proxy in a finally block. Methods that fetch data receive a byte array and turn
 * it into a DataSet through Common.Belralin.DecompressDataSet. Errors the service reports come
 * back through strErrMsg. Any exception is collapsed into one fixed connection-failure message,
 * with a null, false or -1 result. Only the dictionary loader changes shared state, by merging
 * tables into m_UserInfo.DidscDS.
 */
using System;
using System.Data;

namespace BELRALIN.MI.OperationLogic
{
	/// <summary>
	/// DynamicCheckManageClass 的摘要说明。
	/// </summary>
	public class DynamicCheckManageClass
	{ 
		/// <summary>
		/// Every method asks this object for its service proxy, and the dictionary loader adds its
		/// tables to this object's DidscDS collection.
		/// </summary>
		private UserInfo m_UserInfo = null;
		/// <summary>
		/// DynamicCheckManageClass 的构造函数。
		/// </summary>
		public DynamicCheckManageClass()
		{
			// Set once here and never reassigned, so every method can call m_UserInfo without a
			// null check.
			m_UserInfo = UserInfo.CreateInstance();
		}

		#region 动态核查－航危、维修字典

		/// <summary>
		/// Returns true only when the service sends data, the data decompresses, and its tables
		/// have been merged into DidscDS; otherwise it returns false and strErrMsg explains why.
		/// </summary>
		public bool GetDynamicCheckDicDataSet(out string strErrMsg)
		{
			strErrMsg="";
			BELRALIN.MI.OperationLogic.DynamicCheckService.DynamicCheckService sv=null;
			byte[] ret=null;
			System.Data.DataSet ds=null;
			try
			{
				m_UserInfo.GetDynamicCheckManageService(out sv);
				ret=sv.GetDynamicCheckListDictionaryDataSet(out strErrMsg);
				// A null array means the service call failed, and strErrMsg still holds the
				// message the service wrote.
				if(ret==null) return false;
				// strErrMsg is passed by ref, so a decompression failure can replace the service
				// message before the null check below returns false.
				ds=Common.Belralin.DecompressDataSet(ret,ref strErrMsg);
				if(ds==null) return false;
				// Only tables whose names are not yet in DidscDS are added. Calling this method a
				// second time leaves the existing tables untouched instead of adding duplicates.
				foreach (System.Data.DataTable td in ds.Tables)
				{
					// The copy is needed because ADO.NET lets a DataTable belong to only one
					// DataSet, and td still belongs to ds.
					if(!m_UserInfo.DidscDS.Tables.Contains(td.TableName)) m_UserInfo.DidscDS.Tables.Add(td.Copy());
				}
				return true;
			}
			catch(System.Exception)
			{
				// The catch also covers failures in decompression or merging, and it overwrites
				// any message the service had already set.
				strErrMsg="无法连接到远程服务器！";
				return false;
			}
			finally
			{
				// The finally block also runs after the early returns above, so the proxy is
				// disposed on every path. The null check covers the case where no proxy was
				// obtained.
				if(sv!=null) sv.Dispose();
				sv=null;
				ret=null;
			}
		}

		#endregion

		#region 页面操作

		/// <summary>
		/// 当前机构下未完成的数据
		/// </summary>
		/// <param name="strFilter">检索条件</param>
		/// <param name="strOrder">排序</param>
		/// <param name="nPageSize">每页记录数</param>
		/// <param name="nPageIndex">当前页码数</param>
		/// <param name="nRecordSetCount">总记录数</param>
		/// <param name="nPageCount">总页数</param>
		/// <param name="strErrMsg">操作出错的原因,如果操作成功,则返回结果中表的个数、表名、表包含的记录数如是('AC',1,'DOCID',5)</param>
		/// <returns>如果成功返回该航空器的当前核查信息 失败返回null </returns>
		public System.Data.DataSet GetDynamicCheckManageDataSet(string strFilter,string strOrder,int nPageSize,ref int nPageIndex,ref int nRecordSetCount,ref int nPageCount
			,out string strErrMsg)
		{
			strErrMsg="";
			BELRALIN.MI.OperationLogic.DynamicCheckService.DynamicCheckService sv=null;
			byte[] ret=null;
			// The counts are reset before the call, so a caller that gets null back still reads 0
			// records and 0 pages.
			nRecordSetCount=0;
			nPageCount=0;
			try
			{
				m_UserInfo.GetDynamicCheckManageService(out sv);
				// nPageIndex, nRecordSetCount and nPageCount are passed through by ref. After the
				// call they hold whatever values the service wrote, for example a page index it
				// has changed.
				ret=sv.GetDynamicCheckManageDataSet(strFilter,strOrder,nPageSize,ref nPageIndex,ref nRecordSetCount,ref nPageCount,out strErrMsg);
				if (ret==null) return null;
				// The result can still be null if decompression fails, and in that case strErrMsg
				// carries the decompression message.
				return Common.Belralin.DecompressDataSet(ret,ref strErrMsg);
			}
			catch(System.Exception)
			{
				strErrMsg="无法连接到远程服务器！";
				return null;
			}
			finally
			{
				if(sv!=null) sv.Dispose();
				sv=null;
				ret=null;
			}
		}

		/// <summary>
		/// 获取核查详细信息
		/// </summary>
		///<param name="strAptitudeNum">检查序号</param>
		/// <param name="strErrMsg">操作出错的原因,如果操作成功,则返回结果中表的个数、表名、表包含的记录数如是('AC',1,'DOCID',5)</param>
		/// <returns>如果成功返回该检查序号的核查信息 失败返回null </returns>
		public System.Data.DataSet GetDynamicCheckViewDataSet(string strAptitudeNum,out string strErrMsg)
		{
			strErrMsg="";
			BELRALIN.MI.OperationLogic.DynamicCheckService.DynamicCheckService sv=null;
			byte[] ret=null;
			try
			{
				m_UserInfo.GetDynamicCheckManageService(out sv);
				// Looks up one check record by its number. A null array returns null with the
				// service message left in place.
				ret=sv.GetDynamicCheckViewDataSet(strAptitudeNum,out strErrMsg);
				if (ret==null) return null;
				return Common.Belralin.DecompressDataSet(ret,ref strErrMsg);
			}
			catch(System.Exception)
			{
				strErrMsg="无法连接到远程服务器！";
				return null;
			}
			finally
			{
				if(sv!=null) sv.Dispose();
				sv=null;
				ret=null;
			}
		}
		/// <summary>
		/// 获取核查详细信息(广西用)
		/// </summary>
		///<param name="strAptitudeNum">检查序号</param>
		/// <param name="strErrMsg">操作出错的原因,如果操作成功,则返回结果中表的个数、表名、表包含的记录数如是('AC',1,'DOCID',5)</param>
		/// <returns>如果成功返回该检查序号的核查信息 失败返回null </returns>
		public System.Data.DataSet GetDynamicCheckViewDataSet_GX(string strAptitudeNum,out string strErrMsg)
		{
			strErrMsg="";
			BELRALIN.MI.OperationLogic.DynamicCheckService.DynamicCheckService sv=null;
			byte[] ret=null;
			try
			{
				m_UserInfo.GetDynamicCheckManageService(out sv);
				// Same shape as GetDynamicCheckViewDataSet, but it calls the service's separate
				// _GX variant with the same arguments.
				ret=sv.GetDynamicCheckViewDataSet_GX(strAptitudeNum,out strErrMsg);
				if (ret==null) return null;
				return Common.Belralin.DecompressDataSet(ret,ref strErrMsg);
			}
			catch(System.Exception)
			{
				strErrMsg="无法连接到远程服务器！";
				return null;
			}
			finally
			{
				if(sv!=null) sv.Dispose();
				sv=null;
				ret=null;
			}
		}

		/// <summary>
		/// 获取检查序号为strAptitudeNum的打印信息
		/// </summary>
		///<param name="strAptitudeNum">检查序号</param>
		/// <param name="strErrMsg">操作出错的原因,如果操作成功,则返回结果中表的个数、表名、表包含的记录数如是('AC',1,'DOCID',5)</param>
		/// <returns>如果成功返回该检查序号的打印信息 失败返回null </returns>
		public System.Data.DataSet GetDynamicCheckPrintInfo(string strAptitudeNum,out string strErrMsg)
		{	
			strErrMsg="";
			BELRALIN.MI.OperationLogic.DynamicCheckService.DynamicCheckService sv=null;
			byte[] ret=null;
			try
			{
				m_UserInfo.GetDynamicCheckManageService(out sv);
				// The print information comes back compressed, just like the view data, and is
				// decompressed the same way.
				ret=sv.GetDynamicCheckPrintInfo(strAptitudeNum,out strErrMsg);
				if (ret==null) return null;
				return Common.Belralin.DecompressDataSet(ret,ref strErrMsg);
			}
			catch(System.Exception)
			{
				strErrMsg="无法连接到远程服务器！";
				return null;
			}
			finally
			{
				if(sv!=null) sv.Dispose();
				sv=null;
				ret=null;
			}
		}


		/// <summary>
		/// 获取用户照片信息
		/// </summary>
		/// <param name="strErrMsg">操作出错的原因,如果操作成功,则返回结果中表的个数、表名、表包含的记录数如是('AC',1,'DOCID',5)</param>
		/// <returns>如果成功返回用户照片信息 失败返回null </returns>
		public System.Data.DataSet GetDynamicCheckUserImg(string strServerUserNum,
			string userName,string idCard,string strCorpName,
			out string strErrMsg)
		{
			strErrMsg="";
			BELRALIN.MI.OperationLogic.DynamicCheckService.DynamicCheckService sv=null;
			byte[] ret=null;
			try
			{
				m_UserInfo.GetDynamicCheckManageService(out sv);
				// The server user number, name, ID card and organization name are forwarded
				// unchanged, and the service decides how they select the photo data.
				ret=sv.GetDynamicCheckUserImg(strServerUserNum,userName,idCard,strCorpName,out strErrMsg);
				return Common.Belralin.DecompressDataSet(ret,ref strErrMsg);
			}
			catch(System.Exception)
			{
				strErrMsg="无法连接到远程服务器！";
				return null;
			}
			finally
			{
				if(sv!=null) sv.Dispose();
				sv=null;
			}
		}

		/// <summary>
		/// 获取服务器用户编码，为新进入系统的用户生成用户编码
		/// </summary>
		/// <param name="userName">局方用户名称</param>
		/// <param name="idCard">身份证号码</param>
		/// <param name="strCorpCode">机构编码</param>
		/// <param name="strErrMsg">服务端调用出错信息</param>
		/// <returns>成功返回服务器用户编码和打印头；否则返回null</returns>
		public string GetHNUserNumId(string userName,string idCard,string strCorpCode,out string strErrMsg)
		{
			strErrMsg="";
			BELRALIN.MI.OperationLogic.DynamicCheckService.DynamicCheckService sv=null;
			string ret="";
			try
			{
				m_UserInfo.GetDynamicCheckManageService(out sv);
				// The service returns a plain string, so no decompression happens here. On the
				// client side, null comes only from the catch path.
				ret=sv.GetHNUserNumId(userName,idCard,strCorpCode,out strErrMsg);
				return ret;
			}
			catch(System.Exception)
			{
				strErrMsg="无法连接到远程服务器！";
				return null;
			}
			finally
			{
				if(sv!=null) sv.Dispose();
				sv=null;
			}
		}

		/// <summary>
		/// 删除核查信息
		/// </summary>
		/// <param name="strAptitudeNum">检查序号</param>
		/// <param name="strErrMsg">操作出错的原因</param>
		/// <returns>成功返回true，失败返回false</returns>
		public bool DeleteDynamicCheckViewDataSet(string strAptitudeNum,out string strErrMsg)
		{
			strErrMsg="";
			BELRALIN.MI.OperationLogic.DynamicCheckService.DynamicCheckService sv=null;
			try
			{
				m_UserInfo.GetDynamicCheckManageService(out sv);
				// The service's true or false result and its message are passed back unchanged.
				return sv.DeleteDynamicCheckData(strAptitudeNum,out strErrMsg);
			}
			catch(System.Exception)
			{
				strErrMsg="无法连接到远程服务器！";
				return false;
			}
			finally
			{
				if(sv!=null) sv.Dispose();
				sv=null;
			}
		}

		#endregion

		#region 动态核查统计

		/// <summary>
		/// 获取动态核查统计信息
		/// </summary>
		/// <param name="strStateNum">省代码</param>
		/// <param name="strOwnerCity"> 办事处所属审核人地区，如果接收到此参数为空则不按照机构过滤按照审核类型过滤</param>
		/// <param name="iYear">统计年度</param>
		/// <param name="strErrMsg">接收错误信息</param>
		public System.Data.DataSet GetDynamicCheckSummData(string strStateNum,string strOwnerCity,int iYear,
			out string strErrMsg)
		{
			strErrMsg="";
			BELRALIN.MI.OperationLogic.DynamicCheckService.DynamicCheckService sv=null;
			byte[] ret=null;
			try
			{
				m_UserInfo.GetDynamicCheckManageService(out sv);
				// An empty strOwnerCity is forwarded as is, and the service alone decides how to
				// filter when it is empty.
				ret=sv.GetDynamicCheckSummData(strStateNum,strOwnerCity,iYear,out strErrMsg);
				if (ret==null) return null;
				return Common.Belralin.DecompressDataSet(ret,ref strErrMsg);
			}
			catch(System.Exception)
			{
				strErrMsg="无法连接到远程服务器！";
				return null;
			}
			finally
			{
				if(sv!=null) sv.Dispose();
				sv=null;
				ret=null;
			}
		}



		/// <summary>
		///  获取动态核查统计信息
		/// </summary>
		/// <param name="strStateNum">省代码</param>
		/// <param name="strOwnerCity">办事处所属审核人地区，如果接收到此参数为空则不按照机构过滤按照审核类型过滤</param>
		/// <param name="iYear">统计年度</param>
		/// <param name="strFilter">作为筛选条件进行统计</param>
		/// <param name="strErrMsg">接收错误信息</param>
		public System.Data.DataSet GetDynamicCheckSummData2(string strStateNum,string strOwnerCity,int iYear, string strFilter,
			out string strErrMsg)
		{
			strErrMsg="";
			BELRALIN.MI.OperationLogic.DynamicCheckService.DynamicCheckService sv=null;
			byte[] ret=null;
			try
			{
				m_UserInfo.GetDynamicCheckManageService(out sv);
				// Same as GetDynamicCheckSummData, with strFilter also passed to the service's
				// second statistics method.
				ret=sv.GetDynamicCheckSummData2(strStateNum,strOwnerCity,iYear,strFilter,out strErrMsg);
				if (ret==null) return null;
				return Common.Belralin.DecompressDataSet(ret,ref strErrMsg);
			}
			catch(System.Exception)
			{
				strErrMsg="无法连接到远程服务器！";
				return null;
			}
			finally
			{
				if(sv!=null) sv.Dispose();
				sv=null;
				ret=null;
			}
		}



		/// <summary>
		///  获取动态核查统计信息
		/// </summary>
		/// <param name="strStateNum">省代码</param>
		/// <param name="strOwnerCity">办事处所属审核人地区，如果接收到此参数为空则不按照机构过滤按照审核类型过滤</param>
		/// <param name="iYear">统计年度</param>
		/// <param name="strErrMsg">接收错误信息</param>
		public System.Data.DataSet GetCertTypeStatData(string strStateNum,string strOwnerCity,int iYear,
			out string strErrMsg)
		{
			strErrMsg="";
			BELRALIN.MI.OperationLogic.DynamicCheckService.DynamicCheckService sv=null;
			byte[] ret=null;
			try
			{
				m_UserInfo.GetDynamicCheckManageService(out sv);
				// Calls the certificate-type statistics method with the same three filters as
				// GetDynamicCheckSummData.
				ret=sv.GetCertTypeStatData(strStateNum, strOwnerCity, iYear,out strErrMsg);
				if (ret==null) return null;
				return Common.Belralin.DecompressDataSet(ret,ref strErrMsg);
			}
			catch(System.Exception)
			{
				strErrMsg="无法连接到远程服务器！";
				return null;
			}
			finally
			{
				if(sv!=null) sv.Dispose();
				sv=null;
				ret=null;
			}
		}
		#endregion

		#region 审核

		/// <summary>
		/// 审核动态核查信息
		/// </summary>
		/// <param name="strAptitudeNum">检查序号</param>
		/// <param name="strCensorMan">审核人</param>
		/// <param name="strCensorDate">审核日期</param>
		/// <param name="strCensorAdvice">审核建议</param>
		/// <param name="strUserRole">用户角色</param>
		/// <param name="iType">系航办状态,1为提交，-1为不通过</param>
		/// <param name="strCurApStatusNum">当前状态流水号，用来验证</param>
		/// <param name="strErrMsg">操作出错的原因,如果操作成功,则返回结果为1</param>
		/// <returns>如果mag返回－2 表示数据库操作出错;-1 表示异常导致出错;1 表示成功。</returns>
		public int CensorDynamicCheckData(string strAptitudeNum,string strCensorMan,
			string strCensorDate,string strCensorAdvice,string strUserRole,int iType,string strCurApStatusNum,
			out string strErrMsg)
		{
			strErrMsg="";
			BELRALIN.MI.OperationLogic.DynamicCheckService.DynamicCheckService sv=null;
			try
			{
				m_UserInfo.GetDynamicCheckManageService(out sv);
				// iType is forwarded unchanged (1 submits, -1 rejects). The return code and
				// strErrMsg come from the service, and strCurApStatusNum lets the service check
				// the record's current status.
				return sv.CensorDynamicCheckData(strAptitudeNum,strCensorMan,
					strCensorDate,strCensorAdvice,strUserRole,iType,strCurApStatusNum,
					out strErrMsg);
			}
			catch(System.Exception)
			{
				strErrMsg="无法连接到远程服务器！";
				// -1 is the code the summary documents for an exception, so a local connection
				// failure reads the same as a service-side exception.
				return -1;
			}
			finally
			{
				if(sv!=null) sv.Dispose();
				sv=null;
			}
		}

		/// <summary>
		/// 审核单航空器适航证信息
		/// </summary>
		/// <param name="strAptitudeNum">检查序号</param>
		/// <param name="strCensorMan">审核人</param>
		/// <param name="strCensorDate">审核日期</param>
		/// <param name="strCensorAdvice">审核建议</param>
		/// <param name="strUserRole">用户角色</param>
		/// <param name="strCensorContent">审核内容编码</param>
		/// <param name="strCurApStatusNum">当前流水号</param>
		/// <param name="strErrMsg">操作出错的原因,如果操作成功,则返回结果为1</param>
		/// <returns>如果返回－2 表示数据库操作出错;-1 表示异常导致出错;返回1 表示成功。</returns>
		public int CensorDynamicCheckSingleData(string strAptitudeNum,string strCensorMan,
			string strCensorDate,string strCensorAdvice,string strUserRole,string strCensorContent,string strCurApStatusNum,
			out string strErrMsg)
		{
			strErrMsg="";
			BELRALIN.MI.OperationLogic.DynamicCheckService.DynamicCheckService sv=null;
			try
			{
				m_UserInfo.GetDynamicCheckManageService(out sv);
				// Unlike CensorDynamicCheckData, this passes a content code string instead of an
				// iType flag. It follows the same return code convention.
				return sv.CensorDynamicCheckSingleData(strAptitudeNum,strCensorMan,
					strCensorDate,strCensorAdvice,strUserRole,strCensorContent,strCurApStatusNum,
					out strErrMsg);
			}
			catch(System.Exception)
			{
				strErrMsg="无法连接到远程服务器！";
				return -1;
			}
			finally
			{
				if(sv!=null) sv.Dispose();
				sv=null;
			}
		}

		/// <summary>
		/// 审核(广西的重载)
		/// </summary>
		public int CensorDynamicCheckData_GX(System.Data.DataTable dt, string strCensorUserID,string strCensorAdvice,
			string strUserRole,int iType,out string strErrMsg)
		{
			strErrMsg="";
			BELRALIN.MI.OperationLogic.DynamicCheckService.DynamicCheckService sv=null;
			try
			{
				m_UserInfo.GetDynamicCheckManageService(out sv);
				// The whole DataTable is sent in one call, so the service gets every row at once
				// together with one reviewer, advice, role and iType.
				return sv.CensorDynamicCheckData_GX(dt,strCensorUserID,
					strCensorAdvice,strUserRole,iType,
					out strErrMsg);
			}
			catch(System.Exception)
			{
				strErrMsg="无法连接到远程服务器！";
				// Any exception gives -1 here, the same as the other review methods.
				return -1;
			}
			finally
			{
				if(sv!=null) sv.Dispose();
				sv=null;
			}
		}
		#endregion


		#region 读取打印数据
		/// <summary>
		/// 获取打印的航空器信息
		/// </summary>
		/// <param name="strAptitudeNum">检查序号</param>
		/// <param name="strErrMsg">操作出错的原因,如果操作成功,则返回结果中表的个数、表名、表包含的记录数如是('AC',1,'DOCID',5)</param>
		/// <returns>如果成功返回该检查序号的核查信息 失败返回null </returns>
		public System.Data.DataSet ReadDynamicCheck_PrintData(string strAptitudeNum,out string strErrMsg)
		{
			strErrMsg="";
			BELRALIN.MI.OperationLogic.DynamicCheckService.DynamicCheckService sv=null;
			byte[] ret=null;
			try
			{
				m_UserInfo.GetDynamicCheckManageService(out sv);
				// The print data is fetched by check number and decompressed the same way as the
				// view methods.
				ret=sv.ReadDynamicCheck_PrintData(strAptitudeNum,out strErrMsg);
				if (ret==null) return null;
				return Common.Belralin.DecompressDataSet(ret,ref strErrMsg);
			}
			catch(System.Exception)
			{
				strErrMsg="无法连接到远程服务器！";
				return null;
			}
			finally
			{
				if(sv!=null) sv.Dispose();
				sv=null;
				ret=null;
			}
		}

		#endregion

		#region 动态核查图片群体批注功能

		/// <summary>
		/// 保存图片批注
		/// </summary>
		/// <param name="strAptitudeNum">适航证号</param>
		public bool SaveImgAdmice(string strAptitudeNum,string strAdvice,string strImgType,string strProNum,
			out string strErrMsg)
		{
			strErrMsg="";
			BELRALIN.MI.OperationLogic.DynamicCheckService.DynamicCheckService sv=null;
			try
			{
				m_UserInfo.GetDynamicCheckManageService(out sv);
				// All four values go to the service in one call, and its boolean result is
				// returned directly.
				return sv.SaveImgAdmice(strAptitudeNum,strAdvice,strImgType,strProNum,out strErrMsg);
			}
			catch(System.Exception)
			{
				strErrMsg="无法连接到远程服务器！";
				return false;
			}
			finally
			{
				if(sv!=null) sv.Dispose();
				sv=null;
			}
		}

		/// <summary>
		/// 获取图片批注信息
		/// </summary>
		/// <param name="strAptitudeNum">适航证号,</param>
		/// <param name="strErrMsg">返回的错误信息</param>
		/// <returns>返回包含图片批注信息的数据集</returns>
		public System.Data.DataSet GetDynamicCheckAdvice(string strAptitudeNum,out string strErrMsg)
		{
			strErrMsg="";
			BELRALIN.MI.OperationLogic.DynamicCheckService.DynamicCheckService sv=null;
			byte[] ret=null;
			try
			{
				m_UserInfo.GetDynamicCheckManageService(out sv);
				// The advice records are keyed by the same number that SaveImgAdmice writes with.
				ret=sv.GetDynamicCheckAdvice(strAptitudeNum,out strErrMsg);
				if (ret==null) return null;
				return Common.Belralin.DecompressDataSet(ret,ref strErrMsg);
			}
			catch(System.Exception)
			{
				strErrMsg="无法连接到远程服务器！";
				return null;
			}
			finally
			{
				if(sv!=null) sv.Dispose();
				sv=null;
				ret=null;
			}
		}
		#endregion




		#region 打开临时数据库查询


		/// <summary>
		/// 打开临时数据库查询
		/// </summary>
		/// <param name="strSql">sql语句</param>
		/// <param name="strErrMsg">返回的错误信息</param>
		/// <returns>返回查询的数据集</returns>
		public System.Data.DataSet OpenSql(string strSql,out string strErrMsg)
		{
			strErrMsg="";
			BELRALIN.MI.OperationLogic.DynamicCheckService.DynamicCheckService sv=null;
			byte[] ret=null;
			try
			{
				m_UserInfo.GetDynamicCheckManageService(out sv);
				// The SQL text is forwarded unchanged and runs on the service side. The client
				// only decompresses the returned rows.
				ret=sv.OpenSql(strSql,out strErrMsg);
				if (ret==null) return null;
				return Common.Belralin.DecompressDataSet(ret,ref strErrMsg);
			}
			catch(System.Exception)
			{
				// Query errors reported by the service arrive through strErrMsg, while any
				// exception replaces them with the fixed connection message.
				strErrMsg="无法连接到远程服务器！";
				return null;
			}
			finally
			{
				if(sv!=null) sv.Dispose();
				sv=null;
				ret=null;
			}
		}
		#endregion
	}
}
