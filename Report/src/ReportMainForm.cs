/*
 * Shows a small progress window while a report's data is loaded on a separate thread. Form1_Load
 * creates a Report, and when m_bl is set it passes the design XML to it and prepares its
 * parameters, then starts ddd on a new thread. A 200 ms timer animates the bar and polls
 * m_IsFinished, which ddd sets in its finally block together with m_IsErrMsg and m_strErrMsg. With
 * m_bl set, InitDataBase reads connection details from the template and fills m_ds from business
 * views, tables and SQL queries, filtering each with parameter values substituted; otherwise the
 * report is restored through RestoreForFile. Closing the form closes the report and disposes m_ds.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml;
using System.Threading;
namespace Report
{
	public class ReportMainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set by ddd's finally block on the worker thread and read by timer1_Tick on the UI
		/// thread; once true, the next tick ends the progress animation.
		/// </summary>
		private bool m_IsFinished = false;
		/// <summary>
		/// Together with m_strErrMsg: true means loading failed, and the message is shown before
		/// the form closes.
		/// </summary>
		private bool m_IsErrMsg = false;
		/// <summary>
		/// True loads data from the design XML passed to the constructor; false makes ddd call
		/// m_Report.RestoreForFile instead.
		/// </summary>
		private bool m_bl = true;
		private string m_strErrMsg = "";
		private Report m_Report = null;
		private System.Xml.XmlDocument m_ReportDoc = null;
		/// <summary>
		/// SQL Server format, filled in order with UserID, Password, DataBase and Server from the
		/// template's ConnectionString element.
		/// </summary>
		private string strStaticConnection1 = "User ID={0};Password={1};DataBase={2};server={3}";
		/// <summary>
		/// Jet OLE DB format: the DataBase attribute is used as the file path and Password as the
		/// database password.
		/// </summary>
		private string strStaticConnection2 = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Jet OLEDB:Database Password={1}";
		/// <summary>
		/// Built by InitDataBase and reused by GetBizViewDataDetails, so InitDataBase must set it
		/// and IsSQLServer before any business view is queried.
		/// </summary>
		private string strStaticConnection = "";
		private bool IsSQLServer = true;
		/// <summary>
		/// Combined result of all data tables; stays null when the template has no connection
		/// details, and then the report receives a null data source.
		/// </summary>
		private DataSet m_ds = null;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Timer timer1;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ReportMainForm(string strReportDesignXml,bool bl)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			// An empty string leaves the document without content, so with m_bl set the report
			// receives an empty design.
			m_ReportDoc = new System.Xml.XmlDocument();
			if(strReportDesignXml != "")
				m_ReportDoc.InnerXml = strReportDesignXml;
			m_bl = bl;
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.label1 = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(26, 96);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(456, 23);
			this.progressBar1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.Location = new System.Drawing.Point(114, 65);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(185, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "正在加载报表数据，请稍候......";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 200;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// ReportMainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(494, 190);
			this.ControlBox = false;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.progressBar1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "加载报表数据";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// Lets the caller read, or force, the completion flag; setting it true makes the next
		/// timer tick stop the animation.
		/// </summary>
		public bool IsFinished
		{
			get
			{
				return m_IsFinished;
			}
			set
			{
				m_IsFinished = value;
			}
		}

		/// <summary>
		/// Runs every 200 ms on the UI thread. While loading, the bar steps by 5 and wraps from 100
		/// to 0, e.g. 95, 100, 0, 5, so one sweep takes 21 ticks, about 4.2 seconds.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			if(m_IsFinished)
			{
				progressBar1.Value = 100;
				timer1.Stop();
				// On failure the message is shown and the form closes; on success the timer stops
				// and the form is left open.
				if(m_IsErrMsg)
				{
					MessageBox.Show(this,m_strErrMsg,this.Text,MessageBoxButtons.OK,MessageBoxIcon.Information);
					Close();
				}
				else
					System.Threading.Thread.Sleep(50);
			}
			else
			{
				if(progressBar1.Value == 100)
					progressBar1.Value = 0;
				else
					progressBar1.Value += 5;
			}
		}
		/// <summary>
		/// Worker-thread body started by Form1_Load. The finally block sets m_IsFinished on every
		/// exit, including early returns and exceptions, so the timer stops polling.
		/// </summary>
		private void ddd(object obj)
		{
			try
			{
				if(m_bl)
				{
					if(!InitDataBase(m_Report.ReportDesignerDoc,m_Report.ParamterFieldList,out m_strErrMsg))
					{
						m_IsErrMsg = true;
						return;
					}
					if(m_ds != null)
					{
						// Numbers rows 1, 2, 3 and so on in each table that has the 序号字段 column,
						// which GetBizViewDataDetails adds when the template declares it; tables
						// without the column are skipped.
						foreach(DataTable dt in m_ds.Tables)
						{
							if(!dt.Columns.Contains("序号字段"))
								continue;
							for(int i=0;i<dt.Rows.Count;i++)
								dt.Rows[i]["序号字段"] = i+1;
						}
					}
					// Data must be assigned before PrepareReport, whose error text lands in
					// m_strErrMsg for the timer to show.
					m_Report.DataSource = m_ds;
					bool bl = m_Report.PrepareReport(true,out m_strErrMsg);
					if(!bl)
					{
						m_IsErrMsg = true;
						return;
					}
				}
				else
				{
					m_Report.RestoreForFile();
				}
			}
			finally
			{
				m_IsFinished = true;
			}
		}

		/// <summary>
		/// Runs on the UI thread before the worker starts; if InitParamterField returns false the
		/// form closes and no data is loaded.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			m_Report = new Report();
			if(m_bl)
			{
				m_Report.ReportDesignerXml = m_ReportDoc.InnerXml;
				if(!m_Report.InitParamterField())
				{
					this.Close();
					return;
				}
			}
			// Loading runs off the UI thread so the timer can keep animating; results come back
			// only through the member fields.
			Thread thr = new Thread(new ParameterizedThreadStart(ddd));
			thr.Start();
		}
		/// <summary>
		/// 根据报表模板中的连接字符串信息,返回查询到的数据
		/// </summary>
		/// <param name="doc">报表模板</param>
		/// <param name="ParamtersList">报表参数列表</param>
		/// <param name="strErrMsg">返回错误信息</param>
		/// <returns></returns>
		private bool InitDataBase(System.Xml.XmlDocument doc,ArrayList ParamtersList,out string strErrMsg)
		{
			strErrMsg = "";
			// Any value other than "0", including a missing attribute, selects SQL Server.
			IsSQLServer = doc.DocumentElement["DataSource"]["ConnectionString"].GetAttribute("IsSQLServer") == "0" ? false : true;
			string UserID = doc.DocumentElement["DataSource"]["ConnectionString"].GetAttribute("UserID");
			string Password = doc.DocumentElement["DataSource"]["ConnectionString"].GetAttribute("Password");
			string DataBase = doc.DocumentElement["DataSource"]["ConnectionString"].GetAttribute("DataBase");
			string Server = doc.DocumentElement["DataSource"]["ConnectionString"].GetAttribute("Server");
			string strSQL = "";
			string strSourceSQL = "";
			string strFilter = "";
			string strOrderSQL = "";
			DataSet ds = null;
			DataRow[] list = null;
			if(IsSQLServer)
				strStaticConnection = string.Format(strStaticConnection1,UserID,Password,DataBase,Server);
			else
				strStaticConnection = string.Format(strStaticConnection2,DataBase,Password);
			// A template with no connection details needs no data: success is returned with m_ds
			// still null.
			if(UserID == "" && Password == "" && DataBase == "" && Server == "")
				return true;

			m_ds = new DataSet();

			// The first pass handles only business-view entries (TableType 4). Their SQL is stored
			// in the database, so GetBizViewDataDetails fetches them, and they are copied in
			// before the other tables.
			foreach(System.Xml.XmlNode node in doc.DocumentElement["DataSource"]["Data"].ChildNodes)
			{
				//业务系统视图
				if(node.Attributes.GetNamedItem("TableType").InnerText == "4")
				{
					strOrderSQL = "";
					// Example: OrderFieldName "Code" with Asc "desc" gives " order by Code desc";
					// with Asc missing or empty it gives " order by Code asc".
					if(node.Attributes.GetNamedItem("OrderFieldName") != null && node.Attributes.GetNamedItem("OrderFieldName").InnerText != "")
					{
						if(node.Attributes.GetNamedItem("Asc") != null && node.Attributes.GetNamedItem("Asc").InnerText != "")
						{
							strOrderSQL = node.Attributes.GetNamedItem("OrderFieldName").InnerText+" "+ node.Attributes.GetNamedItem("Asc").InnerText;
						}
						else
						{
							strOrderSQL = node.Attributes.GetNamedItem("OrderFieldName").InnerText+" asc";
						}
						strOrderSQL = " order by "+strOrderSQL;
					}
					ds = GetBizViewDataDetails(node.Attributes.GetNamedItem("SQL").InnerText,node.Attributes.GetNamedItem("ReportValue").InnerText,node.InnerText,strOrderSQL,doc,ParamtersList,out strErrMsg);
					// A null result fails the whole load; strErrMsg holds the exception text, or
					// stays empty when the view ID was not found.
					if(ds == null)
					{
						return false;
					}
					// Tables are copied because a DataTable can belong to only one DataSet; the
					// lookup tables named "ReportValue.Column" come along too.
					foreach(DataTable temp in ds.Tables)
						m_ds.Tables.Add(temp.Copy());
					ds.Dispose();
					ds = null;
				}
			}
			IDbConnection dbconn = null;
			IDbCommand cmd = null;
			IDbDataAdapter odda = null;
			if(IsSQLServer)
			{
				// The adapter wraps cmd, so setting odda.SelectCommand.CommandText below changes
				// the query run by each Fill; the connection is left closed, and Fill opens and
				// closes it for each call.
				dbconn = new SqlConnection(strStaticConnection);
				cmd = new SqlCommand();
				odda = new SqlDataAdapter(cmd as SqlCommand);
			}
			else
			{
				dbconn = new OleDbConnection(strStaticConnection);
				cmd = new OleDbCommand();
				odda = new OleDbDataAdapter(cmd as OleDbCommand);
			}
			cmd.Connection = dbconn;
			try
			{
				foreach(System.Xml.XmlNode node in doc.DocumentElement["DataSource"]["Data"].ChildNodes)
				{
					strOrderSQL = "";
					if(node.Attributes.GetNamedItem("OrderFieldName") != null && node.Attributes.GetNamedItem("OrderFieldName").InnerText != "")
					{
						if(node.Attributes.GetNamedItem("Asc") != null && node.Attributes.GetNamedItem("Asc").InnerText != "")
						{
							strOrderSQL = node.Attributes.GetNamedItem("OrderFieldName").InnerText+" "+ node.Attributes.GetNamedItem("Asc").InnerText;
						}
						else
						{
							strOrderSQL = node.Attributes.GetNamedItem("OrderFieldName").InnerText+" asc";
						}
						strOrderSQL = " order by "+strOrderSQL;
					}
					strSQL = "";
					// Types 1 and 2 read the whole table or view named in Value, and type 3 runs
					// the entry's own SQL; type 4 and any other type leave strSQL empty and are
					// skipped.
					if(node.Attributes.GetNamedItem("TableType").InnerText == "1" || node.Attributes.GetNamedItem("TableType").InnerText == "2" )
					{
						strSQL = "select * from "+node.Attributes.GetNamedItem("Value").InnerText;
					}
					else if(node.Attributes.GetNamedItem("TableType").InnerText == "3")
					{
						strSourceSQL = node.Attributes.GetNamedItem("SQL").InnerText;
						// Placeholders have the form {?Name}. Numeric values go in bare, and
						// others go in single quotes with embedded quotes doubled, e.g. O'Neil
						// becomes 'O''Neil'. Empty values go through ModifySqlEmptyParamterInfo.
						foreach(ParamterFieldRunTime paramter in ParamtersList)
						{
							if(paramter.Value == null || paramter.Value.ToString() == "")
							{
								strSourceSQL = this.ModifySqlEmptyParamterInfo(strSourceSQL,"{?"+paramter.Name+"}",(paramter.FieldDataType==DataType.Numerical));
							}
							else if(paramter.FieldDataType == DataType.Numerical)
								strSourceSQL = strSourceSQL.Replace("{?"+paramter.Name+"}",paramter.Value.ToString());
							else
								strSourceSQL = strSourceSQL.Replace("{?"+paramter.Name+"}","'"+paramter.Value.ToString().Replace("'","''")+"'");
						}
						strSQL = strSourceSQL;
					}

					if(strSQL == "")
					{
						continue;
					}
					odda.SelectCommand.CommandText = strSQL + strOrderSQL;
					// The table is named by the ReportValue attribute. AcceptChanges then marks
					// all rows Unchanged, so the filter step can pick out selected rows by their
					// state.
					if(IsSQLServer)
						(odda as SqlDataAdapter).Fill(m_ds,node.Attributes.GetNamedItem("ReportValue").InnerText);
					else
						(odda as OleDbDataAdapter).Fill(m_ds,node.Attributes.GetNamedItem("ReportValue").InnerText);
					m_ds.Tables[node.Attributes.GetNamedItem("ReportValue").InnerText].AcceptChanges();
					strFilter = node.InnerText;
					// The element's inner text is a DataTable.Select expression with the same
					// placeholders, applied after the data is fetched.
					if(strFilter.Trim() != "")
					{
						foreach(ParamterFieldRunTime paramter in ParamtersList)
						{
							if(paramter.Value == null || paramter.Value.ToString() == "")
							{
								strFilter = this.ModifySqlEmptyParamterInfo(strFilter,"{?"+paramter.Name+"}",(paramter.FieldDataType==DataType.Numerical));
							}
							else if(paramter.FieldDataType == DataType.Numerical)
								strFilter = strFilter.Replace("{?"+paramter.Name+"}",paramter.Value.ToString());
							else
								strFilter = strFilter.Replace("{?"+paramter.Name+"}","'"+paramter.Value.ToString().Replace("'","''")+"'");
						}
						list = m_ds.Tables[node.Attributes.GetNamedItem("ReportValue").InnerText].Select(strFilter);
						if(list != null && list.Length > 0)
						{
							// Relies on an empty BeginEdit/EndEdit cycle turning each matched
							// row's state to Modified; every row still not Modified is deleted.
							// Delete only marks a row, so indexes stay valid inside the loop, and
							// the final AcceptChanges removes the marked rows. If no row matches,
							// nothing is removed.
							foreach(DataRow dr in list)
							{
								dr.BeginEdit();
								dr.EndEdit();
							}
							for (int i=0;i < m_ds.Tables[node.Attributes.GetNamedItem("ReportValue").InnerText].Rows.Count;i++)
							{
								if(!(m_ds.Tables[node.Attributes.GetNamedItem("ReportValue").InnerText].Rows[i].RowState == DataRowState.Modified ))
									m_ds.Tables[node.Attributes.GetNamedItem("ReportValue").InnerText].Rows[i].Delete();
							}
							m_ds.Tables[node.Attributes.GetNamedItem("ReportValue").InnerText].AcceptChanges();
						}
					}
				}
				return true;
			}
			catch(System.Exception ex)
			{
				// Any exception from the database, or from a template missing an expected element,
				// ends the load with its message.
				strErrMsg = ex.Message;
				return false;
			}
			finally
			{
				if(ds != null)
					ds.Dispose();
				if(cmd != null)
					cmd.Dispose();
				if(odda != null)
				{
					if(IsSQLServer)
						(odda as SqlDataAdapter).Dispose();
					else
						(odda as OleDbDataAdapter).Dispose();
				}
				if(dbconn != null)
				{
					if(dbconn.State == ConnectionState.Open)
						dbconn.Close();
					dbconn.Dispose();
				}
				cmd = null;
				dbconn = null;
				odda = null;
				ds = null;
			}
		}

		/// <summary>
		/// Loads one business view. It looks up the stored SELECT in Sys_BizViewDef by ID and runs
		/// it with the order clause into a table named strReportValue. It then filters the rows as
		/// InitDataBase does, keeps only the columns the template declares and adds lookup tables.
		/// Returns null on failure.
		/// </summary>
		public DataSet GetBizViewDataDetails(string strDATA_ID,string strReportValue,string strTableFilter,string strOrder,System.Xml.XmlDocument doc,ArrayList ParamtersList,out string strErrMsg)
		{
			strErrMsg = "";
			DataRow[] list = null;
			DataSet ds = null;
			object obj = null;
			System.Xml.XmlNode node = null;
			IDbDataAdapter odda = null;
			IDbConnection dbconn = null;
			IDbCommand cmd = null;
			string strFilter = strTableFilter;
			string strLookupColumn = "";
			object idValue = strDATA_ID;
			int id;
			// A numeric ID is passed as an int parameter; anything else is passed as the original
			// string.
			if(int.TryParse(strDATA_ID,out id))
				idValue = id;
			string strsqlString;
			if(IsSQLServer)
			{
				strsqlString = "SELECT selectsql from Sys_BizViewDef WHERE BizView_ID=@BizView_ID";
				dbconn = new SqlConnection(strStaticConnection);
				cmd = new SqlCommand(strsqlString,dbconn as SqlConnection);
				(cmd as SqlCommand).Parameters.AddWithValue("@BizView_ID",idValue);
			}
			else
			{
				strsqlString = "SELECT selectsql from Sys_BizViewDef WHERE BizView_ID=?";
				dbconn = new OleDbConnection(strStaticConnection);
				cmd = new OleDbCommand(strsqlString,dbconn as OleDbConnection);
				(cmd as OleDbCommand).Parameters.AddWithValue("?",idValue);
			}
			try
			{
				dbconn.Open();
				obj = cmd.ExecuteScalar();
				// No matching view row gives null with an empty strErrMsg.
				if(obj == null)
					return null;
				// The same command and open connection are reused for the view's own SQL, so the
				// ID parameter must be cleared first.
				cmd.Parameters.Clear();
				cmd.CommandText = obj.ToString();
				cmd.CommandText = cmd.CommandText.Trim()+strOrder;
				ds = new DataSet();   
				if(IsSQLServer)
				{
					odda = new SqlDataAdapter(cmd as SqlCommand);
					(odda as SqlDataAdapter).Fill(ds,strReportValue);
				}
				else
				{
					odda = new OleDbDataAdapter(cmd as OleDbCommand);
					(odda as OleDbDataAdapter).Fill(ds,strReportValue);
				}

				ds.Tables[strReportValue].AcceptChanges();
				//有过滤条件,则按照过滤条件过滤出有用的数据
				if(strFilter.Trim() != "")
				{
					foreach(ParamterFieldRunTime paramter in ParamtersList)
					{
						if(paramter.Value == null || paramter.Value.ToString() == "")
						{
							strFilter = this.ModifySqlEmptyParamterInfo(strFilter,"{?"+paramter.Name+"}",(paramter.FieldDataType==DataType.Numerical));
						}
						else if(paramter.FieldDataType == DataType.Numerical)
							strFilter = strFilter.Replace("{?"+paramter.Name+"}",paramter.Value.ToString());
						else
							strFilter = strFilter.Replace("{?"+paramter.Name+"}","'"+paramter.Value.ToString().Replace("'","''")+"'");
					}
					list = ds.Tables[strReportValue].Select(strFilter);
					if(list != null && list.Length > 0)
					{
						foreach(DataRow dr in list)
						{
							dr.BeginEdit();
							dr.EndEdit();
						}
						for (int i=0;i < ds.Tables[strReportValue].Rows.Count;i++)
						{
							if(!(ds.Tables[strReportValue].Rows[i].RowState == DataRowState.Modified ))
								ds.Tables[strReportValue].Rows[i].Delete();
						}
						ds.Tables[strReportValue].AcceptChanges();
					}
				}
				//开始检查一下当前报表临时创造的字段是不是已经存在于模板当中,
				//如果不存在,将被彻底删除
				bool bl = false;
				bool bl1 = false;
				// Columns and lookups are checked only when the template has a DataTable whose
				// Name equals strReportValue; otherwise every fetched column is kept.
				node = doc.SelectSingleNode(string.Format("/Report/DataSource/DataTable[@Name='{0}']",strReportValue));
				if(node != null)
				{
					// Walks backwards so RemoveAt does not shift columns not yet checked. Names
					// compare case-insensitively, e.g. template column "code" keeps data column
					// "CODE".
					for(int i=ds.Tables[strReportValue].Columns.Count-1;i >= 0;i--)
					{
						bl1 = false;
						foreach(System.Xml.XmlNode node1 in node["Columns"].ChildNodes)
						{
							if(node1.Attributes.GetNamedItem("Name").InnerText.ToLower() == ds.Tables[strReportValue].Columns[i].ColumnName.ToLower())
							{
								bl1 = true;
								break;
							}
						}
						if(!bl1)
							ds.Tables[strReportValue].Columns.RemoveAt(i);
					}
					//检查设计模板时分配所有数据列对应的标识信息
					foreach(System.Xml.XmlNode node1 in node["Columns"].ChildNodes)
					{
						//如果这列只是一个计算列,则忽略
						if(node1.Attributes.GetNamedItem("IsFormulaField").InnerText == "1")
						{
							continue;
						}
						// Formula columns are skipped before this check, so only a data column
						// named 序号字段 requests the sequence column.
						if(node1.Attributes.GetNamedItem("Name").InnerText == "序号字段")
							bl = true;
						//如果这列是不使用取值函数,则忽略
						if(	node1.Attributes.GetNamedItem("HashLookup").InnerText != "1")
						{
							continue;
						}
						else
						{
							// LookupTable holds SQL that the reused adapter runs into a table
							// named strReportValue + "." + column, e.g. "Orders.DeptId"; its
							// LookupKey and LookupName columns are renamed to ID and Name. An
							// empty LookupTable skips the column.
							strLookupColumn = node1.Attributes.GetNamedItem("Name").InnerText;
							strsqlString = node1.Attributes.GetNamedItem("LookupTable").InnerText;
							if(strsqlString.Trim() == "")
							{
								continue;
							}
							odda.SelectCommand.CommandText = strsqlString;
							if(IsSQLServer)
								(odda as SqlDataAdapter).Fill(ds,strReportValue+"."+strLookupColumn);
							else
								(odda as OleDbDataAdapter).Fill(ds,strReportValue+"."+strLookupColumn);
							ds.Tables[strReportValue+"."+strLookupColumn].Columns[node1.Attributes.GetNamedItem("LookupKey").InnerText].ColumnName = "ID";
							ds.Tables[strReportValue+"."+strLookupColumn].Columns[node1.Attributes.GetNamedItem("LookupName").InnerText].ColumnName = "Name";
						}
					}
					//如果报表模板设计时存在序号字段列,但是原始数据中不存在,则新建一个序号字段列
					if(bl && ds.Tables.Contains(strReportValue) && !ds.Tables[strReportValue].Columns.Contains("序号字段"))
						ds.Tables[strReportValue].Columns.Add("序号字段",typeof(int));
				}

				return ds;
			}
			catch(System.Exception ex)
			{
				strErrMsg = ex.Message;
				return null;
			}
			finally
			{
				if(ds != null)
					ds.Dispose();
				if(cmd != null)
					cmd.Dispose();
				if(odda != null)
				{
					if(IsSQLServer)
						(odda as SqlDataAdapter).Dispose();
					else
						(odda as OleDbDataAdapter).Dispose();
				}
				if(dbconn != null)
				{
					if(dbconn.State == ConnectionState.Open)
						dbconn.Close();
					dbconn.Dispose();
				}
				ds = null;
				odda = null;
				dbconn = null;
				cmd = null;
				obj = null;
				node = null;
			}
		}
		/// <summary>
		/// 修改空参数条件分析,当条件为空时,强制修改相关筛选条件
		/// </summary>
		/// <param name="strSQL">原始SQL语句</param>
		/// <param name="strParamterName">参数名称</param>
		/// <param name="IsNumerical">是否数字型参数</param>
		/// <returns></returns>
		private string ModifySqlEmptyParamterInfo(string strSQL,string strParamterName,bool IsNumerical)
		{
			// Makes an empty parameter match everything: in "Dept = {?Dept}" the placeholder
			// becomes "-1 or 1=1", giving "Dept = -1 or 1=1", which is true for every row; text
			// parameters get "'1' or 1=1" instead.
			if(IsNumerical)
				strSQL = strSQL.Replace(strParamterName,"-1 or 1=1");
			else
				strSQL = strSQL.Replace(strParamterName,"'1' or 1=1");
			return strSQL;
		}

		/// <summary>
		/// Releases the report and the combined DataSet after the form closes, whether loading
		/// succeeded or failed.
		/// </summary>
		private void Form1_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if(m_Report != null)
				m_Report.Close();
			if(m_ds != null)
				m_ds.Dispose();
			m_ReportDoc = null;
		}
	}
}
