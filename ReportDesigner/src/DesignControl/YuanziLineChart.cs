/*
 * Adapts a line chart control to a property grid and to the report's XML layout file. Each public
 * property reads straight from the wrapped chart, and each setter writes back to it and then
 * raises the global ReportClass.IsEditedDesign flag so the designer knows the layout changed.
 * SaveXmlNode and ReadInfoForXmlNode are mirror images: they use the same element and attribute
 * names, and one stores the vertical position in a shifted form that the other reverses. Every
 * member reaches through m_linechart, so the constructor must receive a non-null chart before any
 * property or method is used.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace RALVAZA.Windows.ReportDesigner.DesignControl
{
    /// <summary>
    /// 数据折线图
    /// </summary>
    public class YuanziLineChart : IDesignControl
    {

        #region 成员变量
        /// <summary>
        /// 要设置的数据折线图
        /// </summary>
        private RALVAZA.Windows.ReportDesigner.Controls.LineChart m_linechart = null;		
        /// <summary>
        /// 数据源
        /// </summary>
        private Hashtable m_DataSet = null;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="linechart">要设置的数据折线图</param>
        /// <param name="dataset">数据源</param>
        public YuanziLineChart(RALVAZA.Windows.ReportDesigner.Controls.LineChart linechart, Hashtable dataset)
        {
            // Keeps the chart by reference, so grid edits made through this wrapper change the
            // live control in the designer.
            m_linechart = linechart;
            m_DataSet = dataset;        
        }

        #region 大小与位置属性
		
        /// <summary>
        /// 报表左坐标属性
        /// </summary>
        [Category("大小与位置"),Description("左坐标")]
        public int Left
        {
            get
            {
                return m_linechart.Left;
            }
            set 
            {
                // A rejected value shows a warning, leaves the chart where it is and returns
                // before the edited flag is set. For example, -5 leaves Left unchanged. Zero is
                // accepted.
                if ( value < 0 )
                {
                    MessageBox.Show("左坐标只能输入非负整数！","报表设计器", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                

                    return;
                }

                m_linechart.Left = value;

                // Set only after a successful assignment, so the design counts as modified only
                // when the chart actually changed.
                ReportClass.IsEditedDesign = true;
            }
        }


        /// <summary>
        /// 报表顶坐标属性
        /// </summary>
        [Category("大小与位置"),Description("顶坐标")]
        public int Top
        {
            get
            {
                return m_linechart.Top;
            }
            set 
            {
                // Works like the Left check: a negative value is refused with a message, and the
                // edited flag stays untouched.
                if ( value < 0 )
                {
                    MessageBox.Show("顶坐标只能输入非负整数！","报表设计器", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }

                m_linechart.Top = value;

                ReportClass.IsEditedDesign = true;
            }
        }


        /// <summary>
        /// 报表宽度属性
        /// </summary>
        [Category("大小与位置"),Description("宽度")]
        public int Width
        {
            get
            {
                return m_linechart.Width;
            }
            set 
            {
                // A width of zero passes this test. Only negative values are refused.
                if ( value < 0 )
                {
                    MessageBox.Show("宽度只能输入非负整数！","报表设计器", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                

                    return;
                }

                m_linechart.Width = value;

                ReportClass.IsEditedDesign = true;
            }
        }

        /// <summary>
        /// 报表高度属性
        /// </summary>
        [Category("大小与位置"),Description("宽度")]
        public int Height
        {
            get
            {
                return m_linechart.Height;
            }
            set 
            {
                // Works like the width guard: zero is allowed, and a negative value is reported
                // and dropped.
                if ( value < 0 )
                {
                    MessageBox.Show("高度只能输入非负整数！","报表设计器", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                

                    return;
                }

                m_linechart.Height = value;

                ReportClass.IsEditedDesign = true;
            }
        }

        #endregion

        #region 打印属性
			
        /// <summary>
        /// 是否打印属性
        /// </summary>
        [Category("套打"),Description("是否启动套打")]
        public bool IsPrint
        {
            get
            {
                return m_linechart.IsPrint;
            }
            set 
            {
                // No validation is done here. Any bool is stored, and the design is marked as
                // edited.
                m_linechart.IsPrint = value;

                ReportClass.IsEditedDesign = true;
            }
        }

        #endregion

        #region 公用属性
       
        /// <summary>
        /// 控件名称属性
        /// </summary>
        [Category("公用"),Description("控件名称")]
        public string Name
        {
            // Has a getter only, so the name shows in the grid but cannot be changed there. It is
            // assigned only when the layout is loaded from XML.
            get
            {
                return m_linechart.Name;
            }
        }
			

        /// <summary>
        /// 图表标题属性
        /// </summary>
        [Category("公用"),Description("标题")]
        public string Title
        {
            get
            {
                return m_linechart.Title;
            }
            set
            {
                m_linechart.Title = value;

                ReportClass.IsEditedDesign = true;
            }
        }


        /// <summary>
        /// X轴标题属性
        /// </summary>
        [Category("公用"),Description("X轴名称")]
        public string XName
        {
            // Stores the X axis caption shown on the chart. It is persisted as the Name attribute
            // of the xcoordinate element.
            get
            {
                return m_linechart.XName;
            }
            set
            {
                m_linechart.XName = value;

                ReportClass.IsEditedDesign = true;
            }
        }


        /// <summary>
        /// Y轴标题属性
        /// </summary>
        [Category("公用"),Description("Y轴名称")]
        public string YName
        {
            get
            {
                return m_linechart.YName;
            }
            set 
            {
                m_linechart.YName = value;

                ReportClass.IsEditedDesign = true;
            }
        }
        #endregion

        #region 数据源属性

        /// <summary>
        /// 图表数据名属性
        /// </summary>
        [Category("数据源"),
        Description("数据表名称"),
        TypeConverter(typeof(DataTableNameConverter))]
        public string DataSet
        {
            // The TypeConverter attribute lets the grid offer table names for this property. The
            // stored value is still a plain string with no check here.
            get
            {
                return m_linechart.DataSet;
            }
            set 
            {
                m_linechart.DataSet = value;

                ReportClass.IsEditedDesign = true;
            }
        }

        /// <summary>
        /// X轴字段名称属性
        /// </summary>
        [Category("数据源"),Description("X轴字段名称")]
        public string XFieldName    
        {
            get
            {
                return m_linechart.XFieldName;
            }
            set
            {
                m_linechart.XFieldName = value;

                ReportClass.IsEditedDesign = true;
            }
        }

        /// <summary>
        /// Y轴字段名属性
        /// </summary>
        [Category("数据源"),Description("Y轴字段名称")]
        public string YFieldName
        {
            get
            {
                return m_linechart.YFieldName;
            }
            set
            {
                m_linechart.YFieldName = value;
                                     
                ReportClass.IsEditedDesign = true;
            }
        }

        /// <summary>
        /// 分组字段名属性
        /// </summary>
        [Category("数据源"),Description("分组字段名称")]
        public string GroupFieldName
        {
            get
            {
                // Exposed under the name GroupFieldName but backed by the chart's GroupName. In
                // XML it is keyed as GoupFieldName.
                return m_linechart.GroupName;
            }
            set
            {
                m_linechart.GroupName = value;
                                     
                ReportClass.IsEditedDesign = true;
            }
        }

        #endregion
    
        #region 设计类的基本方法
        /// <summary>
        /// 储存XML消息
        /// </summary>
        /// <param name="doc">XML文件</param>
        /// <returns>XMLNODE</returns>		
        public System.Xml.XmlElement SaveXmlNode(System.Xml.XmlDocument doc)
        {
            System.Xml.XmlElement xmlelmTemp = null;
            // Builds a detached element; the caller must append it to the document itself.
            System.Xml.XmlElement element = doc.CreateElement("LineChart");

            element.SetAttribute("ID",m_linechart.Name);
            element.SetAttribute("DataSet",m_linechart.DataSet);
            // The attribute key must match the one read in ReadInfoForXmlNode character for
            // character, or group names stop round-tripping.
            element.SetAttribute("GoupFieldName",m_linechart.GroupName);
            element.SetAttribute("XFieldName",m_linechart.XFieldName);
            element.SetAttribute("YFieldName",m_linechart.YFieldName);
            element.SetAttribute("Left",m_linechart.Left.ToString());
            // Stores the bottom edge rather than the top. For example, Top 50 and Height 200 are
            // written as "250", and loading subtracts Height to get 50 back.
            element.SetAttribute("Top",(m_linechart.Top+m_linechart.Height).ToString());
            // Holds the same bottom-edge value as Top. The loader here never reads it back.
            element.SetAttribute("OffsetTop",(m_linechart.Top+m_linechart.Height).ToString());
            element.SetAttribute("Width",m_linechart.Width.ToString());
            element.SetAttribute("Height",m_linechart.Height.ToString());
            // Encodes the flag as "1" or "0". On load, only "1" counts as true.
            if(m_linechart.IsPrint)
                element.SetAttribute("IsPrint","1");
            else
                element.SetAttribute("IsPrint","0");

            xmlelmTemp =  doc.CreateElement("Title");
            xmlelmTemp.InnerText = m_linechart.Title;
            element.AppendChild(xmlelmTemp);

            // An empty container is appended first so that the axis elements below can be attached
            // to it through the element indexer.
            xmlelmTemp =  doc.CreateElement("coordinate");
            element.AppendChild(xmlelmTemp);

            xmlelmTemp =  doc.CreateElement("xcoordinate");
            xmlelmTemp.SetAttribute("x","0");
            xmlelmTemp.SetAttribute("y","0");
            // The X axis length follows the chart's current width, and stroke and arrow are fixed
            // values. Changing the width therefore changes the saved axis on the next save.
            xmlelmTemp.SetAttribute("length",m_linechart.Width.ToString());
            xmlelmTemp.SetAttribute("stroke","2");
            xmlelmTemp.SetAttribute("arrow","true");
            xmlelmTemp.SetAttribute("Name",m_linechart.XName);
            // The indexer returns the first child element named coordinate, which is the one
            // appended just above.
            element["coordinate"].AppendChild(xmlelmTemp);

            xmlelmTemp =  doc.CreateElement("ycoordinate");
            xmlelmTemp.SetAttribute("x","0");
            xmlelmTemp.SetAttribute("y","0");
            // The Y axis length is taken from Height, just as the X axis uses Width.
            xmlelmTemp.SetAttribute("length",m_linechart.Height.ToString());
            xmlelmTemp.SetAttribute("stroke","2");
            xmlelmTemp.SetAttribute("arrow","true");
            xmlelmTemp.SetAttribute("Name",m_linechart.YName);			
            element["coordinate"].AppendChild(xmlelmTemp);

            return element;
        }
		
        /// <summary>
        /// 按照XML格式读取
        /// </summary>
        /// <param name="element">被读取的XMLNode</param>
        public void ReadInfoForXmlNode(System.Xml.XmlElement element)
        {
            // Restores the name that the grid cannot edit. A missing ID attribute yields an empty
            // string, not an exception.
            m_linechart.Name = element.GetAttribute("ID");
            m_linechart.DataSet = element.GetAttribute("DataSet");
            m_linechart.GroupName = element.GetAttribute("GoupFieldName");
            m_linechart.XFieldName = element.GetAttribute("XFieldName");
            m_linechart.YFieldName = element.GetAttribute("YFieldName");
            // Throws a NullReferenceException if the Title child, or later the coordinate and axis
            // children, are absent. The structure must match SaveXmlNode.
            m_linechart.Title = element["Title"].InnerText;		
            m_linechart.XName = element["coordinate"]["xcoordinate"].GetAttribute("Name");
            m_linechart.YName = element["coordinate"]["ycoordinate"].GetAttribute("Name");
            // int.Parse throws if a position or size attribute is missing or not numeric, so a
            // malformed node stops the load partway through. Fields assigned before the failing
            // line keep their new values.
            m_linechart.Left =int.Parse(element.GetAttribute("Left"));
            // Reverses the bottom-edge encoding using the Height attribute rather than the chart's
            // current height, so the order relative to the Height assignment below does not
            // matter.
            m_linechart.Top = int.Parse(element.GetAttribute("Top"))-int.Parse(element.GetAttribute("Height"));
            m_linechart.Width = int.Parse(element.GetAttribute("Width"));
            m_linechart.Height = int.Parse(element.GetAttribute("Height"));
            // Any value other than "1", including an absent attribute, turns printing off.
            if(element.GetAttribute("IsPrint")=="1")
                m_linechart.IsPrint = true;
            else
                m_linechart.IsPrint = false;
        }

        #endregion
    }
}
