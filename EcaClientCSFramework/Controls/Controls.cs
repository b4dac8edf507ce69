using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EcaClientCSFramework.Resource
{
    /// <summary>The framework's toolbar and status images by key. The pictures can't be had: every key gives a blank
    /// placeholder.</summary>
    public static class Images
    {
        public static Image GetImage(string key)
        {
            return new Bitmap(16, 16);
        }
    }
}

namespace EcaClientCSFramework.Controls
{
    /// <summary>A window with a toolbar at its top.</summary>
    public class ECAToolStripForm : Form
    {
        private ToolStrip _toolStrip;

        public virtual ToolStrip ToolStrip
        {
            get
            {
                if (_toolStrip == null)
                {
                    _toolStrip = new ToolStrip { Name = "toolStrip", Dock = DockStyle.Top };
                    Controls.Add(_toolStrip);
                }
                return _toolStrip;
            }
        }
    }

    /// <summary>What a list control built from a layout carries in its Tag: its field and the business type (dictionary
    /// view) whose rows fill it, and the dependent list it refills (RelControlName) when IsLookUpControl.</summary>
    public abstract class AbstractECAListControl
    {
        public Control ControlSite { get; set; }
        public string DataField { get; set; }
        public string DictViewID { get; set; }
        public string DictFilter { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string LookUpField { get; set; }
        public string RelControlName { get; set; }
        public string RelPropertyName { get; set; }
        public bool IsLookUpControl { get; set; }
    }

    /// <summary>The Tag of a layout's combo box; IsUseText binds the field to the shown text instead of the value.</summary>
    public class ECAComboBox : AbstractECAListControl
    {
        public bool IsUseText { get; set; }

        public string Text
        {
            get { return ControlSite.Text; }
            set { ControlSite.Text = value; }
        }

        public ComboBoxStyle DropDownStyle
        {
            get { return ((ComboBox)ControlSite).DropDownStyle; }
            set { ((ComboBox)ControlSite).DropDownStyle = value; }
        }
    }

    /// <summary>The Tag of a layout's list box or checked list box.</summary>
    public class ECAListBox : AbstractECAListControl { }

    /// <summary>A fixed item of a layout's list control (&lt;Item Text Value/&gt;).</summary>
    public class NewComboxItem
    {
        public NewComboxItem(string text, string value) { Text = text; Value = value; }
        public string Text { get; set; }
        public string Value { get; set; }
        public override string ToString() { return Text; }
    }

    /// <summary>The Tag of a layout's sub-grid: the rows of business type DictViewID under Filter, where {Field} stands
    /// for that field of the form's row.</summary>
    public class ECAGridView
    {
        public DataGridView Grid { get; set; }
        public string DictViewID { get; set; }
        public string Filter { get; set; }
        public IBizData BizData { get; set; }
    }

    /// <summary>The record count under a list.</summary>
    public class ucPageNav : UserControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        private int _count;

        public ucPageNav()
        {
            Height = 24;
            Controls.Add(_label);
        }

        public int RecordCount
        {
            get { return _count; }
            set { _count = value; _label.Text = "共 " + value + " 条记录"; }
        }
    }
}

namespace EcaClientCSFramework.CSView
{
    /// <summary>A field of a list's query panel.</summary>
    public class QueryColInfo
    {
        public string FieldName { get; set; }
        public string AliasName { get; set; }
        public string Caption { get; set; }
        public string LookUp { get; set; }
    }

    public class QueryInfo
    {
        public List<QueryColInfo> Cols { get; } = new List<QueryColInfo>();

        /// <summary>The query field of that name (with or without its table), or null.</summary>
        public QueryColInfo ColByFieldName(string name)
        {
            return Cols.FirstOrDefault(c => string.Equals(c.FieldName, name, System.StringComparison.OrdinalIgnoreCase)
                || c.FieldName.ToUpper().EndsWith("." + name.ToUpper()));
        }
    }

    public class OrderColInfo
    {
        public string FieldName { get; set; }
    }

    /// <summary>What a list's grid view carries in its Tag.</summary>
    public class ListViewConfig
    {
        public QueryInfo QueryInfo { get; } = new QueryInfo();
    }
}

namespace EcaClientCSFramework.CSForm
{
    /// <summary>The colours and images of the client's skin.</summary>
    public static class SMClientSKin
    {
        public static Color FormBackColor { get { return Color.FromArgb(222, 235, 250); } }
        public static Image FormToolStripBackImage { get { return Resource.Images.GetImage("ToolStripBack"); } }
        public static string GridSkinName { get { return "Money Twins"; } }
        public static Image QueryButtonImg { get { return Resource.Images.GetImage("Query"); } }
    }
}

namespace EcaClientCSFramework
{
    /// <summary>A change of a deal-box item (the home page's counts).</summary>
    public class DealBoxItemInfo { }

    /// <summary>The home page that the main window keeps open.</summary>
    public interface IDealBox
    {
        void UpdateNode(DealBoxItemInfo info);
        TreeNodeMouseClickEventHandler AfterClick { get; set; }
    }
}
