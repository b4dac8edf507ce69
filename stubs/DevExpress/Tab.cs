// Stand-in for DevExpress (outside code that can't be had): the tab control, over a WinForms TabControl.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Offers only indexing, Add, AddRange and Remove, unlike the DevExpress collection, which also
    /// has Count and Clear.
    /// </summary>
    public class XtraTabPageCollection
    {
        readonly TabControl owner;
        internal XtraTabPageCollection(TabControl owner) { this.owner = owner; }

        public XtraTabPage this[int index] => (XtraTabPage)owner.TabPages[index];
        public void Add(XtraTabPage page) => owner.TabPages.Add(page);
        public void AddRange(XtraTabPage[] pages) => owner.TabPages.AddRange(pages);
        public void Remove(XtraTabPage page) => owner.TabPages.Remove(page);
    }
}
