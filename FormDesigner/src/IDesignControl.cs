using System.Windows.Forms;
using System.Xml;

namespace RALVAZA.FormDesigner
{
	/// <summary>
	/// A control's design adapter, shown in the property grid: the control it wraps, its part of the form XML
	/// and its declaration in the generated code.
	/// </summary>
	public interface IDesignControl
	{
		Control ControlSite { get; }
		void SaveXmlNode(XmlDocument doc, ref XmlNode TopNode);
		void ReadInfoForXmlNode(XmlNode Node);
		string GetTypeDeclare(string strSpace);
	}
}
