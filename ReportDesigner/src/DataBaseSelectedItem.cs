/*
 * Holds one entry of a database selection list: a display name, a value, the table-type code, and
 * optional SQL, filter and ordering text. ReportValue combines the value with a prefix chosen by
 * the table type.
 */
using System;

namespace RALVAZA.Windows.ReportDesigner
{
	/// <summary>
	/// DataBaseSelectedItem ================数据库属性的下拉菜单
	/// </summary>
	[Serializable()]
	public class DataBaseSelectedItem
	{
		private string strName;
		private string strValue;
		private string strSQl;
		private string strFilter;
		private string strOrderFieldName;
		private string strAsc;
		private int nTableType;

		/// <summary>
		/// The constructor does not assign strSQl, so SQL stays null until it is set.
		/// </summary>
		public DataBaseSelectedItem()
		{
			strName="";
			strValue="";
			strFilter="";
			strOrderFieldName="";
			strAsc="";
			nTableType=1;
		}

		#region 属性
		public string Name
		{
			get{return strName;}
			set{strName=value;}
		}
		public string Value
		{
			get{return strValue;}
			set{strValue=value;}
		}
		public int TableType
		{
			get{return nTableType;}
			set{nTableType=value;}
		}
		public string SQL
		{
			get{return strSQl;}
			set{strSQl=value;}
		}
		public string Filter
		{
			get{return strFilter;}
			set{strFilter=value;}
		}
		public string OrderFieldName
		{
			get{return strOrderFieldName;}
			set{strOrderFieldName=value;}
		}
		public string Asc
		{
			get{return strAsc;}
			set{strAsc=value;}
		}
		/// <summary>
		/// Adds a prefix that matches TableType. For example, Value "Orders" with TableType 2 gives
		/// "View_Orders", and TableType 4 gives "Biz_Orders". Any code outside 1 to 4 returns Value
		/// unchanged.
		/// </summary>
		public string ReportValue
		{
			get
			{
				string str=strValue;
				if(nTableType==1)
					str="Table_"+str;
				else if(nTableType==2)
					str="View_"+str;
				else if(nTableType==3)
					str="Sql_"+str;
				else if(nTableType==4)
					str="Biz_"+str;
				return str;
			}
		}
		#endregion
	}
}
