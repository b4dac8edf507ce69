/*
 * Logs the current user into a peer-to-peer service through an OutBridge. On load, the form then
 * shows or activates a product, or hosts a toolbox item in its panel, depending on a code read
 * from the form's Tag. Login settings come from the "UserAttr" dictionary held by ECAPublic. The
 * management-department record is read from tbManageDepart and reshaped into a one-row DataSet
 * that is handed to the bridge. IsLogin is static, so after one instance logs in successfully,
 * later instances skip the login, and the load handler always calls P2PClientLogin before any
 * other bridge call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WelnoRio;
using static EcaClientCSFramework.ECAPublicModule;
using BELRALIN.WBDT.KCSJCCServer;
using EcaClientCSFramework.CSForm;

namespace BELRALIN.P2PClient
{
    public partial class frmP2PClient : Form
    {
        /// <summary>
        /// Each form instance owns its own bridge; ServerIP and OwnerCityName are set on it during
        /// login.
        /// </summary>
        private OutBridge P2P = new OutBridge();
        public frmP2PClient()
        {
            InitializeComponent();

        }
        private ToolStripLabel tsl = null; 

        public frmP2PClient(ToolStripLabel ctl)
        {
            InitializeComponent();
            tsl = ctl;
        }
        /// <summary>
        /// 是否登录
        /// </summary>
        public static bool IsLogin = false;
        /// <summary>
        /// 服务平台登录
        /// </summary>
        public void P2PClientLogin()
        {
            // IsLogin is shared by every instance of the form, so this block runs only until a
            // login succeeds; a failed login leaves it false and the next call tries again.
            if (IsLogin == false)
            {
                string strErrMsg = "";

                Dictionary<string, string> dict = ECAPublic.GetObject("UserAttr") as Dictionary<string, string>; 
                // Empty attributes fall back to defaults: "-9999" for the state and city numbers,
                // an empty string for the others.
                string strClientCode = dict["STATENUM"] != "" ? dict["STATENUM"].ToString() : "-9999";
                string strClientType = dict["MANAGEDEPNAME"] != "" ? dict["MANAGEDEPNAME"].ToString() : "";
                string strOrgCode = dict["FULLCORPCODE"] != "" ? dict["FULLCORPCODE"].ToString() : "";
                string strOwnerCity = dict["OWNERCITY"] != "" ? dict["OWNERCITY"].ToString() : "-9999";
                string strUserID = ECAPublic.Login.CurUser.UserID;
                string strUserName = ECAPublic.Login.CurUser.UserName;
                string strWGUrl = dict["WELNORIOSOAURL"] != "" ? dict["WELNORIOSOAURL"].ToString() : "";
                string strSoftClientCount = string.Empty;
                // Pads the state number to three digits, e.g. "7" becomes "007" and "42" becomes
                // "042"; longer values pass through unchanged.
                if (strClientCode.Trim().Length == 1)
                    strSoftClientCount = "00" + strClientCode;
                else if (strClientCode.Trim().Length == 2)
                    strSoftClientCount = "0" + strClientCode;
                else
                    strSoftClientCount = strClientCode;
                bool bIsAutoRefresh = true;
                P2P.ServerIP = dict["CCIRP2PSERVICEURL"] != "" ? dict["CCIRP2PSERVICEURL"].ToString() : "";

                bool pResult = P2P.InitUserLogin("2", "3", "Data Source=WelnoRio.db", strOrgCode, strClientType, strUserID, strUserName, strWGUrl, strSoftClientCount, bIsAutoRefresh, out strErrMsg);
                // Only users with role ID "6" get the owner city set, and it is set whether or not
                // the login succeeded.
                if (ECAPublic.Login.CurUser.RoleID == "6")//区县管理
                    P2P.OwnerCityName = strOwnerCity;

                // IsLogin simply mirrors the bridge's login result.
                if (pResult == true)
                {
                    IsLogin = true;
                }
                else
                {
                    IsLogin = false;
                }
            }
        }

        private void frmP2PClient_Load(object sender, EventArgs e)
        {
            string pDepStrFullCodeCaption = "";
            string pRegCode ="";
            P2PClientLogin();
            // The form expects its Tag to be a FormMan whose node's business object is an
            // ObjectBaseInfo; that object's Code selects one of the three paths below.
            string strformTypeCode = ((this.Tag as EcaClientCSFramework.FormMan).Node.BizType.BizNode as EcaClientCSFramework.ObjectBaseInfo).Code;
            if (strformTypeCode == "88")
            {
                // For code "88", the department data and the stored registration code both go to
                // ActivateProductShow.
                DataSet m_Ds = ReadManageDepartInfoDataSetForP2p(out pDepStrFullCodeCaption);
                pRegCode = P2P.ReadRegInfo();
                P2P.ActivateProductShow(pRegCode, m_Ds);
            }
            else if (strformTypeCode == "880")
            {
                pRegCode = P2P.ReadRegInfo();
                // For "880", activation happens only when no registration code is stored yet.
                // AutoActivateProduct reports its error text through the same out variable that
                // held the department read message, and that text is what the message box shows.
                if (pRegCode == "")
                {
                    DataSet m_Ds = ReadManageDepartInfoDataSetForP2p(out pDepStrFullCodeCaption);
                    bool p_Bool = P2P.AutoActivateProduct(m_Ds, out pDepStrFullCodeCaption);
                    if (p_Bool == false)
                    {
                        MessageBox.Show(this,"在初始化信息服务平台时报错：" +  pDepStrFullCodeCaption, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else
            {
                // Any other code is passed to the bridge together with panel1, the form's
                // fill-docked panel.
                P2P.ToolBoxItemClick(panel1, strformTypeCode);
            }
        }

        /// <summary>
        /// Left-pads with zeros to iLen characters, e.g. getNewValue(5, "31") returns "00031"; a
        /// string already iLen characters or longer is returned unchanged.
        /// </summary>
        private string getNewValue(int iLen, string strOldValue)
        {
            string m_Str = strOldValue;
            for (int i = strOldValue.Length; i < iLen; i++)
                m_Str = "0" + m_Str;
            return m_Str;
        }
         
        /// <summary>
        /// Builds a DataSet with one table, tbP2pManageDepartInfo, holding at most one row copied
        /// from the first tbManageDepart match for the user's MANAGEDEPNUM. No match yields the
        /// empty table, and any exception returns null with its message in strErrMsg.
        /// </summary>
        public DataSet ReadManageDepartInfoDataSetForP2p(out string strErrMsg)
        {
            strErrMsg = "";
            DataSet m_DataSet = new DataSet();

            DataTable m_Table = new DataTable();
            m_Table.Columns.Add("FullCorpCode", System.Type.GetType("System.String"));
            m_Table.Columns.Add("ManageDepartName", System.Type.GetType("System.String"));
            m_Table.Columns.Add("CityNum", System.Type.GetType("System.String"));
            m_Table.Columns.Add("ProvinceNum", System.Type.GetType("System.String"));
            m_Table.Columns.Add("ManageDepartLevelNum", System.Type.GetType("System.String"));
            m_Table.Columns.Add("LinkManPhone", System.Type.GetType("System.String"));
            m_Table.Columns.Add("LinkMan", System.Type.GetType("System.String"));
            m_Table.Columns.Add("SoftTypeID", typeof(int));
            m_DataSet.Tables.Add(m_Table);
            m_DataSet.Tables[0].TableName = "tbP2pManageDepartInfo";
            Dictionary<string, string> dict = ECAPublic.GetObject("UserAttr") as Dictionary<string, string>;
            string m_DepNum = dict["MANAGEDEPNUM"] != "" ? dict["MANAGEDEPNUM"].ToString() : ""; 

            // Single quotes are doubled so the department number stays inside the SQL string
            // literal.
            string str = "select * from tbManageDepart where ManageDepNum='" + (m_DepNum ?? "").Replace("'", "''") + "'";
            try
            {
                DataSet tmpDataSet = ECAPublic.Database.ExecuteSql(str);
                if (tmpDataSet.Tables[0].Rows.Count > 0)
                {
                    DataRow m_Row = m_DataSet.Tables[0].NewRow();
                    m_Row["FullCorpCode"] = tmpDataSet.Tables[0].Rows[0]["FullCorpCode"].ToString();
                    m_Row["ManageDepartName"] = tmpDataSet.Tables[0].Rows[0]["ManageDepName"].ToString();
                    // A null CityNum stays DBNull instead of being padded.
                    if (tmpDataSet.Tables[0].Rows[0]["CityNum"] != System.DBNull.Value)
                    {
                        m_Row["CityNum"] = getNewValue(5, tmpDataSet.Tables[0].Rows[0]["CityNum"].ToString());
                    }
                    else
                    {
                        m_Row["CityNum"] = System.DBNull.Value; 
                    }
                    m_Row["ProvinceNum"] = getNewValue(3, tmpDataSet.Tables[0].Rows[0]["StateNum"].ToString()); 
                    // Department type numbers 1, 2 and 4 map to levels "001", "002" and "003"; any
                    // other type leaves ManageDepartLevelNum unset, so it stays DBNull.
                    switch (tmpDataSet.Tables[0].Rows[0]["ManageDeptTypeNum"].ToString())
                    {
                        case "1":
                            m_Row["ManageDepartLevelNum"] = "001";
                            break; 
                        case "2":
                            m_Row["ManageDepartLevelNum"] = "002";
                            break; 
                        case "4":
                            m_Row["ManageDepartLevelNum"] = "003";
                            break;
                    } 
                    m_Row["LinkManPhone"] = tmpDataSet.Tables[0].Rows[0]["AccepterPhone"].ToString();
                    m_Row["LinkMan"] = tmpDataSet.Tables[0].Rows[0]["AcceptLinkMan"].ToString();
                    // SoftTypeID is always 101 for rows built here.
                    m_Row["SoftTypeID"] = 101;
                    m_DataSet.Tables[0].Rows.Add(m_Row);
                }

                return m_DataSet;
            }
            catch (Exception e1)
            {
                strErrMsg = e1.Message;
                return null;
            }

        }

    }
}
