/*
 * Keeps the signed-in user's identity, login record number, department type, province, admin flag
 * and permission DataSet in public fields, plus a per-report paper-size table. A static helper
 * turns a password into the Base64 text of its MD5 hash.
 */
using System;
using System.Collections;
using System.Data;
using System.Security.Cryptography;
using System.Text;

namespace CertificateManage.OperationLogic
{
    /// <summary>
    /// 当前登录用户信息
    /// </summary>
    public class UserInfo
    {
        /// <summary>
        /// Created once and never replaced, so entries are added through PageSizeList.
        /// </summary>
        private Hashtable m_PageSizeList = new Hashtable();

        /// <summary>用户ID</summary>
        public string UserID = "";
        /// <summary>登录信息（服务器返回的登录记录号），随每次Web服务调用发送</summary>
        public string LoginInfo = "";
        /// <summary>所属管理部门类型（"1"为省政府）</summary>
        public string ManageDepartType = "";
        /// <summary>所属省份编号</summary>
        public string StateNum = "";
        public bool IsAdmin = false;
        /// <summary>权限</summary>
        public DataSet PowerValue = null;

        /// <summary>各报表的纸张设置（CertificateManage.xml 的 PageSize）</summary>
        public Hashtable PageSizeList
        {
            get { return m_PageSizeList; }
        }

        /// <summary>密码的MD5值（Base64）</summary>
        public static string MD5Encrypt(string strPassword)
        {
            // The hash depends on the machine's ANSI code page; its Base64 text is always 24
            // characters.
            using (MD5 md5 = MD5.Create())
                return Convert.ToBase64String(md5.ComputeHash(Encoding.Default.GetBytes(strPassword)));
        }
    }
}
