/*
 * Wraps a WinForms Button so a property grid can edit it, and saves and loads it as XML. Each
 * property setter writes straight to the wrapped button or to a backing field, then sets
 * FormClass.IsEditedDesign. SaveXmlNode writes the button's values into an "Item" element and puts
 * any click script in a shared "Event" section under the document root. ReadInfoForXmlNode reads
 * the same layout back through the property setters, so ID checks and cell clamping apply on load
 * too. GetTypeDeclare produces a field declaration for the button.
 */
using System;
using System.Windows.Forms;
using RALVAZA.FormDesigner.NewControl;
using RALVAZA.FormDesigner.Editor;
using RALVAZA.FormDesigner;
using System.Xml;
using System.ComponentModel;
using System.Drawing.Design;

namespace RALVAZA.FormDesigner.DesignControl
{
    public class YuanziButton : IDesignControl
    {
        /// <summary>
        /// Every geometry and text property reads and writes this button directly; the constructor
        /// does not check it for null.
        /// </summary>
        private Button button = null;

        /// <summary>
        /// These three strings exist only on this wrapper and are never applied to the button; they
        /// start empty and are simply saved and loaded as text.
        /// </summary>
        string m_strBSWidth = "";
        string m_strBSHeight = "";
        string m_strToolTip = "";

        /// <summary>
        /// Stays null until the OnClick getter or ReadInfoForXmlNode creates it; the ID setter
        /// keeps its Name in step with the button's name.
        /// </summary>
        EventScriptText m_EventScriptText = null;

        public YuanziButton(Button b)
        {
            button = b;
        }

        [Browsable(false)]
        public Control ControlSite
        {
            get { return button; }
        }

        [Category("基本属性")]
        [Description("控件标识")]
        public string ID
        {
            get { return button.Name; }
            set
            {
                // A rejected value (blank, "DesignForm", or a name another control in the form
                // already uses) only shows a warning and leaves the current name unchanged; a null
                // value would throw on Trim.
                if (value.Trim() == "")
                {
                    MessageBox.Show("ID不能为空！", "表单设计器", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (value.Trim() == "DesignForm")
                {
                    MessageBox.Show("ID不能设置为：DesignForm！", "表单设计器", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (FormClass.TestNameSame(FormClass.TopFormCtrl, button, value.Trim()))
                {
                    MessageBox.Show("当前表单中已经存在同名的控件，请重新命名当前控件！",
                        "表单设计器", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Runs before button.Name is reassigned, so FormClass still sees the old name
                    // alongside the new one.
                    FormClass.ChangeCurrentControlName(button.Name, value);

                    if (m_EventScriptText != null)
                        m_EventScriptText.Name = value;
                    button.Name = value;
                    FormClass.IsEditedDesign = true;
                }
            }
        }

        [Category("基本属性")]
        [Description("左边位置")]
        public int Left
        {
            get { return button.Left; }
            set
            {
                // Negative positions are ignored silently; outside a TableCell there is no upper
                // limit.
                if (value < 0) return;
                if (button.Parent is TableCell)
                {
                    // Keeps the right edge inside the cell: cell width 100, button width 30, value
                    // 80 gives 80+30=110, not under 100, so value becomes 100-30-1=69.
                    if (!(value + button.Width < button.Parent.Width))
                        value = button.Parent.Width - button.Width - 1;
                }
                button.Left = value;
                FormClass.IsEditedDesign = true;
            }
        }

        [Category("基本属性")]
        [Description("顶点位置")]
        public int Top
        {
            get { return button.Top; }
            set
            {
                // Same rules as Left, applied vertically against the cell's height.
                if (value < 0) return;
                if (button.Parent is TableCell)
                {
                    if (!(value + button.Height < button.Parent.Height))
                        value = button.Parent.Height - button.Height - 1;
                }
                button.Top = value;
                FormClass.IsEditedDesign = true;
            }
        }

        [Category("基本属性")]
        [Description("宽度")]
        public int Width
        {
            get { return button.Width; }
            set
            {
                if (value < 0) return;
                int n = value;
                if (button.Parent is TableCell)
                {
                    // The size is capped first, then the position is moved so the whole button
                    // fits: cell width 100, Left 50, value 120 gives n=98, and since 98+50 is not
                    // under 100, Left becomes 100-98-1=1.
                    if (!(n < button.Parent.Width))
                        n = button.Parent.Width - 2;
                    if (!(n + button.Left < button.Parent.Width))
                        button.Left = button.Parent.Width - n - 1;
                }
                button.Width = n;
                FormClass.IsEditedDesign = true;
            }
        }

        [Category("基本属性")]
        [Description("高度")]
        public int Height
        {
            get { return button.Height; }
            set
            {
                if (value < 0) return;
                int n = value;
                // Mirrors Width: the height is capped to the cell height minus 2, then Top is
                // pulled up if the bottom would overflow.
                if (button.Parent is TableCell)
                {
                    if (!(n < button.Parent.Height))
                        n = button.Parent.Height - 2;
                    if (!(n + button.Top < button.Parent.Height))
                        button.Top = button.Parent.Height - n - 1;
                }
                button.Height = n;
                FormClass.IsEditedDesign = true;
            }
        }

        [Category("基本属性")]
        [Description("文本")]
        public string Text
        {
            get { return button.Text; }
            set
            {
                button.Text = value;
                FormClass.IsEditedDesign = true;
            }
        }

        [Category("基本属性")]
        [Description("鼠标悬停在控件上时显示的工具提示")]
        public string ToolTip
        {
            get { return m_strToolTip; }
            set
            {
                m_strToolTip = value;
                FormClass.IsEditedDesign = true;
            }
        }

        [Category("BS属性")]
        [Description("BS宽度")]
        [Browsable(false)]
        public string BSWidth
        {
            get { return m_strBSWidth; }
            set
            {
                m_strBSWidth = value;
                FormClass.IsEditedDesign = true;
            }
        }

        [Category("BS属性")]
        [Description("BS高度")]
        [Browsable(false)]
        public string BSHeight
        {
            get { return m_strBSHeight; }
            set
            {
                m_strBSHeight = value;
                FormClass.IsEditedDesign = true;
            }
        }

        [Category("事件")]
        [Description("单击事件：单击控件时产生的动作")]
        [Editor(typeof(UIFormScriptEditor), typeof(UITypeEditor))]
        public EventScriptText OnClick
        {
            get
            {
                // Reading the property creates the script object with EventID 1, named after the
                // button's current name, so just viewing it in the grid makes it non-null.
                if (m_EventScriptText == null)
                {
                    m_EventScriptText = new EventScriptText(1);
                    m_EventScriptText.Name = button.Name;
                    m_EventScriptText.Description = "单击事件";
                }
                return m_EventScriptText;
            }
            set
            {
                // Accepts null, which clears the click script.
                m_EventScriptText = value;
                FormClass.IsEditedDesign = true;
            }
        }

        public void SaveXmlNode(XmlDocument doc, ref XmlNode TopNode) // XmlNode 表示XML文档中的单个节点
        {
            XmlNode node = null;
            XmlAttribute attr = null;
            // When the caller passes null, a new "Item" element tagged Name="Button" is built and
            // returned through the ref parameter; it is not attached to doc here, so the caller
            // must insert it.
            if (TopNode == null) //如果添加时的根节点本身为空
            {
                TopNode = doc.CreateElement("Item");
                attr = doc.CreateAttribute("Name");
                attr.InnerText = "Button";
                TopNode.Attributes.Append(attr);
            }
            // Existing attributes and child elements are reused and overwritten, so saving into
            // the same node again does not duplicate the fields.
            if (TopNode.Attributes.GetNamedItem("ID") == null)
            {
                attr = doc.CreateAttribute("ID");
                TopNode.Attributes.Append(attr);
            }
            TopNode.Attributes.GetNamedItem("ID").InnerText = ID;
            if (TopNode["Left"] == null)
            {
                node = doc.CreateElement("Left");
                TopNode.AppendChild(node);
            }
            TopNode["Left"].InnerText = Left.ToString();
            if (TopNode["Top"] == null)
            {
                node = doc.CreateElement("Top");
                TopNode.AppendChild(node);
            }
            TopNode["Top"].InnerText = Top.ToString();

            if (TopNode["Width"] == null)
            {
                node = doc.CreateElement("Width");
                TopNode.AppendChild(node);
            }
            TopNode["Width"].InnerText = Width.ToString();
            if (TopNode["Height"] == null)
            {
                node = doc.CreateElement("Height");
                node.InnerText = Height.ToString();
                TopNode.AppendChild(node);
            }
            TopNode["Height"].InnerText = Height.ToString();
            
            if (TopNode["Text"] == null)
            {
                node = doc.CreateElement("Text");
                TopNode.AppendChild(node);
            }
            TopNode["Text"].InnerText = Text;
            if (TopNode["ToolTip"] == null)
            {
                node = doc.CreateElement("ToolTip");
                TopNode.AppendChild(node);
            }
            TopNode["ToolTip"].InnerText = ToolTip;

            if (TopNode["BSWidth"] == null)
            {
                node = doc.CreateElement("BSWidth");
                TopNode.AppendChild(node);
            }
            TopNode["BSWidth"].InnerText = m_strBSWidth;
            if (TopNode["BSHeight"] == null)
            {
                node = doc.CreateElement("BSHeight");
                TopNode.AppendChild(node);
            }
            TopNode["BSHeight"].InnerText = m_strBSHeight;

            XmlElement item;
            XmlCDataSection cData;
            // The script is written only when its text is not blank; ScriptText must not be null
            // because Trim is called on it.
            if (m_EventScriptText != null && m_EventScriptText.ScriptText.Trim() != "")
            {
                // DocumentElement:获取XmlDocument的根XmlElement
                if (doc.DocumentElement["Event"] == null)
                    doc.DocumentElement.AppendChild(doc.CreateElement("Event"));
                item = doc.CreateElement("Item");
                item.SetAttribute("Name", ID);
                item.SetAttribute("EventID", m_EventScriptText.EventID.ToString());
                item.SetAttribute("Description", m_EventScriptText.Description);
                item.SetAttribute("ControlList", m_EventScriptText.ControlList);
                // A CDATA section keeps the script text as written, without escaping markup
                // characters.
                cData = doc.CreateCDataSection(m_EventScriptText.ScriptText);
                item.AppendChild(cData);
                doc.DocumentElement["Event"].AppendChild(item);
            }
        }

        public void ReadInfoForXmlNode(XmlNode Node)
        {
            // Nodes for other control kinds are skipped; a node without a Name attribute throws
            // here.
            if (Node.Attributes.GetNamedItem("Name").InnerText != "Button")
                return;

            if (Node.Attributes.GetNamedItem("ID") != null)
            {
                // Goes through the ID setter, so a clashing or invalid name only brings up a
                // warning and the old name stays in use for the event lookup below.
                ID = Node.Attributes.GetNamedItem("ID").InnerText;
            }
            if (Node["Left"] != null)
            {
                // int.Parse throws on non-numeric text; Left and Top are set before Width and
                // Height, which may move them again to fit a TableCell.
                Left = int.Parse(Node["Left"].InnerText);
            }
            if (Node["Top"] != null)
            {
                Top = int.Parse(Node["Top"].InnerText);
            }
            if (Node["Width"] != null)
            {
                Width = int.Parse(Node["Width"].InnerText);
            }
            if (Node["Height"] != null)
            {
                Height = int.Parse(Node["Height"].InnerText);
            }
            if (Node["Text"] != null)
            {
                Text = Node["Text"].InnerText;
            }
            if (Node["ToolTip"] != null)
            {
                ToolTip = Node["ToolTip"].InnerText;
            }
            if (Node["BSWidth"] != null)
            {
                // Assigned to the fields directly, without the property setters; the earlier
                // setters have already set IsEditedDesign.
                m_strBSWidth = Node["BSWidth"].InnerText;
            }
            if (Node["BSHeight"] != null)
            {
                m_strBSHeight = Node["BSHeight"].InnerText;
            }
            if (Node.OwnerDocument.DocumentElement["Event"] != null)
            {
                // Every event item whose Name equals the ID updates the same object, so the last
                // match in the document wins.
                foreach (XmlNode item in Node.OwnerDocument.DocumentElement["Event"].ChildNodes)
                {
                    if (item.Attributes.GetNamedItem("Name").InnerText == ID)
                    {
                        if (m_EventScriptText == null)
                            m_EventScriptText = new EventScriptText(int.Parse(item.Attributes.GetNamedItem("EventID").InnerText));
                        m_EventScriptText.Name = ID;
                        m_EventScriptText.Description = item.Attributes.GetNamedItem("Description").InnerText;
                        // InnerText returns the text of the CDATA section written by SaveXmlNode.
                        m_EventScriptText.ScriptText = item.InnerText;
                        m_EventScriptText.ControlList = item.Attributes.GetNamedItem("ControlList").InnerText;
                    }
                }
            }
        }

        public string GetTypeDeclare(string strSpace)
        {
            // With strSpace of four spaces and ID "btnOK" this yields "    private
            // System.Windows.Forms.Button  btnOK;" followed by CRLF, with two spaces before the
            // name.
            return strSpace + "private System.Windows.Forms.Button  " + ID + ";" + "\r\n";
        }
    }
}
