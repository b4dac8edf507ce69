using System;
using System.Text;
using System.Collections;
using System.CodeDom.Compiler;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Xml;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace Report{
	//报表控制对象
	public class Report{
		/// <summary>
		/// Every preparation pass edits this document in place: generated PrintDetails rows, filled
		/// Text values, resized Heights and the pagination markers all live here. After
		/// PrepareReport it therefore holds the expanded report, not the pristine design.
		/// </summary>
		private XmlDocument			m_ReportDesignerDoc		= null;	//报表设计的XML文档对象
		/// <summary>
		/// Parameter objects live across repeated InitParamterField calls and are matched by Name,
		/// so a value entered once is kept when the report is prepared again.
		/// </summary>
		private ArrayList			m_ParamterFieldList		= new ArrayList();//报表参数列表
		/// <summary>
		/// One PrintPageInfo per output page, in print order. AddNewPage sets each page's PageIndex
		/// to its position here, and PrintCurrentPage uses the list's Count as the 1-based number
		/// of the page being drawn.
		/// </summary>
		private ArrayList			m_PageList				= new ArrayList();//报表预览信息列表
		/// <summary>
		/// Preparation changes this DataSet: formula columns are removed and added again in its
		/// tables on each PrepareReport call.
		/// </summary>
		private DataSet				m_DataSet				= null;	//报表数据对象
		/// <summary>
		/// The page that the band printers draw on. AddNewPage replaces it for each new output
		/// page, and the preparation methods reset it to null once drawing is over.
		/// </summary>
		private PrintPageInfo		m_CurrentPrintPageInfo	= null;	//当前页对象
		private string				m_strReportDesignerXml	= "";	//报表设计的XML字符串
		private string				m_strName				= "";	//报表名称
		/// <summary>
		/// While this is true, the line, image, text box, cross table cell and diagonal printers
		/// write HTML into pageminrowcolinfo instead of drawing. Only Export sets it, and Export's
		/// finally block clears it on every exit.
		/// </summary>
		private bool				m_IsExportExecl			= false;//导出Execl标识
		/// <summary>
		/// Holds the sorted row strips, the column strips and the string grid of table cells; the
		/// printers index into it only while exporting.
		/// </summary>
		PageMinRowColInfo			pageminrowcolinfo		= null;//导出Execl数据缓存对象
		/// <summary>
		/// Collects VML line markup during export; Export appends it after the table because lines
		/// do not occupy grid cells.
		/// </summary>
		StringBuilder				ExeclLineSb				= null;//拼接Execl直线数据对象
		/// <summary>
		/// Every printer records the rectangle of each element it handles, with Top shifted by page
		/// height times page index so that all pages share one vertical axis. Export builds its row
		/// and column grid from this list, so a layout must already have run.
		/// </summary>
		ArrayList					PrintCellList			= new ArrayList();//打印列表
		/// <summary>
		/// When true, ModifyOtherBandDataFieldNode returns nodes untouched, because a document
		/// restored from file already carries the values filled in before it was saved.
		/// </summary>
		private bool				m_IsInitComplete		= false;//是否初始化完成

		public Report()
		{

		}
		//属性：是否初始化完成
		public bool IsInitComplete{
			get{return m_IsInitComplete;}
			set{m_IsInitComplete = value;}
		}
		//属性：报表名称
		public string Name{
			get {return m_strName;}
		}
		//属性：报表参数列表
		public ArrayList ParamterFieldList{
			get {return m_ParamterFieldList;}
		}
		//属性：报表设计的XML字符串
		public string ReportDesignerXml{
			get{return m_strReportDesignerXml;}
			// The setter parses the string into the existing XmlDocument instance, so a
			// ReportDesignerDoc reference handed out earlier sees the new content; malformed XML
			// makes InnerXml throw.
			set{
				m_strReportDesignerXml=value;
				if(m_ReportDesignerDoc == null) m_ReportDesignerDoc = new XmlDocument();//创建XML对象
				m_ReportDesignerDoc.InnerXml = m_strReportDesignerXml;	//解析报表设计的XML字符串
			}
		}
		//属性：报表设计的XML文档对象
		public XmlDocument ReportDesignerDoc{
			get{return m_ReportDesignerDoc;}
		}
		//属性：报表查询数据
		public DataSet DataSource{
			get{return m_DataSet;}
			set{m_DataSet=value;}
		}
		//属性：WIN报表打印预览信息
		public ArrayList PageList{
			get {return m_PageList;}
		}

		//○功能： 初始化报表参数数据
		public bool InitParamterField(){
			ParamterFieldRunTime paramterField	= null;
			ParamterFieldRunTime cur_paramterField	= null;
			ParamterFieldSetupForm InitParamterFieldSetupForm	= null;
			bool IsExist = true;
			// Each node under ParamterFileds needs Name, Default and DataType attributes; the
			// inner loop is a linear search of the existing list by name.
			foreach(XmlNode node in m_ReportDesignerDoc.DocumentElement["ParamterFileds"].ChildNodes){
				IsExist = false;
				foreach(Object objParamterField in m_ParamterFieldList){
					cur_paramterField = (ParamterFieldRunTime)objParamterField;
					if(cur_paramterField.Name == node.Attributes.GetNamedItem("Name").InnerText){
						IsExist = true;
						break;
					}
				}
				// A parameter that is already present keeps its current value and type; only new
				// names are created from the design.
				if(IsExist) continue;
				paramterField = new ParamterFieldRunTime(node.Attributes.GetNamedItem("Name").InnerText);
				paramterField.DefaultValue = node.Attributes.GetNamedItem("Default").InnerText;
				// Design codes 2, 1 and 3 map to numerical, character and date types; any other
				// code leaves FieldDataType as ParamterFieldRunTime's constructor set it.
				if(node.Attributes.GetNamedItem("DataType").InnerText == "2") paramterField.FieldDataType = DataType.Numerical;
				else if(node.Attributes.GetNamedItem("DataType").InnerText == "1") paramterField.FieldDataType = DataType.CharacterString;
				else if(node.Attributes.GetNamedItem("DataType").InnerText == "3") paramterField.FieldDataType = DataType.DateTime;
				m_ParamterFieldList.Add(paramterField);
			}
			// IsExist is reused here to mean that every parameter has a value; a single
			// unevaluated parameter is enough to open the dialog.
			IsExist = true;
			foreach(Object objParamterField in m_ParamterFieldList){
				cur_paramterField = (ParamterFieldRunTime)objParamterField;
				if(!cur_paramterField.IsEvaluate){
					IsExist = false;
					break;
				}
			}
			if(IsExist) return true;
			// The dialog works on the shared parameter list directly. The return value only
			// reports whether the user confirmed, and cancelling makes the caller stop
			// preparation.
			InitParamterFieldSetupForm = new ParamterFieldSetupForm(m_ParamterFieldList);
			try{
				if(InitParamterFieldSetupForm.ShowDialog() != DialogResult.OK) return false;
				return true;
			}finally{
				InitParamterFieldSetupForm.Dispose();
			}
		}
		//○功能： 准备报表数据
		public bool PrepareReport(bool IsPreView, out string strErrMsg){
			strErrMsg = "";
			PrintPageInfo pageInfo							= null;		//每页对象
			XmlNodeList styleNodeList						= null;		//缩进的节点对象列表
			XmlNode parentNode								= null;		//缩进的节点对象

			//接触原来已经预览的
			foreach(Object objPageInfo in m_PageList){
				pageInfo = (PrintPageInfo)objPageInfo;
				pageInfo.Close();
			}
			m_PageList.Clear();
			// Clearing the rectangle list means Export only sees cells from the layout about to
			// run.
			PrintCellList.Clear();

			//删除缩进的明细列，恢复到IsEvaluateFormulaValue前状态，以便再次缩进
			styleNodeList = m_ReportDesignerDoc.SelectNodes("//Band/PrintDetails");
			// Removing the rows generated by the previous run returns each band to its design
			// state; without this, EvaluateDataFieldValue would append a second set of rows beside
			// the old ones.
			for(int i=styleNodeList.Count-1;i>=0;i--){
				parentNode = styleNodeList[i].ParentNode;
				parentNode.RemoveChild(styleNodeList[i]);
			}

			//公式计算
			if(!EvaluateFormulaFieldValue(m_ReportDesignerDoc, out strErrMsg)) return false;
			
			//报表名称
			if(m_ReportDesignerDoc.DocumentElement.Attributes.GetNamedItem("Name") != null){
				// Without a Name attribute on the root, the name from an earlier run is kept.
				m_strName = m_ReportDesignerDoc.DocumentElement.Attributes.GetNamedItem("Name").InnerText;
			}

			//取参数字段值
			EvaluateFieldValue(m_ReportDesignerDoc);

			//取数据字段值
			EvaluateDataFieldValue(m_ReportDesignerDoc);

			//处理交叉表
			EvaluateCrossTableValue(m_ReportDesignerDoc);

			//报表缩进
			foreach(XmlNode node in m_ReportDesignerDoc.DocumentElement["Pages"].ChildNodes){
				// Each design page is autosized, then marked unprinted with CurrentIndex -1, so
				// that PrintReportPage starts from PrintDetails Index 0. After this loop, drawing
				// starts at the first design page, and PrintReportPage walks the remaining pages
				// itself.
				ModifyReportPageSize(node);
				(node as XmlElement).SetAttribute("IsFirstPrint", "0");
				node.Attributes.GetNamedItem("CurrentIndex").InnerText = "-1";
			}

			//报表预览
			if(m_ReportDesignerDoc.DocumentElement["Pages"].ChildNodes.Count >0)
				PrintReportPage(m_ReportDesignerDoc.DocumentElement["Pages"].ChildNodes[0], IsPreView);

			//处理共计页数
			int nCounts = 0;
			// Total-page fields are only queued while drawing, because the count is not known
			// then. Here each queued clone gets its text and is drawn with nPageTop 0, since its
			// OffsetTop already holds the absolute position. On the third of five pages,
			// PrintToatlePages shows 5 and PrintToatlePages1 shows 3/5.
			foreach(Object objPageInfo in m_PageList){
				pageInfo = (PrintPageInfo)objPageInfo;
				nCounts++;
				foreach(XmlNode node in pageInfo.ToatlePagesNodeList){
					if(node.Attributes.GetNamedItem("Name").InnerText == "PrintToatlePages"){
						node["Text"].InnerText = m_PageList.Count.ToString();
					}
					if(node.Attributes.GetNamedItem("Name").InnerText == "PrintToatlePages1"){
						node["Text"].InnerText = nCounts.ToString()+ "/" + m_PageList.Count.ToString();
					}
					
					PrintReportTextBox(pageInfo, node as XmlElement, 0, IsPreView);
				}
				//初始化图形对象为空，以免多次打印报表图形出现异常
				pageInfo.ClearGraphics();
			}

			//初始化当前页对象为空
			m_CurrentPrintPageInfo = null;

			return true;
		}
		//○功能： 增加报表页
		private void AddNewPage(XmlElement PageSettingElement){
			PrintPageInfo pageInfo	= new PrintPageInfo();
			// SuitPrint decides whether the IsPrint flags on elements are honoured when the report
			// is not being previewed.
			pageInfo.SuitPrint		= PageSettingElement.GetAttribute("IsPrint")=="1";
			int	nWidth				= 0;	//页的宽度
			int	nHeight				= 0;	//页的长度
			int	nPageWidth			= 0;	//体的高度
			int	nPageHeight			= 0;	//体的宽度

			string strPaperName			= PageSettingElement["PageSize"].GetAttribute("PaperName");
			// The paper width, the paper height and the four margins must be integer attributes;
			// int.Parse throws on anything else.
			int nPaperWidth				= int.Parse(PageSettingElement["PageSize"].GetAttribute("Width"));
			int nPaperHeight			= int.Parse(PageSettingElement["PageSize"].GetAttribute("Height"));
			pageInfo.PageSize			= new PaperSize(strPaperName,nPaperWidth,nPaperHeight);
			pageInfo.PaperSource		= PageSettingElement["PageSource"].GetAttribute("SourceName");
			pageInfo.Landscape			= PageSettingElement["Landscape"].InnerText == "1";
			pageInfo.Margin.Left		= int.Parse(PageSettingElement["Margins"].GetAttribute("Left"));
			pageInfo.Margin.Top			= int.Parse(PageSettingElement["Margins"].GetAttribute("Top"));
			pageInfo.Margin.Right		= int.Parse(PageSettingElement["Margins"].GetAttribute("Right"));
			pageInfo.Margin.Bottom		= int.Parse(PageSettingElement["Margins"].GetAttribute("Bottom"));

			//根据是否是横向纸张，如果是横向，宽度和高度对调，初始化页面前的宽度和高度数据
			if(!pageInfo.Landscape){
				nWidth		= nPaperWidth - (pageInfo.Margin.Left + pageInfo.Margin.Right);
				nHeight		= nPaperHeight - (pageInfo.Margin.Top + pageInfo.Margin.Bottom);

				nPageWidth	= nPaperWidth;
				nPageHeight	= nPaperHeight;
			}else{
				nWidth		= nPaperHeight - (pageInfo.Margin.Left + pageInfo.Margin.Right);
				nHeight		= nPaperWidth - (pageInfo.Margin.Top + pageInfo.Margin.Bottom);

				nPageWidth	= nPaperHeight;
				nPageHeight	= nPaperWidth;
			}
			//根据纸张宽度和高度，初始化位图对象
			pageInfo.Height			= nPageHeight;
			pageInfo.PageWidth		= nWidth;
			pageInfo.PageHeight		= nHeight;
			// The metafile frame covers the whole paper in pixels. Margins are not applied here:
			// the printers add Margin.Left to X, and nPageTop carries the top margin.
			pageInfo.Metafile		= new Metafile(pageInfo.PageIntPtr, new Rectangle(0, 0, nPageWidth, nPageHeight), MetafileFrameUnit.Pixel, EmfType.EmfOnly);
			// The whole page is filled white before any element is drawn on it.
			pageInfo.PageGraphics.FillRectangle(Brushes.White, 0, 0, nPageWidth, nPageHeight);

			//页对象加载打印方式节点、页数，并加入预览列表
			pageInfo.PageIndex		= m_PageList.Count;
			m_PageList.Add(pageInfo);

			//页对象中体对应的节点加入页对象
			m_CurrentPrintPageInfo  = pageInfo;
		}
		//○功能： 返回增加报表页,不加入预览
		private PrintPageInfo GetAddNewPrintPageInfo(XmlElement PageSettingElement){
			PrintPageInfo pageInfo	= new PrintPageInfo();
			int	nWidth				= 0;	//页的宽度
			int	nHeight				= 0;	//页的长度
			int	nPageWidth			= 0;	//体的高度
			int	nPageHeight			= 0;	//体的宽度

			string strPaperName			= PageSettingElement["PageSize"].GetAttribute("PaperName");
			int nPaperWidth				= int.Parse(PageSettingElement["PageSize"].GetAttribute("Width"));
			int nPaperHeight			= int.Parse(PageSettingElement["PageSize"].GetAttribute("Height"));
			pageInfo.PageSize			= new PaperSize(strPaperName,nPaperWidth,nPaperHeight);
			pageInfo.PaperSource		= PageSettingElement["PageSource"].GetAttribute("SourceName");
			pageInfo.Landscape			= PageSettingElement["Landscape"].InnerText == "1";
			pageInfo.Margin.Left		= int.Parse(PageSettingElement["Margins"].GetAttribute("Left"));
			pageInfo.Margin.Top			= int.Parse(PageSettingElement["Margins"].GetAttribute("Top"));
			pageInfo.Margin.Right		= int.Parse(PageSettingElement["Margins"].GetAttribute("Right"));
			pageInfo.Margin.Bottom		= int.Parse(PageSettingElement["Margins"].GetAttribute("Bottom"));

			//根据是否是横向纸张，如果是横向，宽度和高度对调，初始化页面前的宽度和高度数据
			if(!pageInfo.Landscape){
				nWidth		= nPaperWidth - (pageInfo.Margin.Left + pageInfo.Margin.Right);
				nHeight		= nPaperHeight - (pageInfo.Margin.Top + pageInfo.Margin.Bottom);

				nPageWidth	= nPaperWidth;
				nPageHeight	= nPaperHeight;
			}else{
				nWidth		= nPaperHeight - (pageInfo.Margin.Left + pageInfo.Margin.Right);
				nHeight		= nPaperWidth - (pageInfo.Margin.Top + pageInfo.Margin.Bottom);

				nPageWidth	= nPaperHeight;
				nPageHeight	= nPaperWidth;
			}
			//根据纸张宽度和高度，初始化位图对象
			pageInfo.PageWidth		= nWidth;
			pageInfo.PageHeight		= nHeight;
			pageInfo.Metafile		= new Metafile(pageInfo.PageIntPtr, new Rectangle(0, 0, nPageWidth, nPageHeight), MetafileFrameUnit.Pixel, EmfType.EmfOnly);
			return pageInfo;
		}
		//○功能： 执行报表字段公式运算（公式字段、左右文本字段）
		private bool EvaluateFormulaFieldValue(XmlDocument doc, out string strErrMsg){
			strErrMsg					= "";			//错误信息
			string strExpression		= "";			//表达式
			string strType				= "";			//DataType
			string strDefault			= "";			//默认值			
			string strName				= "";			//字段名
			string strTableName			= "";			//表名

			// Template for the per-row statement that stores a formula result, with {0} as the
			// table and {1} as the column: table Orders and column Total give
			// dr["Total"]=GetFormulaFieldOrders_TotalCode(dr);.
			string strReplace			= "dr[\"{1}\"]=GetFormulaField{0}_{1}Code(dr);";
			// Placeholders become one of these three typed reads. Numbers and dates are parsed
			// from the cell's string form, so an empty cell in such a column throws while the
			// generated code runs.
			string strStringCell		= "dr[\"{0}\"].ToString()";
			string strNumericalCell		= "double.Parse(dr[\"{0}\"].ToString())";
			string strDateTimeCell		= "DateTime.Parse(dr[\"{0}\"].ToString())";
			StringBuilder strCodeSource	= null;			//源代码

			string strXPath				= "/Report/DataSource/DataTable/Columns/Column[@IsFormulaField='1']";	//XPath搜索路径
			XmlNodeList xmlNodeList		= doc.SelectNodes(strXPath);
			string strConvertNameSpace	= "";			//数据类型转换的名称空间
			// Without formula columns nothing is compiled and preparation goes on with a true
			// result.
			if(xmlNodeList == null || xmlNodeList.Count <= 0) return true;
			Hashtable htbFormulaFieldMethod = new Hashtable();
			strCodeSource = new StringBuilder();
			strCodeSource.Append("\r\n");
			strCodeSource.Append("\r\n");
			strCodeSource.Append("using System;\r\n");
			strCodeSource.Append("using System.Data;\r\n");
			strCodeSource.Append("namespace Test \r\n");
			strCodeSource.Append("{\r\n");
			strCodeSource.Append("   public class FormulaField\r\n");
			strCodeSource.Append("   {\r\n");
			strCodeSource.Append("      public FormulaField(){}\r\n");
			foreach(XmlNode tempNode in xmlNodeList){
				// The table name comes from the DataTable element two levels above the Column
				// node.
				strTableName	= tempNode.ParentNode.ParentNode.Attributes.GetNamedItem("Name").InnerText;
				strName			= tempNode.Attributes.GetNamedItem("Name").InnerText;
				strType			= tempNode.Attributes.GetNamedItem("DataType").InnerText;
				strDefault		= tempNode.Attributes.GetNamedItem("Default").InnerText;
				strExpression	= tempNode.InnerText;
				// Formulas for tables the DataSet does not contain are skipped without any
				// message.
				if(!m_DataSet.Tables.Contains(strTableName)) continue;
				// Removing and re-adding also discards the values computed last time, so each run
				// recomputes every formula column from scratch.
				if(m_DataSet.Tables[strTableName].Columns.Contains(strName)) m_DataSet.Tables[strTableName].Columns.Remove(strName);	//再次准备报表（如打印）时去掉上次加入的公式列
				// Type codes here are 0 for double, 1 for string, 2 for DateTime and 3 for a byte
				// array; these differ from the parameter codes read in InitParamterField.
				if(strType == "0") m_DataSet.Tables[strTableName].Columns.Add(strName, typeof(double));
				else if(strType == "1") m_DataSet.Tables[strTableName].Columns.Add(strName, typeof(string));
				else if(strType == "2") m_DataSet.Tables[strTableName].Columns.Add(strName, typeof(DateTime));
				else if(strType == "3") m_DataSet.Tables[strTableName].Columns.Add(strName, typeof(byte[]));
				m_DataSet.Tables[strTableName].Columns[strName].DefaultValue = strDefault;

				// Each non-formula sibling column's placeholder <ShowName> is replaced by a typed
				// read of its Name. For example, <Price> on a numeric column PRICE becomes
				// double.Parse(dr["PRICE"].ToString()). A placeholder naming another formula
				// column stays as raw text in the generated source.
				foreach(XmlNode childNode in tempNode.ParentNode.ChildNodes){
					//去掉公式字段自身，公式中不能包含自身，以免包含死循环
					if(childNode.Attributes.GetNamedItem("IsFormulaField").InnerText == "1") continue;
					if(childNode.Attributes.GetNamedItem("DataType").InnerText == "0"){
						strExpression = strExpression.Replace("<" + childNode.Attributes.GetNamedItem("ShowName").InnerText + ">", string.Format(strNumericalCell, childNode.Attributes.GetNamedItem("Name").InnerText));
					}else if(childNode.Attributes.GetNamedItem("DataType").InnerText == "2"){
						strExpression = strExpression.Replace("<" + childNode.Attributes.GetNamedItem("ShowName").InnerText + ">", string.Format(strDateTimeCell, childNode.Attributes.GetNamedItem("Name").InnerText));
					}else {
						strExpression = strExpression.Replace("<" + childNode.Attributes.GetNamedItem("ShowName").InnerText + ">", string.Format(strStringCell, childNode.Attributes.GetNamedItem("Name").InnerText));
					}
				}
				// After substitution, the expression text becomes the body of a method that
				// returns object, so it must be a valid C# expression.
				strExpression = "return " + strExpression + ";";
				strCodeSource.Append(string.Format("      public object GetFormulaField{0}_{1}Code(DataRow dr)\r\n", strTableName, strName));
				strCodeSource.Append("      {\r\n");
				strCodeSource.Append(strExpression + "\r\n");
				strCodeSource.Append("      }\r\n");

				// Statements are collected per table, so each table gets one row loop that assigns
				// all of its formula columns in design order.
				if(htbFormulaFieldMethod.ContainsKey(strTableName))
					strConvertNameSpace = htbFormulaFieldMethod[strTableName].ToString() + string.Format(strReplace, strTableName, strName);
				else
					strConvertNameSpace = string.Format(strReplace, strTableName, strName);
				htbFormulaFieldMethod[strTableName] = strConvertNameSpace;
			}
			// The generated EvaluateFormulaValue writes every formula result into the columns
			// added above, in the DataSet it receives.
			strCodeSource.Append("      public void EvaluateFormulaValue(DataSet ds)\r\n");
			strCodeSource.Append("      {\r\n");
			foreach(string strKey in htbFormulaFieldMethod.Keys){
				strCodeSource.Append(string.Format("         foreach(DataRow dr in ds.Tables[\"{0}\"].Rows)\r\n", strKey));
				strCodeSource.Append("         {\r\n");
				strCodeSource.Append("            " +  htbFormulaFieldMethod[strKey].ToString() + "\r\n");
				strCodeSource.Append(	"         }\r\n");
			}
			strCodeSource.Append("      }\r\n");
			strCodeSource.Append("   }\r\n");
			strCodeSource.Append("}\r\n");
			// Compilation and execution happen in CallFormulaFieldCode, which works on m_DataSet
			// directly.
			return CallFormulaFieldCode(strCodeSource.ToString(), out strErrMsg);
		}

		//○功能：  加载公式字段程序
		private bool CallFormulaFieldCode(string strSource, out string strErrMsg){
			strErrMsg							= "";
			CodeDomProvider codeProvider		= null;
			CompilerParameters objCompilerParameters	= null;
			CompilerResults objCompilerResults	= null;
			StringBuilder sbErr					= null;
			string strErrText					= "";

			try{
				codeProvider				= CodeDomProvider.CreateProvider("CSharp");
				objCompilerParameters		= new CompilerParameters();
				// The generated code can only use types from these three assemblies; a reference
				// to anything else fails to compile and is reported as an error.
				objCompilerParameters.ReferencedAssemblies.Add("System.dll");
				objCompilerParameters.ReferencedAssemblies.Add("System.Data.dll");
				objCompilerParameters.ReferencedAssemblies.Add("System.Xml.dll");
				CompilerParameters objCompilerParametersdd	= new CompilerParameters();
				objCompilerResults = codeProvider.CompileAssemblyFromSource(objCompilerParameters, strSource);
				// A result with errors returns false before anything is run, so the DataSet keeps
				// empty formula columns.
				if(objCompilerResults.Errors.HasErrors){
					sbErr = new StringBuilder();
					sbErr.Append("错误信息： ");
					for(int i=0; i<objCompilerResults.Errors.Count;i++){
						if(objCompilerResults.Errors[i].IsWarning) continue;
						strErrText = objCompilerResults.Errors[i].ErrorText;
						sbErr.Append(strErrText + "\r\n");
					}
					strErrMsg = sbErr.ToString();
					return false;
				}
					object[] objParamArray		= new object[1];
					objParamArray[0]			= m_DataSet;
					System.Reflection.Assembly asm					= objCompilerResults.CompiledAssembly;
					// The class and method names must match those written by
					// EvaluateFormulaFieldValue, which are Test.FormulaField and
					// EvaluateFormulaValue.
					object objDomainClass		= asm.CreateInstance("Test.FormulaField");
					System.Reflection.MethodInfo method= objDomainClass.GetType().GetMethod("EvaluateFormulaValue");
					// The invoked method fills the formula columns of m_DataSet's tables in place;
					// nothing is returned.
					method.Invoke(objDomainClass, objParamArray);
					return true;
			}catch(Exception e){
				strErrMsg = e.Message;
				return false;
			}finally{
				if(codeProvider != null) codeProvider.Dispose();
				codeProvider	= null;
				objCompilerParameters	= null;
				sbErr			= null;
			}
		}
		//○功能： 执行报表字段取参数值操作（左、右、上、下、前、后文本字段）
		private void EvaluateFieldValue(XmlDocument doc){
			XmlNodeList xmlNodeList	= null;		//XML文档列表
			string strFormat		= "";		//格式		
			// Parameter elements in the design are named with a leading question mark, so
			// parameter Year matches ParamterField nodes named ?Year.
			string strXpath			= "//ParamterField[@Name='?{0}']";	//XPath搜索字符串

			string strText			= "";

			foreach(ParamterFieldRunTime paramterField in m_ParamterFieldList){
				xmlNodeList = doc.SelectNodes(string.Format(strXpath, paramterField.Name));
				if(xmlNodeList == null) continue;
				foreach(object objNode in xmlNodeList){
					XmlNode tempNode = (XmlNode)objNode;
					// IsSetText 0 means the element's own text is the value to format. A missing
					// attribute or any other value takes the parameter's value, which must not be
					// null at this point.
					if(tempNode.Attributes.GetNamedItem("IsSetText") != null && tempNode.Attributes.GetNamedItem("IsSetText").InnerText == "0"){
						strText = tempNode["Text"].InnerText;
					}else{
						strText = paramterField.Value.ToString();
					}
					strFormat = tempNode["FormatString"].InnerText;
					// String parameters are copied as they are; numbers and dates go through the
					// formatters, which turn an empty value into an empty string. Parameters of
					// any other type leave the Text unchanged.
					if(paramterField.FieldDataType == DataType.CharacterString) tempNode["Text"].InnerText = strText;
					else if(paramterField.FieldDataType == DataType.Numerical)tempNode["Text"].InnerText = GetFormatNumericalString(strFormat, strText);
					else if(paramterField.FieldDataType == DataType.DateTime) tempNode["Text"].InnerText = GetFormatDateTimeString(strFormat, strText);
				}
			}
			//特殊字段的取值
			strXpath	= "//SpecialField[@Name='PrintTime']";
			// PrintTime fields anywhere in the document get the current time in their own
			// FormatString, or yyyy-MM-dd when the format is empty. The time is fixed here, at
			// preparation, and not when a page is drawn.
			xmlNodeList = doc.SelectNodes(strXpath);
			if(xmlNodeList != null){
				foreach(object objNode in xmlNodeList){
					XmlNode tempNode	= (XmlNode)objNode;
					strFormat			= tempNode["FormatString"].InnerText;
					tempNode["Text"].InnerText = GetFormatDateTimeString(strFormat, DateTime.Now);
				}
			}
		}
		//○功能： 执行报表字段取数据值操作（左、右、上、下、前、后文本字段）
		private void EvaluateDataFieldValue(XmlDocument doc){
			DataRow[] drCellList				= null;		//交叉行头或者列头
			ArrayList listCross					= null;		//交叉行头或者列头表名
			XmlElement printDetailsNode			= null;		//打印节（1节只存一行数据集）
			XmlElement ImageNode				= null;		//图片节（1节只存一行数据集）
			XmlElement XmlImageNode				= null;		//xml图片节（1节只存一行数据集）
			XmlNodeList nodeList				= null;		//交叉表
			XmlNode cloneCrossNode				= null;		//交叉表节点对象
			XmlNode findNode					= null;		//交叉表查询节点对象

			string strFormat					= "";		//格式
			string strOldFileName				= "";		//原始字段名
			string strTableName					= "";		//表名
			string strFieldName					= "";		//字段名
			string strText						= "";		//文本
			string strDataType					= "";		//数据类型

			// This lists every DataFieldText in any detail band of the page with the given Index,
			// so two detail bands on one page share one list and one row count.
			string strXPath						= "/Report/Pages/Page[@Index='{0}']/Bands/Band[@BandType='2']/PrintElements/DataFieldText";
			string strCrossXPath				= "/Report/DataSource/DataTable[@Name='{0}']/Columns/Column[@Name='{1}']";
			int nPointIndex						= -1;		//小数点号位置
			int nRowNumbers						= -1;		//行数目
			int nRowIndex						= 0;
			foreach(XmlNode pageNode in doc.DocumentElement["Pages"].ChildNodes){
				string strIndex			= pageNode.Name;
				foreach(XmlNode bandNode in pageNode["Bands"].ChildNodes){
					if(bandNode.Attributes.GetNamedItem("BandType").InnerText != "2") continue;
					// The page Index is read from the band's page element, which is the band's
					// grandparent.
					nodeList = bandNode.OwnerDocument.SelectNodes(string.Format(strXPath, bandNode.ParentNode.ParentNode.Attributes.GetNamedItem("Index").InnerText));
					// Static case: a band on a page without data fields, or any band when there is
					// no DataSet, becomes a single row.
					if(nodeList == null || nodeList.Count <= 0 || m_DataSet == null){
						printDetailsNode	= null;
						nRowIndex	= 0;
						foreach(object objPrintNode in bandNode["PrintElements"].ChildNodes){
							XmlNode cloneNode = (XmlNode)objPrintNode;
							//处理向后兼容性
							if(cloneNode.Name == "NewGrid")continue;
							// The row is created lazily, so a band whose only element is a NewGrid
							// gets no row here; its cross table rows come from
							// EvaluateCrossTableValue.
							if(printDetailsNode == null)
							{
								printDetailsNode = doc.CreateElement("PrintDetails");
								printDetailsNode.SetAttribute("Height", bandNode.Attributes.GetNamedItem("Height").InnerText);
								printDetailsNode.SetAttribute("Index", nRowIndex.ToString());
								bandNode.AppendChild(printDetailsNode);
								nRowIndex++;
							}
							printDetailsNode.AppendChild(cloneNode.Clone());
						}
						continue;
					}

					//向明细列添加列数，行数为数据集的行数
					listCross = new ArrayList();
					//交叉表
					foreach(object objNode in nodeList){
						XmlNode tempNode = (XmlNode)objNode;
						strOldFileName = tempNode.Attributes.GetNamedItem("Name").InnerText;
						// Data field names have the form Table.Field, and a name without a dot
						// makes Substring throw; Orders.Amount names table Orders and field
						// Amount.
						nPointIndex = strOldFileName.IndexOf('.');
						strTableName = strOldFileName.Substring(0, nPointIndex);
						if(!listCross.Contains(strTableName)) listCross.Add(strTableName);
					}
					nRowNumbers = 0;
					strTableName = "";
					foreach(string strTable in listCross){
						// The table with the most rows sets how many rows the band gets. With
						// Orders at 12 rows and Customer at 1, twelve rows are created and
						// Customer fields appear only in the first one.
						if(m_DataSet == null || !m_DataSet.Tables.Contains(strTable)) continue;
						if(m_DataSet.Tables[strTable].Rows.Count > nRowNumbers){
							nRowNumbers = m_DataSet.Tables[strTable].Rows.Count;
							strTableName = strTable;
						}
					}

					// If none of the referenced tables exists, nRowNumbers stays 0 and the band
					// produces no rows at all, so it prints nothing.
					nRowIndex	= 0;
					for(int i=0;i<nRowNumbers;i++)
					{
						printDetailsNode = doc.CreateElement("PrintDetails");
						printDetailsNode.SetAttribute("Height", bandNode.Attributes.GetNamedItem("Height").InnerText);
						printDetailsNode.SetAttribute("Index", nRowIndex.ToString());
						bandNode.AppendChild(printDetailsNode);
						nRowIndex++;
						foreach(object objPrintNode in bandNode["PrintElements"].ChildNodes){
							XmlNode cloneNode = (XmlNode)objPrintNode;
							// Elements other than data fields, such as lines and labels, are
							// copied unchanged into every row, so they repeat once per data row.
							if(cloneNode.Name != "DataFieldText"){
								printDetailsNode.AppendChild(cloneNode.Clone());
								continue;
							}
							strOldFileName = cloneNode.Attributes.GetNamedItem("Name").InnerText;
							nPointIndex = strOldFileName.IndexOf('.');
							strTableName = strOldFileName.Substring(0, nPointIndex);
							strFieldName = strOldFileName.Substring(nPointIndex+1);
							// A field whose table or column is missing, or whose table has no row
							// i, is left out of row i entirely instead of being printed with its
							// design text.
							if(!m_DataSet.Tables.Contains(strTableName) || !m_DataSet.Tables[strTableName].Columns.Contains(strFieldName) || m_DataSet.Tables[strTableName].Rows.Count <= i){
								continue;
							}else{
								findNode = doc.SelectSingleNode(string.Format(strCrossXPath, strTableName, strFieldName));
								// Fields that are not declared as Column elements under DataSource
								// keep their design text.
								if(findNode == null)//不是交叉表的字段
								{
									cloneCrossNode = cloneNode.Clone();
									printDetailsNode.AppendChild(cloneCrossNode);
									continue;
								}
							}

							strDataType = findNode.Attributes.GetNamedItem("DataType").InnerText;
							strFormat	= cloneNode["FormatString"].InnerText;//格式
							//图片字段
							if(strDataType == "4"){
								//打印节
								ImageNode = doc.CreateElement("ReportImage");
								ImageNode.SetAttribute("Left", cloneNode.Attributes.GetNamedItem("Left").InnerText);
								ImageNode.SetAttribute("Top", cloneNode.Attributes.GetNamedItem("Top").InnerText);
								ImageNode.SetAttribute("Width", cloneNode.Attributes.GetNamedItem("Width").InnerText);
								ImageNode.SetAttribute("Height", cloneNode.Attributes.GetNamedItem("Height").InnerText);
								ImageNode.SetAttribute("IsPrint", cloneNode.Attributes.GetNamedItem("IsPrint").InnerText);
								XmlImageNode = doc.CreateElement("Image");
								//取值
								if(m_DataSet.Tables[strTableName].Rows[i][strFieldName] != null && m_DataSet.Tables[strTableName].Rows[i][strFieldName] != DBNull.Value){
									XmlImageNode.InnerText = Convert.ToBase64String((byte[])m_DataSet.Tables[strTableName].Rows[i][strFieldName]);
								}
								ImageNode.AppendChild(XmlImageNode);
								printDetailsNode.AppendChild(ImageNode);
							}else if(strDataType == "2"){
								cloneCrossNode = cloneNode.Clone();
								strText = m_DataSet.Tables[strTableName].Rows[i][strFieldName].ToString();
								cloneCrossNode["Text"].InnerText = GetFormatDateTimeString(strFormat, strText);
								printDetailsNode.AppendChild(cloneCrossNode);
							}else if(strDataType == "1"){
								cloneCrossNode = cloneNode.Clone();
								strText = m_DataSet.Tables[strTableName].Rows[i][strFieldName].ToString();
								//从字典表中取出名称，并格式化数值
								if(strText.Trim() != ""){
									if(m_DataSet.Tables.Contains(cloneNode.Attributes.GetNamedItem("Name").InnerText)){
										// String IDs are quoted with their single quotes doubled.
										// Other ID types go into the filter unquoted, so the cell
										// value must be a valid literal for the ID column.
										if(m_DataSet.Tables[cloneNode.Attributes.GetNamedItem("Name").InnerText].Columns["ID"].DataType == typeof(System.String)){
											drCellList = m_DataSet.Tables[cloneNode.Attributes.GetNamedItem("Name").InnerText].Select(string.Format("ID='{0}'", strText.Replace("'", "''")));
										}else{
											drCellList = m_DataSet.Tables[cloneNode.Attributes.GetNamedItem("Name").InnerText].Select("ID="+strText);
										}
										if(drCellList != null && drCellList.Length > 0) strText = drCellList[0]["Name"].ToString();
									}
								}
								// Type 1 is formatted as a number after the lookup, so the format
								// applies to the looked-up name whenever a lookup row was found.
								cloneCrossNode["Text"].InnerText = GetFormatNumericalString(strFormat, strText);
								printDetailsNode.AppendChild(cloneCrossNode);
							}else{
								// Every other type gets the same lookup but no formatting.
								cloneCrossNode = cloneNode.Clone();
								strText = m_DataSet.Tables[strTableName].Rows[i][strFieldName].ToString();
								if(strText.Trim() != ""){
									if(m_DataSet.Tables.Contains(cloneNode.Attributes.GetNamedItem("Name").InnerText)){
										if(m_DataSet.Tables[cloneNode.Attributes.GetNamedItem("Name").InnerText].Columns["ID"].DataType == typeof(System.String)){
											drCellList = m_DataSet.Tables[cloneNode.Attributes.GetNamedItem("Name").InnerText].Select(string.Format("ID='{0}'", strText.Replace("'", "''")));
										}else{
											drCellList = m_DataSet.Tables[cloneNode.Attributes.GetNamedItem("Name").InnerText].Select("ID="+strText);
										}
										if(drCellList != null && drCellList.Length > 0) strText = drCellList[0]["Name"].ToString();
									}
								}
								cloneCrossNode["Text"].InnerText = strText;
								printDetailsNode.AppendChild(cloneCrossNode);
							}
						}
					}
				}
			}
		}

		//○功能： 计算交叉表
		private void EvaluateCrossTableValue(XmlDocument doc){
			string strFilter						= "";		//查询条件
			string strXPath							= "//CrossTableGroupField";//XPath搜索路径
			XmlNodeList nodeList					= null;		//交叉表
			
			//配置全局参数
			nodeList = doc.SelectNodes(strXPath);
			if(nodeList != null && nodeList.Count > 0){
				foreach(XmlNode tempNode2 in nodeList){
					// Only non-blank conditions are changed; parameters appear in them as {?Name}.
					strFilter = tempNode2.Attributes.GetNamedItem("ConditionExpression").InnerText;
					if(strFilter.Trim() == "") continue;
					foreach(ParamterFieldRunTime paramterField in m_ParamterFieldList){
						// An empty or null parameter goes through ModifySqlEmptyParamterInfo, and
						// a numeric value is inserted unquoted. Any other value is quoted with its
						// single quotes doubled, so O'Neil becomes 'O''Neil'.
						if(paramterField.Value==null || paramterField.Value.ToString() == ""){
							strFilter = ModifySqlEmptyParamterInfo(strFilter, "{?" + paramterField.Name + "}", paramterField.FieldDataType == DataType.Numerical);
						}else if(paramterField.FieldDataType == DataType.Numerical)
							strFilter = strFilter.Replace("{?" + paramterField.Name + "}", paramterField.Value.ToString());
						else
							strFilter = strFilter.Replace("{?" + paramterField.Name + "}", "'" + paramterField.Value.ToString().Replace("'", "''") + "'");
					}
					// The substituted condition is written back into the document, where the later
					// Select calls read it.
					tempNode2.Attributes.GetNamedItem("ConditionExpression").InnerText = strFilter;
				}
			}
			//处理交叉表
			strXPath							= "/Report/Pages/Page/Bands/Band[@BandType='2']/PrintElements/NewGrid";
			nodeList							= doc.SelectNodes(strXPath);
			if(nodeList == null || nodeList.Count <= 0) return;
			// The band passed on is the grid's grandparent, the Band element above PrintElements.
			foreach(XmlNode nodeCurrent in nodeList)InitCrossTableNode(nodeCurrent, nodeCurrent.ParentNode.ParentNode);
		}
		//○功能：用于报表预览，取数据后的关闭资源操作
		public void Close(){
			if(m_DataSet != null)
				m_DataSet.Dispose();
			if(m_PageList != null){
				foreach(PrintPageInfo page in m_PageList) page.Close();
				m_PageList.Clear();
			}

			m_ParamterFieldList.Clear();

			m_PageList			= null;
			m_DataSet = null;
			m_CurrentPrintPageInfo = null;
		}

		//○功能： 取其他节中数据字段的值（取数据集第一行）
		private XmlElement ModifyOtherBandDataFieldNode(XmlNode BandNode, XmlNode Node){
			// A restored document already holds the saved values, so nothing is recomputed.
			if(m_IsInitComplete) return Node as XmlElement;
			DataRow[] drCellList				= null;		//字典表查询行
			string strCrossXPath				= "/Report/DataSource/DataTable[@Name='{0}']/Columns/Column[@Name='{1}']";
			string strFieldName					= Node.Attributes.GetNamedItem("Name").InnerText;
			int nPointIndex						= strFieldName.IndexOf('.');
			string strTableName					= strFieldName.Substring(0, nPointIndex);
			strFieldName						= strFieldName.Substring(nPointIndex+1);
			string strText						= "";		//文本
			// A missing DataSet, table, column or first row leaves the node as it was designed.
			if(m_DataSet == null || !m_DataSet.Tables.Contains(strTableName) || !m_DataSet.Tables[strTableName].Columns.Contains(strFieldName) || m_DataSet.Tables[strTableName].Rows.Count <= 0)
				return Node as XmlElement;
			XmlNode findNode					= BandNode.OwnerDocument.SelectSingleNode(string.Format(strCrossXPath, strTableName, strFieldName));
			if(findNode == null) return Node as XmlElement;
			string strDataType					= findNode.Attributes.GetNamedItem("DataType").InnerText;
			string strFormat					= Node["FormatString"].InnerText;
			string strDictionaryName			= Node.Attributes.GetNamedItem("Name").InnerText;
			//图片字段
			if(strDataType == "4"){
				XmlElement ImageNode = BandNode.OwnerDocument.CreateElement("ReportImage");
				ImageNode.SetAttribute("Left", Node.Attributes.GetNamedItem("Left").InnerText);
				ImageNode.SetAttribute("Top", Node.Attributes.GetNamedItem("Top").InnerText);
				ImageNode.SetAttribute("Width", Node.Attributes.GetNamedItem("Width").InnerText);
				ImageNode.SetAttribute("Height", Node.Attributes.GetNamedItem("Height").InnerText);
				ImageNode.SetAttribute("IsPrint", Node.Attributes.GetNamedItem("IsPrint").InnerText);
				XmlElement XmlImageNode = BandNode.OwnerDocument.CreateElement("Image");
				if(m_DataSet.Tables[strTableName].Rows[0][strFieldName] != null && m_DataSet.Tables[strTableName].Rows[0][strFieldName] != DBNull.Value){
					XmlImageNode.InnerText = Convert.ToBase64String((byte[])m_DataSet.Tables[strTableName].Rows[0][strFieldName]);
				}
				ImageNode.AppendChild(XmlImageNode);
				return ImageNode;
			}
			// Other types rewrite the node's Text in place, so the value stays in the document and
			// is written out by SaveFile.
			strText = m_DataSet.Tables[strTableName].Rows[0][strFieldName].ToString();
			if(strDataType == "2"){
				Node["Text"].InnerText = GetFormatDateTimeString(strFormat, strText);
			}else{
				//从字典表中取出名称
				if(strText.Trim() != "" && m_DataSet.Tables.Contains(strDictionaryName)){
					if(m_DataSet.Tables[strDictionaryName].Columns["ID"].DataType == typeof(System.String)){
						drCellList = m_DataSet.Tables[strDictionaryName].Select(string.Format("ID='{0}'", strText.Replace("'", "''")));
					}else{
						drCellList = m_DataSet.Tables[strDictionaryName].Select("ID="+strText);
					}
					if(drCellList != null && drCellList.Length > 0) strText = drCellList[0]["Name"].ToString();
				}
				if(strDataType == "1") Node["Text"].InnerText = GetFormatNumericalString(strFormat, strText);
				else Node["Text"].InnerText = strText;
			}
			return Node as XmlElement;
		}

		//○功能： 打印报表头
		private void PrintReportHeader(XmlNode BandNode, ref int nPageTop, bool IsPreView){
			// A suppressed band draws nothing and leaves nPageTop unchanged.
			if(BandNode.Attributes.GetNamedItem("IsRestrainBand").InnerText == "1") return;
			int nBandBottom				= nPageTop + int.Parse(BandNode.Attributes.GetNamedItem("Height").InnerText);
			int nBottom					= -1;		//元素底边
			int nMaxBottom				= -1;		//最大底边
			XmlElement dataNode			= null;		//数据字段节点
			foreach(XmlNode node in BandNode["PrintElements"].ChildNodes){
				// nBottom is not reset between elements, so an element that is only queued keeps
				// the previous bottom, which cannot raise the maximum.
				if(node.Name == "Line") nBottom = PrintLine(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
				else if(node.Name == "ReportImage") nBottom = PrintImage(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
				else if(node.Name == "ReportTextBox" || node.Name == "ParamterField") nBottom = PrintReportTextBox(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
				else if(node.Name == "Diagonal") nBottom = PrintDiagonal(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
				else if(node.Name == "DataFieldText"){
					// The returned element may be a new ReportImage, so its name decides which
					// printer draws it.
					dataNode = ModifyOtherBandDataFieldNode(BandNode, node);
					if(dataNode.Name == "ReportImage") nBottom = PrintImage(m_CurrentPrintPageInfo, dataNode, nPageTop, IsPreView);
					else nBottom = PrintReportTextBox(m_CurrentPrintPageInfo, dataNode, nPageTop, IsPreView);
				}else if(node.Name == "SpecialField"){
					string strName = node.Attributes.GetNamedItem("Name").InnerText;
					if(strName == "PrintTime"){
						nBottom = PrintReportTextBox(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
					}else if(strName == "PrintCurrentPage"){
						// The current page is already in m_PageList, so its Count is this page's
						// 1-based number.
						node["Text"].InnerText = m_PageList.Count.ToString();
						nBottom = PrintReportTextBox(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
					}else if(strName == "PrintToatlePages" || strName == "PrintToatlePages1"){
						// Total-page fields are not drawn here. A clone holding the absolute top
						// in OffsetTop is queued on the page and drawn once all pages exist.
						node.Attributes.GetNamedItem("OffsetTop").InnerText = (int.Parse(node.Attributes.GetNamedItem("Top").InnerText) + nPageTop).ToString();
						m_CurrentPrintPageInfo.ToatlePagesNodeList.Add(node.Clone());
					}
				}
				if(nBottom > nMaxBottom) nMaxBottom = nBottom;
			}
			// The band ends at its designed bottom or its lowest element, whichever is lower on
			// the page. With nPageTop 50 and Height 80, an element ending at 145 gives 145, while
			// elements ending at 110 give 130.
			nPageTop = nMaxBottom > nBandBottom ? nMaxBottom : nBandBottom;
		}
		//○功能： 打印页头
		private void PrintPageHeader(XmlNode BandNode, ref int nPageTop, bool IsPreView){
			if(BandNode.Attributes.GetNamedItem("IsRestrainBand").InnerText == "1") return;
			int nBandBottom				= nPageTop + int.Parse(BandNode.Attributes.GetNamedItem("Height").InnerText);
			int nBottom					= -1;		//元素底边
			int nMaxBottom				= -1;		//最大底边
			XmlElement dataNode			= null;		//数据字段节点
			foreach(XmlNode node in BandNode["PrintElements"].ChildNodes){
				if(node.Name == "Line") nBottom = PrintLine(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
				else if(node.Name == "ReportImage") nBottom = PrintImage(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
				else if(node.Name == "ReportTextBox" || node.Name == "ParamterField") nBottom = PrintReportTextBox(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
				else if(node.Name == "Diagonal") nBottom = PrintDiagonal(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
				else if(node.Name == "DataFieldText"){
					dataNode = ModifyOtherBandDataFieldNode(BandNode, node);
					if(dataNode.Name == "ReportImage") nBottom = PrintImage(m_CurrentPrintPageInfo, dataNode, nPageTop, IsPreView);
					else nBottom = PrintReportTextBox(m_CurrentPrintPageInfo, dataNode, nPageTop, IsPreView);
				}else if(node.Name == "SpecialField"){
					string strName = node.Attributes.GetNamedItem("Name").InnerText;
					if(strName == "PrintTime"){
						nBottom = PrintReportTextBox(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
					}else if(strName == "PrintCurrentPage"){
						node["Text"].InnerText = m_PageList.Count.ToString();
						nBottom = PrintReportTextBox(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
					}else if(strName == "PrintToatlePages" || strName == "PrintToatlePages1"){
						node.Attributes.GetNamedItem("OffsetTop").InnerText = (int.Parse(node.Attributes.GetNamedItem("Top").InnerText) + nPageTop).ToString();
						m_CurrentPrintPageInfo.ToatlePagesNodeList.Add(node.Clone());
					}
				}
				if(nBottom > nMaxBottom) nMaxBottom = nBottom;
			}
			nPageTop = nMaxBottom > nBandBottom ? nMaxBottom : nBandBottom;
		}
		//○功能： 打印明细节
		private void PrintReportDataDetails(XmlNode PrintDetailsNode, ref int nPageTop, bool IsPreView){
			// The suppression flag is read from the band that owns this row.
			if(PrintDetailsNode.ParentNode.Attributes.GetNamedItem("IsRestrainBand").InnerText == "1") return;
			int nBottom					= -1;		//元素底边
			int nMaxBottom				= -1;		//最大底边
			XmlElement dataNode			= null;		//数据字段节点
			foreach(XmlNode node in PrintDetailsNode.ChildNodes){
				if(node.Name == "Line") nBottom = PrintLine(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
				else if(node.Name == "ReportImage") nBottom = PrintImage(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
				else if(node.Name == "ReportTextBox") nBottom = PrintReportTextBox(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
				else if(node.Name == "DataFieldText"){
					// Images generated from data fields arrive as ReportImage elements and are
					// handled by the ReportImage branch above.
					dataNode = node as XmlElement;	//明细行已取本行数据
					if(dataNode.Name == "ReportImage") nBottom = PrintImage(m_CurrentPrintPageInfo, dataNode, nPageTop, IsPreView);
					else nBottom = PrintReportTextBox(m_CurrentPrintPageInfo, dataNode, nPageTop, IsPreView);
				}
				else if(node.Name == "ParamterField") nBottom = PrintReportTextBox(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
				else if(node.Name == "Diagonal") nBottom = PrintDiagonal(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
				else if(node.Name == "Cell") nBottom = PrintReportCrossTableCell(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
				else if(node.Name == "SpecialField"){
					string strName = node.Attributes.GetNamedItem("Name").InnerText;
					if(strName == "PrintTime"){
						nBottom = PrintReportTextBox(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
					}else if(strName == "PrintCurrentPage"){
						node["Text"].InnerText = m_PageList.Count.ToString();
						nBottom = PrintReportTextBox(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
					}else if(strName == "PrintToatlePages" || strName == "PrintToatlePages1"){
						node.Attributes.GetNamedItem("OffsetTop").InnerText = (int.Parse(node.Attributes.GetNamedItem("Top").InnerText) + nPageTop).ToString();
						m_CurrentPrintPageInfo.ToatlePagesNodeList.Add(node.Clone());
					}
				}
				if(nBottom > nMaxBottom) nMaxBottom = nBottom;
			}
			// Unlike the other bands, no designed height is enforced here. nPageTop only moves
			// down to the lowest element bottom, so a row whose elements all end above nPageTop
			// adds no height; the row's Height attribute is used only by PrintReportPage's
			// page-break check.
			nPageTop = nMaxBottom > nPageTop ? nMaxBottom : nPageTop;
		}
		//○功能： 打印报表页，明细超出页高时分页，并继续打印后续页
		private void PrintReportPage(XmlNode PageNode, bool IsPreView){
			bool IsMorePage					= false;	//是否多页
			int nNextBottom					= -1;		//下一明细底边
			int nDetailsHeight				= -1;		//明细总高度
			// CurrentIndex holds the last row printed for this design page, or -1 before the first
			// row, so the search resumes one row later.
			int nCurrentIndex				= int.Parse(PageNode.Attributes.GetNamedItem("CurrentIndex").InnerText) + 1;
			int nPageTop					= 0;		//当前顶部位置
			string strCrossTableName		= "";		//交叉表名称
			string strXPath					= "/Report/Pages/Page[@Index='{0}']/Bands/Band[@BandType='{1}']";
			string strPageIndex				= PageNode.Attributes.GetNamedItem("Index").InnerText;
			XmlNode pageFootNode			= PageNode.OwnerDocument.SelectSingleNode(string.Format(strXPath, strPageIndex, 3));
			XmlNode crossColumnNode			= null;		//交叉表列头节
			XmlNode printDetailsNode		= null;		//明细节
			XmlNodeList nodeList			= null;

			strXPath = "/Report/Pages/Page[@Index='{0}']/Bands/Band[@BandType='2']/PrintDetails[@Index='{1}']";
			printDetailsNode = PageNode.OwnerDocument.SelectSingleNode(string.Format(strXPath, strPageIndex, nCurrentIndex));
			// This is the stop condition. A page visited for the first time always gets an output
			// page, even when it has no rows.
			if(printDetailsNode == null && PageNode.Attributes.GetNamedItem("IsFirstPrint") != null && PageNode.Attributes.GetNamedItem("IsFirstPrint").InnerText == "1") return;
			(PageNode as XmlElement).SetAttribute("IsFirstPrint", "1");
			// Every call that passes the stop check opens a new output page using the shared
			// PageSetting.
			AddNewPage(PageNode.OwnerDocument.DocumentElement["PageSetting"]);
			nPageTop = m_CurrentPrintPageInfo.Margin.Top;
			// The overflow check runs once per design page and its result is kept in IsMorePage.
			// Only pages whose rows together are taller than PageHeight are split; for example, 40
			// rows of 30 total 1200, which exceeds 1069. Other pages print all their rows without
			// height checks.
			if(PageNode.Attributes.GetNamedItem("IsMorePage") == null){
				nDetailsHeight = 0;
				strXPath = "/Report/Pages/Page[@Index='{0}']/Bands/Band[@BandType='{1}']/PrintDetails";
				nodeList = PageNode.OwnerDocument.SelectNodes(string.Format(strXPath, strPageIndex, 2));
				if(nodeList != null && nodeList.Count > 0){
					for(int i=0; i<nodeList.Count; i++){
						nDetailsHeight += int.Parse(nodeList[i].Attributes.GetNamedItem("Height").InnerText);
					}
				}
				if(nDetailsHeight > m_CurrentPrintPageInfo.PageHeight) IsMorePage = true;
				XmlAttribute morePageAttribute = PageNode.OwnerDocument.CreateAttribute("IsMorePage");
				morePageAttribute.InnerText = IsMorePage ? "1" : "0";
				PageNode.Attributes.Append(morePageAttribute);
			}
			IsMorePage = PageNode.Attributes.GetNamedItem("IsMorePage").InnerText == "1";
			if(printDetailsNode != null){
				//交叉表分页时重复打印列头
				if(printDetailsNode.Attributes.GetNamedItem("CrossTableName") != null && printDetailsNode.Attributes.GetNamedItem("IsCrossTableColumn") == null){
					strCrossTableName = printDetailsNode.Attributes.GetNamedItem("CrossTableName").InnerText;
					crossColumnNode = printDetailsNode.OwnerDocument.SelectSingleNode(string.Format("//Page[@ID='{1}']/Bands/Band[@BandType='2']/PrintDetails[@IsCrossTableColumn='1' and @CrossTableName='{0}']",
						strCrossTableName, PageNode.Attributes.GetNamedItem("ID").InnerText));
					if(crossColumnNode != null && crossColumnNode.Attributes.GetNamedItem("PaginationPrint").InnerText == "1") PrintReportDataDetails(crossColumnNode, ref nPageTop, IsPreView);
				}
				// Rows then start at the detail band's Top attribute, which replaces the
				// margin-based start set above.
				nPageTop = int.Parse(printDetailsNode.ParentNode.Attributes.GetNamedItem("Top").InnerText);
			}
			while(printDetailsNode != null){
				// Siblings that are not rows, such as the PrintElements design node, are skipped.
				if(printDetailsNode.Name != "PrintDetails"){
					printDetailsNode = printDetailsNode.NextSibling;
					continue;
				}
				PrintReportDataDetails(printDetailsNode, ref nPageTop, IsPreView);
				nCurrentIndex = int.Parse(printDetailsNode.Attributes.GetNamedItem("Index").InnerText);
				// The index is saved after each row, so the next call resumes at the following
				// row.
				PageNode.Attributes.GetNamedItem("CurrentIndex").InnerText = nCurrentIndex.ToString();
				printDetailsNode = printDetailsNode.NextSibling;
				// Before each next row, the page breaks if that row plus the page foot band would
				// pass PageHeight. At nPageTop 1000, a 40-high row and a 30-high foot give 1070,
				// which exceeds 1069, so the row moves to the next page. The page must have a
				// BandType 3 band for this check.
				if(IsMorePage && printDetailsNode != null && printDetailsNode.Name == "PrintDetails"){
					nNextBottom = nPageTop + int.Parse(printDetailsNode.Attributes.GetNamedItem("Height").InnerText) + int.Parse(pageFootNode.Attributes.GetNamedItem("Height").InnerText);
					if(nNextBottom > m_CurrentPrintPageInfo.PageHeight) break;
				}
			}
			// The next design page is tried, or the first one once the last design page is
			// reached.
			if(PageNode.NextSibling != null) PrintReportPage(PageNode.NextSibling, IsPreView);
			else PrintReportPage(PageNode.ParentNode.FirstChild, IsPreView);
		}
		//○功能： 打印页脚
		private void PrintPageFoot(XmlNode BandNode, ref int nPageTop, bool IsPreView){
			if(BandNode.Attributes.GetNamedItem("IsRestrainBand").InnerText == "1") return;
			int nBandBottom				= nPageTop + int.Parse(BandNode.Attributes.GetNamedItem("Height").InnerText);
			int nBottom					= -1;		//元素底边
			int nMaxBottom				= -1;		//最大底边
			XmlElement dataNode			= null;		//数据字段节点
			foreach(XmlNode node in BandNode["PrintElements"].ChildNodes){
				if(node.Name == "Line") nBottom = PrintLine(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
				else if(node.Name == "ReportImage") nBottom = PrintImage(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
				else if(node.Name == "ReportTextBox" || node.Name == "ParamterField") nBottom = PrintReportTextBox(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
				else if(node.Name == "Diagonal") nBottom = PrintDiagonal(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
				else if(node.Name == "DataFieldText"){
					dataNode = ModifyOtherBandDataFieldNode(BandNode, node);
					if(dataNode.Name == "ReportImage") nBottom = PrintImage(m_CurrentPrintPageInfo, dataNode, nPageTop, IsPreView);
					else nBottom = PrintReportTextBox(m_CurrentPrintPageInfo, dataNode, nPageTop, IsPreView);
				}else if(node.Name == "SpecialField"){
					string strName = node.Attributes.GetNamedItem("Name").InnerText;
					if(strName == "PrintTime"){
						nBottom = PrintReportTextBox(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
					}else if(strName == "PrintCurrentPage"){
						node["Text"].InnerText = m_PageList.Count.ToString();
						nBottom = PrintReportTextBox(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
					}else if(strName == "PrintToatlePages" || strName == "PrintToatlePages1"){
						node.Attributes.GetNamedItem("OffsetTop").InnerText = (int.Parse(node.Attributes.GetNamedItem("Top").InnerText) + nPageTop).ToString();
						m_CurrentPrintPageInfo.ToatlePagesNodeList.Add(node.Clone());
					}
				}
				if(nBottom > nMaxBottom) nMaxBottom = nBottom;
			}
			nPageTop = nMaxBottom > nBandBottom ? nMaxBottom : nBandBottom;
		}
		//○功能： 打印报表尾（放在页面底部）
		private void PrintReportFoot(XmlNode BandNode, ref int nPageTop, bool IsPreView){
			if(BandNode.Attributes.GetNamedItem("IsRestrainBand").InnerText == "1") return;
			int nBandHeight				= int.Parse(BandNode.Attributes.GetNamedItem("Height").InnerText);
			int nBottom					= -1;		//元素底边
			int nMaxBottom				= -1;		//最大底边
			XmlElement dataNode			= null;		//数据字段节点
			// The incoming nPageTop is discarded: with PageHeight 1069 and a band 60 high, drawing
			// starts at 1009.
			nPageTop					= m_CurrentPrintPageInfo.PageHeight - nBandHeight;
			foreach(XmlNode node in BandNode["PrintElements"].ChildNodes){
				if(node.Name == "Line") nBottom = PrintLine(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
				else if(node.Name == "ReportImage") nBottom = PrintImage(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
				else if(node.Name == "ReportTextBox" || node.Name == "ParamterField") nBottom = PrintReportTextBox(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
				else if(node.Name == "Diagonal") nBottom = PrintDiagonal(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
				else if(node.Name == "DataFieldText"){
					dataNode = ModifyOtherBandDataFieldNode(BandNode, node);
					if(dataNode.Name == "ReportImage") nBottom = PrintImage(m_CurrentPrintPageInfo, dataNode, nPageTop, IsPreView);
					else nBottom = PrintReportTextBox(m_CurrentPrintPageInfo, dataNode, nPageTop, IsPreView);
				}else if(node.Name == "SpecialField"){
					string strName = node.Attributes.GetNamedItem("Name").InnerText;
					if(strName == "PrintTime"){
						nBottom = PrintReportTextBox(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
					}else if(strName == "PrintCurrentPage"){
						node["Text"].InnerText = m_PageList.Count.ToString();
						nBottom = PrintReportTextBox(m_CurrentPrintPageInfo, node as XmlElement, nPageTop, IsPreView);
					}else if(strName == "PrintToatlePages" || strName == "PrintToatlePages1"){
						node.Attributes.GetNamedItem("OffsetTop").InnerText = (int.Parse(node.Attributes.GetNamedItem("Top").InnerText) + nPageTop).ToString();
						m_CurrentPrintPageInfo.ToatlePagesNodeList.Add(node.Clone());
					}
				}
				if(nBottom > nMaxBottom) nMaxBottom = nBottom;
			}
			nPageTop = nMaxBottom > nPageTop ? nMaxBottom : nPageTop;
		}
		//○功能： 根据文本扩展调整页中各节的大小
		private void ModifyReportPageSize(XmlNode PageNode){
			PrintPageInfo pageInfo = GetAddNewPrintPageInfo(PageNode.OwnerDocument.DocumentElement["PageSetting"]);
			foreach(XmlNode bandNode in PageNode["Bands"].ChildNodes){
				// Only bands flagged IsAutoSize are measured. Detail bands resize their generated
				// rows, and other bands resize themselves.
				if(bandNode.Attributes.GetNamedItem("IsAutoSize").InnerText != "1") continue;
				if(bandNode.Attributes.GetNamedItem("BandType").InnerText == "2") ModifyReportDataDetailsSize(pageInfo.PageGraphics, bandNode);
				else ModifyReportBandSize(pageInfo.PageGraphics, bandNode);
			}
			pageInfo.Close();
			pageInfo = null;
		}
		//○功能： 调整节的高度
		private void ModifyReportBandSize(Graphics graphics, XmlNode BandNode){
			int nMinTop					= 0;		//最小顶边
			int nMaxBottom				= 0;		//最大底边
			int nCount					= 0;		//元素计数
			foreach(XmlNode node in BandNode["PrintElements"].ChildNodes){
				if(node.Name == "ReportTextBox") ReportTextExtend(graphics, node);
				// Elements without a Height attribute are ignored, so a band with none ends up
				// with Height 0.
				if(node.Attributes.GetNamedItem("Height") == null) continue;
				nCount++;
				int nTop	= int.Parse(node.Attributes.GetNamedItem("Top").InnerText);
				int nBottom	= nTop + int.Parse(node.Attributes.GetNamedItem("Height").InnerText);
				if(nCount == 1){
					nMinTop		= nTop;
					nMaxBottom	= nBottom;
				}else{
					if(nMinTop > nTop) nMinTop = nTop;
					if(nMaxBottom < nBottom) nMaxBottom = nBottom;
				}
			}
			// The band can shrink as well as grow: tops of 10 and 40 with heights of 20 and 30
			// give 70, whatever the old height was.
			BandNode.Attributes.GetNamedItem("Height").InnerText = nMaxBottom.ToString();
		}
		//○功能： 调整明细节的高度
		private void ModifyReportDataDetailsSize(Graphics graphics, XmlNode BandNode){
			string strXPath				= "/Report/Pages/Page[@Index='{0}']/Bands/Band[@BandType='2']/PrintDetails";
			XmlNodeList nodeList		= BandNode.OwnerDocument.SelectNodes(string.Format(strXPath, BandNode.ParentNode.ParentNode.Attributes.GetNamedItem("Index").InnerText));
			if(nodeList == null || nodeList.Count <= 0) return;
			for(int i=0; i<nodeList.Count; i++){
				int nMinTop				= 0;		//最小顶边
				int nMaxBottom			= 0;		//最大底边
				int nCount				= 0;		//元素计数
				foreach(XmlNode node in nodeList[i].ChildNodes){
					// Both static text boxes and filled data fields are measured and may grow.
					if(node.Name == "ReportTextBox" || node.Name == "DataFieldText") ReportTextExtend(graphics, node);
					if(node.Attributes.GetNamedItem("Height") == null) continue;
					nCount++;
					int nTop	= int.Parse(node.Attributes.GetNamedItem("Top").InnerText);
					int nBottom	= nTop + int.Parse(node.Attributes.GetNamedItem("Height").InnerText);
					if(nCount == 1){
						nMinTop		= nTop;
						nMaxBottom	= nBottom;
					}else{
						if(nMinTop > nTop) nMinTop = nTop;
						if(nMaxBottom < nBottom) nMaxBottom = nBottom;
					}
				}
				// The row Height becomes its lowest element bottom, which PrintReportPage uses for
				// the overflow check and for page breaks.
				nodeList[i].Attributes.GetNamedItem("Height").InnerText = nMaxBottom.ToString();
			}
		}
		//○功能： 打印直线
		private int PrintLine(PrintPageInfo pageInfo, XmlElement line, int nPageTop, bool IsPreView){
			int nLineWidth				= int.Parse(line.GetAttribute("LineWidth"));
			// Only X gets the left margin; the top margin is already included in nPageTop.
			Point fromPoint				= new Point(int.Parse(line.GetAttribute("FromX")) + pageInfo.Margin.Left, int.Parse(line.GetAttribute("FromY")));
			Point toPoint				= new Point(int.Parse(line.GetAttribute("ToX")) + pageInfo.Margin.Left, int.Parse(line.GetAttribute("ToY")));
			// BackColor holds a signed ARGB integer, which is used as the line colour.
			Color lineColor				= Color.FromArgb(int.Parse(line.GetAttribute("BackColor")));
			bool IsPrint				= line.GetAttribute("IsPrint") == "1";
			fromPoint.Y					+= nPageTop;
			toPoint.Y					+= nPageTop;
			int nBottom					= toPoint.Y > fromPoint.Y ? toPoint.Y : fromPoint.Y;
			// Export coordinates add page height times page index, so lines of later pages land
			// below those of earlier pages in the single exported sheet.
			string strFrom				= fromPoint.X.ToString() + "," + (fromPoint.Y + pageInfo.Height * pageInfo.PageIndex).ToString();
			string strTo				= toPoint.X.ToString() + "," + (toPoint.Y + pageInfo.Height * pageInfo.PageIndex).ToString();
			if(m_IsExportExecl){
				ExeclLineSb.Append(string.Format("<v:line style='left:0;position:absoulte;top:0;'  from='{0}'   to='{1}' strokecolor='{2}' strokeweight='{3}px'></v:line>",
					strFrom, strTo, ColorToString(lineColor), nLineWidth));
				return nBottom;
			}
			// When printing on a page marked SuitPrint, an element without IsPrint 1 is skipped
			// but still reports its bottom, so the layout matches the preview.
			if(!IsPreView && pageInfo.SuitPrint && !IsPrint) return nBottom;
			Pen pen = new Pen(lineColor, nLineWidth);
			try{
				// Draws on m_CurrentPrintPageInfo, which the band printers also pass in as
				// pageInfo.
				m_CurrentPrintPageInfo.PageGraphics.DrawLine(pen, fromPoint, toPoint);
			}finally{
				pen.Dispose();
			}
			return nBottom;
		}
		//○功能： 打印图片
		private int PrintImage(PrintPageInfo pageInfo, XmlElement image, int nPageTop, bool IsPreView){
			int nLeft					= int.Parse(image.GetAttribute("Left")) + pageInfo.Margin.Left;
			int nTop					= nPageTop + int.Parse(image.GetAttribute("Top"));
			bool IsPrint				= image.GetAttribute("IsPrint") == "1";
			string strImage				= image["Image"].InnerText;
			// An empty image returns the running top unchanged, so it adds no height and records
			// no export cell.
			if(strImage == "") return nPageTop;
			Image img					= GetImage(strImage);
			// The height used is the decoded image's pixel height, not the element's Height
			// attribute.
			int nHeight					= img.Height;
			int nBottom					= nTop + nHeight;
			// The rectangle is recorded before the export and print checks, so every layout pass
			// records the same cells.
			PrintCellList.Add(new PrintCell(nLeft, nTop + pageInfo.Height * pageInfo.PageIndex, img.Width, nHeight));
			if(m_IsExportExecl){
				int nRowIndex				= 0;
				int nColIndex				= 0;
				ArrayList minRowList		= pageminrowcolinfo.MinRowList;
				ArrayList minColList		= pageminrowcolinfo.MinColList;
				string[,] cellList			= pageminrowcolinfo.CellList;
				// The grid row and column are found by an exact match of Top and Left against the
				// strips; when nothing matches, the index stays 0.
				for(int i=0; i<minRowList.Count; i++){
					if(((PrintCell)minRowList[i]).Top == nTop + pageInfo.Height * pageInfo.PageIndex){
						nRowIndex = i;
						break;
					}
				}
				for(int i=0; i<minColList.Count; i++){
					if(((PrintCell)minColList[i]).Left == nLeft){
						nColIndex = i;
						break;
					}
				}
				PrintCell printCell			= new PrintCell(nLeft, nTop + pageInfo.Height * pageInfo.PageIndex, img.Width, nHeight);
				int nColspan				= CalculateColspan(minColList, printCell);
				int nRowspan				= CalculateRowspan(minRowList, printCell);
				string strRowspan			= "";
				string strColspan			= "";
				// A span of 0 means the cell equals a single strip, and -1 means no run of strips
				// fits it exactly, so only positive spans are written out.
				if(nColspan > 0) strColspan = "ColSpan=" + nColspan;
				if(nRowspan > 0) strRowspan = "RowSpan=" + nRowspan;
				// Slots covered by a span are blanked so that each HTML row keeps the right number
				// of cells; the top-left slot is then overwritten with the real cell.
				if(nColspan > 0 && nRowspan > 0){
					for(int i=0; i<nRowspan; i++)
						for(int j=0; j<nColspan; j++) cellList[nRowIndex+i, nColIndex+j] = "";
				}else{
					if(nRowspan > 0) for(int i=0; i<nRowspan; i++) cellList[nRowIndex+i, nColIndex] = "";
					if(nColspan > 0) for(int i=0; i<nColspan; i++) cellList[nRowIndex, nColIndex+i] = "";
				}
				// The file name ID.Ext matches the entry name that Export uses when it writes the
				// image into the zip.
				string strFileName			= image.GetAttribute("ID") + "." + image.GetAttribute("Ext");
				cellList[nRowIndex, nColIndex] = string.Format("<td {0} {1}><img width='{2}' height='{3}' src='{4}' border=0></td>", strRowspan, strColspan, img.Width, nHeight, strFileName);
				img.Dispose();
				return nBottom;
			}
			if(!IsPreView && pageInfo.SuitPrint && !IsPrint){
				img.Dispose();
				return nBottom;
			}
			m_CurrentPrintPageInfo.PageGraphics.DrawImage(img, (float)nLeft, (float)nTop, (float)img.Width, (float)img.Height);
			img.Dispose();
			return nBottom;
		}
		//○功能： 由Base64字符串取出图片
		private Image GetImage(string strImage){
			byte[] bBuffer				= null;
			MemoryStream ms				= null;
			BinaryFormatter formatter	= null;
			try{
				bBuffer		= Convert.FromBase64String(strImage);
				ms			= new MemoryStream(bBuffer);
				formatter	= CreateDrawingFormatter();
				return formatter.Deserialize(ms) as Image;
			}finally{
				if(ms != null){
					ms.Close();
					ms.Dispose();
				}
				formatter	= null;
				ms			= null;
				bBuffer		= null;
			}
		}
		//○功能： 打印文本框（导出时生成Execl单元格）
		private int PrintReportTextBox(PrintPageInfo pageInfo, XmlElement text, int nPageTop, bool IsPreView){
			int nLeft					= int.Parse(text.GetAttribute("Left")) + pageInfo.Margin.Left;
			int nTop					= nPageTop + int.Parse(text.GetAttribute("Top"));
			int nWidth					= int.Parse(text.GetAttribute("Width"));
			int nHeight					= int.Parse(text.GetAttribute("Height"));
			bool IsPrint				= text.GetAttribute("IsPrint") == "1";
			// Total-page fields are drawn late with nPageTop 0, so their top comes from the
			// OffsetTop stored when they were queued.
			if(text.Name == "SpecialField" && (text.Attributes.GetNamedItem("Name").InnerText == "PrintToatlePages" || text.Attributes.GetNamedItem("Name").InnerText == "PrintToatlePages1")){
				nTop = nPageTop + int.Parse(text.GetAttribute("OffsetTop"));
			}
			int nBottom					= nTop + nHeight;
			PrintCellList.Add(new PrintCell(nLeft, nTop + pageInfo.Height * pageInfo.PageIndex, nWidth, nHeight));
			if(!IsPreView && pageInfo.SuitPrint && !IsPrint) return nBottom;

			ButtonBorderStyle leftBorderStyle	= ButtonBorderStyle.None;
			ButtonBorderStyle topBorderStyle	= ButtonBorderStyle.None;
			ButtonBorderStyle rightBorderStyle	= ButtonBorderStyle.None;
			ButtonBorderStyle bottomBorderStyle	= ButtonBorderStyle.None;
			bool IsLeftPrint			= true;
			bool IsTopPrint				= true;
			bool IsRightPrint			= true;
			bool IsBottomPrint			= true;
			string strBorderStyle		= "";

			// Border codes 1 to 5 stand for inset, outset, dashed, dotted and solid; any other
			// code means no border.
			strBorderStyle = text["BorderStyle"]["Left"].GetAttribute("Name");
			if(strBorderStyle == "1") leftBorderStyle = ButtonBorderStyle.Inset;
			else if(strBorderStyle == "2") leftBorderStyle = ButtonBorderStyle.Outset;
			else if(strBorderStyle == "3") leftBorderStyle = ButtonBorderStyle.Dashed;
			else if(strBorderStyle == "4") leftBorderStyle = ButtonBorderStyle.Dotted;
			else if(strBorderStyle == "5") leftBorderStyle = ButtonBorderStyle.Solid;
			IsLeftPrint = text["BorderStyle"]["Left"].GetAttribute("IsPrint") == "1";
			// When printing, a side whose IsPrint is not 1 loses its border; in preview every
			// styled side is shown.
			if(!IsPreView && !IsLeftPrint) leftBorderStyle = ButtonBorderStyle.None;

			strBorderStyle = text["BorderStyle"]["Top"].GetAttribute("Name");
			if(strBorderStyle == "1") topBorderStyle = ButtonBorderStyle.Inset;
			else if(strBorderStyle == "2") topBorderStyle = ButtonBorderStyle.Outset;
			else if(strBorderStyle == "3") topBorderStyle = ButtonBorderStyle.Dashed;
			else if(strBorderStyle == "4") topBorderStyle = ButtonBorderStyle.Dotted;
			else if(strBorderStyle == "5") topBorderStyle = ButtonBorderStyle.Solid;
			IsTopPrint = text["BorderStyle"]["Top"].GetAttribute("IsPrint") == "1";
			if(!IsPreView && !IsTopPrint) topBorderStyle = ButtonBorderStyle.None;

			strBorderStyle = text["BorderStyle"]["Right"].GetAttribute("Name");
			if(strBorderStyle == "1") rightBorderStyle = ButtonBorderStyle.Inset;
			else if(strBorderStyle == "2") rightBorderStyle = ButtonBorderStyle.Outset;
			else if(strBorderStyle == "3") rightBorderStyle = ButtonBorderStyle.Dashed;
			else if(strBorderStyle == "4") rightBorderStyle = ButtonBorderStyle.Dotted;
			else if(strBorderStyle == "5") rightBorderStyle = ButtonBorderStyle.Solid;
			IsRightPrint = text["BorderStyle"]["Right"].GetAttribute("IsPrint") == "1";
			if(!IsPreView && !IsRightPrint) rightBorderStyle = ButtonBorderStyle.None;

			strBorderStyle = text["BorderStyle"]["Bottom"].GetAttribute("Name");
			if(strBorderStyle == "1") bottomBorderStyle = ButtonBorderStyle.Inset;
			else if(strBorderStyle == "2") bottomBorderStyle = ButtonBorderStyle.Outset;
			else if(strBorderStyle == "3") bottomBorderStyle = ButtonBorderStyle.Dashed;
			else if(strBorderStyle == "4") bottomBorderStyle = ButtonBorderStyle.Dotted;
			else if(strBorderStyle == "5") bottomBorderStyle = ButtonBorderStyle.Solid;
			IsBottomPrint = text["BorderStyle"]["Bottom"].GetAttribute("IsPrint") == "1";
			if(!IsPreView && !IsBottomPrint) bottomBorderStyle = ButtonBorderStyle.None;

			Rectangle rect				= new Rectangle(nLeft, nTop, nWidth, nHeight);
			RectangleF rectText			= new RectangleF(nLeft, nTop, nWidth, nHeight);
			string strText				= text["Text"].InnerText;
			string strTextAlign			= text["Text"].Attributes.GetNamedItem("TextAlign").InnerText;
			Color foreColor				= Color.FromArgb(int.Parse(text["Text"].GetAttribute("ForeColor")));
			Font font					= GetFont(text["Font"].InnerText);
			SizeF textSize;
			string strReportName		= text.OwnerDocument.DocumentElement.GetAttribute("Name");

			//特定报表的字体自动缩小
			if(strReportName.IndexOf("证书变更打印") >= 0 && text.Attributes.GetNamedItem("Name") != null && text.Attributes.GetNamedItem("Name").InnerText == "?变更记录"){
				textSize = pageInfo.PageGraphics.MeasureString(strText, font, nWidth);
				if(textSize.Height > nHeight){
					font = new Font(font.FontFamily, font.Size * nHeight / textSize.Height, font.Style);
				}
			}
			// The length rules cut the font to two thirds or four fifths of its size once the text
			// is longer than 28 or 24 characters, depending on the field.
			if(strReportName.IndexOf("副本") >= 0 && string.Compare(text.Name, "DataFieldText", true) == 0 && text.Attributes.GetNamedItem("Name").InnerText.ToLower() == "tbcorpbasicinfofieldmanage.address"){
				if(strText.Length > 28) font = new Font(font.FontFamily, font.Size * 2f / 3f, font.Style);
			}
			if(strReportName.IndexOf("正本") >= 0 && string.Compare(text.Name, "DataFieldText", true) == 0 && text.Attributes.GetNamedItem("Name").InnerText.ToLower() == "tbcorpbasicinfofieldmanage.corpname"){
				if(strText.Length > 24) font = new Font(font.FontFamily, font.Size * 2f / 3f, font.Style);
			}
			if(strReportName.IndexOf("副本") >= 0 && string.Compare(text.Name, "DataFieldText", true) == 0 && text.Attributes.GetNamedItem("Name").InnerText.ToLower() == "tbcorpbasicinfofieldmanage.corpname"){
				if(strText.Length > 28) font = new Font(font.FontFamily, font.Size * 4f / 5f, font.Style);
			}
			if(strReportName.IndexOf("副本") >= 0 && string.Compare(text.Name, "DataFieldText", true) == 0 && text.Attributes.GetNamedItem("Name").InnerText.ToLower() == "tbcertificateinfofieldmanage.mark"){
				textSize = pageInfo.PageGraphics.MeasureString(strText, font, nWidth);
				if(textSize.Height > nHeight){
					font = new Font(font.FontFamily, font.Size * nHeight / textSize.Height, font.Style);
				}
			}

			StringFormat stringFormat	= new StringFormat();
			string strHAlign			= "";
			string strVAlign			= "";
			// Alignment codes run row by row from 0, top-left, to 8, bottom-right. An unknown code
			// keeps the StringFormat defaults for drawing and leaves the HTML alignment empty.
			switch(strTextAlign){
				case "0": stringFormat.Alignment = StringAlignment.Near;	stringFormat.LineAlignment = StringAlignment.Near;		strHAlign = "left";		strVAlign = "top";		break;
				case "1": stringFormat.Alignment = StringAlignment.Center;	stringFormat.LineAlignment = StringAlignment.Near;		strHAlign = "center";	strVAlign = "top";		break;
				case "2": stringFormat.Alignment = StringAlignment.Far;		stringFormat.LineAlignment = StringAlignment.Near;		strHAlign = "right";	strVAlign = "top";		break;
				case "3": stringFormat.Alignment = StringAlignment.Near;	stringFormat.LineAlignment = StringAlignment.Center;	strHAlign = "left";		strVAlign = "middle";	break;
				case "4": stringFormat.Alignment = StringAlignment.Center;	stringFormat.LineAlignment = StringAlignment.Center;	strHAlign = "center";	strVAlign = "middle";	break;
				case "5": stringFormat.Alignment = StringAlignment.Far;		stringFormat.LineAlignment = StringAlignment.Center;	strHAlign = "right";	strVAlign = "middle";	break;
				case "6": stringFormat.Alignment = StringAlignment.Near;	stringFormat.LineAlignment = StringAlignment.Far;		strHAlign = "left";		strVAlign = "bottom";	break;
				case "7": stringFormat.Alignment = StringAlignment.Center;	stringFormat.LineAlignment = StringAlignment.Far;		strHAlign = "center";	strVAlign = "bottom";	break;
				case "8": stringFormat.Alignment = StringAlignment.Far;		stringFormat.LineAlignment = StringAlignment.Far;		strHAlign = "right";	strVAlign = "bottom";	break;
			}

			if(m_IsExportExecl){
				int nRowIndex				= 0;
				int nColIndex				= 0;
				ArrayList minRowList		= pageminrowcolinfo.MinRowList;
				ArrayList minColList		= pageminrowcolinfo.MinColList;
				string[,] cellList			= pageminrowcolinfo.CellList;
				for(int i=0; i<minRowList.Count; i++){
					if(((PrintCell)minRowList[i]).Top == nTop + pageInfo.Height * pageInfo.PageIndex){
						nRowIndex = i;
						break;
					}
				}
				for(int i=0; i<minColList.Count; i++){
					if(((PrintCell)minColList[i]).Left == nLeft){
						nColIndex = i;
						break;
					}
				}
				PrintCell printCell			= new PrintCell(nLeft, nTop + pageInfo.Height * pageInfo.PageIndex, nWidth, nHeight);
				int nColspan				= CalculateColspan(minColList, printCell);
				int nRowspan				= CalculateRowspan(minRowList, printCell);
				string strRowspan			= "";
				string strColspan			= "";
				string strWidth				= "";
				// A cell that spans no columns gets an explicit width instead of a ColSpan.
				if(nColspan > 0) strColspan = "ColSpan=" + nColspan; else strWidth = string.Format("width='{0}'", nWidth);
				if(nRowspan > 0) strRowspan = "RowSpan=" + nRowspan;
				if(nColspan > 0 && nRowspan > 0){
					for(int i=0; i<nRowspan; i++)
						for(int j=0; j<nColspan; j++) cellList[nRowIndex+i, nColIndex+j] = "";
				}else{
					if(nRowspan > 0) for(int i=0; i<nRowspan; i++) cellList[nRowIndex+i, nColIndex] = "";
					if(nColspan > 0) for(int i=0; i<nColspan; i++) cellList[nRowIndex, nColIndex+i] = "";
				}
				// Any border style is exported as a one-pixel black border, outset on the left and
				// top and inset on the right and bottom.
				string strLeftBorder		= leftBorderStyle != ButtonBorderStyle.None ? "black 1px outset" : "none";
				string strTopBorder			= topBorderStyle != ButtonBorderStyle.None ? "black 1px outset" : "none";
				string strRightBorder		= rightBorderStyle != ButtonBorderStyle.None ? "black 1px inset" : "none";
				string strBottomBorder		= bottomBorderStyle != ButtonBorderStyle.None ? "black 1px inset" : "none";
				cellList[nRowIndex, nColIndex] = string.Format("<td align={0} valign={1} {2} {3} {10} style='color:{4};BORDER-LEFT: {5}; BORDER-TOP: {6}; BORDER-RIGHT: {7};BORDER-BOTTOM: {8};{11}'>{9}</td>",
					strHAlign, strVAlign, strRowspan, strColspan, ColorToString(foreColor), strLeftBorder, strTopBorder, strRightBorder, strBottomBorder, strText, strWidth, GetFontHtml(font));
				return nBottom;
			}

			// Whatever the border style, each visible side is drawn as a one-pixel solid black
			// line.
			Pen pen = new Pen(Color.Black, 1f);
			try{
				if(leftBorderStyle != ButtonBorderStyle.None && (IsPreView || !pageInfo.SuitPrint || IsLeftPrint))
					pageInfo.PageGraphics.DrawLine(pen, rect.Left, rect.Top, rect.Left, rect.Bottom);
				if(topBorderStyle != ButtonBorderStyle.None && (IsPreView || !pageInfo.SuitPrint || IsTopPrint))
					pageInfo.PageGraphics.DrawLine(pen, rect.Left, rect.Top, rect.Right, rect.Top);
				if(rightBorderStyle != ButtonBorderStyle.None && (IsPreView || !pageInfo.SuitPrint || IsRightPrint))
					pageInfo.PageGraphics.DrawLine(pen, rect.Right, rect.Top, rect.Right, rect.Bottom);
				if(bottomBorderStyle != ButtonBorderStyle.None && (IsPreView || !pageInfo.SuitPrint || IsBottomPrint))
					pageInfo.PageGraphics.DrawLine(pen, rect.Left, rect.Bottom, rect.Right, rect.Bottom);
			}finally{
				pen.Dispose();
			}
			Brush brush = new SolidBrush(foreColor);
			try{
				// Plain text is drawn once inside the box, laid out by the StringFormat. An
				// AptitudeBoundPrintText child with child nodes switches to drawing item by item.
				if(text["AptitudeBoundPrintText"] == null || !text["AptitudeBoundPrintText"].HasChildNodes){
					pageInfo.PageGraphics.DrawString(strText, font, brush, rectText, stringFormat);
				}else{
					//逐项打印资质范围文本
					SizeF itemSize = SizeF.Empty;
					foreach(XmlNode itemNode in text["AptitudeBoundPrintText"].ChildNodes){
						if(itemNode.Name != "Item") continue;
						// IsBold switches bold on or off on the current font. Items with
						// CertTypeNum 3 use fixed 12-point fonts chosen by family name and get
						// four leading spaces.
						bool IsCertType3 = itemNode.Attributes.GetNamedItem("CertTypeNum") != null && itemNode.Attributes.GetNamedItem("CertTypeNum").InnerText == "3";
						if(itemNode.Attributes.GetNamedItem("IsBold").InnerText == "1"){
							if(IsCertType3){
								font.Dispose();
								font = new Font("黑体", 12f);
							}else if(font.Style != FontStyle.Bold){
								font = new Font(font, font.Style | FontStyle.Bold);
							}
						}else{
							if(IsCertType3){
								font.Dispose();
								font = new Font("仿宋_GB2312", 12f);
							}else if(font.Style == FontStyle.Bold){
								font = new Font(font, font.Style ^ FontStyle.Bold);
							}
						}
						string strItemText = itemNode.InnerText;
						if(IsCertType3) strItemText = "    " + itemNode.InnerText;
						// Each item is measured at the box width and drawn in a rectangle exactly
						// that tall, then the next item starts just below it. Items therefore
						// stack without gaps and can run past the bottom of the box.
						itemSize = pageInfo.PageGraphics.MeasureString(strItemText, font, (int)rectText.Width, stringFormat);
						rectText.Height = itemSize.Height;
						pageInfo.PageGraphics.DrawString(strItemText, font, brush, rectText, stringFormat);
						rectText.Location = new PointF(rectText.Location.X, rectText.Location.Y + rectText.Height);
					}
				}
			}finally{
				brush.Dispose();
			}
			font.Dispose();
			stringFormat.Dispose();
			return nBottom;
		}
		//○功能： 打印交叉表单元格
		private int PrintReportCrossTableCell(PrintPageInfo pageInfo, XmlElement cell, int nPageTop, bool IsPreView){
			int nLeft					= int.Parse(cell.GetAttribute("Left")) + pageInfo.Margin.Left;
			int nTop					= nPageTop + int.Parse(cell.GetAttribute("Top"));
			int nWidth					= int.Parse(cell.GetAttribute("Width"));
			int nHeight					= int.Parse(cell.GetAttribute("Height"));
			bool IsPrint				= cell.GetAttribute("IsPrint") == "1";
			int nBottom					= nTop + nHeight;
			PrintCellList.Add(new PrintCell(nLeft, nTop + pageInfo.Height * pageInfo.PageIndex, nWidth, nHeight));
			if(!IsPreView && pageInfo.SuitPrint && !IsPrint) return nBottom;
			// A blank-row cell records its rectangle and reserves its height but draws nothing.
			if(cell.GetAttribute("IsKongHang") == "1") return nBottom;

			ButtonBorderStyle leftBorderStyle	= ButtonBorderStyle.None;
			ButtonBorderStyle topBorderStyle	= ButtonBorderStyle.None;
			ButtonBorderStyle rightBorderStyle	= ButtonBorderStyle.None;
			ButtonBorderStyle bottomBorderStyle	= ButtonBorderStyle.None;
			bool IsLeftPrint			= true;
			bool IsTopPrint				= true;
			bool IsRightPrint			= true;
			bool IsBottomPrint			= true;
			Rectangle rect				= new Rectangle(nLeft, nTop, nWidth, nHeight);
			int nRowIndex				= 0;
			int nColIndex				= 0;
			int nColspan				= 0;
			int nRowspan				= 0;
			ArrayList minRowList		= null;
			ArrayList minColList		= null;
			string[,] cellList			= null;
			PrintCell printCell			= null;
			string strRowspan			= "";
			string strColspan			= "";
			string strWidth				= "";
			string strLeftBorder		= "";
			string strTopBorder			= "";
			string strRightBorder		= "";
			string strBottomBorder		= "";
			Pen pen						= null;
			SolidBrush brush			= null;

			//横线行
			if(cell.GetAttribute("IsHengXian") == "1"){
				// A rule cell is exported as a borderless cell holding a full-width horizontal
				// rule.
				if(m_IsExportExecl){
					minRowList		= pageminrowcolinfo.MinRowList;
					minColList		= pageminrowcolinfo.MinColList;
					cellList		= pageminrowcolinfo.CellList;
					for(int i=0; i<minRowList.Count; i++){
						if(((PrintCell)minRowList[i]).Top == nTop + pageInfo.Height * pageInfo.PageIndex){
							nRowIndex = i;
							break;
						}
					}
					for(int i=0; i<minColList.Count; i++){
						if(((PrintCell)minColList[i]).Left == nLeft){
							nColIndex = i;
							break;
						}
					}
					printCell		= new PrintCell(nLeft, nTop + pageInfo.Height * pageInfo.PageIndex, nWidth, nHeight);
					nColspan		= CalculateColspan(minColList, printCell);
					nRowspan		= CalculateRowspan(minRowList, printCell);
					if(nColspan > 0) strColspan = "ColSpan=" + nColspan; else strWidth = string.Format("width='{0}'", nWidth);
					if(nRowspan > 0) strRowspan = "RowSpan=" + nRowspan;
					if(nColspan > 0 && nRowspan > 0){
						for(int i=0; i<nRowspan; i++)
							for(int j=0; j<nColspan; j++) cellList[nRowIndex+i, nColIndex+j] = "";
					}else{
						if(nRowspan > 0) for(int i=0; i<nRowspan; i++) cellList[nRowIndex+i, nColIndex] = "";
						if(nColspan > 0) for(int i=0; i<nColspan; i++) cellList[nRowIndex, nColIndex+i] = "";
					}
					strLeftBorder	= "none";
					strTopBorder	= "none";
					strRightBorder	= "none";
					strBottomBorder	= "none";
					cellList[nRowIndex, nColIndex] = string.Format("<td {0} {1} {6} style='BORDER-LEFT: {2}; BORDER-TOP: {3}; BORDER-RIGHT: {4};BORDER-BOTTOM: {5};'><hr width=100%></td>",
						strRowspan, strColspan, strLeftBorder, strTopBorder, strRightBorder, strBottomBorder, strWidth);
					return nBottom;
				}
				// The rule is drawn through the vertical middle of the cell. IsLeftPrint still
				// holds its initial true, so the rule shows whenever the cell passed the IsPrint
				// check.
				pen = new Pen(Color.Black, 1f);
				try{
					if(IsPreView || !pageInfo.SuitPrint || IsLeftPrint)
						pageInfo.PageGraphics.DrawLine(pen, rect.Left, rect.Top + rect.Height / 2, rect.Right, rect.Top + rect.Height / 2);
				}finally{
					pen.Dispose();
				}
				return nBottom;
			}

			// Cross table borders use only code 1, for a solid line, and each side has its own
			// print flag.
			if(cell.GetAttribute("LeftTextBorderStyle") == "1") leftBorderStyle = ButtonBorderStyle.Solid;
			IsLeftPrint = cell.GetAttribute("PrintLeftTextBorder") == "1";
			if(!IsPreView && !IsLeftPrint) leftBorderStyle = ButtonBorderStyle.None;
			if(cell.GetAttribute("TopTextBorderStyle") == "1") topBorderStyle = ButtonBorderStyle.Solid;
			IsTopPrint = cell.GetAttribute("PrintTopTextBorder") == "1";
			if(!IsPreView && !IsTopPrint) topBorderStyle = ButtonBorderStyle.None;
			if(cell.GetAttribute("RightTextBorderStyle") == "1") rightBorderStyle = ButtonBorderStyle.Solid;
			IsRightPrint = cell.GetAttribute("PrintRightTextBorder") == "1";
			if(!IsPreView && !IsRightPrint) rightBorderStyle = ButtonBorderStyle.None;
			if(cell.GetAttribute("BottomTextBorderStyle") == "1") bottomBorderStyle = ButtonBorderStyle.Solid;
			IsBottomPrint = cell.GetAttribute("PrintBottomTextBorder") == "1";
			if(!IsPreView && !IsBottomPrint) bottomBorderStyle = ButtonBorderStyle.None;

			RectangleF rectText			= new RectangleF(nLeft, nTop, nWidth, nHeight);
			string strText				= cell.GetAttribute("Text");
			string strTopText			= cell.GetAttribute("TopText");
			string strBottomText		= cell.GetAttribute("BottomText");
			// CellAlign holds the integer value of ContentAlignment. Values outside the nine named
			// ones keep the StringFormat defaults and empty HTML alignment.
			ContentAlignment cellAlign	= (ContentAlignment)int.Parse(cell.GetAttribute("CellAlign"));
			// On cells the colour attribute is spelled ForceColor.
			Color foreColor				= Color.FromArgb(int.Parse(cell.GetAttribute("ForceColor")));
			Font font					= GetFont(cell["Font"].InnerText);
			StringFormat stringFormat	= new StringFormat();
			string strHAlign			= "";
			string strVAlign			= "";
			switch(cellAlign){
				case ContentAlignment.TopLeft:		stringFormat.Alignment = StringAlignment.Near;		stringFormat.LineAlignment = StringAlignment.Near;		strHAlign = "left";		strVAlign = "top";		break;
				case ContentAlignment.TopCenter:	stringFormat.Alignment = StringAlignment.Center;	stringFormat.LineAlignment = StringAlignment.Near;		strHAlign = "center";	strVAlign = "top";		break;
				case ContentAlignment.TopRight:		stringFormat.Alignment = StringAlignment.Far;		stringFormat.LineAlignment = StringAlignment.Near;		strHAlign = "right";	strVAlign = "top";		break;
				case ContentAlignment.MiddleLeft:	stringFormat.Alignment = StringAlignment.Near;		stringFormat.LineAlignment = StringAlignment.Center;	strHAlign = "left";		strVAlign = "middle";	break;
				case ContentAlignment.MiddleCenter:	stringFormat.Alignment = StringAlignment.Center;	stringFormat.LineAlignment = StringAlignment.Center;	strHAlign = "center";	strVAlign = "middle";	break;
				case ContentAlignment.MiddleRight:	stringFormat.Alignment = StringAlignment.Far;		stringFormat.LineAlignment = StringAlignment.Center;	strHAlign = "right";	strVAlign = "middle";	break;
				case ContentAlignment.BottomLeft:	stringFormat.Alignment = StringAlignment.Near;		stringFormat.LineAlignment = StringAlignment.Far;		strHAlign = "left";		strVAlign = "bottom";	break;
				case ContentAlignment.BottomCenter:	stringFormat.Alignment = StringAlignment.Center;	stringFormat.LineAlignment = StringAlignment.Far;		strHAlign = "center";	strVAlign = "bottom";	break;
				case ContentAlignment.BottomRight:	stringFormat.Alignment = StringAlignment.Far;		stringFormat.LineAlignment = StringAlignment.Far;		strHAlign = "right";	strVAlign = "bottom";	break;
			}

			if(m_IsExportExecl){
				nRowIndex		= 0;
				nColIndex		= 0;
				minRowList		= pageminrowcolinfo.MinRowList;
				minColList		= pageminrowcolinfo.MinColList;
				cellList		= pageminrowcolinfo.CellList;
				for(int i=0; i<minRowList.Count; i++){
					if(((PrintCell)minRowList[i]).Top == nTop + pageInfo.Height * pageInfo.PageIndex){
						nRowIndex = i;
						break;
					}
				}
				for(int i=0; i<minColList.Count; i++){
					if(((PrintCell)minColList[i]).Left == nLeft){
						nColIndex = i;
						break;
					}
				}
				printCell		= new PrintCell(nLeft, nTop + pageInfo.Height * pageInfo.PageIndex, nWidth, nHeight);
				nColspan		= CalculateColspan(minColList, printCell);
				nRowspan		= CalculateRowspan(minRowList, printCell);
				if(nColspan > 0) strColspan = "ColSpan=" + nColspan; else strWidth = string.Format("width='{0}'", nWidth);
				if(nRowspan > 0) strRowspan = "RowSpan=" + nRowspan;
				if(nColspan > 0 && nRowspan > 0){
					for(int i=0; i<nRowspan; i++)
						for(int j=0; j<nColspan; j++) cellList[nRowIndex+i, nColIndex+j] = "";
				}else{
					if(nRowspan > 0) for(int i=0; i<nRowspan; i++) cellList[nRowIndex+i, nColIndex] = "";
					if(nColspan > 0) for(int i=0; i<nColspan; i++) cellList[nRowIndex, nColIndex+i] = "";
				}
				strLeftBorder	= leftBorderStyle != ButtonBorderStyle.None ? "black 1px outset" : "none";
				strTopBorder	= topBorderStyle != ButtonBorderStyle.None ? "black 1px outset" : "none";
				strRightBorder	= rightBorderStyle != ButtonBorderStyle.None ? "black 1px inset" : "none";
				strBottomBorder	= bottomBorderStyle != ButtonBorderStyle.None ? "black 1px inset" : "none";
				cellList[nRowIndex, nColIndex] = string.Format("<td align={0} valign={1} {2} {3} {10} style='color:{4};BORDER-LEFT: {5}; BORDER-TOP: {6}; BORDER-RIGHT: {7};BORDER-BOTTOM: {8};{11}'>{9}</td>",
					strHAlign, strVAlign, strRowspan, strColspan, ColorToString(foreColor), strLeftBorder, strTopBorder, strRightBorder, strBottomBorder, strText, strWidth, GetFontHtml(font));
				return nBottom;
			}

			// The diagonal split applies only to corner cells, which have TableCellType 0, with
			// IsDiagonal 1.
			bool IsDiagonal = cell.GetAttribute("TableCellType") == "0" && cell.GetAttribute("IsDiagonal") == "1";
			pen = new Pen(Color.Black, 1f);
			try{
				if(leftBorderStyle != ButtonBorderStyle.None && (IsPreView || !pageInfo.SuitPrint || IsLeftPrint))
					pageInfo.PageGraphics.DrawLine(pen, rect.Left, rect.Top, rect.Left, rect.Bottom);
				if(topBorderStyle != ButtonBorderStyle.None && (IsPreView || !pageInfo.SuitPrint || IsTopPrint))
					pageInfo.PageGraphics.DrawLine(pen, rect.Left, rect.Top, rect.Right, rect.Top);
				if(rightBorderStyle != ButtonBorderStyle.None && (IsPreView || !pageInfo.SuitPrint || IsRightPrint))
					pageInfo.PageGraphics.DrawLine(pen, rect.Right, rect.Top, rect.Right, rect.Bottom);
				if(bottomBorderStyle != ButtonBorderStyle.None && (IsPreView || !pageInfo.SuitPrint || IsBottomPrint))
					pageInfo.PageGraphics.DrawLine(pen, rect.Left, rect.Bottom, rect.Right, rect.Bottom);
				//斜线表头
				if(IsDiagonal){
					// Antialiasing is turned on for the slanted line only and set back to None
					// afterwards, so later drawing on the page is not antialiased.
					pageInfo.PageGraphics.SmoothingMode = SmoothingMode.AntiAlias;
					pageInfo.PageGraphics.DrawLine(pen, rect.Left, rect.Top, rect.Right, rect.Bottom);
					pageInfo.PageGraphics.SmoothingMode = SmoothingMode.None;
				}
			}finally{
				pen.Dispose();
			}
			if(IsDiagonal){
				// The bottom text is centred in the lower-left quarter and the top text in the
				// upper-right quarter. A 100 by 40 cell at (10, 20) gives the rectangles (10, 40,
				// 50, 20) and (60, 20, 50, 20).
				RectangleF bottomRect	= new RectangleF(nLeft, nTop + nHeight / 2f, nWidth / 2f, nHeight / 2f);
				RectangleF topRect		= new RectangleF(nLeft + nWidth / 2f, nTop, nWidth / 2f, nHeight / 2f);
				stringFormat.Alignment		= StringAlignment.Center;
				stringFormat.LineAlignment	= StringAlignment.Center;
				brush = new SolidBrush(foreColor);
				try{
					pageInfo.PageGraphics.DrawString(strBottomText, font, brush, bottomRect, stringFormat);
					pageInfo.PageGraphics.DrawString(strTopText, font, brush, topRect, stringFormat);
				}finally{
					brush.Dispose();
				}
			}else{
				brush = new SolidBrush(foreColor);
				try{
					// Indented row headers are prefixed with ParentShowText, which holds one copy
					// of the indent text per level, and are left aligned whatever CellAlign says.
					if(cell.GetAttribute("IsIndent") == "1" && cell.GetAttribute("ParentShowText") != ""){
						stringFormat.Alignment = StringAlignment.Near;
						pageInfo.PageGraphics.DrawString(cell.GetAttribute("ParentShowText") + strText, font, brush, rectText, stringFormat);
					}else{
						pageInfo.PageGraphics.DrawString(strText, font, brush, rectText, stringFormat);
					}
				}finally{
					brush.Dispose();
				}
			}
			font.Dispose();
			stringFormat.Dispose();
			return nBottom;
		}
		//○功能： 打印斜线框
		private int PrintDiagonal(PrintPageInfo pageInfo, XmlElement text, int nPageTop, bool IsPreView){
			int nLeft					= int.Parse(text.GetAttribute("Left")) + pageInfo.Margin.Left;
			int nTop					= nPageTop + int.Parse(text.GetAttribute("Top"));
			int nWidth					= int.Parse(text.GetAttribute("Width"));
			int nHeight					= int.Parse(text.GetAttribute("Height"));
			bool IsPrint				= text.GetAttribute("IsPrint") == "1";
			int nBottom					= nTop + nHeight;
			PrintCellList.Add(new PrintCell(nLeft, nTop + pageInfo.Height * pageInfo.PageIndex, nWidth, nHeight));
			if(!IsPreView && pageInfo.SuitPrint && !IsPrint) return nBottom;

			ButtonBorderStyle leftBorderStyle	= ButtonBorderStyle.None;
			ButtonBorderStyle topBorderStyle	= ButtonBorderStyle.None;
			ButtonBorderStyle rightBorderStyle	= ButtonBorderStyle.None;
			ButtonBorderStyle bottomBorderStyle	= ButtonBorderStyle.None;
			bool IsLeftPrint			= true;
			bool IsTopPrint				= true;
			bool IsRightPrint			= true;
			bool IsBottomPrint			= true;
			string strBorderStyle		= "";

			strBorderStyle = text["BorderStyle"]["Left"].GetAttribute("Name");
			if(strBorderStyle == "1") leftBorderStyle = ButtonBorderStyle.Inset;
			else if(strBorderStyle == "2") leftBorderStyle = ButtonBorderStyle.Outset;
			else if(strBorderStyle == "3") leftBorderStyle = ButtonBorderStyle.Dashed;
			else if(strBorderStyle == "4") leftBorderStyle = ButtonBorderStyle.Dotted;
			else if(strBorderStyle == "5") leftBorderStyle = ButtonBorderStyle.Solid;
			IsLeftPrint = text["BorderStyle"]["Left"].GetAttribute("IsPrint") == "1";
			if(!IsPreView && !IsLeftPrint) leftBorderStyle = ButtonBorderStyle.None;

			strBorderStyle = text["BorderStyle"]["Top"].GetAttribute("Name");
			if(strBorderStyle == "1") topBorderStyle = ButtonBorderStyle.Inset;
			else if(strBorderStyle == "2") topBorderStyle = ButtonBorderStyle.Outset;
			else if(strBorderStyle == "3") topBorderStyle = ButtonBorderStyle.Dashed;
			else if(strBorderStyle == "4") topBorderStyle = ButtonBorderStyle.Dotted;
			else if(strBorderStyle == "5") topBorderStyle = ButtonBorderStyle.Solid;
			IsTopPrint = text["BorderStyle"]["Top"].GetAttribute("IsPrint") == "1";
			if(!IsPreView && !IsTopPrint) topBorderStyle = ButtonBorderStyle.None;

			strBorderStyle = text["BorderStyle"]["Right"].GetAttribute("Name");
			if(strBorderStyle == "1") rightBorderStyle = ButtonBorderStyle.Inset;
			else if(strBorderStyle == "2") rightBorderStyle = ButtonBorderStyle.Outset;
			else if(strBorderStyle == "3") rightBorderStyle = ButtonBorderStyle.Dashed;
			else if(strBorderStyle == "4") rightBorderStyle = ButtonBorderStyle.Dotted;
			else if(strBorderStyle == "5") rightBorderStyle = ButtonBorderStyle.Solid;
			IsRightPrint = text["BorderStyle"]["Right"].GetAttribute("IsPrint") == "1";
			if(!IsPreView && !IsRightPrint) rightBorderStyle = ButtonBorderStyle.None;

			strBorderStyle = text["BorderStyle"]["Bottom"].GetAttribute("Name");
			if(strBorderStyle == "1") bottomBorderStyle = ButtonBorderStyle.Inset;
			else if(strBorderStyle == "2") bottomBorderStyle = ButtonBorderStyle.Outset;
			else if(strBorderStyle == "3") bottomBorderStyle = ButtonBorderStyle.Dashed;
			else if(strBorderStyle == "4") bottomBorderStyle = ButtonBorderStyle.Dotted;
			else if(strBorderStyle == "5") bottomBorderStyle = ButtonBorderStyle.Solid;
			IsBottomPrint = text["BorderStyle"]["Bottom"].GetAttribute("IsPrint") == "1";
			if(!IsPreView && !IsBottomPrint) bottomBorderStyle = ButtonBorderStyle.None;

			Rectangle rect				= new Rectangle(nLeft, nTop, nWidth, nHeight);
			string strText				= text["Text"].InnerText;
			string strTopText			= text.GetAttribute("TopText");
			string strBottomText		= text.GetAttribute("BottomText");
			string strTextAlign			= text["Text"].Attributes.GetNamedItem("TextAlign").InnerText;
			Color foreColor				= Color.FromArgb(int.Parse(text["Text"].GetAttribute("ForeColor")));
			Font font					= GetFont(text["Font"].InnerText);
			StringFormat stringFormat	= new StringFormat();
			string strHAlign			= "";
			string strVAlign			= "";
			switch(strTextAlign){
				case "0": stringFormat.Alignment = StringAlignment.Near;	stringFormat.LineAlignment = StringAlignment.Near;		strHAlign = "left";		strVAlign = "top";		break;
				case "1": stringFormat.Alignment = StringAlignment.Center;	stringFormat.LineAlignment = StringAlignment.Near;		strHAlign = "center";	strVAlign = "top";		break;
				case "2": stringFormat.Alignment = StringAlignment.Far;		stringFormat.LineAlignment = StringAlignment.Near;		strHAlign = "right";	strVAlign = "top";		break;
				case "3": stringFormat.Alignment = StringAlignment.Near;	stringFormat.LineAlignment = StringAlignment.Center;	strHAlign = "left";		strVAlign = "middle";	break;
				case "4": stringFormat.Alignment = StringAlignment.Center;	stringFormat.LineAlignment = StringAlignment.Center;	strHAlign = "center";	strVAlign = "middle";	break;
				case "5": stringFormat.Alignment = StringAlignment.Far;		stringFormat.LineAlignment = StringAlignment.Center;	strHAlign = "right";	strVAlign = "middle";	break;
				case "6": stringFormat.Alignment = StringAlignment.Near;	stringFormat.LineAlignment = StringAlignment.Far;		strHAlign = "left";		strVAlign = "bottom";	break;
				case "7": stringFormat.Alignment = StringAlignment.Center;	stringFormat.LineAlignment = StringAlignment.Far;		strHAlign = "center";	strVAlign = "bottom";	break;
				case "8": stringFormat.Alignment = StringAlignment.Far;		stringFormat.LineAlignment = StringAlignment.Far;		strHAlign = "right";	strVAlign = "bottom";	break;
			}

			if(m_IsExportExecl){
				int nRowIndex				= 0;
				int nColIndex				= 0;
				ArrayList minRowList		= pageminrowcolinfo.MinRowList;
				ArrayList minColList		= pageminrowcolinfo.MinColList;
				string[,] cellList			= pageminrowcolinfo.CellList;
				for(int i=0; i<minRowList.Count; i++){
					if(((PrintCell)minRowList[i]).Top == nTop + pageInfo.Height * pageInfo.PageIndex){
						nRowIndex = i;
						break;
					}
				}
				for(int i=0; i<minColList.Count; i++){
					if(((PrintCell)minColList[i]).Left == nLeft){
						nColIndex = i;
						break;
					}
				}
				PrintCell printCell			= new PrintCell(nLeft, nTop + pageInfo.Height * pageInfo.PageIndex, nWidth, nHeight);
				int nColspan				= CalculateColspan(minColList, printCell);
				int nRowspan				= CalculateRowspan(minRowList, printCell);
				string strRowspan			= "";
				string strColspan			= "";
				string strWidth				= "";
				if(nColspan > 0) strColspan = "ColSpan=" + nColspan; else strWidth = string.Format("width='{0}'", nWidth);
				if(nRowspan > 0) strRowspan = "RowSpan=" + nRowspan;
				if(nColspan > 0 && nRowspan > 0){
					for(int i=0; i<nRowspan; i++)
						for(int j=0; j<nColspan; j++) cellList[nRowIndex+i, nColIndex+j] = "";
				}else{
					if(nRowspan > 0) for(int i=0; i<nRowspan; i++) cellList[nRowIndex+i, nColIndex] = "";
					if(nColspan > 0) for(int i=0; i<nColspan; i++) cellList[nRowIndex, nColIndex+i] = "";
				}
				string strLeftBorder		= leftBorderStyle != ButtonBorderStyle.None ? "black 1px outset" : "none";
				string strTopBorder			= topBorderStyle != ButtonBorderStyle.None ? "black 1px outset" : "none";
				string strRightBorder		= rightBorderStyle != ButtonBorderStyle.None ? "black 1px inset" : "none";
				string strBottomBorder		= bottomBorderStyle != ButtonBorderStyle.None ? "black 1px inset" : "none";
				// The export has no diagonal, so both texts go into one cell, separated by a line
				// break.
				strText = strTopText + "<br>" + strBottomText;
				cellList[nRowIndex, nColIndex] = string.Format("<td align={0} valign={1} {2} {3} {10} style='color:{4};BORDER-LEFT: {5}; BORDER-TOP: {6}; BORDER-RIGHT: {7};BORDER-BOTTOM: {8};{11}'>{9}</td>",
					strHAlign, strVAlign, strRowspan, strColspan, ColorToString(foreColor), strLeftBorder, strTopBorder, strRightBorder, strBottomBorder, strText, strWidth, GetFontHtml(font));
				return nBottom;
			}

			Pen pen = new Pen(Color.Black, 1f);
			try{
				if(leftBorderStyle != ButtonBorderStyle.None && (IsPreView || !pageInfo.SuitPrint || IsLeftPrint))
					pageInfo.PageGraphics.DrawLine(pen, rect.Left, rect.Top, rect.Left, rect.Bottom);
				if(topBorderStyle != ButtonBorderStyle.None && (IsPreView || !pageInfo.SuitPrint || IsTopPrint))
					pageInfo.PageGraphics.DrawLine(pen, rect.Left, rect.Top, rect.Right, rect.Top);
				if(rightBorderStyle != ButtonBorderStyle.None && (IsPreView || !pageInfo.SuitPrint || IsRightPrint))
					pageInfo.PageGraphics.DrawLine(pen, rect.Right, rect.Top, rect.Right, rect.Bottom);
				if(bottomBorderStyle != ButtonBorderStyle.None && (IsPreView || !pageInfo.SuitPrint || IsBottomPrint))
					pageInfo.PageGraphics.DrawLine(pen, rect.Left, rect.Bottom, rect.Right, rect.Bottom);
				pageInfo.PageGraphics.SmoothingMode = SmoothingMode.AntiAlias;
				pageInfo.PageGraphics.DrawLine(pen, rect.Left, rect.Top, rect.Right, rect.Bottom);
				pageInfo.PageGraphics.SmoothingMode = SmoothingMode.None;
			}finally{
				pen.Dispose();
			}
			if(IsPreView || !pageInfo.SuitPrint || IsPrint){
				RectangleF bottomRect	= new RectangleF(nLeft, nTop + nHeight / 2f, nWidth / 2f, nHeight / 2f);
				RectangleF topRect		= new RectangleF(nLeft + nWidth / 2f, nTop, nWidth / 2f, nHeight / 2f);
				stringFormat.Alignment		= StringAlignment.Center;
				stringFormat.LineAlignment	= StringAlignment.Center;
				SolidBrush brush = new SolidBrush(foreColor);
				try{
					pageInfo.PageGraphics.DrawString(strBottomText, font, brush, bottomRect, stringFormat);
					pageInfo.PageGraphics.DrawString(strTopText, font, brush, topRect, stringFormat);
				}finally{
					brush.Dispose();
				}
			}
			font.Dispose();
			stringFormat.Dispose();
			return nBottom;
		}
		//○功能： 格式化日期
		private string GetFormatDateTimeString(string strFormat, object objValue){
			if(objValue == null || objValue.ToString() == "") return "";
			DateTime dateTime = DateTime.Parse(objValue.ToString());
			if(strFormat == "") return dateTime.ToString("yyyy-MM-dd");
			return dateTime.ToString(strFormat);
		}
		//○功能： 格式化数值（货币符号、千分位、小数位四舍五入）
		private string GetFormatNumericalString(string strFormatString, object objValue){
			if(objValue == null || objValue.ToString() == "") return "";
			if(strFormatString == "") return objValue.ToString();
			string strValue				= objValue.ToString();
			double dValue				= double.Parse(strValue);
			double dDecimal				= 0;		//小数部分
			int nInteger				= 0;		//整数部分
			int nCount					= 0;		//千分位个数
			int nLength					= 0;		//整数长度
			int nDecimals				= -1;		//小数位数
			bool IsThousands			= false;	//是否千分位
			string strText				= "";
			string strResult			= "";
			string strCurrency			= "";		//货币符号
			string strFormat			= "";		//格式
			// A leading full-width currency sign is cut off the pattern and put back in front of
			// the result.
			if(strFormatString[0] == '￥'){
				strCurrency	= "￥";
				strFormat	= strFormatString.Substring(1);
			}else if(strFormatString[0] == '＄'){
				strCurrency	= "＄";
				strFormat	= strFormatString.Substring(1);
			}else{
				strFormat	= strFormatString;
			}
			// Only the eight listed patterns are recognised; any other pattern returns the
			// currency sign plus the raw value, for example ￥ with 1234.5 gives ￥1234.5.
			switch(strFormat){
				case "1111":		nDecimals = 0;								break;
				case "1,111":		nDecimals = 0;	IsThousands = true;			break;
				case "11111.00":	nDecimals = 2;								break;
				case "11111.000":	nDecimals = 3;								break;
				case "11111.0000":	nDecimals = 4;								break;
				case "11,111.00":	nDecimals = 2;	IsThousands = true;			break;
				case "11,111.000":	nDecimals = 3;	IsThousands = true;			break;
				case "11,111.0000":	nDecimals = 4;	IsThousands = true;			break;
			}
			if(nDecimals < 0) return strCurrency + strValue;
			// Rounding is away from zero, so 1.125 with two decimals becomes 1.13. With zero
			// decimals no rounding step runs and the int cast below drops the fraction, so 2.7
			// formatted with 1111 gives 2.
			if(nDecimals > 0) dValue = Math.Round(dValue, nDecimals, MidpointRounding.AwayFromZero);
			// The sign is removed before grouping so that no separator lands next to it; it is
			// placed after the currency sign, so -12.5 with ￥11,111.00 gives ￥-12.50.
			string strSign = dValue < 0 ? "-" : "";	//负号不计入数字
			dValue		= Math.Abs(dValue);
			// The integer part goes through an int cast, so it is limited to the range of int.
			nInteger	= (int)dValue;
			dDecimal	= dValue - nInteger;
			strText		= nInteger.ToString();
			if(IsThousands){
				// Separators are inserted from the right at offsets taken from the original
				// length, so earlier inserts do not shift later ones. 1234567 needs two, inserted
				// at 4 and then at 1, giving 1,234,567; 123456 needs one, giving 123,456.
				nCount = strText.Length / 3;
				if(nCount * 3 == strText.Length) nCount--;
				nLength = strText.Length;
				for(int i=1; i<=nCount; i++) strText = strText.Insert(nLength - i * 3, ",");
			}
			strResult = strText;
			if(nDecimals > 0){
				// The fraction comes from the double's own string form, such as 0.5. Dropping the
				// leading 0 keeps .5, which is padded to .50 for two decimals. Longer forms caused
				// by binary error, such as 0.14000000000000012, are rounded again and printed with
				// the F format, giving .14.
				strText = dDecimal.ToString();
				if(strText == "" || strText == "0"){
					strResult += "." + new string('0', nDecimals);
				}else{
					strText = strText.Substring(1);
					if(strText.Length < nDecimals + 1){
						strResult += strText;
						for(int i=0; i<nDecimals + 1 - strText.Length; i++) strResult += "0";
					}else if(strText.Length == nDecimals + 1){
						strResult += strText;
					}else{
						strResult = strResult + Math.Round(dDecimal, nDecimals, MidpointRounding.AwayFromZero).ToString("F" + nDecimals).Substring(1);
					}
				}
			}
			return strCurrency + strSign + strResult;
		}
		//○功能： 由Base64字符串取出字体
		private Font GetFont(string strFont){
			byte[] bBuffer				= Convert.FromBase64String(strFont);
			MemoryStream ms				= new MemoryStream(bBuffer);
			BinaryFormatter formatter	= CreateDrawingFormatter();
			try{
				return formatter.Deserialize(ms) as Font;
			}finally{
				if(ms != null) ms.Close();
				ms			= null;
				formatter	= null;
			}
		}
		//○功能： 创建只允许绘图类型的反序列化对象
		private static BinaryFormatter CreateDrawingFormatter(){
			BinaryFormatter formatter	= new BinaryFormatter();
			formatter.Binder			= new DrawingTypeBinder();
			return formatter;
		}
		//反序列化类型限制：只允许System.Drawing中的类型
		private sealed class DrawingTypeBinder : SerializationBinder{
			/// <summary>
			/// Returning null lets BinaryFormatter resolve the type itself, which happens only for
			/// types named System.Drawing.* in the System.Drawing assembly. Every other type throws
			/// SerializationException, which ends the deserialization.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName){
				if(assemblyName != null && assemblyName.StartsWith("System.Drawing,") && typeName != null && typeName.StartsWith("System.Drawing."))
					return null;
				throw new SerializationException("不允许反序列化的类型：" + typeName);
			}
		}
		//○功能： 文本自动扩展（横向扩展宽度或纵向扩展高度）
		private void ReportTextExtend(Graphics graphics, XmlNode tempTextNode){
			if(tempTextNode.Attributes.GetNamedItem("TextExtend").InnerText == "0") return;
			string strText				= tempTextNode["Text"].InnerText;
			string strTextAlign			= tempTextNode["Text"].Attributes.GetNamedItem("TextAlign").InnerText;
			string strFont				= tempTextNode["Font"].InnerText;
			int nWidth					= int.Parse(tempTextNode.Attributes.GetNamedItem("Width").InnerText);
			int nHeight					= int.Parse(tempTextNode.Attributes.GetNamedItem("Height").InnerText);
			Font font					= GetFont(strFont);
			SizeF textSize				= new SizeF(0f, 0f);
			StringFormat stringFormat	= new StringFormat();
			if(tempTextNode.Attributes.GetNamedItem("TextExtend").InnerText == "1") textSize = new SizeF(0f, nHeight);
			else textSize = new SizeF(nWidth, 0f);
			switch(strTextAlign){
				case "0": stringFormat.Alignment = StringAlignment.Near;	stringFormat.LineAlignment = StringAlignment.Near;		break;
				case "1": stringFormat.Alignment = StringAlignment.Center;	stringFormat.LineAlignment = StringAlignment.Near;		break;
				case "2": stringFormat.Alignment = StringAlignment.Far;		stringFormat.LineAlignment = StringAlignment.Near;		break;
				case "3": stringFormat.Alignment = StringAlignment.Near;	stringFormat.LineAlignment = StringAlignment.Center;	break;
				case "4": stringFormat.Alignment = StringAlignment.Center;	stringFormat.LineAlignment = StringAlignment.Center;	break;
				case "5": stringFormat.Alignment = StringAlignment.Far;		stringFormat.LineAlignment = StringAlignment.Center;	break;
				case "6": stringFormat.Alignment = StringAlignment.Near;	stringFormat.LineAlignment = StringAlignment.Far;		break;
				case "7": stringFormat.Alignment = StringAlignment.Center;	stringFormat.LineAlignment = StringAlignment.Far;		break;
				case "8": stringFormat.Alignment = StringAlignment.Far;		stringFormat.LineAlignment = StringAlignment.Far;		break;
			}
			// A zero in the layout size means no limit in that direction, so in width mode the
			// text is measured without wrapping and in height mode it is wrapped to the box width.
			textSize = graphics.MeasureString(strText, font, textSize, stringFormat);
			font.Dispose();
			stringFormat.Dispose();
			double dNewSize = 0;
			if(tempTextNode.Attributes.GetNamedItem("TextExtend").InnerText == "1"){
				// The new size is the measurement rounded up plus 2. A measured height of 37.3
				// gives 40, so a 30-high box grows to 40 while a 45-high box stays as it is; boxes
				// only grow.
				dNewSize = Math.Ceiling((double)textSize.Width) + 2;
				if(nWidth < (int)dNewSize){
					tempTextNode.Attributes.GetNamedItem("Width").InnerText = ((int)dNewSize).ToString();
					// Other cells of the same table are then raised to the new size.
					HeightAndWidthExtend(tempTextNode, (int)dNewSize, false);
				}
			}else{
				dNewSize = Math.Ceiling((double)textSize.Height) + 2;
				if(nHeight < (int)dNewSize){
					tempTextNode.Attributes.GetNamedItem("Height").InnerText = ((int)dNewSize).ToString();
					HeightAndWidthExtend(tempTextNode, (int)dNewSize, true);
				}
			}
		}
		//○功能： 同一表格中同行（同列）单元格随之扩展
		private void HeightAndWidthExtend(XmlNode Node, int nNewX, bool IsHeight){
			if(Node.Attributes.GetNamedItem("ParentTableName") == null || Node.Attributes.GetNamedItem("ParentTableName").InnerText == "") return;
			string strXPath				= string.Format("//*[@ParentTableName='{0}']", Node.Attributes.GetNamedItem("ParentTableName").InnerText);
			XmlNodeList nodeList		= Node.OwnerDocument.SelectNodes(strXPath);
			if(IsHeight){
				foreach(XmlNode tempNode in nodeList){
					if(tempNode.Attributes.GetNamedItem("Top").InnerText == Node.Attributes.GetNamedItem("Top").InnerText
						&& tempNode.Attributes.GetNamedItem("Height").InnerText == Node.Attributes.GetNamedItem("OldHeight").InnerText && tempNode != Node){
						if(int.Parse(tempNode.Attributes.GetNamedItem("Height").InnerText) < nNewX) tempNode.Attributes.GetNamedItem("Height").InnerText = nNewX.ToString();
					}
				}
			}else{
				foreach(XmlNode tempNode in nodeList){
					if(tempNode.Attributes.GetNamedItem("Left").InnerText == Node.Attributes.GetNamedItem("Left").InnerText
						&& tempNode.Attributes.GetNamedItem("Width").InnerText == Node.Attributes.GetNamedItem("OldWidth").InnerText && tempNode != Node){
						if(int.Parse(tempNode.Attributes.GetNamedItem("Width").InnerText) < nNewX) tempNode.Attributes.GetNamedItem("Width").InnerText = nNewX.ToString();
					}
				}
			}
		}
		//○功能： 计算合计节对应的行（列）索引列表
		private void CalculateTotalCellFilter(XmlNode parentNode, XmlNode CurrentNode, string strCrossTableName, string strName, ref string strFilter){
			XmlNode cellNode			= null;		//单元格节点
			string strXPath				= "//PrintDetails[@CrossTableName='{0}' and @IsCrossTableColumn='1']/Cell[@ID='{1}']";
			// Column totals look up generated header cells in the column header row; row totals
			// look up generated row cells in CrossTableDetails.
			if(strName == "RowIndex") strXPath = "//CrossTableDetails[@CrossTableName='{0}']/Cell[@ID='{1}']";
			foreach(XmlNode childNode in parentNode.ChildNodes){
				// At the top level the total group itself is skipped; deeper down it is excluded
				// by the type check, since totals have type 2 or 3.
				if((parentNode.Name == "Columns" || parentNode.Name == "Rows") && childNode == CurrentNode) continue;
				if(!childNode.HasChildNodes){
					// Only leaf groups contribute, so nested groups add their leaves; a total over
					// columns 0, 1 and 2 gets the filter 0,1,2.
					if(childNode.Attributes.GetNamedItem("GroupFieldType").InnerText == "0" || childNode.Attributes.GetNamedItem("GroupFieldType").InnerText == "1"){
						// The matching cell must already carry its ColumnIndex or RowIndex, so
						// this runs only after InitCrossTableNode has numbered the cells.
						cellNode = parentNode.OwnerDocument.SelectSingleNode(string.Format(strXPath, strCrossTableName, childNode.Attributes.GetNamedItem("NewID").InnerText));
						if(strFilter == "") strFilter = cellNode.Attributes.GetNamedItem(strName).InnerText;
						else strFilter = strFilter + "," + cellNode.Attributes.GetNamedItem(strName).InnerText;
					}
				}else{
					CalculateTotalCellFilter(childNode, CurrentNode, strCrossTableName, strName, ref strFilter);
				}
			}
		}
		//○功能： 初始化交叉表，生成列头、行头、合计数据及打印节
		private void InitCrossTableNode(XmlNode CrossTableNode, XmlNode BandNode){
			string strTableName				= "";		//数据表名
			int nGroupRowWidth				= int.Parse(CrossTableNode.Attributes.GetNamedItem("GroupRowWidth").InnerText);
			int nGroupColumnHeight			= int.Parse(CrossTableNode.Attributes.GetNamedItem("GroupColumnHeight").InnerText);
			string strCrossTableName		= CrossTableNode.Attributes.GetNamedItem("CrossTableName").InnerText;
			XmlNode crossTableItem			= CrossTableNode.OwnerDocument.SelectSingleNode(string.Format("//DataSource/CrossTableList/Item[@ID='{0}']", strCrossTableName));
			string IsIndent					= crossTableItem.Attributes.GetNamedItem("IsIndent").InnerText;
			string strIndentText			= crossTableItem.Attributes.GetNamedItem("IndentText").InnerText;
			XmlNode detailsNode				= null;		//明细节点
			XmlNode groupFieldNode			= null;		//分组字段节点
			XmlElement printDetailsNode		= null;		//打印节
			XmlNodeList nodeList			= null;
			int nHeight						= 0;
			int nWidth						= 0;
			int nLeft						= int.Parse(CrossTableNode.Attributes.GetNamedItem("Left").InnerText);
			int nTop						= int.Parse(CrossTableNode.Attributes.GetNamedItem("Top").InnerText);
			strTableName					= crossTableItem.Attributes.GetNamedItem("TableName").InnerText;

			//列头
			CreateGroupRowDetailsNode(crossTableItem["Columns"], strCrossTableName);
			// The column groups were just expanded into one node per value; the same expander
			// serves both axes. The header row becomes PrintDetails Index 0, which PrintReportPage
			// uses to repeat the header after a page break.
			printDetailsNode = CrossTableNode.OwnerDocument.CreateElement("PrintDetails");
			printDetailsNode.SetAttribute("Height", nGroupColumnHeight.ToString());
			printDetailsNode.SetAttribute("CrossTableName", strCrossTableName);
			printDetailsNode.SetAttribute("IsCrossTableColumn", "1");
			printDetailsNode.SetAttribute("Index", "0");
			printDetailsNode.SetAttribute("PaginationPrint", crossTableItem.Attributes.GetNamedItem("PaginationPrintColumn").InnerText);
			BandNode.AppendChild(printDetailsNode);
			nodeList = CrossTableNode.OwnerDocument.SelectNodes(string.Format("//PrintElements/NewGrid[@CrossTableName='{0}']/TableCells/Cell[@TableCellType='0']", strCrossTableName));
			// Corner cells are moved, not copied, out of the grid design into the header row.
			foreach(object objNode in nodeList) printDetailsNode.AppendChild((XmlNode)objNode);
			detailsNode = printDetailsNode;
			CreateGroupColumnPrintDetailsNode(crossTableItem["Columns"], detailsNode, null, strCrossTableName, out nWidth);
			// Generated positions are relative to the grid. Header cells move right by the grid's
			// Left plus the row header width, other cells move right by the grid's Left only, and
			// all of them move down by the grid's Top.
			foreach(XmlNode cellNode in detailsNode.ChildNodes){
				if(cellNode.Attributes.GetNamedItem("TableCellType").InnerText == "2")
					cellNode.Attributes.GetNamedItem("Left").InnerText = (nGroupRowWidth + int.Parse(cellNode.Attributes.GetNamedItem("Left").InnerText) + nLeft).ToString();
				else
					cellNode.Attributes.GetNamedItem("Left").InnerText = (int.Parse(cellNode.Attributes.GetNamedItem("Left").InnerText) + nLeft).ToString();
				cellNode.Attributes.GetNamedItem("Top").InnerText = (int.Parse(cellNode.Attributes.GetNamedItem("Top").InnerText) + nTop).ToString();
			}

			//行头
			CreateGroupRowDetailsNode(crossTableItem["Rows"], strCrossTableName);
			// Row header cells, and later the value cells, are built in this CrossTableDetails
			// working node. CreatCrossTablePrintDetails cuts it into printable rows, and it is
			// removed at the end.
			printDetailsNode = CrossTableNode.OwnerDocument.CreateElement("CrossTableDetails");
			printDetailsNode.SetAttribute("CrossTableName", strCrossTableName);
			BandNode.AppendChild(printDetailsNode);
			detailsNode = printDetailsNode;
			XmlNode lastCellNode = null;
			CreateGroupRowPrintDetailsNode(crossTableItem["Rows"], detailsNode, null, strCrossTableName, IsIndent, strIndentText, ref lastCellNode, out nHeight);
			foreach(XmlNode cellNode in detailsNode.ChildNodes){
				if(cellNode.Attributes.GetNamedItem("TableCellType").InnerText == "1"){
					// Row header cells start below the column header height.
					cellNode.Attributes.GetNamedItem("Top").InnerText = (nGroupColumnHeight + int.Parse(cellNode.Attributes.GetNamedItem("Top").InnerText) + nTop).ToString();
					cellNode.Attributes.GetNamedItem("Left").InnerText = (int.Parse(cellNode.Attributes.GetNamedItem("Left").InnerText) + nLeft).ToString();
				}
			}

			//行列索引
			int nSumTotalFieldAlign				= 0;
			string strFilter					= "";
			ArrayList columnsListSuffix			= new ArrayList();
			ArrayList rowsListSuffix			= new ArrayList();
			// Leaf columns are numbered left to right and rows top to bottom; the total filters
			// and sums below refer to these numbers.
			ProduceGridColumns(strCrossTableName, crossTableItem["Columns"], ref columnsListSuffix);
			for(int i=0; i<columnsListSuffix.Count; i++) (columnsListSuffix[i] as XmlElement).SetAttribute("ColumnIndex", i.ToString());
			ProduceGridRows(strCrossTableName, crossTableItem["Rows"], IsIndent, ref rowsListSuffix);
			for(int i=0; i<rowsListSuffix.Count; i++) (rowsListSuffix[i] as XmlElement).SetAttribute("RowIndex", i.ToString());

			//合计节的过滤条件为所合计的列（行）索引
			foreach(XmlNode columnNode in columnsListSuffix){
				// For total columns (types 2 and 3), the condition is replaced by the comma list
				// of the column indexes they add up.
				if(columnNode.Attributes.GetNamedItem("GroupFieldType").InnerText == "2" || columnNode.Attributes.GetNamedItem("GroupFieldType").InnerText == "3"){
					strFilter = "";
					groupFieldNode = CrossTableNode.OwnerDocument.SelectSingleNode(string.Format("//CrossTableGroupField[@NewID='{0}'] ", columnNode.Attributes.GetNamedItem("ID").InnerText));
					CalculateTotalCellFilter(groupFieldNode.ParentNode, groupFieldNode, strCrossTableName, "ColumnIndex", ref strFilter);
					groupFieldNode.Attributes.GetNamedItem("ConditionExpression").InnerText = strFilter;
				}
			}
			foreach(XmlNode rowNode in rowsListSuffix){
				if(rowNode.Attributes.GetNamedItem("GroupFieldType").InnerText == "2" || rowNode.Attributes.GetNamedItem("GroupFieldType").InnerText == "3"){
					strFilter = "";
					groupFieldNode = CrossTableNode.OwnerDocument.SelectSingleNode(string.Format("//CrossTableGroupField[@NewID='{0}'] ", rowNode.Attributes.GetNamedItem("ID").InnerText));
					CalculateTotalCellFilter(groupFieldNode.ParentNode, groupFieldNode, strCrossTableName, "RowIndex", ref strFilter);
					groupFieldNode.Attributes.GetNamedItem("ConditionExpression").InnerText = strFilter;
				}
			}

			//没有列头时，创建虚拟列
			if(!(columnsListSuffix.Count > 0)){
				// Without any column group, a single pseudo-column as wide as all the total fields
				// together holds the values and is marked IsNotExist.
				XmlElement dummyColumnNode = CrossTableNode.OwnerDocument.CreateElement("DummyColumnNode");
				dummyColumnNode.SetAttribute("Left", (nLeft + nGroupRowWidth).ToString());
				int nTotalWidth = 0;
				foreach(XmlNode totalFieldNode in crossTableItem["TotalFields"].ChildNodes){
					XmlNode totalCellNode = CrossTableNode.OwnerDocument.SelectSingleNode(string.Format("//Band/PrintElements/NewGrid[@CrossTableName='{0}']/TableCells/Cell[@ID='{1}']",
						strCrossTableName, totalFieldNode.Attributes.GetNamedItem("ID").InnerText));
					if(totalCellNode != null) nTotalWidth += int.Parse(totalCellNode.Attributes.GetNamedItem("Width").InnerText);
				}
				dummyColumnNode.SetAttribute("Width", nTotalWidth.ToString());
				dummyColumnNode.SetAttribute("IsNotExist", "1");
				columnsListSuffix.Add(dummyColumnNode);
			}
			for(int i=0; i<crossTableItem["TotalFields"].ChildNodes.Count; i++)
				(crossTableItem["TotalFields"].ChildNodes[i] as XmlElement).SetAttribute("TotalFieldIndex", i.ToString());
			// Value cells for every row and column are created here from the data table.
			ProduceGridRows(m_DataSet.Tables[strTableName], crossTableItem["TotalFields"], crossTableItem["Rows"], detailsNode, columnsListSuffix, nSumTotalFieldAlign, IsIndent, strCrossTableName);

			//计算合计列
			string strXPath					= "//CrossTableDetails[@CrossTableName='{0}']/Cell[@ColumnIndex='{1}']";
			string strSumXPath				= "//CrossTableDetails[@CrossTableName='{0}']/Cell[@RowIndex='{1}' and @ColumnIndex='{2}' and @TotalFieldIndex='{3}']";
			string strRowIndex				= "";
			string strColumnIndex			= "";
			string strTotalFieldIndex		= "";
			string[] indexList				= null;
			double dSum						= 0;
			int nIndex						= 0;
			foreach(XmlNode columnNode in columnsListSuffix){
				// When the pseudo-column is present it is the only column, so it ends the loop.
				if(columnNode.Attributes.GetNamedItem("IsNotExist") != null) break;
				if(columnNode.Attributes.GetNamedItem("GroupFieldType").InnerText != "2" && columnNode.Attributes.GetNamedItem("GroupFieldType").InnerText != "3") continue;
				groupFieldNode = CrossTableNode.OwnerDocument.SelectSingleNode(string.Format("//CrossTableGroupField[@NewID='{0}'] ", columnNode.Attributes.GetNamedItem("ID").InnerText));
				strFilter = groupFieldNode.Attributes.GetNamedItem("ConditionExpression").InnerText;
				indexList = strFilter.Split(',');
				nodeList = crossTableItem.OwnerDocument.SelectNodes(string.Format(strXPath, strCrossTableName, columnNode.Attributes.GetNamedItem("ColumnIndex").InnerText));
				foreach(XmlNode totalCellNode in nodeList){
					strRowIndex			= totalCellNode.Attributes.GetNamedItem("RowIndex").InnerText;
					strColumnIndex		= totalCellNode.Attributes.GetNamedItem("ColumnIndex").InnerText;
					strTotalFieldIndex	= totalCellNode.Attributes.GetNamedItem("TotalFieldIndex").InnerText;
					nIndex				= int.Parse(strRowIndex);
					if(rowsListSuffix != null && rowsListSuffix.Count > nIndex){
						// Cells on total rows are left for the row pass below.
						if((rowsListSuffix[nIndex] as XmlNode).Attributes.GetNamedItem("GroupFieldType").InnerText == "2" || (rowsListSuffix[nIndex] as XmlNode).Attributes.GetNamedItem("GroupFieldType").InnerText == "3")
							continue;
					}
					dSum = 0;
					foreach(string strIndex in indexList){
						if(strIndex == "") continue;
						groupFieldNode = crossTableItem.OwnerDocument.SelectSingleNode(string.Format(strSumXPath, strCrossTableName, strRowIndex, strIndex, strTotalFieldIndex));
						// The cells at each listed column, in the same row and for the same total
						// field, are added up; an empty text counts as 0.
						if(groupFieldNode.Attributes.GetNamedItem("Text").InnerText != "") dSum += double.Parse(groupFieldNode.Attributes.GetNamedItem("Text").InnerText);
					}
					nIndex = (int)dSum;
					// Whole sums are printed without decimals, so 12.0 shows as 12 while 12.5
					// stays 12.5.
					if(nIndex == dSum) totalCellNode.Attributes.GetNamedItem("Text").InnerText = nIndex.ToString();
					else totalCellNode.Attributes.GetNamedItem("Text").InnerText = dSum.ToString();
				}
			}

			//计算合计行
			strXPath = "//CrossTableDetails[@CrossTableName='{0}']/Cell[@RowIndex='{1}' and @ColumnIndex and @TotalFieldIndex]";
			// Row totals run after column totals and include the total columns, so a cell where a
			// total row meets a total column adds up the column totals.
			foreach(XmlNode rowNode in rowsListSuffix){
				if(rowNode.Attributes.GetNamedItem("GroupFieldType").InnerText != "2" && rowNode.Attributes.GetNamedItem("GroupFieldType").InnerText != "3") continue;
				groupFieldNode = CrossTableNode.OwnerDocument.SelectSingleNode(string.Format("//CrossTableGroupField[@NewID='{0}'] ", rowNode.Attributes.GetNamedItem("ID").InnerText));
				strFilter = groupFieldNode.Attributes.GetNamedItem("ConditionExpression").InnerText;
				indexList = strFilter.Split(',');
				// Row totals take every cell in that row that has a column index and a total-field
				// index, including the pseudo-column's -1.
				nodeList = crossTableItem.OwnerDocument.SelectNodes(string.Format(strXPath, strCrossTableName, rowNode.Attributes.GetNamedItem("RowIndex").InnerText));
				foreach(XmlNode totalCellNode in nodeList){
					strRowIndex			= totalCellNode.Attributes.GetNamedItem("RowIndex").InnerText;
					strColumnIndex		= totalCellNode.Attributes.GetNamedItem("ColumnIndex").InnerText;
					strTotalFieldIndex	= totalCellNode.Attributes.GetNamedItem("TotalFieldIndex").InnerText;
					dSum = 0;
					foreach(string strIndex in indexList){
						if(strIndex == "") continue;
						groupFieldNode = crossTableItem.OwnerDocument.SelectSingleNode(string.Format(strSumXPath, strCrossTableName, strIndex, strColumnIndex, strTotalFieldIndex));
						if(groupFieldNode.Attributes.GetNamedItem("Text").InnerText != "") dSum += double.Parse(groupFieldNode.Attributes.GetNamedItem("Text").InnerText);
					}
					nIndex = (int)dSum;
					if(nIndex == dSum) totalCellNode.Attributes.GetNamedItem("Text").InnerText = nIndex.ToString();
					else totalCellNode.Attributes.GetNamedItem("Text").InnerText = dSum.ToString();
				}
			}

			//生成打印节，并处理横向分页
			int nPrintIndex = 1;
			// Printable rows are numbered from 1, because the column header row is 0.
			CreatCrossTablePrintDetails(crossTableItem["Rows"], CrossTableNode.ParentNode.ParentNode, strCrossTableName, IsIndent, ref nPrintIndex);
			CrossTableHorizontalPaginationPrint(BandNode.ParentNode.ParentNode, strCrossTableName, nLeft);
			// This removes the band's PrintElements, which held the grid design, together with the
			// working node and the cross table definition. After this the document no longer
			// describes this grid, only its generated rows.
			BandNode.RemoveChild(CrossTableNode.ParentNode);
			if(BandNode["CrossTableDetails"] != null) BandNode.RemoveChild(BandNode["CrossTableDetails"]);
			if(crossTableItem != null){
				groupFieldNode = crossTableItem.ParentNode;
				groupFieldNode.RemoveChild(crossTableItem);
			}
			GC.Collect();
		}

		//○功能：交叉表横向连续分页打印
		private void CrossTableHorizontalPaginationPrint(XmlNode PageNode, string strCrossTableName, int nCrossTableLeft){
			if(PageNode == null) return;
			XmlNode cloneCrossNode						= null;		//克隆节点对象
			XmlNode NextNode							= null;		//下一节点对象
			XmlElement printDetailsNode				= null;		//打印节（1节只存一行数据集）
			XmlNodeList nodeList						= null;		//交叉表
			XmlNode curNode								= PageNode.OwnerDocument.SelectSingleNode(string.Format("//Page[@ID='{1}']/Bands/Band[@BandType='2']/PrintDetails[@CrossTableName='{0}' and @IsCrossTableColumn='1']",
				strCrossTableName, PageNode.Attributes.GetNamedItem("ID").InnerText));

			if(curNode == null) return;
			int nSuitWidth								= -1;		//合适宽度
			int nLeft									= int.Parse(PageNode.OwnerDocument.DocumentElement["PageSetting"]["Margins"].GetAttribute("Left"));
			int nRight									= int.Parse(PageNode.OwnerDocument.DocumentElement["PageSetting"]["Margins"].GetAttribute("Right"));
			// The printable width is the paper width, or the paper height in landscape, minus the
			// left and right margins.
			int nWidth									= PageNode.OwnerDocument.DocumentElement["PageSetting"]["Landscape"].InnerText == "1" ? 
				int.Parse(PageNode.OwnerDocument.DocumentElement["PageSetting"]["PageSize"].GetAttribute("Height")) :
				int.Parse(PageNode.OwnerDocument.DocumentElement["PageSetting"]["PageSize"].GetAttribute("Width"));
			nWidth										= nWidth - nLeft - nRight;
			//查找合适宽度
			foreach(XmlNode cloneCrossNode2 in curNode.ChildNodes){
				if(cloneCrossNode2.Attributes.GetNamedItem("ParentID").InnerText != "") continue;
				// A cell whose Left plus Width passes the printable width overflows; the smallest
				// Left among overflowing top-level cells becomes the cut.
				if(int.Parse(cloneCrossNode2.Attributes.GetNamedItem("Left").InnerText) + int.Parse(cloneCrossNode2.Attributes.GetNamedItem("Width").InnerText) > nWidth){
					if(nSuitWidth < 0) nSuitWidth = int.Parse(cloneCrossNode2.Attributes.GetNamedItem("Left").InnerText);
					else{
						if(int.Parse(cloneCrossNode2.Attributes.GetNamedItem("Left").InnerText) < nSuitWidth)
							nSuitWidth = int.Parse(cloneCrossNode2.Attributes.GetNamedItem("Left").InnerText);
					}
				}
			}
			// Without an overflow, or without a following design page to receive it, nothing is
			// split.
			if(nSuitWidth < 0 || PageNode.NextSibling == null) return;
			// The overflow goes into the first detail band of the next design page.
			foreach(XmlNode tempNode in PageNode.NextSibling["Bands"].ChildNodes){
				if(tempNode.Attributes.GetNamedItem("BandType").InnerText != "2") continue;
				NextNode = tempNode;
				break;
			}

			//开始分页打印
			nodeList  = PageNode.OwnerDocument.SelectNodes(string.Format("//Page[@ID='{1}']/Bands/Band[@BandType='2']/PrintDetails[@CrossTableName='{0}']",
				strCrossTableName, PageNode.Attributes.GetNamedItem("ID").InnerText));
			foreach(XmlNode curNode2 in nodeList){
				// Each cross table row on this page gets a twin on the next page with the same
				// height, index and flags.
				printDetailsNode = PageNode.OwnerDocument.CreateElement("PrintDetails");
				printDetailsNode.SetAttribute("Height", curNode2.Attributes.GetNamedItem("Height").InnerText);
				printDetailsNode.SetAttribute("CrossTableName", curNode2.Attributes.GetNamedItem("CrossTableName").InnerText);
				if(curNode2.Attributes.GetNamedItem("IsCrossTableColumn") != null)
					printDetailsNode.SetAttribute("IsCrossTableColumn", curNode2.Attributes.GetNamedItem("IsCrossTableColumn").InnerText);
				if(curNode2.Attributes.GetNamedItem("PaginationPrint") != null)
					printDetailsNode.SetAttribute("PaginationPrint", curNode2.Attributes.GetNamedItem("PaginationPrint").InnerText);
				if(curNode2.Attributes.GetNamedItem("Index") != null)
					printDetailsNode.SetAttribute("Index", curNode2.Attributes.GetNamedItem("Index").InnerText);
				NextNode.AppendChild(printDetailsNode);
				// Cells at or to the right of the cut move, with Left shifted by minus the cut
				// plus the grid's Left: with a cut at 650 and a grid at 50, a cell at 800 moves to
				// 200. Walking backwards and inserting at the front keeps the original order.
				for(int i=curNode2.ChildNodes.Count-1; i >= 0; i--){
					if(int.Parse(curNode2.ChildNodes[i].Attributes.GetNamedItem("Left").InnerText) >= nSuitWidth){
						cloneCrossNode = curNode2.ChildNodes[i].Clone();
						cloneCrossNode.Attributes.GetNamedItem("Left").InnerText = (int.Parse(cloneCrossNode.Attributes.GetNamedItem("Left").InnerText) - nSuitWidth + nCrossTableLeft).ToString();
						//把left最小的克隆目标节点放在父节点首位上
						if(printDetailsNode.FirstChild == null) printDetailsNode.AppendChild(cloneCrossNode);
						else printDetailsNode.InsertBefore(cloneCrossNode, printDetailsNode.FirstChild);
						curNode2.RemoveChild(curNode2.ChildNodes[i]);
					}
				}
			}
			// The moved part may overflow again, so the next page is split in the same way.
			CrossTableHorizontalPaginationPrint(PageNode.NextSibling, strCrossTableName, nCrossTableLeft);
		}

		//○功能：根据交叉表分组节的结构样本，建立生成的分组节明细的协格
		private void CreateGroupColumnPrintDetailsNode(XmlNode ParentColumnNode, XmlNode PrintDetailsNode, XmlNode parentCell, string strCrossTableName, out int nWidth){
			string strTableName				= "";		//名称空间
			string strFieldName				= "";		//字段名
			string strID					= "";		//节点ID
			string strNewID					= "";		//节点新ID
			string parentNodeID				= "";		//父节点ID
			XmlNode newNode					= null;		//取出节点

			ArrayList nodeParentList		= new ArrayList();
			int nLeft						= 0;		//纵坐标
			int nTop						= 0;		//纵坐标
			int nNewWidth					= 0;		//新宽度
			nWidth							= 0;
			if(parentCell != null){
				nLeft			= int.Parse(parentCell.Attributes.GetNamedItem("Left").InnerText);
				// Children sit directly below their parent and start at the parent's left edge.
				nTop			= int.Parse(parentCell.Attributes.GetNamedItem("Top").InnerText) + int.Parse(parentCell.Attributes.GetNamedItem("Height").InnerText);
			}
			foreach(XmlNode tempNode in ParentColumnNode.ChildNodes){
				strID			= tempNode.Attributes.GetNamedItem("ID").InnerText;
				strNewID		= tempNode.Attributes.GetNamedItem("NewID").InnerText;
				strFieldName	= tempNode.Attributes.GetNamedItem("FieldName").InnerText;
				strTableName	= tempNode.Attributes.GetNamedItem("TableName").InnerText;
				parentNodeID	= ParentColumnNode.Name != "Columns" ? ParentColumnNode.Attributes.GetNamedItem("NewID").InnerText : "";
				
				// A design cell with the group's ID and TableCellType 2 must exist for every
				// group.
				XmlNode cellNode = ParentColumnNode.OwnerDocument.SelectSingleNode(string.Format("//PrintElements/NewGrid[@CrossTableName='{0}']/TableCells/Cell[@ID='{1}' and @TableCellType='2']", strCrossTableName, strID));
				newNode			= cellNode.Clone();
				newNode.Attributes.GetNamedItem("ID").InnerText = strNewID;
				newNode.Attributes.GetNamedItem("ParentID").InnerText = parentNodeID;
				if(strFieldName != "")newNode.Attributes.GetNamedItem("Text").InnerText = tempNode.Attributes.GetNamedItem("FieldShowName").InnerText;
				newNode.Attributes.GetNamedItem("Top").InnerText = nTop.ToString();
				newNode.Attributes.GetNamedItem("Left").InnerText = nLeft.ToString();
				PrintDetailsNode.AppendChild(newNode);
				CreateGroupColumnPrintDetailsNode(tempNode, PrintDetailsNode, newNode, strCrossTableName, out nNewWidth);
				// A group's width is the sum of its children's widths, or its own design width
				// when it has no children. Two leaves of 60 and 80 give a parent 140 wide, with
				// the second leaf starting 60 to the right.
				if(nNewWidth <= 0) nNewWidth = int.Parse(newNode.Attributes.GetNamedItem("Width").InnerText);
				newNode.Attributes.GetNamedItem("Width").InnerText = nNewWidth.ToString();
				nWidth = nWidth + nNewWidth;
				nLeft += nNewWidth;
			}
		}

		//○功能： 根据交叉表分组节的结构，建立分组节
		private void CreateGroupRowDetailsNode(XmlNode ParentRowNode, string strCrossTableName){
			string str_table_name = "";						   //名称空间名称
			string str_field_name = "";						   //字段名
			string str_field_shortname = "";					//字段显示名称
			string str_field_order = "";						//字段排序
			string strParentFilter	= ParentRowNode.Attributes.GetNamedItem("ConditionExpression")==null?"":
				ParentRowNode.Attributes.GetNamedItem("ConditionExpression").InnerText.Trim();			//过滤条件
			foreach(XmlNode childNode in ParentRowNode.ChildNodes){
				str_field_name		= childNode.Attributes.GetNamedItem("FieldName").InnerText;
				str_field_shortname = childNode.Attributes.GetNamedItem("FieldShowName").InnerText;
				str_table_name		= childNode.Attributes.GetNamedItem("TableName").InnerText;
				if(strParentFilter != ""){
					// The parent's condition is added with AND unless the child's condition
					// already starts with it, so running the expansion again does not repeat the
					// prefix.
					if(childNode.Attributes.GetNamedItem("ConditionExpression").InnerText.IndexOf(strParentFilter) != 0){
						if(childNode.Attributes.GetNamedItem("ConditionExpression").InnerText != "")
							childNode.Attributes.GetNamedItem("ConditionExpression").InnerText = strParentFilter + " AND " + childNode.Attributes.GetNamedItem("ConditionExpression").InnerText;
						else
							childNode.Attributes.GetNamedItem("ConditionExpression").InnerText = strParentFilter;
					}
				}
				str_field_order		= childNode.Attributes.GetNamedItem("FieldOrder").InnerText;

				//返回字段型分组节名称
				if(childNode.Attributes.GetNamedItem("GroupFieldType").InnerText == "0"){//字段
					// Field groups with a field name are expanded into value nodes before their
					// children are processed.
					if(str_field_name !="" && childNode.Attributes.GetNamedItem("FieldShowName").InnerText == str_field_shortname){
						AppendGroupFieldRowDetailsNode(childNode, str_table_name, str_field_name, str_field_order);
					}
				}
				// The recursion also reaches the expanded siblings, because clones are inserted
				// into the same child list that is being walked.
				CreateGroupRowDetailsNode(childNode, strCrossTableName);
			}
		}
		//○功能： 根据Group节判断是否以字段作为分组节有节点
		private void AppendGroupFieldRowDetailsNode(XmlNode	 RowNode, string strName, string strField, string strFieldOrder){
			bool IsFirstGroup				= false;	//是否是第一个节点
			string strCurFilter				= "";		//行节对应的过滤条件
			// FieldOrder 0 sorts ascending, 2 keeps data order, and any other value sorts
			// descending.
			string strOrder					= strFieldOrder=="0"?strField + " ASC":strField + " DESC";		//排序条件
			if(strFieldOrder == "2") strOrder = "";
			string strParentFilter			= RowNode.Attributes.GetNamedItem("ConditionExpression").InnerText.Trim();
			// The parent condition must be a valid DataTable filter on table strName, otherwise
			// Select throws.
			DataRow[] drList				= m_DataSet.Tables[strName].Select(strParentFilter, strOrder);
			ArrayList listValue				= new ArrayList();

			XmlNode cloneNode				= null;
			XmlNode beforeNode				= null;
			// With no matching rows, the group is removed from its parent.
			if(drList == null || drList.Length <=0){
				XmlNode childNode = RowNode.ParentNode;
				childNode.RemoveChild(RowNode);
			}else{
				foreach(DataRow dr in drList){
					if(dr[strField].ToString().Trim() == ""){//过滤除空值外的数据列
						continue;
					}
					if(!IsFirstGroup){//第一个节点
						RowNode.Attributes.GetNamedItem("FieldShowName").InnerText = dr[strField].ToString();
						RowNode.Attributes.GetNamedItem("NewID").InnerText = Guid.NewGuid().ToString();

						// Strings and dates are compared in quotes with their single quotes
						// doubled, and other values are inserted unquoted. Field Region with
						// values East and West gives Region='East' and Region='West'.
						if(dr[strField].GetType() == typeof(System.String) || dr[strField].GetType() == typeof(System.DateTime)){
							strCurFilter = strField + "='" + dr[strField].ToString().Replace("'", "''") + "'";
							if(strParentFilter != ""){
								// A condition that already contains this value's comparison is
								// kept as it is.
								if(RowNode.Attributes.GetNamedItem("ConditionExpression").InnerText.IndexOf(strCurFilter) != 0 && 
									RowNode.Attributes.GetNamedItem("ConditionExpression").InnerText.IndexOf(" and " + strCurFilter) < 0){
									RowNode.Attributes.GetNamedItem("ConditionExpression").InnerText = strParentFilter + " and " + strCurFilter;
								}
							}else RowNode.Attributes.GetNamedItem("ConditionExpression").InnerText = strCurFilter;
						}else{
							if(strParentFilter != "")
								RowNode.Attributes.GetNamedItem("ConditionExpression").InnerText = strParentFilter + " and " + strField + "=" + dr[strField].ToString();
							else
								RowNode.Attributes.GetNamedItem("ConditionExpression").InnerText = strField + "=" + dr[strField].ToString();
						}

						IsFirstGroup = true;
						listValue.Add(dr[strField].ToString());
					}else{
						// Repeated values are skipped, so each distinct value yields exactly one
						// node, in sort order.
						if(listValue.Contains(dr[strField].ToString())){
							continue;
						}
						if(beforeNode == null) beforeNode = RowNode;
						cloneNode = RowNode.Clone();
						cloneNode.Attributes.GetNamedItem("NewID").InnerText = Guid.NewGuid().ToString();
						cloneNode.Attributes.GetNamedItem("FieldShowName").InnerText = dr[strField].ToString();
						// Children of a clone get fresh NewIDs, so the generated cells of
						// different values never share an ID.
						foreach(XmlNode 	cloneChildNode in	cloneNode.ChildNodes)
							cloneChildNode.Attributes.GetNamedItem("NewID").InnerText = Guid.NewGuid().ToString();
						if(dr[strField].GetType() == typeof(System.String) || dr[strField].GetType() == typeof(System.DateTime)){
							strCurFilter = strField + "='" + dr[strField].ToString().Replace("'", "''") + "'";
							if(strParentFilter != ""){
								if(cloneNode.Attributes.GetNamedItem("ConditionExpression").InnerText.IndexOf(strCurFilter) != 0 && 
									cloneNode.Attributes.GetNamedItem("ConditionExpression").InnerText.IndexOf(" and " + strCurFilter) < 0){
									cloneNode.Attributes.GetNamedItem("ConditionExpression").InnerText = strParentFilter + " and " + strCurFilter;
								}
							}else cloneNode.Attributes.GetNamedItem("ConditionExpression").InnerText = strField + "='" + dr[strField].ToString().Replace("'", "''") + "'";
						}else{
							if(strParentFilter != "")
								cloneNode.Attributes.GetNamedItem("ConditionExpression").InnerText = strParentFilter + " and " + strField + "=" + dr[strField].ToString();
							else
								cloneNode.Attributes.GetNamedItem("ConditionExpression").InnerText = strField + "=" + dr[strField].ToString();
						}

						// Each clone goes right after the previous one, which keeps the sort order
						// in the tree.
						beforeNode.ParentNode.InsertAfter(cloneNode, beforeNode);
						beforeNode = cloneNode;
						listValue.Add(dr[strField].ToString());
					}
				}
				// If every value was blank, no node was kept, so the group is removed.
				if(!(listValue.Count>0)){
					XmlNode childNode = RowNode.ParentNode;
					childNode.RemoveChild(RowNode);
				}
			}
		}

		//○功能：根据交叉表分组节的结构样本，建立生成的分组节明细
		private void CreateGroupRowPrintDetailsNode(XmlNode ParentRowNode, XmlNode PrintDetailsNode, XmlNode parentCell, string strCrossTableName, string IsIndent, string strIndentText, ref XmlNode LastCellNode, out int nHeight){
			string str_table_name					= "";							   //名称空间名称
			string str_field_name					= "";							   //字段名
			string str_id							= "";							   //节点ID
			string str_new_id						= "";							   //节点新ID
			string parentNodeID						= "";							   //父节点ID
			string strGroupFieldType				= "";							   //分组节的类型
			XmlNode newNode							= null;							   //取出节点

			ArrayList nodeParentList				= new ArrayList();
			int nTop								= 0;							   //横坐标
			int nLeft								= 0;							   //纵坐标
			int nNewHeight							= 0;							   //新宽度
			bool IsHeightChange						= false;

			nHeight									= 0;
			if(parentCell != null){
				// Without indent, children start at their parent's top, next to its right edge.
				if(IsIndent != "1"){
					nTop			= int.Parse(parentCell.Attributes.GetNamedItem("Top").InnerText);
					nLeft			= int.Parse(parentCell.Attributes.GetNamedItem("Left").InnerText) + int.Parse(parentCell.Attributes.GetNamedItem("Width").InnerText);
				}
			}
			foreach(XmlNode tempNode in ParentRowNode.ChildNodes){
				str_id				= tempNode.Attributes.GetNamedItem("ID").InnerText;
				str_new_id			= tempNode.Attributes.GetNamedItem("NewID").InnerText;
				str_field_name		= tempNode.Attributes.GetNamedItem("FieldName").InnerText;
				str_table_name		= tempNode.Attributes.GetNamedItem("TableName").InnerText;
				strGroupFieldType	= tempNode.Attributes.GetNamedItem("GroupFieldType").InnerText;
				parentNodeID		= ParentRowNode.Name != "Rows" ? ParentRowNode.Attributes.GetNamedItem("NewID").InnerText : "";

			
				XmlNode cellNode	= ParentRowNode.OwnerDocument.SelectSingleNode(string.Format("//PrintElements/NewGrid[@CrossTableName='{0}']/TableCells/Cell[@ID='{1}' and @TableCellType='1']", strCrossTableName, str_id));
				cellNode.Attributes.GetNamedItem("IsKongHang").InnerText	= "0";
				cellNode.Attributes.GetNamedItem("IsHengXian").InnerText	= "0";
				// Type 4 marks blank rows and type 5 marks rule rows on the design cell, so the
				// clone and the value cells built from it later carry the flag.
				if(strGroupFieldType == "4"){
					cellNode.Attributes.GetNamedItem("IsKongHang").InnerText = "1";
				}else if(strGroupFieldType == "5"){
					cellNode.Attributes.GetNamedItem("IsHengXian").InnerText = "1";
				}
				newNode				= cellNode.Clone();
				newNode.Attributes.GetNamedItem("ID").InnerText = str_new_id;
				newNode.Attributes.GetNamedItem("ParentID").InnerText = parentNodeID;
				if(str_field_name != "")newNode.Attributes.GetNamedItem("Text").InnerText =tempNode.Attributes.GetNamedItem("FieldShowName").InnerText;
				if(IsIndent == "1"){
					if(LastCellNode != null)
						newNode.Attributes.GetNamedItem("Top").InnerText = (int.Parse(LastCellNode.Attributes.GetNamedItem("Top").InnerText) + int.Parse(LastCellNode.Attributes.GetNamedItem("Height").InnerText)).ToString();
				}else newNode.Attributes.GetNamedItem("Top").InnerText = nTop.ToString();
				newNode.Attributes.GetNamedItem("Left").InnerText = nLeft.ToString();
				PrintDetailsNode.AppendChild(newNode);
				LastCellNode = newNode;
				CreateGroupRowPrintDetailsNode(tempNode, PrintDetailsNode, newNode, strCrossTableName, IsIndent, strIndentText, ref LastCellNode, out nNewHeight);
				
				IsHeightChange = false;
				if(!(nNewHeight>0)){
					nNewHeight = int.Parse(newNode.Attributes.GetNamedItem("Height").InnerText);
					IsHeightChange = true;
				}
				// Without indent, a parent's height becomes the sum of its children's heights; a
				// leaf keeps its design height.
				if(IsIndent != "1") newNode.Attributes.GetNamedItem("Height").InnerText = nNewHeight.ToString();

				nHeight = nHeight + nNewHeight;
				if(IsIndent == "1"){
					// Each level adds the indent text once more to its parent's prefix, so
					// top-level rows get one copy.
					if(parentCell != null)
						newNode.Attributes.GetNamedItem("ParentShowText").InnerText = parentCell.Attributes.GetNamedItem("ParentShowText").InnerText + strIndentText;
					else
						newNode.Attributes.GetNamedItem("ParentShowText").InnerText = strIndentText;
					if(!IsHeightChange){
						nTop = int.Parse(newNode.Attributes.GetNamedItem("Top").InnerText) +  int.Parse(newNode.Attributes.GetNamedItem("Height").InnerText) + nNewHeight;
					}else{
						nTop = int.Parse(newNode.Attributes.GetNamedItem("Top").InnerText) +  int.Parse(newNode.Attributes.GetNamedItem("Height").InnerText);
					}
				}else{
					nTop = nTop + nNewHeight;
				}
			}
		}
		//○功能：创建交叉表节点，对交叉表作横纵向拆分打印
		private void CreatCrossTablePrintDetails(XmlElement CrossTableRowNode, XmlNode BandNode, string strCrossTableName, string IsIndent, ref int nIndex){
			XmlElement printDetailsNode				= null;								//打印节（1节只存一行数据集）
			XmlNodeList nodeList					= null;								//交叉表
			XmlNode cloneCrossNode					= null;								//交叉表节点对象
			string strID							= "";								//ID
			int nTop								= 0;								//交叉节顶边坐标
			int nHeight								= 0;								//交叉节高度
			int nChildTop							= 0;								//交叉节子节顶边坐标
			int nChildHeight						= 0;								//交叉节子节高度
			foreach(XmlNode rowNode in CrossTableRowNode.ChildNodes){
				strID			= rowNode.Attributes.GetNamedItem("NewID").InnerText;
				nodeList		= CrossTableRowNode.OwnerDocument.SelectNodes(string.Format("//CrossTableDetails[@CrossTableName='{0}']/Cell[@ID='{1}' and @TableCellType='1']", strCrossTableName, strID));
				foreach(XmlNode cloneCell in nodeList){
					nTop			= int.Parse(cloneCell.Attributes.GetNamedItem("Top").InnerText);
					nHeight			= int.Parse(cloneCell.Attributes.GetNamedItem("Height").InnerText);
					printDetailsNode = CrossTableRowNode.OwnerDocument.CreateElement("PrintDetails");
					printDetailsNode.SetAttribute("Height", nHeight.ToString());
					printDetailsNode.SetAttribute("CrossTableName", strCrossTableName);
					printDetailsNode.SetAttribute("Index", nIndex.ToString());
					BandNode.AppendChild(printDetailsNode);
					nIndex = nIndex + 1;
					foreach(XmlNode cloneChildCell in	cloneCell.ParentNode.ChildNodes){
						nChildTop		= int.Parse(cloneChildCell.Attributes.GetNamedItem("Top").InnerText);
						nChildHeight	= int.Parse(cloneChildCell.Attributes.GetNamedItem("Height").InnerText);
						// Every working cell lying wholly within the row header's vertical span
						// joins the printable row, with Top made relative: with a header at 200
						// and a height of 60, a cell at 220 gets Top 20.
						if(nChildTop >= nTop && nChildTop + nChildHeight <= nTop + nHeight){
							cloneCrossNode = cloneChildCell.Clone();
							cloneCrossNode.Attributes.GetNamedItem("Top").InnerText = (nChildTop - nTop).ToString();
							printDetailsNode.AppendChild(cloneCrossNode);
						}
					}
				}
				if(IsIndent == "1")CreatCrossTablePrintDetails(rowNode as XmlElement, BandNode, strCrossTableName, IsIndent, ref nIndex);				
			}
		}
		//○功能 根据定位部分交叉表字段原始数据合计字段(百分比字段未处理)
		private void ProduceGridRows(DataTable dt, XmlNode TotalFieldNodes, XmlNode parentNode, XmlNode PrintDetailsNode, ArrayList ColumnsListSuffix,
			int nSumTotalFieldAlign, string IsIndent, string strCrossTableName){
			string strID						= "";							   //ID
			XmlNodeList xmlNodeList				= null;							   //交叉表查询节点对象列表
			XmlNode findNode					= null;							   //交叉表查询节点对象
			foreach(XmlNode tempNode in parentNode.ChildNodes){
				strID = tempNode.Attributes.GetNamedItem("NewID").InnerText;
				if(IsIndent == "1" && tempNode.HasChildNodes){
					xmlNodeList = parentNode.OwnerDocument.SelectNodes(string.Format("//CrossTableDetails[@CrossTableName='{0}']/Cell[@ID='{1}' and @TableCellType='1']", strCrossTableName, strID));
					if(xmlNodeList == null || xmlNodeList.Count <= 0) continue;
					foreach(object objCell in xmlNodeList){
						findNode		= (XmlNode)objCell;
						ProduceRowNodeSumTotals(dt, TotalFieldNodes, findNode, PrintDetailsNode, ColumnsListSuffix, strCrossTableName, nSumTotalFieldAlign);
					}
				}
				ProduceGridRows(dt, TotalFieldNodes, tempNode, PrintDetailsNode, ColumnsListSuffix, nSumTotalFieldAlign, IsIndent, strCrossTableName);
				//只有最终节点才能画横向交叉块
				if(!tempNode.HasChildNodes){
					//取出最终节点位置
					xmlNodeList = parentNode.OwnerDocument.SelectNodes(string.Format("//CrossTableDetails[@CrossTableName='{0}']/Cell[@ID='{1}' and @TableCellType='1']", strCrossTableName, strID));
					if(xmlNodeList == null || xmlNodeList.Count <= 0) continue;
					foreach(object objCell in xmlNodeList){
						findNode		= (XmlNode)objCell;
						ProduceRowNodeSumTotals(dt, TotalFieldNodes, findNode, PrintDetailsNode, ColumnsListSuffix, strCrossTableName, nSumTotalFieldAlign);
					}
				}
			}
		}

		//○功能 压缩对应最终原始数据的列头后缀
		private void ProduceGridColumns(string strCrossTableName, XmlNode parentNode, ref ArrayList ColumnsListSuffix){
			string strID				= "";							//ID
			XmlNodeList xmlNodeList		= null;							//交叉表查询节点对象列表
						
			foreach(XmlNode tempNode in parentNode.ChildNodes){
				strID = tempNode.Attributes.GetNamedItem("NewID").InnerText;
				ProduceGridColumns(strCrossTableName, tempNode, ref ColumnsListSuffix);
				//只有最终节点才能画横向交叉块
				if(!tempNode.HasChildNodes){
					xmlNodeList = parentNode.OwnerDocument.SelectNodes(string.Format("//PrintDetails/Cell[@ID='{0}' and @TableCellType='2']", strID));
					if(xmlNodeList == null || xmlNodeList.Count <=0) continue;
					foreach(XmlNode node in xmlNodeList) ColumnsListSuffix.Add(node);
				}
			}
		}
		//○功能 压缩对应最终原始数据的行头后缀
		private void ProduceGridRows(string strCrossTableName, XmlNode parentNode, string IsIndent, ref ArrayList RowsListSuffix){
			string strID				= "";							//ID
			XmlNodeList xmlNodeList		= null;							//交叉表查询节点对象列表
			XmlNode findNode			= null;							//交叉表查询节点对象
			
			foreach(XmlNode tempNode in parentNode.ChildNodes){
				strID = tempNode.Attributes.GetNamedItem("NewID").InnerText;
				if(IsIndent == "1" && tempNode.HasChildNodes){
					xmlNodeList = parentNode.OwnerDocument.SelectNodes(string.Format("//CrossTableDetails/Cell[@ID='{0}' and @TableCellType='1']", strID));
					if(xmlNodeList == null || xmlNodeList.Count <=0) continue;
					foreach(object objCell in xmlNodeList){
						findNode = (XmlNode)objCell;
						RowsListSuffix.Add(findNode);
					}
				}
				ProduceGridRows(strCrossTableName, tempNode, IsIndent, ref RowsListSuffix);
				//只有最终节点才能画横向交叉块
				if(!tempNode.HasChildNodes){
					//取出最终节点位置
					xmlNodeList = parentNode.OwnerDocument.SelectNodes(string.Format("//CrossTableDetails/Cell[@ID='{0}' and @TableCellType='1']", strID));
					if(xmlNodeList == null || xmlNodeList.Count <=0) continue;
					foreach(object objCell in xmlNodeList){
						findNode = (XmlNode)objCell;
						RowsListSuffix.Add(findNode);
					}
				}
			}
		}

		//○功能 计算合计列平移
		private int CalculateTotalFieldLeft(XmlNode TotalFieldNodes, int nIndex, bool IsWidth){
			int nLeft = 0;
			for(int i=0; i<TotalFieldNodes.ChildNodes.Count; i++){
				if(!(i < nIndex)) break;
				if(IsWidth) nLeft += int.Parse(TotalFieldNodes.ChildNodes[i].Attributes.GetNamedItem("Width").InnerText);
				else nLeft += int.Parse(TotalFieldNodes.ChildNodes[i].Attributes.GetNamedItem("Height").InnerText);
			}
			return nLeft;
		}

		//○功能 产生合计图形结构(包含列头，合计字段)
		private void ProduceRowNodeSumTotals(DataTable dt, XmlNode TotalFieldNodes, XmlNode RowNode, XmlNode PrintDetailsNode, ArrayList ColumnsListSuffix, string strCrossTableName, int nSumTotalFieldAlign){

			int nColIndex					= 0;			//列索引
			int nLeft						= 0;			//左边坐标
			int nWidth						= 0;			//宽度
			int nSumTotalFieldCounts		= 0;			//合计字段的计数器器

			string strID					= "";			//ID

			XmlNode newNode					= null;			//新节点
			XmlNode cellNode				= null;			//单元格节点

			int nTop						= int.Parse(RowNode.Attributes.GetNamedItem("Top").InnerText);		//顶部坐标
			int nHeight						= int.Parse(RowNode.Attributes.GetNamedItem("Height").InnerText);	//高度
			foreach(XmlNode node in ColumnsListSuffix){
				nColIndex	= int.Parse(node.Attributes.GetNamedItem("Left").InnerText);		//取出层的位置
				nWidth		= int.Parse(node.Attributes.GetNamedItem("Width").InnerText);		//取出层的位置
				nSumTotalFieldCounts = 0;
				nLeft = nColIndex;
				foreach(XmlNode tempNode in TotalFieldNodes.ChildNodes){
					strID = tempNode.Attributes.GetNamedItem("ID").InnerText;	//取得列头唯一ID
					cellNode = tempNode.OwnerDocument.SelectSingleNode(string.Format("//PrintElements/NewGrid[@CrossTableName='{0}']/TableCells/Cell[@ID='{1}' and @TableCellType='3']",
						strCrossTableName, strID));
					newNode	= cellNode.Clone();
					(newNode as XmlElement).SetAttribute("RowIndex", RowNode.Attributes.GetNamedItem("RowIndex").InnerText);
					(newNode as XmlElement).SetAttribute("TotalFieldIndex", tempNode.Attributes.GetNamedItem("TotalFieldIndex").InnerText);
					//不存在节点平移，放在最后一位置
					if(node.Attributes.GetNamedItem("IsNotExist") != null){
						(newNode as XmlElement).SetAttribute("ColumnIndex", "-1");
						// In the pseudo-column, fields are placed one after another from its Left,
						// each moving right by the previous field's width.
						newNode.Attributes.GetNamedItem("Left").InnerText = nLeft.ToString();
						newNode.Attributes.GetNamedItem("Top").InnerText = nTop.ToString();
						nLeft = nLeft + int.Parse(newNode.Attributes.GetNamedItem("Width").InnerText);
					}else{
						(newNode as XmlElement).SetAttribute("ColumnIndex", node.Attributes.GetNamedItem("ColumnIndex").InnerText);
						// Alignment 0 places the fields side by side within the column, and
						// alignment 1 stacks them downward; each field is offset by the sizes of
						// the fields before it.
						if(nSumTotalFieldAlign == 0){
							newNode.Attributes.GetNamedItem("Left").InnerText = (nColIndex + CalculateTotalFieldLeft(TotalFieldNodes, nSumTotalFieldCounts, true)).ToString();
						}else{
							newNode.Attributes.GetNamedItem("Left").InnerText = nColIndex.ToString();
						}
						if(nSumTotalFieldAlign == 1){
							newNode.Attributes.GetNamedItem("Top").InnerText = (nTop + CalculateTotalFieldLeft(TotalFieldNodes, nSumTotalFieldCounts, false)).ToString();
						}else{
							newNode.Attributes.GetNamedItem("Top").InnerText = nTop.ToString();
						}
					}
					
					if(RowNode.Attributes.GetNamedItem("IskeepKongHang") != null)(newNode as XmlElement).SetAttribute("IskeepKongHang", RowNode.Attributes.GetNamedItem("IskeepKongHang").InnerText);
					// Rule and blank rows pass their flag on to the value cells, which get no
					// computed text.
					if(RowNode.Attributes.GetNamedItem("IsHengXian").InnerText == "1"){
						(newNode as XmlElement).SetAttribute("IsHengXian", "1");
					}else if(RowNode.Attributes.GetNamedItem("IsKongHang").InnerText == "1"){
						(newNode as XmlElement).SetAttribute("IsKongHang", "1");
					}else{
						newNode.Attributes.GetNamedItem("Text").InnerText = CalculateTotalFieldValue(dt, RowNode, node, tempNode.Attributes.GetNamedItem("FieldName").InnerText, tempNode.Attributes.GetNamedItem("TotalFieldType").InnerText);
					}
					newNode.Attributes.GetNamedItem("IsTotalField").InnerText = "1";
					PrintDetailsNode.AppendChild(newNode);
					nSumTotalFieldCounts++;
				}
			}
		}
		//○功能 计算合计值
		private string CalculateTotalFieldValue(DataTable dt, XmlNode RowNode, XmlNode ColNode, string strTotalField, string strTotalFieldType){
			DataRow[] drList				= null;		//查询行
			string strFilter				= "";		//查询条件
			string strRowFilter				= "";		//行查询条件
			string strColFilter				= "";		//列查询条件
			double nSum						= 0;		//求和
			double nData					= 0;		//值
			double nMaxOrMin				= 0;		//最大值或者最小值
			XmlNode tempNode				= RowNode.OwnerDocument.SelectSingleNode(string.Format("//CrossTableGroupField[@NewID='{0}']", RowNode.Attributes.GetNamedItem("ID").InnerText));
			strRowFilter					= tempNode.Attributes.GetNamedItem("ConditionExpression").InnerText;
			// Cells on total rows or total columns return empty here; InitCrossTableNode fills
			// them later by adding other cells.
			if(RowNode.Attributes.GetNamedItem("GroupFieldType").InnerText == "2" || tempNode.Attributes.GetNamedItem("GroupFieldType").InnerText == "3") return "";//行定义了合计节
			if(ColNode.Attributes.GetNamedItem("IsNotExist") == null)//否为不存在节点
			{
				if(ColNode.Attributes.GetNamedItem("GroupFieldType").InnerText == "2" || ColNode.Attributes.GetNamedItem("GroupFieldType").InnerText == "3") return "";
				tempNode		= RowNode.OwnerDocument.SelectSingleNode(string.Format("//CrossTableGroupField[@NewID='{0}']", ColNode.Attributes.GetNamedItem("ID").InnerText));
				strColFilter	= tempNode.Attributes.GetNamedItem("ConditionExpression").InnerText;
			}
			
			// A row without a condition gets an empty cell.
			if(strRowFilter == "") return "";

			if(strColFilter!= ""){
				strFilter = "(" + strRowFilter + ") and (" + strColFilter + ")";
			}
			else strFilter = strRowFilter;
			try{
				// An invalid filter puts a fixed error text into the cell instead of throwing.
				drList			= dt.Select(strFilter);
			}catch(Exception){
				return "数据计算错误！";
			}
			// When no rows match, the cell shows 0.
			if(!(drList.Length > 0)) return "0";
			nSum	= 0;										//求和
			nMaxOrMin = 0;
			// Maximum and minimum start from the first matching row's value, so an empty first
			// value starts them at 0.
			if(strTotalFieldType != "5"){
				if(drList[0][strTotalField].ToString() != "") nMaxOrMin	= double.Parse(drList[0][strTotalField].ToString());
			}
			nData	= 0;
			foreach(DataRow dr in drList){
				if(strTotalFieldType == "5"){
					return dr[strTotalField].ToString();
				}
				// Except for counts, a text, date, boolean or binary column makes the whole result
				// 0.
				if(strTotalFieldType != "4" && (dr[strTotalField].GetType() == typeof(System.String) || dr[strTotalField].GetType() == typeof(System.DateTime)
					|| dr[strTotalField].GetType() == typeof(System.Boolean) || dr[strTotalField].GetType() == typeof(System.Byte[])))
					 return "0";
				nData	= 0;
				if(dr[strTotalField].ToString() != "") nData	= double.Parse(dr[strTotalField].ToString());
				if(strTotalFieldType == "0" || strTotalFieldType == "1") nSum = nSum + nData;
				else if(strTotalFieldType == "2"){if(nData > nMaxOrMin) nMaxOrMin = nData;
				}else if(strTotalFieldType == "3"){if(nData < nMaxOrMin) nMaxOrMin = nData;
				}
			}
			if(strTotalFieldType == "4")return drList.Length.ToString();
			// Whole results are printed without decimals.
			if(strTotalFieldType == "1") nSum = nSum / drList.Length;
			else if(strTotalFieldType == "2" || strTotalFieldType == "3") nSum = nMaxOrMin;
			int nResult = (int)nSum;
			if(nResult == nSum) return nResult.ToString();
			else return nSum.ToString();
		}

		//○功能 保存文件
		public bool SaveFile(out string strErrMsg){
			strErrMsg					= "";			//错误信息
			// The file is Report.data in the application's startup folder, and each save replaces
			// the previous one; a failed delete returns its message.
			string strFileName			= Application.StartupPath + "\\Report.data";
			if(File.Exists(strFileName)){
				try{
					File.Delete(strFileName);
				}catch(Exception e){
					strErrMsg = e.Message;
					return false;
				}
			}
			//还原已经计算的数据行
			foreach(XmlNode pageNode in m_ReportDesignerDoc.DocumentElement["Pages"].ChildNodes){
				(pageNode as XmlElement).SetAttribute("IsFirstPrint", "0");
				// Resetting the pagination markers lets RestoreForFile paginate the saved document
				// from the start.
				pageNode.Attributes.GetNamedItem("CurrentIndex").InnerText = "-1";
			}
			
			string		strXml		= m_ReportDesignerDoc.InnerXml;
			// The XML is written in the system default code page, which RestoreForFile also uses
			// to read it.
			byte[]		bBuffer		= Encoding.Default.GetBytes(strXml);
			FileStream	fileStream	= new FileStream(strFileName, FileMode.Create, FileAccess.Write);
			try{
				fileStream.Write(bBuffer,0,bBuffer.Length);
				fileStream.Flush();
				fileStream.Close();
				fileStream = null;
			}catch(Exception e){
				strErrMsg = e.Message;
				return false;
			}finally{
				if(fileStream != null)fileStream.Close();
				fileStream = null;
			}
			return true;
		}
		//○功能 恢复文件数据，并打印
		public void RestoreForFile(){
			// The flag is set before anything else, so data fields outside the detail band keep
			// their saved texts when drawn.
			m_IsInitComplete = true;
			string strFileName			= Application.StartupPath + "\\Report.data";
			// A missing or unreadable file returns without changing the document or the pages,
			// though the flag above stays set.
			if(!File.Exists(strFileName)) return;
			byte[] bBuffer				= null;
			FileStream	fileStream		= new FileStream(strFileName, FileMode.Open, FileAccess.Read);
			try{
				bBuffer			= new byte[fileStream.Length];
				fileStream.Read(bBuffer,0,bBuffer.Length);
				fileStream.Close();
				fileStream = null;
			}catch(Exception){
				return;
			}finally{
				if(fileStream != null)fileStream.Close();
				fileStream = null;
			}
			//解析报表设计的XML字符串
			if(m_ReportDesignerDoc == null) m_ReportDesignerDoc = new XmlDocument();	//创建XML对象
			// The saved XML replaces the current document with its generated rows and filled
			// values, so no formula or data step is needed.
			m_ReportDesignerDoc.InnerXml = Encoding.Default.GetString(bBuffer);
			
			//接触原来已经预览的
			for(int i=m_PageList.Count-1;i>=0;i--){
				((PrintPageInfo)m_PageList[i]).Close();
			}
			m_PageList.Clear();
			PrintCellList.Clear();

			// CurrentIndex was saved as -1, so only IsFirstPrint needs resetting here.
			foreach(XmlNode node in m_ReportDesignerDoc.DocumentElement["Pages"].ChildNodes){
				(node as XmlElement).SetAttribute("IsFirstPrint", "0");
			}
			//报表预览
			if(m_ReportDesignerDoc.DocumentElement["Pages"].ChildNodes.Count >0)
				PrintReportPage(m_ReportDesignerDoc.DocumentElement["Pages"].ChildNodes[0], true);

			//处理共计页数
			int nCounts = 0;
			foreach(PrintPageInfo pageInfo in m_PageList){
				nCounts++;
				foreach(XmlNode node in pageInfo.ToatlePagesNodeList){
					if(node.Attributes.GetNamedItem("Name").InnerText == "PrintToatlePages"){
						node["Text"].InnerText = m_PageList.Count.ToString();
					}
					if(node.Attributes.GetNamedItem("Name").InnerText == "PrintToatlePages1"){
						node["Text"].InnerText = nCounts.ToString()+ "/" + m_PageList.Count.ToString();
					}
					
					PrintReportTextBox(pageInfo, node as XmlElement, 0, true);
				}
				//初始化图形对象为空，以免多次打印报表图形出现异常
				pageInfo.ClearGraphics();
			}

			//初始化当前页对象为空
			m_CurrentPrintPageInfo	= null;

			//报表名称
			if(m_ReportDesignerDoc.DocumentElement.Attributes.GetNamedItem("Name") != null){
				m_strName = m_ReportDesignerDoc.DocumentElement.Attributes.GetNamedItem("Name").InnerText;
			}
			return;
		}
		//○功能 Export报表
		public bool Export(out string strErrMsg){
			strErrMsg					= "";			//错误信息
			Image image					= null;			//图像
			byte[] bBuffer				= null;			//二进制串
			BinaryFormatter formatter	= null;			//格式化对象
			MemoryStream ms				= null;			
			FileStream fileStream		= null;			//文件流对象
			ArrayList minRowList		= null;			//以Top排序的集合对象
			ArrayList minColList		= null;			//以Left排序的集合对象
			bool IsPrintExt				= true;			//是否打印后缀
			string strPath				= "";			//路径
			string strFileName			= "";			//文件名
			ArrayList pciList			= new ArrayList();
			
			MemoryStream					memStream	= null;
			ICSharpCode.SharpZipLib.Zip.ZipOutputStream	zipStream = null;
			// Compression level for the zip stream.
			int										nCompr		= 6;
			
			//将execl头部信息及样式放在StringBuilder对象内
			StringBuilder strbExecl					= null;
			try{
				SaveFileDialog	dlgSave				= new SaveFileDialog();
				dlgSave.Filter						= "Execl压缩文件(*.zip)|*.zip";
				dlgSave.FileName					= m_strName!=""?m_strName:"报表";
				dlgSave.Title						= "报表导出";
				if(dlgSave.ShowDialog()!=DialogResult.OK) return false;
				strPath								= dlgSave.FileName;
				dlgSave.Dispose();
				// From here the printers write HTML instead of drawing; the finally block clears
				// the flag on every exit.
				m_IsExportExecl						= true;
				//画线的压缩内容
				ExeclLineSb							= new StringBuilder();
				//创建Execl对象
				pageminrowcolinfo = new PageMinRowColInfo(0);		//缓存数据信息
				PrintCell tempPrintCell				= null;
				// GetMinRowList and GetMinColList change both the list and the cells in it, so
				// each works on its own copies and PrintCellList is left intact.
				foreach(PrintCell cell in PrintCellList){
					tempPrintCell						= cell;
					pciList.Add(tempPrintCell.Copy());
				}
				minRowList							= GetMinRowList(pciList);
				pciList.Clear();
				foreach(PrintCell cell in PrintCellList){
					tempPrintCell						= cell;
					pciList.Add(tempPrintCell.Copy());
				}
				minColList							= GetMinColList(pciList);
				pageminrowcolinfo.MinRowList			= minRowList;
				pageminrowcolinfo.MinColList			= minColList;
				// The grid has one row per horizontal strip and one column per vertical strip.
				// Each slot starts as an empty cell of its column's width, and the printers
				// overwrite or blank slots.
				pageminrowcolinfo.CellList			= new string[minRowList.Count, minColList.Count];
				for(int i=0; i<minRowList.Count;i++){
					for(int j=0; j<minColList.Count;j++)
						pageminrowcolinfo.CellList[i,j]	= string.Format("<td width='{0}'>&nbsp;</td>",((PrintCell)minColList[j]).Width);
				}
				// The layout runs again so that each element finds its slot; slots are matched by
				// exact Top and Left, so this run must lay out the same rectangles as the one that
				// filled PrintCellList.
				for(int i=m_PageList.Count-1; i>=0;i--){								//移掉原来重复的内容
					((PrintPageInfo)m_PageList[i]).Close();
				}
				m_PageList.Clear();
				PrintCellList.Clear();
				foreach(XmlNode node in m_ReportDesignerDoc.DocumentElement["Pages"].ChildNodes){
					node.Attributes.GetNamedItem("CurrentIndex").InnerText = "-1";
					(node as XmlElement).SetAttribute("IsFirstPrint", "0");
				}
				//报表预览
				if(m_ReportDesignerDoc.DocumentElement["Pages"].ChildNodes.Count >0)
					PrintReportPage(m_ReportDesignerDoc.DocumentElement["Pages"].ChildNodes[0], IsPrintExt);

				//处理共计页数
				int nCounts = 0;
				foreach(PrintPageInfo pageInfo in m_PageList){
					nCounts++;
					foreach(XmlNode node in pageInfo.ToatlePagesNodeList){
						if(node.Attributes.GetNamedItem("Name").InnerText == "PrintToatlePages"){
							node["Text"].InnerText = m_PageList.Count.ToString();
						}
						if(node.Attributes.GetNamedItem("Name").InnerText == "PrintToatlePages1"){
							node["Text"].InnerText = nCounts.ToString()+ "/" + m_PageList.Count.ToString();
						}
					
						PrintReportTextBox(pageInfo, node as XmlElement, 0, IsPrintExt);
					}
				}
				strbExecl = new StringBuilder();
				// The sheet is an HTML page declaring the VML namespace, so the lines after the
				// table render as VML shapes.
				strbExecl.Append("<html xmlns:v=\"urn:schemas-microsoft-com:vml\"><head><meta http-equiv=Content-Type content=\"text/html; charset=gb2312\"><style>v\\:* {Behavior:url(#default#VML)} </style></head><body><table border=0 cellpadding=0 cellspacing=0 align=center>");
				for(int i=0; i<pageminrowcolinfo.MinRowList.Count;i++){
					strbExecl.Append(string.Format("<tr height='{0}'>",((PrintCell)pageminrowcolinfo.MinRowList[i]).Height));
					for(int j=0; j<pageminrowcolinfo.MinColList.Count;j++){
						strbExecl.Append(pageminrowcolinfo.CellList[i,j]);
					}
					strbExecl.Append("</tr>");
				}
				strbExecl.Append("</table>");
				strbExecl.Append(ExeclLineSb.ToString());
				strbExecl.Append("</body></html>");
				if(m_strName == "") strFileName = "报表.xls";
				else strFileName = m_strName + ".xls";
				memStream							= new MemoryStream();
				zipStream							= new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(memStream);
				zipStream.SetLevel(nCompr);
				bBuffer								= Encoding.Default.GetBytes(strbExecl.ToString());
				//先增加Execl文件
				if(!CreateFileToZipBuffer(zipStream, bBuffer, strFileName, out strErrMsg)) return false;
				//增加Execl文件内字段图片
				XmlNodeList nodelist				= m_ReportDesignerDoc.SelectNodes("//ReportImage");
				pciList.Clear();
				foreach(XmlNode node in nodelist){
					// Images with no data are not written.
					if(pciList.Contains(node.Attributes.GetNamedItem("ID").InnerText) || node["Image"].InnerText == ""){
						continue;
					}else{
						strFileName						= node.Attributes.GetNamedItem("ID").InnerText + "." +node.Attributes.GetNamedItem("Ext").InnerText;
						bBuffer							= Convert.FromBase64String(node["Image"].InnerText);
						ms								= new MemoryStream(bBuffer);
						formatter						= CreateDrawingFormatter();
						image							= formatter.Deserialize(ms) as Image;
						formatter						= null;
						ms.Close();
						ms.Dispose();
						ms								= null;

						ms								= new MemoryStream();
						// Each image is written in its original format before being added to the
						// zip.
						image.Save(ms, image.RawFormat);
						image.Dispose();
						image							= null;
						bBuffer							= ms.ToArray();
						ms.Close();
						ms.Dispose();
						ms								= null;
						if(!CreateFileToZipBuffer(zipStream, bBuffer, strFileName, out strErrMsg)) return false;
						bBuffer							= null;
					}
				}
				// Finish writes the zip's central directory, so memStream holds a complete archive
				// before it is copied out.
				zipStream.Finish();
				bBuffer								= memStream.ToArray();
				zipStream.Close();
				zipStream.Dispose();
				zipStream							= null;
				memStream.Close();
				memStream.Dispose();
				memStream							= null;
				// The archive is written to the chosen path only after every entry has been added.
				fileStream							= new FileStream(strPath, FileMode.Create, FileAccess.Write);
				fileStream.Write(bBuffer,0,bBuffer.Length);
				fileStream.Flush();
				fileStream.Close();
				fileStream.Dispose();
				fileStream							= null;
				return true;
			}catch(Exception e){
				strErrMsg = e.Message;
				return false;
			}finally{
				if(zipStream != null){
					zipStream.Close();
					zipStream.Dispose();
				}
				if(memStream != null){
					memStream.Close();
					memStream.Dispose();
				}
				if(ms != null){
					ms.Close();
					ms.Dispose();
				}
				if(fileStream != null){
					fileStream.Close();
					fileStream.Dispose();
				}
				if(image != null) image.Dispose();
				m_IsExportExecl = false;
				ms = null;
				image = null;
				bBuffer = null;
				ExeclLineSb = null;
				strbExecl = null;
			}
		}
		//○功能 计算当前行单元格所占Rowspan
		public int CalculateRowspan( ArrayList minRowCellList,PrintCell cell){
			int Rows						= 0;		//行数
			int Rowspan						= 0;		//行数
			PrintCell printCell				= null;		//打印单元格
			for(int i=0; i<minRowCellList.Count;i++){
				printCell = minRowCellList[i] as PrintCell;
				if(cell.Top == printCell.Top){
					if(cell.Height < printCell.Height) return -1;
					if(cell.Height == printCell.Height) return 0;//最小的html单元格

					Rows	= printCell.Height;
					for(int j=i+1; j<minRowCellList.Count;j++){
						Rows	+= ((PrintCell)minRowCellList[j]).Height;
						if(cell.Height == Rows){
							Rowspan = j-i+1;
							return Rowspan;
						}
					}
				}
			}
			return -1;
		}

		//○功能 计算当前行单元格所占colspan
		public int CalculateColspan(ArrayList minColCellList, PrintCell cell){
			int Cols						= 0;		//列数
			int Colspan						= 0;		//行数
			PrintCell printCell				= null;		//打印单元格
			for(int i=0; i<minColCellList.Count;i++){
				printCell = minColCellList[i] as PrintCell;
				if(cell.Left == printCell.Left){
					if(cell.Width < printCell.Width) return -1;
					if(cell.Width == printCell.Width) return 0;//最小的html单元格

					Cols	= printCell.Width;
					for(int j=i+1; j<minColCellList.Count;j++){
						Cols	+= ((PrintCell)minColCellList[j]).Width;
						if(cell.Width == Cols){
							Colspan = j-i+1;
							return Colspan;
						}
					}
				}
			}
			return -1;
		}

		//○功能 获得按高度合并的行数集合
		private ArrayList GetMinRowList(ArrayList list){
			int nTop						= 0;	//按左边位置集合
			int nLeft						= 0;	//按宽度集合
			ArrayList minList				= new ArrayList();
			PrintCell tempCell				= null;
			// For each distinct Top it keeps the shortest cell starting there, taking the last of
			// equally short ones, and removes all cells with that Top from the input.
			while(true){
				if(!(list.Count>0)) break;
				nTop	= ((PrintCell)list[0]).Top;
				nLeft	= ((PrintCell)list[0]).Height;
				tempCell = list[0] as PrintCell;
				foreach(PrintCell cell in list){
					if(cell.Top == nTop){
						if(cell.Height <= nLeft) tempCell =cell;
					}
				}
				minList.Add(tempCell);
				for(int i=list.Count-1; i>=0; i--){
					if(((PrintCell)list[i]).Top == nTop)list.RemoveAt(i);
				}
			}
			//排序以Top为基础的集合
			for(int i=0; i<minList.Count; i++){
				// The strips are then sorted by Top using pairwise swaps.
				for(int j=i+1; j<minList.Count;j++){
					if(((PrintCell)minList[j]).Top < ((PrintCell)minList[i]).Top){
						tempCell = minList[i] as PrintCell;
						minList[i] = minList[j];
						minList[j] = tempCell;
					}
				}
			}

			PrintCell oldCell				= null;
			PrintCell newCell				= null;
			PrintCell recCell				= null;
			
			// When the next strip starts inside the current one, the current strip is cut at that
			// Top, and the remainder is either placed after the next strip or shortens it; strips
			// 0/30 and 20/20 (top/height) become 0/20, 20/10 and 30/10. Strips that share a Top
			// are reduced to the shorter one plus a remainder below it.
			for(int i=0; i<minList.Count; i++){
				if(i == minList.Count-1){//切割最后一行
					break;
				}
				oldCell					= minList[i] as PrintCell;
				newCell					= minList[i+1] as PrintCell;
				if( newCell.Top>oldCell.Top && newCell.Top < oldCell.Top+ oldCell.Height ){
					//剪切当前
					recCell = oldCell.Copy();
					oldCell.Height = newCell.Top - oldCell.Top;
					//保持原来结构不变更新剪切下来的单元格
					recCell.Height -= oldCell.Height;
					recCell.Top		+= oldCell.Height;
					//判断剪切下来的单元格是否大于或者小于i下一个单元格
					if(recCell.Height > newCell.Height){
						//保持原来位置不变
						recCell.Height -= newCell.Height;
						recCell.Top		= newCell.Top + newCell.Height;
						if(i+1+1 < minList.Count)minList.Insert(i+1+1,recCell);
						else minList.Add(recCell);
					}else if(recCell.Height < newCell.Height){
						//保持原来位置不变
						newCell.Height -= recCell.Height;
						newCell.Top		= recCell.Top + recCell.Height;
						minList.Insert(i+1,recCell);
					}
				}else if(newCell.Top == oldCell.Top){
					//剪切当前
					if(oldCell.Height > newCell.Height){
						recCell = oldCell.Copy();
						recCell.Height = oldCell.Height - newCell.Height;
						recCell.Top		+= newCell.Height;
						minList.Remove(oldCell);
						if(i+1 < minList.Count)minList.Insert(i+1,recCell);
						else minList.Add(recCell);
					}else if(oldCell.Height < newCell.Height){
						newCell.Height -= oldCell.Height;
						newCell.Top += oldCell.Height;
					}else{
						minList.Remove(oldCell);
					}
				}
			}
			//重新构建原来Top及Height，使Top和Height连成一片
			for(int i=0; i<minList.Count;i++){
				// A filler strip is inserted from 0 to the first Top, and wherever one strip ends
				// before the next begins; strips 0/20 and 50/10 gain a filler 20/30, so the rows
				// cover the sheet without gaps.
				if(i==0 && ((PrintCell)minList[i]).Top>0){
					minList.Insert(0, new PrintCell(((PrintCell)minList[i]).Left, 0, ((PrintCell)minList[i]).Width, ((PrintCell)minList[i]).Top));
				}else if(i > 0 && ((PrintCell)minList[i-1]).Top+((PrintCell)minList[i-1]).Height < ((PrintCell)minList[i]).Top){
					minList.Insert(i, new PrintCell(((PrintCell)minList[i]).Left, ((PrintCell)minList[i-1]).Top+((PrintCell)minList[i-1]).Height, ((PrintCell)minList[i]).Width, ((PrintCell)minList[i]).Top-((PrintCell)minList[i-1]).Top-((PrintCell)minList[i-1]).Height));
				}
			}
			return minList;
		}
		//○功能 获得按宽度合并的列数集合
		public ArrayList GetMinColList(ArrayList list){
			int nLeft						= 0;	//按左边位置集合
			int nWidth						= 0;	//按宽度集合
			ArrayList minList				= new ArrayList();
			PrintCell tempCell				= null;
			while(true){
				if(!(list.Count>0)) break;
				nLeft	= ((PrintCell)list[0]).Left;
				nWidth	= ((PrintCell)list[0]).Width;
				tempCell = list[0] as PrintCell;
				foreach(PrintCell cell in list){
					if(cell.Left == nLeft){
						if(cell.Width <= nWidth) tempCell =cell;
					}
				}
				minList.Add(tempCell);
				for(int i=list.Count-1; i>=0; i--){
					if(((PrintCell)list[i]).Left == nLeft)list.RemoveAt(i);
				}
			}
			//排序以Left为基础的集合
			for(int i=0; i<minList.Count; i++){
				for(int j=i+1; j<minList.Count;j++){
					if(((PrintCell)minList[j]).Left < ((PrintCell)minList[i]).Left){
						tempCell = minList[i] as PrintCell;
						minList[i] = minList[j];
						minList[j] = tempCell;
					}
				}
			}

			PrintCell oldCell				= null;
			PrintCell newCell				= null;
			PrintCell recCell				= null;
			
			for(int i=0; i<minList.Count; i++){
				if(i == minList.Count-1){//切割最后一行
					break;
				}
				oldCell					= minList[i] as PrintCell;
				newCell					= minList[i+1] as PrintCell;
				if( newCell.Left>oldCell.Left && newCell.Left < oldCell.Left+ oldCell.Width ){
					//剪切当前
					recCell = oldCell.Copy();
					oldCell.Width = newCell.Left - oldCell.Left;
					//保持原来结构不变更新剪切下来的单元格
					recCell.Width -= oldCell.Width;
					recCell.Left += oldCell.Width;
					//判断剪切下来的单元格是否大于或者小于i下一个单元格
					if(recCell.Width > newCell.Width){
						//保持原来位置不变
						recCell.Width -= newCell.Width;
						recCell.Left		= newCell.Left + newCell.Width;
						if(i+1+1 < minList.Count)minList.Insert(i+1+1,recCell);
						else minList.Add(recCell);
					}else if(recCell.Width < newCell.Width){
						//保持原来位置不变
						newCell.Width -= recCell.Width;
						newCell.Left		= recCell.Left + recCell.Width;
						minList.Insert(i+1,recCell);
					}
				}else if(newCell.Left == oldCell.Left){
					//剪切当前
					if(oldCell.Width > newCell.Width){
						recCell = oldCell.Copy();
						recCell.Width = oldCell.Width - newCell.Width;
						recCell.Left += newCell.Width;
						minList.Remove(oldCell);
						if(i+1 < minList.Count)minList.Insert(i+1,recCell);
						else minList.Add(recCell);
					}else if(oldCell.Width < newCell.Width){
						newCell.Width -= oldCell.Width;
						newCell.Left += oldCell.Width;
					}else{
						minList.Remove(oldCell);
					}
				}
			}
			//重新构建原来Left及Width，使Left和Width连成一片
			for(int i=0; i<minList.Count;i++){
				if(i==0 && ((PrintCell)minList[i]).Left>0){
					minList.Insert(0, new PrintCell(0, ((PrintCell)minList[i]).Top, ((PrintCell)minList[i]).Left, ((PrintCell)minList[i]).Height));
				}else if(i > 0 && ((PrintCell)minList[i-1]).Left+((PrintCell)minList[i-1]).Width < ((PrintCell)minList[i]).Left){
					minList.Insert(i, new PrintCell(((PrintCell)minList[i-1]).Left+((PrintCell)minList[i-1]).Width, ((PrintCell)minList[i]).Top, ((PrintCell)minList[i]).Left-((PrintCell)minList[i-1]).Left-((PrintCell)minList[i-1]).Width, ((PrintCell)minList[i]).Height));
				}
			}
			return minList;
		}
		//○功能 颜色转换
		private string ColorToString(Color corlor){
			int r		= System.Convert.ToInt32(corlor.R);
			int g		= System.Convert.ToInt32(corlor.G);
			int b		= System.Convert.ToInt32(corlor.B);
			string strRGB= "#"+IntTo16(r)+IntTo16(g)+IntTo16(b);
			return strRGB;
		}
		//○功能 10进制转换16进制
		private string IntTo16(int x){
			int a= x/16;
			int b= x%16;
			string strA= GetHValue(a)+GetHValue(b);
			return strA;
		}
		//○功能 值转换
		private string GetHValue(int x){
			string s="";
			switch(x){
				case 10:
				{
					s="A";
					break;
				}
				case 11:
				{
					s="B";
					break;
				}
				case 12:
				{
					s="C";
					break;
				}
				case 13:
				{
					s="D";
					break;
				}
				case 14:
				{
					s="E";
					break;
				}
				case 15:
				{
					s="F";
					break;
				}
				default:
				{
					s=x.ToString();
					break;
				}
			}
			return s;
		}
		//○功能 转换字体Html
		private string GetFontHtml(Font font){
			string strHtml					= string.Format("FONT-FAMILY:{0};FONT-SIZE: {1}pt;",font.Name, font.Size);			
			if(font.Bold)strHtml			+= "FONT-WEIGHT: bold;";
			if(font.Italic)strHtml			+= "FONT-STYLE: italic;";
			if(font.Strikeout && font.Underline)
				strHtml						+= "TEXT-DECORATION: underline line-through;";
			else if (font.Strikeout)
				strHtml						+= "TEXT-DECORATION: line-through;";
			else if(font.Underline)
				strHtml						+= "TEXT-DECORATION: underline;";
			return strHtml;
		}
		//    ○功能： 写Zip文件
		private bool CreateFileToZipBuffer(ICSharpCode.SharpZipLib.Zip.ZipOutputStream zipStream, byte[] xlsBuf, string strFileName, out string strErrMsg){
			strErrMsg						= "";
			int nBufferSize					= 2048;
			int nRead						= -1;
			int nReaded						= -1;
			ICSharpCode.SharpZipLib.Zip.ZipEntry zipEntry		= null;					//压缩值
			byte[] data						= null;
			MemoryStream ms					= null;
			try{
				ms							= new MemoryStream(xlsBuf);
				zipEntry					= new ICSharpCode.SharpZipLib.Zip.ZipEntry(strFileName);
				zipStream.PutNextEntry(zipEntry);
				if(data == null) data		= new byte[nBufferSize];
				nReaded						=	ms.Read(data, 0, data.Length);
				zipStream.Write(data, 0, nReaded);
				while(nReaded < xlsBuf.Length){
					data					= new byte[nBufferSize];
					nRead					=	ms.Read(data, 0, data.Length);
					zipStream.Write(data, 0, nRead);
					nReaded +=nRead;
				}
				return true;
			}catch(Exception e){
				strErrMsg					= "创建压缩文件流失败！\r原因：" + e.Message;
				return false;
			}finally{
				zipEntry					= null;
				data						= null;
			}
		}

		//根据参数为空，重构SQL语句
		private string ModifySqlEmptyParamterInfo(string strSQL, string strParamterName, bool IsNumerical){
			if(IsNumerical) strSQL = strSQL.Replace(strParamterName, "-1 or 1=1");
			else strSQL = strSQL.Replace(strParamterName, "'1' or 1=1");
			return strSQL;
		}
	}
}
