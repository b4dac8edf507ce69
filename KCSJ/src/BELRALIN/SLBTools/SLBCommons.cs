/*
 * Holds shared constants and static helpers for a desktop client that stores certification
 * application data in SQL Server through ECAPublic.Database. The constant classes supply view IDs,
 * check and material type codes, and numeric state codes that other code writes to status columns;
 * SetSQCLState, for example, writes one to APState. Most helpers build SQL text by string
 * formatting, pass quoted string values through SqlText, and return sentinel values such as null,
 * false, "0" or "-1" instead of throwing. SearchFilter turns empty criteria into always-true
 * clauses, and CertTools makes and checks barcodes with a check digit and reads certificate
 * print-number ranges. PrintInit splits text into fixed-length lines, and GetZhuBanItem caches its
 * result in the ECAPublic object store.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Data;
using static EcaClientCSFramework.ECAPublicModule;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using System.Security.Cryptography;

namespace BELRALIN.SLBTools
{
    /// <summary>
    /// 数买部资质资信数据结构定义
    /// </summary>
    public class DataViewID
    {
        //定制策略组ID
        /// <summary>
        /// 是施工企业
        /// </summary>
        public const string View_GShiPiCi = "{e778899e-8d33-41eb-90da-f2cdd10e9421}";
        /// <summary>
        /// 高速传送
        /// </summary>
        public const string View_GGaoPiCi = "{a8b54c5e-3ef5-4f91-b789-ed16f3d60aa4}";
        /// <summary>
        /// 申请表
        /// </summary>
        public const string View_SQContent = "{7cd6d543-2d7f-4350-80f3-55906dee0c2f}";

        /// <summary>
        /// 数据检查类别表
        /// </summary>
        public const string View_DataCheckType = "{11e54213-8bbd-4616-b626-36fc59f91b7a}";
        /// <summary>
        /// 数据检查项表
        /// </summary>
        public const string View_DataCheckItem = "{79691b19-efa4-4362-8d08-7abc7f259108}";
        /// <summary>
        /// 数据检查结果表
        /// </summary>
        public const string View_DataCheckItemResult = "{19f1ef3e-7d8a-4313-9d28-73dc1c924705}";
    }
    /// <summary>
    /// 一审定议类型
    /// </summary>
    public class CheckCLType
    {
        /// <summary>
        /// 是/否类型
        /// </summary>
        public const int ckType_YesNo = 1;
        /// <summary>
        /// 是则有/否则无
        /// </summary>
        public const int ckType_Has = 2;
        /// <summary>
        /// 分数类型
        /// </summary>
        public const int ckType_FenShu = 5;
        /// <summary>
        /// 套数类型
        /// </summary>
        public const int ckType_TaoShu = 4;
        /// <summary>
        /// 期权类型
        /// </summary>
        public const int ckType_QiQuan = 3;
    }
    /// <summary>
    /// 材料类型ID
    /// </summary>
    public class CLType
    {
        /// <summary>
        /// 申请表附件类型
        /// </summary>
        public const int clType_SQTable = 0;
        /// <summary>
        /// 附件类
        /// </summary>
        public const int clType_FuJian = 1;
        /// <summary>
        /// 测速类
        /// </summary>
        public const int clType_CeShu = 2;
        /// <summary>
        /// 光盘类
        /// </summary>
        public const int clType_DianZiBan = 3;
        /// <summary>
        /// 证书
        /// </summary>
        public const int clType_ZhengMing = 4;
    }
    /// <summary>
    /// 申报状态
    /// </summary>
    public class CLState
    {
        /// <summary>
        /// 施工文件审核
        /// </summary>
        public const int CL_STATE_GSIng = 143;
        /// <summary>
        /// 施工文件审核完成
        /// </summary>
        public const int CL_STATE_ENDGS = 146;
        /// <summary>
        /// 初始施工审核完成
        /// </summary>
        public const int CL_STATE_CSENDGS = 147;
        /// <summary>
        /// 册间审核后施工文件审核完成
        /// </summary>
        public const int CL_STATE_JBENDGS = 149;

        /// <summary>
        /// 业务所受理
        /// </summary>
        public const int CL_STATE_YWSSC = 122;
        /// <summary>
        /// 业务所受理中
        /// </summary>
        public const int CL_STATE_YWSSCING = 123;

        /// <summary>
        /// 高工审批（开始施工审查）
        /// </summary>
        public const int CL_STATE_BeginGS = 125;
        /// <summary>
        /// 高工审批（开始施工审查）完成
        /// </summary>
        public const int CL_STATE_ENDGGao = 155;
        /// <summary>
        /// 技术推荐
        /// </summary>
        public const int CL_STATE_TuiJian = 126;
        /// <summary>
        /// 技术推荐（通过）
        /// </summary>
        public const int CL_STATE_TuiJianPass = 131;
        /// <summary>
        /// 技术推荐（通过）打印完成
        /// </summary>
        public const int CL_STATE_TuiJianFinish = 135;

        /// <summary>
        /// 开始资质审查
        /// </summary>
        public const int CL_STATE_BeginZB = 115;

        /// <summary>
        /// 不通过
        /// </summary>
        public const int CL_STATE_NotPass = 154;

        /// <summary>
        /// 证书打印完成
        /// </summary>
        public const int CL_STATE_CreateCert = 160;

        /// <summary>
        /// Zero sits outside the 115–160 range that the other application state codes use.
        /// </summary>
        public const int CL_STATE_NEW = 0;
    }
    /// <summary>
    /// PZ状态ID定义
    /// </summary>
    public class PZState
    {
        /// <summary>
        /// 数买部可以进行电子文档扫描
        /// </summary>
        public const int PZ_STATE_DOC = 500;
        /// <summary>
        /// 新创建
        /// </summary>
        public const int PZ_STATE_Create = 200;
        /// <summary>
        /// 协办业务员审核
        /// </summary>
        public const int PZ_STATE_XieBanCheck = 205;
        /// <summary>
        /// Has the same value, 199, as PZ_STATE_SLBZRNoPass, so a stored 199 matches both constants
        /// and a reader cannot tell which check rejected the record.
        /// </summary>
        public const int PZ_STATE_XieBanCheckNoPass = 199;
        /// <summary>
        /// 数买部专人审核
        /// </summary>
        public const int PZ_STATE_SLBZRCheck = 210;
        /// <summary>
        /// Equal to PZ_STATE_XieBanCheckNoPass; both not-pass states share 199.
        /// </summary>
        public const int PZ_STATE_SLBZRNoPass = 199;
        /// <summary>
        /// 数买部副高审核
        /// </summary>
        public const int PZ_STATE_FGCheck = 220;
        /// <summary>
        /// 215 lies below its check state 220, just as 199 lies below the 205 and 210 check states.
        /// </summary>
        public const int PZ_STATE_FGCheckNoPass = 215;

        /// <summary>
        /// 业务所主办业务员审核 
        /// </summary>
        public const int PZ_STATE_BGBA = 240;
        /// <summary>
        /// 业务所主办业务员审核
        /// </summary>
        public const int PZ_STATE_BGBAZB = 251;
        /// <summary>
        /// 业务所主办业务员审核
        /// </summary>
        public const int PZ_STATE_BGBAZRCHECK = 255;
        /// <summary>
        /// 业务所主办业务员审核
        /// </summary>
        public const int PZ_STATE_BGBACHECKPASS = 259;

        /// <summary>
        /// 对企业进行更新操作
        /// </summary>
        public const int PZ_STATE_CorpState = 315;
        /// <summary>
        /// 315 and 330 here equal ZSState.ZS_STATE_CorpState and ZS_STATE_FFCorpState, so the PZ
        /// and ZS constants compare equal for these two steps.
        /// </summary>
        public const int PZ_STATE_FFCorpState = 330;
    }
    /// <summary>
    /// PZ状状ID定义
    /// </summary>
    public class ZSState
    {
        /// <summary>
        /// 打印员预申请
        /// </summary>
        public const int ZS_STATE_CertPZ = 300;
        /// <summary>
        /// 打印员开始申请证书序号
        /// </summary>
        public const int ZS_STATE_SQTJ = 309;
        /// <summary>
        /// 对企业进打相关更新
        /// </summary>
        public const int ZS_STATE_CorpState = 315;
        /// <summary>
        /// 打印员正在发证
        /// </summary>
        public const int ZS_STATE_Printing = 320;
        /// <summary>
        /// 已经保存记录
        /// </summary>
        public const int ZS_STATE_Save = 322;
        /// <summary>
        /// 发证完成
        /// </summary>
        public const int ZS_STATE_Printed = 325;
        /// <summary>
        /// Same value as PZState.PZ_STATE_FFCorpState, and it follows ZS_STATE_Printed (325) in
        /// numeric order.
        /// </summary>
        public const int ZS_STATE_FFCorpState = 330;
        /// <summary>
        /// 一次是效盒子数目
        /// </summary>
        public const int ZS_BoxMax = 10;
    }
    /// <summary>
    /// 系统帐号定义
    /// </summary>
    public class SysUserRole
    {
        /// <summary>
        /// Both user IDs hold the same text, so a comparison against either constant matches the
        /// same account.
        /// </summary>
        public const string User_SLBZRUserID = "600044";
        public const string User_FGLDUserID = "600044";

        /// <summary>
        /// Role IDs are kept as text but must stay purely numeric, because InserCheckMsg(Msg,
        /// RoleID) puts RoleID into the SQL without quotes.
        /// </summary>
        public const string Role_SLBUserID = "800003";
        public const string Role_SLBZR = "800004";
    }
    /// <summary>
    /// All members are static, so each value is shared by the whole process; a setter called
    /// anywhere changes it for every later reader. Values start from the field initialisers until a
    /// caller assigns them.
    /// </summary>
    public class CertPrintInfo
    {
        private static string _userSerail = "YOUR_USER_SERIAL";
        public static string UserSerail
        {
            get { return CertPrintInfo._userSerail; }
            set { CertPrintInfo._userSerail = value; }
        }
        private static string _userID = "printuser";
        public static string UserID
        {
            get { return CertPrintInfo._userID; }
            set { CertPrintInfo._userID = value; }
        }

        private static string _userRowID = "00000000-0000-0000-0000-000000000000";
        public static string UserRowID
        {
            get { return CertPrintInfo._userRowID; }
            set { CertPrintInfo._userRowID = value; }
        }

        private static string _userRowIDMD5 = "";
        public static string UserRowIDMD5
        {
            // Has no setter and recomputes on each read from the current UserRowID, so it always
            // follows the latest UserRowID; it is null when MD5Encrypt fails.
            get { 
                _userRowIDMD5=BELRALIN.SLBTools.CommonTools.MD5Encrypt(UserRowID);
                return CertPrintInfo._userRowIDMD5; }
        }

        private static string _userPWD = "YOUR_PASSWORD";
        public static string UserPWD
        {
            get { return CertPrintInfo._userPWD; }
            set { CertPrintInfo._userPWD = value; }
        }

        private static string _userNum = "40";
        public static string UserNum
        {
            get { return CertPrintInfo._userNum; }
            set { CertPrintInfo._userNum = value; }
        }

        /// <summary>
        /// 生成数据集
        /// </summary>
        /// <returns></returns>
        public static DataSet dsPowerValue()
        {
            // Builds three one-column tables: UserPower and UserCertTypePower stay empty, and
            // ManagePower gets rows.
            DataTable dt = new DataTable();
            dt.TableName = "UserPower";
            dt.Columns.Add(new DataColumn("powerID", typeof(string)));


            DataTable dt1 = new DataTable();
            dt1.TableName = "UserCertTypePower";
            dt1.Columns.Add(new DataColumn("CertTypeNum", typeof(string)));

            //管理用户，不限制业务范围
            DataTable dt2 = new DataTable();
            dt2.TableName = "ManagePower";
            dt2.Columns.Add(new DataColumn("CertTypeNum", typeof(string)));

            // Adds ManagePower rows "1" to "8" in ascending order; the variable names dr1…dr9 do
            // not follow the values (dr9 holds "3").
            DataRow dr1 = dt2.NewRow();
            dr1[0] = "1";
            dt2.Rows.Add(dr1);

            DataRow dr2 = dt2.NewRow();
            dr2[0] = "2";
            dt2.Rows.Add(dr2);

            DataRow dr9 = dt2.NewRow();
            dr9[0] = "3";
            dt2.Rows.Add(dr9); 

            DataRow dr3 = dt2.NewRow();
            dr3[0] = "4";
            dt2.Rows.Add(dr3); 

            DataRow dr4 = dt2.NewRow();
            dr4[0] = "5";
            dt2.Rows.Add(dr4); 

            DataRow dr5 = dt2.NewRow();
            dr5[0] = "6";
            dt2.Rows.Add(dr5); 

            DataRow dr6 = dt2.NewRow();
            dr6[0] = "7";
            dt2.Rows.Add(dr6); 

            DataRow dr7 = dt2.NewRow();
            dr7[0] = "8";
            dt2.Rows.Add(dr7); 


            // Tables are added in a fixed order, so index 0 is UserPower, 1 is UserCertTypePower
            // and 2 is ManagePower for callers that index by position.
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            ds.Tables.Add(dt1);
            ds.Tables.Add(dt2);
            return ds;
        }
    }
    /// <summary>
    /// 常用工具
    /// </summary>
    public class CommonTools
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside a '...' literal; for example
            // O'Neil becomes O''Neil. Null passes through as null. The result only helps where the
            // caller puts it between quotes.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 按长度截串
        /// </summary>
        /// <param name="value"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string BlockString(string value, int len)
        {
            // Counts each char above code 127 as two units and the rest as one, then cuts just
            // before the first char that would push the total past len. For example, "ab中c" with
            // len 3 gives a=1, b=2, 中=4>3, so the result is "ab". A string that fits is returned
            // unchanged, len 0 turns any non-empty string into "", and a null value throws at the
            // foreach.
            int tmpLen = 0;//顺序值
            int curPos = 0;//截取长度值
            //是否超过长度值
            char tmpChar;
            foreach (char p in value)
            {
                tmpChar = p;
                if ((int)tmpChar > 127)
                {
                    tmpLen += 2;
                }
                else
                {
                    tmpLen += 1;
                }
                if (tmpLen > len)
                {
                    // curPos counts only the chars already accepted, so the char that overflowed
                    // is excluded.
                    value = value.Substring(0, curPos);
                    break;
                }
                else
                {
                    curPos += 1;
                }
            }
            return value;
        }
        /// <summary>
        /// 设置申请状态
        /// </summary>
        /// <returns></returns>
        public static bool SetSQCLState(int state, string row_GUID)
        {
            // state is written as a bare number and row_GUID is quoted and escaped. The
            // affected-row count is ignored, so true is returned even when no row matches; false
            // only means the statement threw.
            string strSql = string.Format("UPDATE SLB_tbCorpAptitudeDatumInfo set APState={0} WHERE Row_GUID='{1}'", state, SqlText(row_GUID));
            try
            {
                ECAPublic.Database.ExecuteNonQuery(strSql);
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 通过部门ID得到部门编码
        /// </summary>
        /// <param name="deptID"></param>
        /// <returns></returns>
        public static string GetDeptCode(string deptID)
        {
            // The dictionary comes from the ECAPublic object store under the dicDept name. If that
            // entry is missing or has another type, "as" yields null and the indexer throws
            // NullReferenceException. An unknown deptID throws KeyNotFoundException.
            Dictionary<string, DataRow> dic = ECAPublic.GetObject(SLBDicTable.dicDept.ToString()) as Dictionary<string, DataRow>;
            return dic[deptID]["Dept_Code"].ToString();
        }
        /// <summary>
        /// 根据承办人ID和AppType得到
        /// </summary>
        /// <returns></returns>
        public static string GetZhuBanItem(string userID, string AppType)
        {
            // The cache key joins the arguments; userID "12" and AppType "3" give "12ZhuBanStr3".
            // A cached string is returned without reading the database, so later changes to
            // tb_ApplyWorkerRel are not seen while ECAPublic keeps the object.
            string strkeyName = userID+"ZhuBanStr" + AppType;
            object objStr= ECAPublic.GetObject(strkeyName);
            if (objStr != null)
            {
                return objStr.ToString();
            }
            else
            {

                // Loads the whole table and filters in memory with DataTable.Select. The
                // expression puts both arguments unquoted, for example "AppItem=3 and
                // zhubanren=12", so they must be numeric text or Select throws.
                DataSet ds = ECAPublic.Database.ExecuteSql("select * from tb_ApplyWorkerRel");
                DataTable dtSur = ds.Tables[0];
                DataRow[] drArray = dtSur.Select(string.Format("AppItem={0} and zhubanren={1}", AppType, userID));
                StringBuilder sbd = new StringBuilder();
                foreach (DataRow dr in drArray)
                {
                    sbd.Append(dr["ApplyID"]);
                    sbd.Append(",");
                }
                // Strips the trailing comma, so ApplyIDs 5 and 7 give "5,7". With no match the
                // empty string is returned and also cached.
                if (sbd.Length > 0)
                {
                    sbd.Remove(sbd.Length - 1, 1);
                }
                ECAPublic.AddObject(strkeyName, sbd.ToString());
                return sbd.ToString();
            }
        }
        /// <summary>
        /// 读取嵌入的xml资源文件返回数据集
        /// </summary>
        /// <param name="strPath"></param>
        /// <param name="strMsg"></param>
        /// <returns></returns>
        public static DataSet GetOtherInfo(string strPath, bool isAddNew, out string strMsg)
        {
            DataSet retDS = new DataSet();
            strMsg = "";
            try
            {
                // strPath must be the full manifest resource name of a resource embedded in this
                // assembly. Any exception is reported only through strMsg, and the possibly empty
                // DataSet is still returned.
                using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream(strPath))
                {
                    retDS.ReadXml(s);
                    // When isAddNew is set, a blank row is placed at index 0 of the first table,
                    // ahead of the rows read from the XML.
                    if (isAddNew)
                        retDS.Tables[0].Rows.InsertAt(retDS.Tables[0].NewRow(), 0);
                }
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
            }
            return retDS;
        }
        /// <summary>
        /// 得到领用最大值
        /// </summary>
        /// <param name="iMaxType"></param>
        /// <param name="strCurYear"></param>
        /// <param name="strMsg"></param>
        /// <returns></returns>
        public static string GetMaxNum(int iMaxType, out string strCurYear, out string strMsg)
        {
            // On any failure strMsg gets the reason, strCurYear stays "", and "-1" is returned.
            strMsg = "";
            strCurYear = "";
            try
            {
                // A single batch reads this year's counter for the type. If the row is absent or
                // holds 0, it inserts a row with 1; otherwise it adds one and stores it. For
                // example, a stored 41 becomes 42 and 42 is returned. The year comes from the
                // database server's GetDate, not from the client clock.
                string strSql = "DECLARE @MaxType int SET @MaxType=" + iMaxType + @"
                DECLARE @MaxValue int 
                DECLARE @CurrentYear int 
                SET @CurrentYear=Year(GetDate())
                SELECT @MaxValue=ISNULL(MaxValue,0) FROM tbDatumMax WHERE CurrentYear=@CurrentYear AND MaxType=@MaxType
                IF @MaxValue IS NULL OR @MaxValue=0
	                BEGIN 
		                SET @MaxValue=1
		                INSERT INTO tbDatumMax
		                (
			                Row_GUID,
			                CurrentYear,
			                MaxValue,
			                MaxType
		                )
		                VALUES
		                (
			                '{'+ CONVERT(varchar(36), NEWID()) +'}',
			                @CurrentYear,
			                @MaxValue,
			                @MaxType
		                )
                		
	                END
                ELSE
	                BEGIN
		                SET @MaxValue=@MaxValue+1
		                UPDATE tbDatumMax SET MaxValue=@MaxValue WHERE CurrentYear=@CurrentYear AND MaxType=@MaxType
	                END
                SELECT @MaxValue as MaxValue,@CurrentYear as CurrentYear
                ";
                // The batch's final SELECT is its only result set, so Tables[0] row 0 holds the
                // new value and the year.
                DataTable dt = ECAPublic.Database.ExecuteSql(strSql).Tables[0];
                strCurYear = dt.Rows[0]["CurrentYear"].ToString();
                return dt.Rows[0]["MaxValue"].ToString();
            }
            catch (Exception exp)
            {
                strMsg = "生成领取最大值时出理异常,原因可能是:" + exp.Message;
            }
            return "-1";
        }
        /// <summary>
        /// 得到单个值对象
        /// </summary>
        /// <param name="strSqlCount"></param>
        /// <returns></returns>
        public static string GetCount(string strSqlCount)
        {
            // Returns "0" for an empty query string and for any exception from the query or from
            // ToString on its result. A null string is not equal to "" and goes to the database
            // call.
            if (strSqlCount != "")
            {
                try
                {
                    return ECAPublic.Database.ExecuteScalar(strSqlCount).ToString();
                }
                catch (Exception exp)
                {
                    return "0";
                }
            }
            else
            {
                return "0";
            }
        }
        /// <summary>
        /// 对特定用户插入意见
        /// </summary>
        /// <param name="UserID"></param>
        /// <param name="Msg"></param>
        /// <param name="IsBg">是否备案，否则是业务</param>
        public static void InserCheckMsg(string userID, string PZID, string PZType, string Msg, bool IsBg, bool IsZhuBan)
        {
            // Builds one INSERT…SELECT that adds an unread message (IsReader 0) for each distinct
            // ZhuBanRen or XieBanRen. These are taken from tb_BGApplyWorkerRel when IsBg is set,
            // otherwise from tb_ApplyWorkerRel, for the application types listed in tb_PZCheck
            // under the given PZID and PZType.
            StringBuilder sbd = new StringBuilder();
            sbd.AppendLine("INSERT INTO [tb_Msg]([UserID], [Content], [IsReader])");
            if (IsZhuBan)
            {
                sbd.AppendLine("SELECT DISTINCT(ZhuBanRen),'{0}',0");
            }
            else
            {
                sbd.AppendLine("SELECT DISTINCT(XieBanRen),'{0}',0");
            }
            if (IsBg)
            {
                sbd.AppendLine("FROM tb_BGApplyWorkerRel");
            }
            else
            {
                sbd.AppendLine("FROM tb_ApplyWorkerRel");
            }
            sbd.AppendLine("WHERE ApplyID in");
            sbd.AppendLine("(");
            sbd.AppendLine("SELECT PZApplyTypeID ");
            sbd.AppendLine("FROM tb_PZCheck");
            sbd.AppendLine("WHERE PZID='{1}' AND PZType='{2}'");
            sbd.AppendLine(")");
            try
            {
                // The {0}–{2} placeholders are filled only after the text is complete, with all
                // three values escaped by SqlText. Errors are swallowed, so the caller gets no
                // sign of failure.
                ECAPublic.Database.ExecuteNonQuery(string.Format(sbd.ToString(), SqlText(Msg), SqlText(PZID), SqlText(PZType)));
            }
            catch
            {
            }

        }
        /// <summary>
        /// 对特定用户插入意见
        /// </summary>
        /// <param name="UserID"></param>
        /// <param name="Msg"></param>
        public static void InserCheckMsg(string Msg, string RoleID)
        {
            // Sends the message to every staff member linked to the role through SYS_UserRole.
            // RoleID is placed unquoted, so it must be numeric text such as the SysUserRole role
            // constants.
            StringBuilder sbd = new StringBuilder();
            sbd.AppendLine("INSERT INTO [tb_Msg]([UserID], [Content], [IsReader])");
            sbd.AppendLine("SELECT ST_ID,'{0}',0");
            sbd.AppendLine("FROM SYS_STAFFDEF INNER JOIN");
            sbd.AppendLine("SYS_UserRole ON ");
            sbd.AppendLine("SYS_STAFFDEF.ST_ID = SYS_UserRole.NodeId INNER JOIN");
            sbd.AppendLine("SYS_ROLEDEF ON ");
            sbd.AppendLine("SYS_UserRole.PNodeId =SYS_ROLEDEF.RoleID");
            sbd.AppendLine("WHERE SYS_ROLEDEF.RoleID={1}");
            try
            {
                ECAPublic.Database.ExecuteNonQuery(string.Format(sbd.ToString(), SqlText(Msg), RoleID));
            }
            catch
            {
            }

        }
        /// <summary>
        /// 查找特定用户的提示意见
        /// </summary>
        /// <param name="UserID"></param>
        /// <param name="Msg"></param>
        public static bool HasCheckMsg(string UserID, out string Msg)
        {
            // UserID is placed unquoted. TOP 1 with ascending MsgDate picks the oldest message, so
            // the loop runs at most once per call.
            StringBuilder sbd = new StringBuilder();
            sbd.AppendLine("SELECT TOP 1 * ");
            sbd.AppendLine("FROM tb_Msg");
            sbd.AppendLine("WHERE UserID={0}");
            sbd.AppendLine("ORDER BY MsgDate");
            Msg = "";
            try
            {
                DataSet  ds=ECAPublic.Database.ExecuteSql(string.Format(sbd.ToString(), UserID));
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    sbd = new StringBuilder();
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        Msg = dr["Msg"].ToString();
                        // Each message row is deleted right after it is read, so a message is
                        // handed out only once. The returned text ends with the line break added
                        // by AppendLine.
                        ECAPublic.Database.ExecuteNonQuery(string.Format("DELETE tb_MSG WHERE Row_GUID='{0}'", dr["Row_GUID"]));
                        sbd.AppendLine(Msg);
                    }
                    Msg = sbd.ToString();
                    return true;
                }

            }
            catch
            {

            }
            // Returns false when no message exists and also when any query throws.
            return false;
        }

        /// <summary>
        /// MD5加密
        /// </summary>
        /// <param name="strPassword">原始密码</param>
        /// <returns>加密后的密码</returns>
        public static string MD5Encrypt(string strPassword)
        {
            // Converts the text with Encoding.Default, hashes it to 16 bytes with MD5, and returns
            // the bytes as 24 Base64 chars, not hex; stored values must use the same form to
            // compare. A null input throws inside the try and yields null.
            MD5 md5 = null;
            byte[] bResult = null;
            String strResult = "";
            try
            {
                bResult = System.Text.Encoding.Default.GetBytes(strPassword);
                md5 = MD5.Create();
                bResult = md5.ComputeHash(bResult);
                strResult = Convert.ToBase64String(bResult);
                return strResult;
            }
            catch (Exception exp)
            {
                return null;
            }
            finally
            {
                // Clear releases the hash object's resources whether hashing succeeded or not.
                if(md5!=null)
                    md5.Clear();
                md5 = null;
                bResult = null;
            }
        }

        /// <summary>
        /// 得到URL
        /// </summary>
        /// <param name="strUrl"></param>
        /// <returns></returns>
        public static string GetUrl(string strUrl)
        {
            if (!strUrl.StartsWith("http://"))
            {
                strUrl = "http://" + strUrl;
            }
            if (!strUrl.EndsWith("/"))
            {
                strUrl += "/";
            }
            strUrl += "NewManageService.asmx";
            return strUrl;
        }
        /// <summary>
        /// 解压数据集
        /// </summary>
        /// <param name="buf"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public static DataSet DecompressDataSet(byte[] buf, out string strErrMsg)
        {
            // Reverses the sender's steps in order: decompress with CompressionHelper, deserialize
            // a DataSetSurrogate with BinaryFormatter, then rebuild the DataSet. If the stream
            // holds another type, "as" yields null and the next call throws. That error and any
            // other end up in strErrMsg with a null result.
            strErrMsg = "";
            byte[] myBytes = null;
            MemoryStream stream = null;
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = null;
            DataSetSurrogate.DataSetSurrogate surrogate = null;
            try
            {
                myBytes = new BELRALIN.Common.CompressionHelper().DecompressToBytes(buf);
                stream = new MemoryStream(myBytes);
                formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                surrogate = formatter.Deserialize(stream) as DataSetSurrogate.DataSetSurrogate;
                return surrogate.ConvertToDataSet();
            }
            catch (Exception exp)
            {
                strErrMsg = exp.Message;
                return null;
            }
            finally
            {
                // The stream is closed in every path, including after a failed deserialize.
                if (stream != null)
                {
                    stream.Close();
                    stream.Dispose();
                }
                myBytes = null;
                stream = null;
                formatter = null;
                surrogate = null;
            }
        }
        /// <summary>
        /// 得到最大值
        /// </summary>
        /// <param name="iType"></param>
        /// <returns></returns>
        public static int GetMaxStr(int iType)
        {
            // Reads this year's maximum for the type without storing an increment, and returns it
            // plus one; a stored 41 gives 42 and leaves the table at 41. Repeated calls therefore
            // return the same number until something else updates tbDatumMax. When no row exists,
            // it inserts one holding 0 and returns 1. Exceptions are not caught.
            int intReturn = 0;
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("declare @MaxNum int ");
            strSql.AppendLine("declare @GUID varchar(38)  ");
            strSql.AppendLine(" set @GUID='{'+ CONVERT(varchar(36), NEWID()) +'}' ");
            strSql.AppendLine(string.Format(" select @MaxNum=Max(MaxValue) from tbDatumMax where CurrentYear=Year(getDate())  and MaxType={0}", iType));
            strSql.AppendLine(" if @MaxNum is null ");
            strSql.AppendLine("     begin ");
            strSql.AppendLine("         set @MaxNum=0 ");
            // The INSERT lists no columns, so it depends on tbDatumMax having the column order
            // Row_GUID, year, value, type.
            strSql.AppendLine(string.Format("         insert into tbDatumMax values(@GUID,Year(getDate()),0,{0}) ", iType));
            strSql.AppendLine("     end ");
            strSql.AppendLine(" select @MaxNum as MaxNum,getDate() as DatumDate");
            DataTable dt = ECAPublic.Database.ExecuteSql(strSql.ToString()).Tables[0];
            DataRow dr = dt.Rows[0];
            intReturn = int.Parse(dr["MaxNum"].ToString()) + 1;
            return intReturn;
        }

    }
    /// <summary>
    /// 常用完成条件组合类
    /// </summary>
    public class SearchFilter
    {
        /// <summary>
        /// 根据不同条件返回数据源
        /// </summary>
        /// <param name="corpName">主送渚名称 默认为 =-1001 or 1=1</param>
        /// <param name="zzlx">资质申请类型 默认为 =-1001 or 1=1</param>
        /// <param name="tradeNum">行业 默认为 =-1001 or 1=1</param>
        /// <param name="tradeBoundNum">资质申请类型 默认为 =-1001 or 1=1</param>
        /// <param name="levelNum">等级 默认为 =-1001 or 1=1</param>
        /// <param name="strApthing">办理事项 默认为 =-1001 or 1=1</param>
        /// <param name="pzInfoWhere">通知书条件： 默认为 空</param>
        /// <param name="type">通知书类型 1.是简单的场合 2.是详细的场合</param>
        /// <returns></returns>
        public static DataSet GetGridSource( string corpName, string zzlx, string tradeNum, string tradeBoundNum, string levelNum, string strApthing, string pzInfoWhere, int type)
        {
            // An empty criterion becomes text that makes its clause always true; zzlx "" gives
            // "(SLB_tbDeclareContent.zzlx=-1001 or 1=1)". corpName alone is escaped and wrapped as
            // like '%…%'. The other criteria are inserted raw, so they must be numeric SQL text.
            if (string.IsNullOrEmpty(corpName)) corpName = " ='-1001' or 1=1"; else corpName = string.Format(" like '%{0}%'", CommonTools.SqlText(corpName));
            if (string.IsNullOrEmpty(zzlx)) zzlx = "-1001 or 1=1";
            if (string.IsNullOrEmpty(tradeNum)) tradeNum = "-1001 or 1=1";
            if (string.IsNullOrEmpty(tradeBoundNum)) tradeBoundNum = "-1001 or 1=1";
            if (string.IsNullOrEmpty(strApthing)) strApthing = "-1001 or 1=1";
            if (string.IsNullOrEmpty(levelNum)) levelNum = "-1001 or 1=1";
            // pzInfoWhere is raw SQL appended with " and " after the IN subquery, so it filters
            // tb_PZInfo rows directly.
            if (!string.IsNullOrEmpty(pzInfoWhere)) pzInfoWhere = " and "+pzInfoWhere;
            // type 1 selects through JSPZID; any other value, not only 2, uses ZBPZID.
            string strType = type == 1 ? "JSPZID" : "ZBPZID";
            string s= "select tb_PZInfo.* from tb_PZInfo  where Row_GUID in(  select distinct SLB_tbCorpAptitudeDatumInfo.{3} from SLB_tbCorpAptitudeDatumInfo  inner join SLB_tbDeclareContent on SLB_tbDeclareContent.SQGUID2=SLB_tbCorpAptitudeDatumInfo.Row_GUID  where (CorpName {5}) and (SLB_tbDeclareContent.zzlx={6}) and (SLB_tbDeclareContent.ThingSubID={7})  and (SLB_tbDeclareContent.TradeID={0}) and (SpecialityID={1}) and (TitleLevelID={2}) and (ThingSubID={7})   ) {4} ";
            // The placeholders map {0} tradeNum, {1} tradeBoundNum, {2} levelNum, {3} column, {4}
            // pzInfoWhere, {5} corpName, {6} zzlx, {7} strApthing; {7} appears twice in the text.
            s= string.Format(s,tradeNum, tradeBoundNum, levelNum, strType, pzInfoWhere, corpName, zzlx, strApthing);
            try
            {
                // Any SQL error makes the method return null rather than an empty DataSet.
                return ECAPublic.Database.ExecuteSql(s);
            }
            catch
            {
            }
            return null;
        }
        /// <summary>
        /// 根据不同条件返回数据源 添加组织机构代码String zzjgdm
        /// </summary>
        /// <param name="corpName">主送渚名称 默认为 =-1001 or 1=1</param>
        /// <param name="zzjgdm">主送渚组织机构代码 默认为 =-1001 or 1=1</param>
        /// <param name="zzlx">资质申请类型 默认为 =-1001 or 1=1</param>
        /// <param name="tradeNum">行业 默认为 =-1001 or 1=1</param>
        /// <param name="tradeBoundNum">资质申请类型 默认为 =-1001 or 1=1</param>
        /// <param name="levelNum">等级 默认为 =-1001 or 1=1</param>
        /// <param name="strApthing">办理事项 默认为 =-1001 or 1=1</param>
        /// <param name="pzInfoWhere">通知书条件： 默认为 空</param>
        /// <param name="type">通知书类型 1.是简单的场合 2.是详细的场合</param>
        /// <returns></returns>
        public static DataSet GetGridSource(string corpName, string zzjgdm, string zzlx, string tradeNum, string tradeBoundNum, string levelNum, string strApthing, string pzInfoWhere, int type)
        {
            if (string.IsNullOrEmpty(corpName)) corpName = " ='-1001' or 1=1"; else corpName = string.Format(" like '%{0}%'", CommonTools.SqlText(corpName));
            // Trim runs before the null check, so a null zzjgdm throws outside the try.
            // Whitespace-only input counts as empty and matches every OrgID.
            if (string.IsNullOrEmpty(zzjgdm.Trim()))
            {
                zzjgdm = " ='-1001' or 1=1";
            }
            else
            {
                zzjgdm = string.Format(" like '%{0}%'", CommonTools.SqlText(zzjgdm));
            }
            if (string.IsNullOrEmpty(zzlx)) zzlx = "-1001 or 1=1";
            if (string.IsNullOrEmpty(tradeNum)) tradeNum = "-1001 or 1=1";
            if (string.IsNullOrEmpty(tradeBoundNum)) tradeBoundNum = "-1001 or 1=1";
            if (string.IsNullOrEmpty(strApthing)) strApthing = "-1001 or 1=1";
            if (string.IsNullOrEmpty(levelNum)) levelNum = "-1001 or 1=1";
            if (!string.IsNullOrEmpty(pzInfoWhere)) pzInfoWhere = " and " + pzInfoWhere;
            string strType = type == 1 ? "JSPZID" : "ZBPZID";
            string s = "select tb_PZInfo.* from tb_PZInfo  where Row_GUID in(  select distinct SLB_tbCorpAptitudeDatumInfo.{3} from SLB_tbCorpAptitudeDatumInfo  inner join SLB_tbDeclareContent on SLB_tbDeclareContent.SQGUID2=SLB_tbCorpAptitudeDatumInfo.Row_GUID  where (CorpName {5}) and ( SLB_tbCorpAptitudeDatumInfo.OrgID {8}) and (SLB_tbDeclareContent.zzlx={6}) and (SLB_tbDeclareContent.ThingSubID={7})  and (SLB_tbDeclareContent.TradeID={0}) and (SpecialityID={1}) and (TitleLevelID={2}) and (ThingSubID={7})   ) {4} ";
            s = string.Format(s, tradeNum, tradeBoundNum, levelNum, strType, pzInfoWhere, corpName, zzlx, strApthing, zzjgdm);
            try
            {
                return ECAPublic.Database.ExecuteSql(s);
            }
            catch
            {
            }
            return null;
        }
        /// <summary>
        /// 返回简报的相关数据集 
        /// </summary>
        /// <param name="JBcorpName">简报</param>
        /// <param name="JBMan">申报人</param>
        /// <param name="zzlx">申报类型</param>
        /// <returns></returns>
        public static DataSet GetJBGridSource(string JBcorpName, string JBMan, string zzlx)
        {
            // Matches tb_JBDatum by like on company name and declarer, and by number on JBType. It
            // returns the tb_PZInfo rows whose Row_GUID is one of the matching JBZBID values, or
            // null on error.
            if (string.IsNullOrEmpty(JBcorpName)) JBcorpName = " ='-1001' or 1=1"; else JBcorpName = string.Format(" like '%{0}%'", CommonTools.SqlText(JBcorpName));
            if (string.IsNullOrEmpty(zzlx)) zzlx = "-1001 or 1=1";
            if (string.IsNullOrEmpty(JBMan)) JBMan = " ='-1001' or 1=1"; else JBMan = string.Format(" like '%{0}%'", CommonTools.SqlText(JBMan));

            string s = "select tb_PZInfo.* from tb_PZInfo  where Row_GUID in(select distinct JBZBID from tb_JBDatum where (JBCorpName {0}) and (JBMan {1}) and (JBType={2}))";
            s = string.Format(s, JBcorpName, JBMan, zzlx);
            try
            {
                return ECAPublic.Database.ExecuteSql(s);
            }
            catch
            {
            }
            return null;
        }

    }
    /// <summary>
    /// 常用的方法
    /// </summary>
    public class CertTools
    {
        /// <summary>
        /// 得到条码编号
        /// </summary>
        /// <param name="strCodeType">条码前缀 1长</param>
        /// <param name="strExpand">扩展编号 数字</param>
        /// <returns></returns>
        public static string GetBarCode(string strCodeType, string strExpand)
        {
            // A null strCodeType throws here, while an empty one gives null.
            if (strCodeType.Length == 0)
            {
                return null;
            }

            // A non-digit extension makes the result null; a null or empty one is treated as "".
            if (strExpand != null && strExpand.Length > 0)
            {
                Regex reg = new Regex(@"^\d*$");
                if (!reg.IsMatch(strExpand))
                {
                    return null;
                }
            }
            else
            {
                strExpand = "";
            }

            string barCode = "";
            // The time part uses "hh", a 12-hour clock, so 01 and 13 o'clock yield the same
            // digits. The clock is the one ECAPublic reports as server time.
            string code = ECAPublic.GetServerTime.ToString("yyMMddhhmmss")+strExpand;
            int sum = 0;

            foreach (char c in code.ToCharArray())
            {
                sum += Convert.ToInt32(c);
            }
            // The check digit is the sum of char codes mod 10. For code "12": '1'=49, '2'=50, sum
            // 99, digit 9. The barcode is prefix + 12 time digits + extension + check digit.
            string p = (sum % 10).ToString();
            barCode = string.Format("{0}{1}{2}", strCodeType, code, p);

            return barCode;
        }

        /// <summary>
        /// 验证条码是否有效
        /// </summary>
        /// <returns></returns>
        public static bool CheckBarCode(string strBarCode)
        {
            // Only all-digit strings pass the regex, so a barcode made with a non-digit prefix is
            // rejected.
            Regex reg = new Regex(@"^\d*$");
            
            if (!reg.IsMatch(strBarCode))
            {
                return false;
            }
            char[] sourceChar = strBarCode.ToCharArray();
            //根据流水码，计算自己的验证码
            string str1 = strBarCode.Remove(0, 1).Substring(0, strBarCode.Length - 2);
            int sum = 0;

            foreach (char c in str1.ToCharArray())
            {
                sum += Convert.ToInt32(c);
            }

            if (sourceChar[sourceChar.Length - 1].ToString() == (sum % 10).ToString())
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// 得到开始流水号和结束流水号
        /// </summary>
        /// <param name="iCertLx"></param>
        /// <param name="strPrintMin"></param>
        /// <param name="strPrintMax"></param>
        /// <param name="strMsg"></param>
        /// <returns></returns>
        public static bool GetPrintNum(string strZZLx,  int iCertLx, out string strPrintMin, out string strPrintMax, out string strCertHead, out string strMsg)
        {
            strPrintMin = "";
            strPrintMax = "";
            strCertHead = "";
            strMsg = "";
            try
            {
            string UserID = ECAPublic.Login.CurUser.UserID;
            // Type "6" is widened to "6 or CertTypeID=16". Because the SQL wraps it as
            // (CertTypeID={0}), the filters then match type 6 or 16.
            if (strZZLx.Equals("6"))
            {
                strZZLx += " or CertTypeID=16";
            }

            StringBuilder sbd = new StringBuilder();
            sbd.AppendLine("DECLARE @CertHead varchar(5) ");
            sbd.AppendLine("DECLARE @CertMin varchar(50) ");
            sbd.AppendLine("DECLARE @CertMax varchar(50) ");
            // Picks the number prefix, preferring CertPrintHead over CertHead, from the first
            // matching management row.
            sbd.AppendLine(string.Format("SELECT top 1 @CertHead=isnull(CertPrintHead,CertHead) FROM tbCertPrintNumberApplyManage WHERE (CertTypeID={0}) and CertLX={1}", strZZLx, iCertLx));
            // Selects the smallest and, on the next line, the largest CertPrintNumber that starts
            // with the prefix and has PrintStatus 1.
            sbd.AppendLine(string.Format("SELECT top 1 @CertMin=CertPrintNumber FROM tb_CertApplyDetail WHERE CertPrintNumber like @CertHead+'%' and PrintStatus=1 AND (CertTypeID={1}) AND CertLX={2} order by CertPrintNumber ASC", UserID, strZZLx, iCertLx));
            sbd.AppendLine(string.Format("SELECT top 1 @CertMax=CertPrintNumber FROM tb_CertApplyDetail WHERE CertPrintNumber like @CertHead+'%' and PrintStatus=1 AND (CertTypeID={1}) AND CertLX={2} order by CertPrintNumber DESC", UserID, strZZLx, iCertLx));
            sbd.AppendLine("SELECT @CertMin as CertMin,@CertMax as CertMax,@CertHead as CertHead");
            DataTable dtCert = ECAPublic.Database.ExecuteSql(sbd.ToString()).Tables[0];
            if (!(dtCert.Rows.Count > 0))
            {
                strMsg = "没有找到证书流水号!";
                return false;
            }
            strPrintMin = dtCert.Rows[0]["CertMin"].ToString();
            strPrintMax = dtCert.Rows[0]["CertMax"].ToString();
            strCertHead = dtCert.Rows[0]["CertHead"].ToString();
            // The final SELECT always yields one row even when nothing matches. In that case
            // CertMin is NULL and its ToString is "", so this length check is what detects "no
            // numbers".
            if (strPrintMin.Length < 1)
            {
                strMsg = "没有找到证书流水号!";
                return false;
            }
            return true;
            }
            catch (Exception exp)
            {
                // Exceptions set strMsg and fall through to return false, leaving the out values
                // at "".
                strMsg = exp.Message;
            }
            return false;
        }
        /// <summary>
        /// 得到局部的号码段
        /// </summary>
        /// <param name="strZZLx"></param>
        /// <param name="iCertLx"></param>
        /// <param name="iFBCount"></param>
        /// <param name="strMsg"></param>
        /// <returns></returns>
        public static DataTable GetPrintFBNum(string strZZLx, int iCertLx, int iFBCount, out string strMsg)
        {
            strMsg = "";
            DataTable dt = new DataTable();
            try
            {
                string UserID = ECAPublic.Login.CurUser.UserID;
                if (strZZLx.Equals("6"))
                {
                    strZZLx += " or CertTypeID=16";
                }

                StringBuilder sbd = new StringBuilder();
                sbd.AppendLine("DECLARE @CertHead varchar(5) ");
                sbd.AppendLine(string.Format("SELECT top 1 @CertHead=isnull(CertPrintHead,CertHead) FROM tbCertPrintNumberApplyManage WHERE (CertTypeID={0}) and CertLX={1}", strZZLx, iCertLx));
                // Takes the first iFBCount distinct numbers in ascending order, using the same
                // type widening and prefix lookup as GetPrintNum.
                sbd.AppendLine(string.Format("SELECT distinct top {3} CertPrintNumber FROM tb_CertApplyDetail WHERE CertPrintNumber like @CertHead+'%' and PrintStatus=1 AND (CertTypeID={1}) AND CertLX={2} order by CertPrintNumber ASC", UserID, strZZLx, iCertLx,iFBCount));
                dt = ECAPublic.Database.ExecuteSql(sbd.ToString()).Tables[0];
                if (!(dt.Rows.Count > 0))
                {
                    strMsg = "没有找到证书流水号!";
                    return null;
                }
                // The batch must supply the full count: asking for 3 when 2 exist returns null
                // with the shortage message. iFBCount 0 gives TOP 0, no rows, and the "not found"
                // message.
                if (dt.Rows.Count < iFBCount)
                {
                    strMsg = "您领取的副本数量不足,不能打印!";
                    return null;
                }
                return dt;

            }
            catch (Exception exp)
            {
                strMsg = exp.Message;
            }
            return null;
        }

        public static DataRowView GetAppkindNum(int iType, string keyValue)
        {
            string strFilter = "";
            // iType 0 filters on AptitudeKindNum and 1 on CertApKindNum. Any other value leaves
            // the filter "", so the view is unfiltered and the first row of the table is returned.
            switch (iType)
            {
                case 0:
                    strFilter = "AptitudeKindNum={0}";
                    break;
                case 1:
                    strFilter = "CertApKindNum={0}";
                    break;
                    
            }
            DataView dvard = ECAPublic.GetLookupTable("{22b57a32-cc4f-4d67-a092-76a463b363e2}").DefaultView;
            // keyValue is unquoted, so it must suit a numeric comparison. The filter stays set on
            // that table's DefaultView after the call.
            dvard.RowFilter = string.Format(strFilter, keyValue);
            if (dvard.Count > 0)
            {
                return dvard[0];
            }
            return null;
        }

    }
    /// <summary>
    /// 打印时的初始设置
    /// </summary>
    public class PrintInit
    {
        /// <summary>
        /// 得到打印机的设置打印机名
        /// </summary>
        public static void SetPrintConfig()
        {
        }
        /// <summary>
        /// 得到行数
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="Length"></param>
        /// <returns></returns>
        public static int GetLengthCount(string strName, int Length)
        {
            // Returns the number of Length-sized pieces, rounded up: 10 chars with Length 4 give 2
            // remainder 2, so 3. An empty string gives 0, and Length 0 throws
            // DivideByZeroException.
            int iLength = strName.Length;
            if (iLength % Length == 0)
            {
                return iLength / Length;
            }
            else
            {
                return iLength / Length + 1;
            }
        }
        /// <summary>
        /// 得到单独的名称
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="Length"></param>
        /// <param name="num"></param>
        /// <returns></returns>
        public static string GetName(string strName, int Length, int num)
        {
            // Returns the num-th piece, counting from 1. For "ABCDEFGHIJ" with Length 4: num 2
            // gives "EFGH", num 3 gives "IJ" (the shorter last piece), and num 4 gives "". num
            // must be at least 1, since 0 makes iStart negative and Substring throws.
            int iStart = (num - 1) * Length;
            int iEnd = GetLengthCount(strName, Length);
            if (num > iEnd)
            {
                return "";
            }
            else
            {
                if (num == iEnd)
                {
                    return strName.Substring(iStart);
                }
                else
                {
                    return strName.Substring(iStart, Length);
                }

            }
        }
    }
}
