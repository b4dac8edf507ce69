using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using RALVAZA.Windows.ReportDesigner.DesignControl;

namespace RALVAZA.Windows.ReportDesigner.Controls
{
	public enum FieldType
	{
		DataBound
	}

	/// <summary>A field's data type, coded as the report engine reads it (0 text, 1 number, 2 date).</summary>
	public enum DataType
	{
		CharacterString,
		Numerical,
		DateTime
	}

	/// <summary>
	/// Design adapter of an element with no property page of its own: keeps the element's XML as read and
	/// writes it back with the control's current position and size.
	/// </summary>
	public class ElementDesign : IDesignControl
	{
		private readonly string m_XmlName;
		private readonly string m_FieldName;
		private readonly Control m_Control;

		public ElementDesign(string xmlName, string fieldName, Control ctr)
		{
			m_XmlName = xmlName;
			m_FieldName = fieldName;
			m_Control = ctr;
		}

		public XmlElement Element { get; private set; }

		public static int Int(XmlElement el, string name, int def)
		{
			int n;
			return int.TryParse(el.GetAttribute(name), out n) ? n : def;
		}

		public void ReadInfoForXmlNode(XmlElement element)
		{
			Element = element;
			if (m_Control == null) return;
			m_Control.Bounds = new Rectangle(Int(element, "Left", m_Control.Left), Int(element, "Top", m_Control.Top),
				Int(element, "Width", m_Control.Width), Int(element, "Height", m_Control.Height));
			m_Control.Text = element["Text"] != null ? element["Text"].InnerText : element.GetAttribute("Name");
		}

		public XmlElement SaveXmlNode(XmlDocument doc)
		{
			XmlElement el = Element != null ? (XmlElement)doc.ImportNode(Element, true) : doc.CreateElement(m_XmlName);
			if (Element == null && !string.IsNullOrEmpty(m_FieldName)) el.SetAttribute("Name", m_FieldName);
			if (m_Control == null) return el;
			el.SetAttribute("Left", m_Control.Left.ToString());
			el.SetAttribute("Top", m_Control.Top.ToString());
			el.SetAttribute("Width", m_Control.Width.ToString());
			el.SetAttribute("Height", m_Control.Height.ToString());
			return el;
		}
	}

	/// <summary>An element control on a band, shown as a framed caption; its Tag is its design adapter.</summary>
	public class ReportElement : Label
	{
		public ReportElement(string xmlName, string fieldName)
		{
			BorderStyle = BorderStyle.FixedSingle;
			Text = fieldName;
			Tag = new ElementDesign(xmlName, fieldName, this);
		}
	}

	public class DataFieldText : ReportElement
	{
		public DataFieldText(string name) : base("DataFieldText", name) { }
	}

	public class ParamterFieldText : ReportElement
	{
		public ParamterFieldText(string name) : base("ParamterField", name) { }
	}

	public class SpecialFieldText : ReportElement
	{
		public SpecialFieldText(string name) : base("SpecialField", name) { }
	}

	public class ReportTextBox : ReportElement
	{
		public ReportTextBox() : base("ReportTextBox", null) { }
	}

	public class ReportImage : ReportElement
	{
		public ReportImage() : base("ReportImage", null) { }
	}

	public class Diagonal : ReportElement
	{
		public Diagonal() : base("Diagonal", null) { }
	}

	/// <summary>A cross-table grid; its cross table's definition is handed in by Init.</summary>
	public class NewGrid : ReportElement
	{
		private readonly string m_CrossTableName;

		public NewGrid(string crossTableName) : base("NewGrid", null)
		{
			m_CrossTableName = crossTableName;
		}

		public string CrossTableName
		{
			get
			{
				XmlElement el = ((ElementDesign)Tag).Element;
				return el != null ? el.GetAttribute("CrossTableName") : m_CrossTableName;
			}
		}

		public XmlDocument CrossTable { get; private set; }

		public void Init(XmlDocument crossTable)
		{
			CrossTable = crossTable;
			Text = CrossTableName;
		}
	}

	/// <summary>A line chart of a table's data, edited through YuanziLineChart.</summary>
	public class LineChart : Label
	{
		public LineChart()
		{
			BorderStyle = BorderStyle.FixedSingle;
			Title = XName = YName = DataSet = XFieldName = YFieldName = GroupName = "";
			Tag = new YuanziLineChart(this, ReportClass.DataSet.DataSet);
		}

		public bool IsPrint { get; set; }
		public string Title { get; set; }
		public string XName { get; set; }
		public string YName { get; set; }
		public string DataSet { get; set; }
		public string XFieldName { get; set; }
		public string YFieldName { get; set; }
		public string GroupName { get; set; }
	}

	/// <summary>A line on a band, drawn on the band's panel (Site) from its XML (FromX FromY ToX ToY LineWidth BackColor).</summary>
	public class Line
	{
		private Control m_Site;

		public Line()
		{
			Tag = new ElementDesign("Line", null, null);
		}

		public object Tag { get; set; }

		public Control Site
		{
			get { return m_Site; }
			set
			{
				if (m_Site != null) m_Site.Paint -= Draw;
				m_Site = value;
				if (m_Site != null) m_Site.Paint += Draw;
			}
		}

		public XmlElement SaveXmlNode(XmlDocument doc)
		{
			return ((IDesignControl)Tag).SaveXmlNode(doc);
		}

		private void Draw(object sender, PaintEventArgs e)
		{
			XmlElement el = ((ElementDesign)Tag).Element;
			if (el == null) return;
			using (Pen pen = new Pen(Color.FromArgb(ElementDesign.Int(el, "BackColor", Color.Black.ToArgb())), ElementDesign.Int(el, "LineWidth", 1)))
				e.Graphics.DrawLine(pen, ElementDesign.Int(el, "FromX", 0), ElementDesign.Int(el, "FromY", 0),
					ElementDesign.Int(el, "ToX", 0), ElementDesign.Int(el, "ToY", 0));
		}
	}
}
