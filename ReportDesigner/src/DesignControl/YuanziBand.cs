/*
 * Wraps a report Band for two jobs: showing a few of its settings in a property grid, and writing
 * or reading the band as XML. The AutoHeight and RestrainBand setters change the band and set
 * ReportClass.IsEditedDesign, so the design is flagged as changed. SaveXmlNode writes a "Band"
 * element with the band's attributes, then a "PrintElements" child. That child holds the XML of
 * every panel control whose Tag is an IDesignControl, followed by every Line in LineList.
 * ReadInfoForXmlNode does the reverse. It sets the band's fields, then rebuilds each child element
 * as a control on BandPanel or, for lines, as an entry in LineList. Each new control is wired to
 * the band's mouse handlers.
 */
using System.ComponentModel;
using System.Windows.Forms;
using RALVAZA.Windows.ReportDesigner.Controls;
using System.Xml;

namespace RALVAZA.Windows.ReportDesigner.DesignControl
{
	/// <summary>
	/// YuanziBand
	/// </summary>
	public class YuanziBand:IDesignControl
	{
		/// <summary>
		/// Every property and XML method reads or writes this band, so the constructor must be
		/// given a non-null band.
		/// </summary>
		private Band m_Band=null;

		public YuanziBand(Band band)
		{
			m_Band=band;
		}
		
		#region 属性
		[Description("控件名称"),Category("基本属性")] 
		public string Name
		{
			// Name and Height have getters only, so the property grid shows them as read-only. The
			// name changes only through ReadInfoForXmlNode.
			get{return m_Band.Name;}
		}
		[Category("基本属性"),Description("节高度")] 
		public int Height
		{
			get{return m_Band.Height;}
		}
		[Category("基本属性"),Description("适应节高度")] 
		public bool AutoHeight
		{
			get{return m_Band.IsAutoSize;}
			set
			{
				m_Band.IsAutoSize=value;
				// Marks the design as edited, so any change made through the grid counts as a
				// change to the report.
				ReportClass.IsEditedDesign=true;
			}
		}
		[Description("抑制节显示"),Category("基本属性")] 
		public bool RestrainBand
		{
			get{return m_Band.IsRestrainBand;}
			set
			{
				m_Band.IsRestrainBand=value;
				ReportClass.IsEditedDesign=true;
			}
		}
		#endregion

		#region  XML初始化
		#region 保存XML
		/// <summary>
		/// Returns the band element without attaching it. The caller decides where it goes in the
		/// document.
		/// </summary>
		public XmlElement SaveXmlNode(XmlDocument doc)
		{
			XmlElement nodeBand=null;
			XmlElement nodeDocument=doc.CreateElement("Band");
			nodeDocument.SetAttribute("ID",m_Band.Name);
			// Band types map to the strings "0" to "4" in declaration order. ReadInfoForXmlNode
			// uses the same mapping. A type outside these five writes no BandType attribute.
			if(m_Band.ReportBandType==BandType.ReportHeader)
			{
				nodeDocument.SetAttribute("BandType","0");
			}
			else if(m_Band.ReportBandType==BandType.PageHeader)
			{
				nodeDocument.SetAttribute("BandType","1");
			}
			else if(m_Band.ReportBandType==BandType.PageDetails)
			{
				nodeDocument.SetAttribute("BandType","2");
			}
			else if(m_Band.ReportBandType==BandType.PageFoot)
			{
				nodeDocument.SetAttribute("BandType","3");
			}
			else if(m_Band.ReportBandType==BandType.ReportFoot)
			{
				nodeDocument.SetAttribute("BandType","4");
			}
			nodeDocument.SetAttribute("Top",m_Band.Top.ToString());
			// Height is read from BandPanel, not from the band, so the saved value is the panel's
			// height.
			nodeDocument.SetAttribute("Height",m_Band.BandPanel.Height.ToString());
			if(m_Band.IsAutoSize)
				nodeDocument.SetAttribute("IsAutoSize","1");
			else
				nodeDocument.SetAttribute("IsAutoSize","0");
			if(m_Band.IsRestrainBand)
				nodeDocument.SetAttribute("IsRestrainBand","1");
			else
				nodeDocument.SetAttribute("IsRestrainBand","0");
			
			// The empty PrintElements element is appended before any children, so the
			// nodeDocument["PrintElements"] lookups below find it. If the band has no children,
			// the element stays empty but is still present, which the reader requires.
			nodeBand=doc.CreateElement("PrintElements"); 
			nodeDocument.AppendChild(nodeBand);
			foreach(Control ctr in m_Band.BandPanel.Controls) 
			{
				// Controls whose Tag is not an IDesignControl are skipped, and so is any control
				// whose save returns null.
				if(ctr.Tag is IDesignControl)
				{
					nodeBand=(ctr.Tag as IDesignControl).SaveXmlNode(doc);
					if(nodeBand!=null)
						nodeDocument["PrintElements"].AppendChild(nodeBand);
				}
			}
			// Lines are kept in LineList rather than among the panel's controls, so they are
			// written separately. They always come after the controls, and their result is
			// appended without a null check.
			foreach (Line l in m_Band.LineList) 
			{
				nodeBand=l.SaveXmlNode(doc);
				nodeDocument["PrintElements"].AppendChild(nodeBand);
			}

			return nodeDocument;
		}
		#endregion
		#region 读取XML
		/// <summary>
		/// Expects an element in the format that SaveXmlNode writes.
		/// </summary>
		public void ReadInfoForXmlNode(XmlElement element)
		{
			m_Band.Name=element.GetAttribute("ID");
			// A BandType value outside "0" to "4", or no BandType at all, leaves the band's
			// current type unchanged.
			if(element.GetAttribute("BandType")=="0")
			{
				m_Band.ReportBandType=BandType.ReportHeader;
			}
			else if(element.GetAttribute("BandType")=="1")
			{
				m_Band.ReportBandType=BandType.PageHeader;
			}
			else if(element.GetAttribute("BandType")=="2")
			{
				m_Band.ReportBandType=BandType.PageDetails;
			}
			else if(element.GetAttribute("BandType")=="3")
			{
				m_Band.ReportBandType=BandType.PageFoot;
			}
			else if(element.GetAttribute("BandType")=="4")
			{
				m_Band.ReportBandType=BandType.ReportFoot;
			}
			// Top and Height are required. int.Parse throws if either is missing or not numeric,
			// and the band is then left partly updated.
			m_Band.Top=int.Parse(element.GetAttribute("Top"));
			m_Band.Height=int.Parse(element.GetAttribute("Height"));
			// Width is not stored in the XML. It is always copied from the band's parent, so the
			// parent must be set before this is called.
			m_Band.Width=m_Band.Parent.Width;
			m_Band.IsAutoSize=element.GetAttribute("IsAutoSize")=="1";
			
			// IsRestrainBand is optional. If it is absent, the band keeps its current setting.
			// IsAutoSize is read without a check, so a missing value counts as false.
			if(element.HasAttribute("IsRestrainBand"))
				m_Band.IsRestrainBand=element.GetAttribute("IsRestrainBand")=="1";

			//从XML格式里读取节内包括的控件，并把控件增加到节中
			DataFieldText ctr=null;
			ParamterFieldText ctrParamterField=null;
			SpecialFieldText ctrSpecialField=null;
			ReportTextBox ctrReport=null;
			ReportImage ctrImage=null;
			Line ctrLine=null;
			LineChart ctrLineChart=null;
			Diagonal ctrDiagonal=null;
			NewGrid ctrNewGrid = null;
			XmlElement el=null;
			// PrintElements must exist, or the lookup returns null and the loop throws. Its
			// children must all be elements, because the cast below fails on any other node type.
			foreach (XmlNode nd in element["PrintElements"].ChildNodes)
			{
				el=(XmlElement)nd;
				// Element names not listed below are ignored, so those children are not loaded.
				switch(el.Name)
				{
					// A Line gets its Site set to the panel instead of being added to Controls,
					// and it goes into LineList. This matches how SaveXmlNode writes lines.
					case "Line":
						ctrLine=new Line();
						ctrLine.Site=m_Band.BandPanel;
						(ctrLine.Tag as IDesignControl).ReadInfoForXmlNode(el);
						m_Band.LineList.Add(ctrLine);
						break;
					case "DataFieldText":
						// Only DataFieldText takes its constructor argument from the XML, using
						// the Name attribute. The other types start from an empty string or no
						// argument and then read their state from the element.
						ctr=new DataFieldText(nd.Attributes.GetNamedItem("Name").InnerText);
						m_Band.BandPanel.Controls.Add(ctr);
						(ctr.Tag as IDesignControl).ReadInfoForXmlNode(el);
						// Connects the new control to the band's ChildControl mouse handlers.
						// Every control-based case below repeats this, but lines do not get it.
						ctr.MouseDown+=new MouseEventHandler(m_Band.ChildControl_MouseDown);
						ctr.MouseMove+=new MouseEventHandler(m_Band.ChildControl_MouseMove);
						ctr.MouseUp+=new MouseEventHandler(m_Band.ChildControl_MouseUp);
						break;
					case "ParamterField":
						ctrParamterField=new ParamterFieldText("");
						m_Band.BandPanel.Controls.Add(ctrParamterField);
						(ctrParamterField.Tag as IDesignControl).ReadInfoForXmlNode(el);
						ctrParamterField.MouseDown+=new MouseEventHandler(m_Band.ChildControl_MouseDown);
						ctrParamterField.MouseMove+=new MouseEventHandler(m_Band.ChildControl_MouseMove);
						ctrParamterField.MouseUp+=new MouseEventHandler(m_Band.ChildControl_MouseUp);
						break;
					case "SpecialField":						
						ctrSpecialField=new SpecialFieldText("");
						m_Band.BandPanel.Controls.Add(ctrSpecialField);
						(ctrSpecialField.Tag as IDesignControl).ReadInfoForXmlNode(el);
						ctrSpecialField.MouseDown+=new MouseEventHandler(m_Band.ChildControl_MouseDown);
						ctrSpecialField.MouseMove+=new MouseEventHandler(m_Band.ChildControl_MouseMove);
						ctrSpecialField.MouseUp+=new MouseEventHandler(m_Band.ChildControl_MouseUp);
						break;
					case "ReportTextBox":
						ctrReport=new ReportTextBox();
						m_Band.BandPanel.Controls.Add(ctrReport);
						(ctrReport.Tag as IDesignControl).ReadInfoForXmlNode(el);
						ctrReport.MouseDown+=new MouseEventHandler(m_Band.ChildControl_MouseDown);
						ctrReport.MouseMove+=new MouseEventHandler(m_Band.ChildControl_MouseMove);
						ctrReport.MouseUp+=new MouseEventHandler(m_Band.ChildControl_MouseUp);
						break;
					case "Diagonal":
						ctrDiagonal=new Diagonal();
						m_Band.BandPanel.Controls.Add(ctrDiagonal);
						(ctrDiagonal.Tag as IDesignControl).ReadInfoForXmlNode(el);
						ctrDiagonal.MouseDown+=new MouseEventHandler(m_Band.ChildControl_MouseDown);
						ctrDiagonal.MouseMove+=new MouseEventHandler(m_Band.ChildControl_MouseMove);
						ctrDiagonal.MouseUp+=new MouseEventHandler(m_Band.ChildControl_MouseUp);
						break;
					case "ReportImage":
						ctrImage=new ReportImage();
						m_Band.BandPanel.Controls.Add(ctrImage);
						(ctrImage.Tag as IDesignControl).ReadInfoForXmlNode(el);
						ctrImage.MouseDown+=new MouseEventHandler(m_Band.ChildControl_MouseDown);
						ctrImage.MouseMove+=new MouseEventHandler(m_Band.ChildControl_MouseMove);
						ctrImage.MouseUp+=new MouseEventHandler(m_Band.ChildControl_MouseUp);
						break;
					case "LineChart":
						ctrLineChart=new LineChart();
						m_Band.BandPanel.Controls.Add(ctrLineChart);
						(ctrLineChart.Tag as IDesignControl).ReadInfoForXmlNode(el);
						ctrLineChart.MouseDown+=new MouseEventHandler(m_Band.ChildControl_MouseDown);
						ctrLineChart.MouseMove+=new MouseEventHandler(m_Band.ChildControl_MouseMove);
						ctrLineChart.MouseUp+=new MouseEventHandler(m_Band.ChildControl_MouseUp);
						break;
					case "NewGrid":
						ctrNewGrid = new NewGrid("");
						m_Band.BandPanel.Controls.Add(ctrNewGrid);
						(ctrNewGrid.Tag as IDesignControl).ReadInfoForXmlNode(el);
						ctrNewGrid.MouseDown+=new MouseEventHandler(m_Band.ChildControl_MouseDown);
						ctrNewGrid.MouseMove+=new MouseEventHandler(m_Band.ChildControl_MouseMove);
						ctrNewGrid.MouseUp+=new MouseEventHandler(m_Band.ChildControl_MouseUp);

						// After the grid has read its CrossTableName, it is initialised from the
						// matching entry in the report's CrossTableList, if one exists. The value
						// is cast with "as", so an entry that is not an XmlDocument reaches Init
						// as null. If there is no entry, the grid keeps only what it read from the
						// XML.
						if(ReportClass.DataSet.CrossTableList.ContainsKey(ctrNewGrid.CrossTableName))
						{
							ctrNewGrid.Init(ReportClass.DataSet.CrossTableList[ctrNewGrid.CrossTableName] as XmlDocument);
						}
						break;
				}
			}

		}
		#endregion
		#endregion

	}
}
