/*
 * Fills WinForms combo boxes from SQL query results and reads an integer output from the
 * getPKValue stored procedure, both through the IECAPublic database object. setListControl wraps
 * each row's text and value columns in ValueObject pairs and binds that list to the combo box.
 * Both helpers swallow exceptions: setListControl returns false and getMaxPKVlaue returns an empty
 * string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;

using EcaClientCSFramework;

namespace KCSJ.Common
{
    public class clsUtility
    {
        /// <summary>
        /// 数据绑定（默认不加''--请）
        /// </summary>
        public static bool setListControl(IECAPublic EcaPublic, string sql, ComboBox m_ComboBox, string strTextField, string strValueField)
        {
            // Passes isAddNull as false, so no blank first entry is added.
            return setListControl(EcaPublic, sql, m_ComboBox, strTextField, strValueField, false);

        }

        /// <summary>
        /// 数据绑定（默认不加''--请）
        /// </summary>
        public static bool setListControl(IECAPublic EcaPublic, string sql, ComboBox m_ComboBox, string strTextField, string strValueField, bool isAddNull)
        {
            List<ValueObject> al = new List<ValueObject>();
            if (isAddNull)
            {
                // The blank pair goes first so the combo box can show an empty choice; its Value
                // is "" rather than null.
                al.Add(new ValueObject("", ""));
            }
            try
            {
                DataSet ds = EcaPublic.Database.ExecuteSql(sql);
                // Only the first result table is read, and ToString turns a DBNull cell into "".
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    al.Add(new ValueObject(dr[strTextField].ToString(), dr[strValueField].ToString()));
                }
                m_ComboBox.DataSource = al;
                // These strings must match ValueObject's property names, so renaming Name or Value
                // breaks the binding.
                m_ComboBox.ValueMember = "Value";
                m_ComboBox.DisplayMember = "Name";
                return true;
            }
            catch (Exception)
            {
                // Bad SQL or a missing column ends here, and the caller gets no error detail.
                return false;
            }
        }

        public static string getMaxPKVlaue(IECAPublic EcaPublic, string strTableName, string strFieldName)
        {
            //返回当前表的最大主键id (非自增长类型的主键) 
            try
            {
                SqlParameter[] param = new SqlParameter[3];

                SqlParameter TableName = new SqlParameter("@TableName", System.Data.SqlDbType.VarChar, 120);
                TableName.Value = strTableName;

                SqlParameter FieldName = new SqlParameter("@FieldName", System.Data.SqlDbType.VarChar, 120);
                FieldName.Value = strFieldName;

                SqlParameter PKValue = new SqlParameter("@PKValue", System.Data.SqlDbType.Int);
                // Marked as output so the procedure can write the integer back, which is then read
                // by parameter name from the returned Hashtable.
                PKValue.Direction = System.Data.ParameterDirection.Output;

                param[0] = TableName;
                param[1] = FieldName;
                param[2] = PKValue;

                Hashtable hs = EcaPublic.Database.ExecuteProc("getPKValue", param);
                return hs["@PKValue"].ToString();
            }
            catch (System.Exception)
            {
                // Callers must treat "" as failure; a missing output entry throws on ToString and
                // also lands here.
                return string.Empty;
            }
        }

    }

    //列表绑定类
    public class ValueObject
    {

        /// <summary>
        /// Both fields are set only by the constructor and exposed read-only.
        /// </summary>
        private string _Name;
        private string _Value;

        public ValueObject(string strName,string strValue)
        {
            _Name = strName;
            _Value = strValue;
        }

        public string Name
        {
            get { return _Name; }
        }
        public string Value
        {
            get { return _Value; }
        }

    }
}
