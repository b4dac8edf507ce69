/*
 * Wraps calls to a remote case-management service. Each public method gets a fresh service proxy
 * from the shared UserInfo object, forwards its arguments, and disposes the proxy in a finally
 * block. Query methods receive a compressed byte array and expand it into a DataSet through
 * Common.Belralin.DecompressDataSet. The dictionary method instead merges the expanded tables into
 * UserInfo.DidscDS. Any exception is replaced by a fixed connection-failure message and a false,
 * null or -1 result, so callers check the return value and strErrMsg instead of catching.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;

namespace BELRALIN.MI.OperationLogic
{
	/// <summary>
	/// CaseManageClass 的摘要说明
	/// </summary>
	public class CaseManageClass
	{
		/// <summary>
		/// Supplies every service proxy through GetCaseManageService and holds the DidscDS dataset
		/// that the dictionary tables are merged into.
		/// </summary>
		private UserInfo			m_UserInfo = null;

		public CaseManageClass()
		{
			m_UserInfo = UserInfo.CreateInstance();
		}

		/// <summary>
		/// 获取登陆用户信任案件管理权限的字典数据集
		/// </summary>
		/// <param name="strErrMsg">返回错误信息</param>
		/// <returns>错误时：false</returns>
		public bool GetCaseDictionaryDataSet(out string strErrMsg)
		{
			strErrMsg = "";

			CaseService.CaseService	CaseServices = null;
			byte[] ret					= null;
			DataSet DstDs = null;

			try
			{
				m_UserInfo.GetCaseManageService(out CaseServices);

				ret = CaseServices.GetCaseDictionaryDataSet(out strErrMsg);
				// A null reply ends the call with false and keeps whatever message the service
				// wrote into strErrMsg.
				if (ret == null) return false;

				DstDs = Common.Belralin.DecompressDataSet(ret, ref strErrMsg);
				if (DstDs == null) return false;

				// Only tables whose name is not yet in DidscDS are added, so a repeated call keeps
				// the tables already loaded and adds just the new ones. Copy is needed because a
				// DataTable can belong to only one DataSet at a time.
				foreach (DataTable dt in DstDs.Tables)
				{
					if (!m_UserInfo.DidscDS.Tables.Contains(dt.TableName))
						m_UserInfo.DidscDS.Tables.Add(dt.Copy());
				}

				return true;
			}
			catch (Exception e)
			{
				// Any message the service already set is overwritten here.
				strErrMsg = "无法连接到远程服务器！";
				return false;
			}
			finally
			{
				// Runs on every exit, including the early null returns, so the proxy is always
				// disposed once it was obtained.
				if (CaseServices != null) CaseServices.Dispose();
				CaseServices = null;
				ret = null;
			}
		}

		public System.Data.DataSet GetCaseCorpBasicInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
		{
			strErrMsg = "";

			CaseService.CaseService	CaseServices = null;
			byte[] ret					= null;
			// The counts start at zero, so a call that throws leaves the caller with zero records
			// and pages. nPageIndex is passed by ref, so the service may change it.
			nRecordSetCount = 0;
			nPageCount = 0;

			try
			{
				m_UserInfo.GetCaseManageService(out CaseServices);

				ret = CaseServices.GetCaseCorpBasicInfoManageDataSet(strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
				if (ret == null) return null;

				// Whatever the decompression returns, including null, goes straight to the caller.
				return Common.Belralin.DecompressDataSet(ret, ref strErrMsg);
			}
			catch (Exception e)
			{
				strErrMsg = "无法连接到远程服务器！";
				return null;
			}
			finally
			{
				if (CaseServices != null) CaseServices.Dispose();
				CaseServices = null;
				ret = null;
			}
		}

		public System.Data.DataSet GetCaseCorpViewDataSet(string strCorpID, out string strErrMsg)
		{
			strErrMsg = "";

			CaseService.CaseService	CaseServices = null;
			byte[] ret					= null;

			try
			{
				m_UserInfo.GetCaseManageService(out CaseServices);

				ret = CaseServices.GetCaseCorpViewDataSet(strCorpID, out strErrMsg);
				if (ret == null) return null;

				return Common.Belralin.DecompressDataSet(ret, ref strErrMsg);
			}
			catch (Exception e)
			{
				strErrMsg = "无法连接到远程服务器！";
				return null;
			}
			finally
			{
				if (CaseServices != null) CaseServices.Dispose();
				CaseServices = null;
				ret = null;
			}
		}

		public int PersonOutApply(string strServerUserNum, string strExecutor, string strUserID, string strFullCorpCode, string strDescription, out string strErrMsg)
		{
			strErrMsg = "";

			CaseService.CaseService	CaseServices = null;

			try
			{
				m_UserInfo.GetCaseManageService(out CaseServices);
				// Returns the service's integer result unchanged. The value -1 is used here only
				// for exceptions.
				return CaseServices.PersonOutApply(strServerUserNum, strExecutor, strUserID, strFullCorpCode, strDescription, out strErrMsg);
			}
			catch (Exception e)
			{
				strErrMsg = "无法连接到远程服务器！";
				return -1;
			}
			finally
			{
				if (CaseServices != null) CaseServices.Dispose();
				CaseServices = null;
			}
		}

		public int ExecSQL(string strSQL, out string strErrMsg)
		{
			strErrMsg = "";

			CaseService.CaseService	CaseServices = null;

			try
			{
				m_UserInfo.GetCaseManageService(out CaseServices);
				// The SQL text is passed to the service unchanged.
				return CaseServices.ExecSQL(strSQL, out strErrMsg);
			}
			catch (Exception e)
			{
				strErrMsg = "无法连接到远程服务器！";
				return -1;
			}
			finally
			{
				if (CaseServices != null) CaseServices.Dispose();
				CaseServices = null;
			}
		}

		/// <summary>
		/// Uses the same paging and reset pattern as GetCaseCorpBasicInfoManageDataSet, but for
		/// user records.
		/// </summary>
		public System.Data.DataSet GetCaseUserInfoBasicInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
		{
			strErrMsg = "";

			CaseService.CaseService	CaseServices = null;
			byte[] ret					= null;
			nRecordSetCount = 0;
			nPageCount = 0;

			try
			{
				m_UserInfo.GetCaseManageService(out CaseServices);

				ret = CaseServices.GetCaseUserInfoBasicInfoManageDataSet(strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
				if (ret == null) return null;

				return Common.Belralin.DecompressDataSet(ret, ref strErrMsg);
			}
			catch (Exception e)
			{
				strErrMsg = "无法连接到远程服务器！";
				return null;
			}
			finally
			{
				if (CaseServices != null) CaseServices.Dispose();
				CaseServices = null;
				ret = null;
			}
		}
	}
}
