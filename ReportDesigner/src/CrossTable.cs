/*
 * Defines two serializable data holders for cross tables. CrossTableFieldItem records one chosen
 * field: its source table, display names, a table-type code and a value. CrossTable keeps a name,
 * an SQL string and three lists that callers fill through the read-only list properties.
 */
using System;
using System.Collections;

namespace RALVAZA.Windows.ReportDesigner
{
	/// <summary>
	/// CrossTableFieldItem ================交叉表选择项，存储交叉表每个选择项的属性

	/// </summary>
	[Serializable()]
	public class CrossTableFieldItem
	{
		private string strTableName;								//原始表表名
		private string strTableShowName;						//原始表表名显示名
		private string strFieldShowName;						//字段的显示名称
		private string strFieldName;								//字段名
		/// <summary>
		/// The same four codes drive the prefix chosen in DataBaseSelectedItem.ReportValue.
		/// </summary>
		private int nTableType;												//表类型,1是数据表、2是数据视图、3SQL语句、4业务对象
		private object objValue;									//表达式字段的值

		#region 属性
		/// <summary>
		/// Starts with empty strings rather than null and with table type 1, so the name properties
		/// can be compared or concatenated before anything is assigned.
		/// </summary>
		public CrossTableFieldItem()
		{
			strTableName="";
			strTableShowName="";
			strFieldShowName="";
			strFieldName="";
			nTableType=1;
			objValue=null;
		}	
		public string TableName
		{
			get{return strTableName;}
			set{strTableName=value;}
		}
		public string TableShowName
		{
			get{return strTableShowName;}
			set{strTableShowName=value;}
		}
		public string FieldShowName
		{
			get{return strFieldShowName;}
			set{strFieldShowName=value;}
		}
		public string FieldName
		{
			get{return strFieldName;}
			set{strFieldName=value;}
		}
		public int TableType
		{
			get{return nTableType;}
			set{nTableType=value;}
		}
		public object InnerObjValue
		{
			get{return objValue;}
			set{objValue=value;}
		}
		#endregion

	}

	/// <summary>
	/// 交叉表类
	/// </summary>
	[Serializable()]
	public class CrossTable
	{
		#region 变量定义
		private string strName="";
		private string strSQL="";  
		/// <summary>
		/// All three lists are created here and have only getters, so callers add to or clear their
		/// contents but can never replace the list objects themselves.
		/// </summary>
		private ArrayList rowlist=new ArrayList();
		private ArrayList columnlist=new ArrayList();
		private ArrayList gatherlist=new ArrayList();
		#endregion
		#region 属性
		public string Name
		{
			get{return strName;}
			set{strName=value;}
		}
		public string SQL
		{
			get{return strSQL;}
		}
		public ArrayList RowList
		{
			get{return rowlist;}
		}
		public ArrayList ColumnList
		{
			get{return columnlist;}
		}
		public ArrayList GatherList
		{
			get{return gatherlist;}
		}
		#endregion
	}
}
