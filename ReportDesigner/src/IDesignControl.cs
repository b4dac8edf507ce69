using System.Xml;

namespace RALVAZA.Windows.ReportDesigner
{
	/// <summary>A report element's or band's design adapter: its part of the report XML.</summary>
	public interface IDesignControl
	{
		XmlElement SaveXmlNode(XmlDocument doc);
		void ReadInfoForXmlNode(XmlElement element);
	}
}
