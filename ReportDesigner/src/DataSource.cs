/*
 * Holds the report's connection settings together with three collections: DataSet, list and
 * CrossTableList. Clone takes a snapshot for undo and redo, and Restore copies a snapshot back
 * into the live object. Both copy the scalar fields directly and make new collection objects with
 * Hashtable.Clone or ArrayList.Clone. Those clones are shallow, so a snapshot and the live object
 * hold separate collections but share the element objects inside them.
 */
using System.Collections;

namespace RALVAZA.Windows.ReportDesigner
{
	/// <summary>
	/// 数据源
	/// </summary>
	public class DataSource
	{
		/// <summary>
		/// 数据源
		/// </summary>
		public DataSource()
		{
			strUserID="";
			strPwd="";
			strDataBase="";
			strServer="";
			m_strConnection="";
			hashDataSet=new Hashtable();
			m_list=new ArrayList();
		}

		#region 变量定义
		private string strUserID;
		private string strPwd;
		private string strDataBase;
		private string strServer;
		/// <summary>
		/// The constructor assigns this field too, so an empty string is guaranteed either way.
		/// </summary>
		private string m_strConnection="";	
		private bool IsEnabledConnection=false;
		private bool tempIsSQLServer=true;
		private Hashtable hashDataSet;
		private ArrayList m_list;
		/// <summary>
		/// The constructor does not touch this field, so only this initializer creates it.
		/// YuanziBand looks it up by cross-table name and reads each value as an XmlDocument.
		/// </summary>
		private Hashtable m_CrossTableList = new Hashtable();
		#endregion

		#region 属性定义
		public bool EnabledConnection
		{
			get{return IsEnabledConnection;}
			set{IsEnabledConnection=value;}
		}
		public bool IsSQLServer
		{
			get{return tempIsSQLServer;}
			set{tempIsSQLServer=value;}
		}
		public string strConnection
		{
			get{return m_strConnection;}
			set{m_strConnection=value;}
		}
		public string UserID
		{
			get{return strUserID;}
			set{strUserID=value;}
		}
		public string Password
		{
			get{return strPwd;}
			set{strPwd=value;}
		}
		public string DataBase
		{
			get{return strDataBase;}
			set{strDataBase=value;}
		}
		public string Server
		{
			get{return strServer;}
			set{strServer=value;}
		}
		public Hashtable DataSet
		{
			get{return hashDataSet;}
			set{hashDataSet=value;}
		}
		public ArrayList list
		{
			get{return m_list;}
			set{m_list=value;}
		}
		public Hashtable CrossTableList
		{
			get{return m_CrossTableList;}
			set{m_CrossTableList=value;}
		}
		#endregion

		#region DataSource克隆一份,为撤消、回复使用的。
		/// <summary>
		/// DataSource克隆一份,为撤消、回复使用的。
		/// </summary>
		/// <returns></returns>
		public DataSource Clone()
		{
			// The values are set through the public properties, which have no side effects, so the
			// result equals direct field assignment.
			DataSource source=new DataSource();
			source.EnabledConnection=IsEnabledConnection;
			source.IsSQLServer=tempIsSQLServer;
			source.UserID=strUserID;
			source.Password=strPwd;
			source.DataBase=strDataBase; 
			source.Server=strServer;
			source.strConnection=m_strConnection;
			// Hashtable.Clone copies only the key/value references. Adding or removing entries
			// later does not affect the snapshot, but changing an object stored inside the table
			// does.
			source.DataSet=hashDataSet.Clone() as Hashtable;
			source.list=m_list.Clone() as ArrayList;
			source.CrossTableList = m_CrossTableList.Clone() as Hashtable;
			return source;
		}
		#endregion

		#region 恢复最近保存的DataSource
		/// <summary>
		/// 恢复最近保存的DataSource
		/// </summary>
		/// <param name="tempDataSource"></param>
		public void Restore(DataSource tempDataSource)
		{
			IsEnabledConnection=tempDataSource.EnabledConnection;
			tempIsSQLServer=tempDataSource.IsSQLServer;
			strUserID=tempDataSource.UserID;
			strPwd=tempDataSource.Password;
			strDataBase=tempDataSource.DataBase;
			strServer=tempDataSource.Server;
			m_strConnection=tempDataSource.strConnection;
			// Cloning again here, rather than keeping the snapshot's collections, lets edits after
			// a restore leave the snapshot alone, so it can be restored again.
			hashDataSet=tempDataSource.DataSet.Clone() as Hashtable;
			m_list=tempDataSource.list.Clone() as ArrayList; 
			m_CrossTableList = tempDataSource.CrossTableList.Clone() as Hashtable;
		}
		#endregion
	}
}
