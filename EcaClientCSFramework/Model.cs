using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace EcaClientCSFramework
{
    /// <summary>The business model: every Model/*.xml beside the program (one file per part), read again when the files
    /// change. Root
    /// &lt;Model&gt; holds:
    /// &lt;BizType ID Code Name Table Key Sql Filter OrderBy WinFrmFullName FormType AddFormID AddFormName EditFormID
    /// EditFormName&gt; with &lt;Col Field Alias Caption Width Visible LookUp Query/&gt; and the layouts &lt;FormControls&gt;,
    /// &lt;AddFormControls&gt;, &lt;EditFormControls&gt;; &lt;LookupTable ID Sql ValueField TextField/&gt;;
    /// &lt;Nav ID Code Name Parent BizType WinFrmFullName/&gt;; &lt;Resource Name Kind File/&gt; (File relative to Model/).</summary>
    public static class ModelStore
    {
        private static List<XElement> _items;
        private static string _files;

        public static string Folder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Model"); }
        }

        private static IEnumerable<XElement> Items(string kind)
        {
            string[] files = Directory.GetFiles(Folder, "*.xml").OrderBy(f => f, StringComparer.Ordinal).ToArray();
            string stamp = string.Join("|", files.Select(f => f + File.GetLastWriteTimeUtc(f).Ticks));
            if (stamp != _files)
            {
                _items = files.SelectMany(f => XDocument.Load(f).Root.Elements()).ToList();
                _files = stamp;
            }
            return _items.Where(e => e.Name.LocalName == kind);
        }

        private static XElement Find(string kind, string id)
        {
            return Items(kind).FirstOrDefault(e => string.Equals(Attr(e, "ID"), id, StringComparison.OrdinalIgnoreCase));
        }

        internal static string Attr(XElement e, string name)
        {
            XAttribute a = e.Attribute(name);
            return a == null || a.Value == "" ? null : a.Value;
        }

        /// <summary>A fresh copy of a business type (screens change their copy's node), or null. A part's file may add
        /// to a type of an earlier file by repeating its ID: its attributes win, its elements are added.</summary>
        public static BizTypeInfo GetBizType(string id)
        {
            var parts = Items("BizType").Where(e => string.Equals(Attr(e, "ID"), id, StringComparison.OrdinalIgnoreCase)).ToList();
            if (parts.Count == 0) return null;
            var merged = new XElement("BizType");
            foreach (XElement e in parts)
            {
                foreach (XAttribute a in e.Attributes()) merged.SetAttributeValue(a.Name, a.Value);
                merged.Add(e.Elements());
            }
            return new BizTypeInfo(merged);
        }

        public static LookupTableInfo GetLookupTable(string id)
        {
            XElement e = Find("LookupTable", id);
            return e == null ? null : new LookupTableInfo
            { ID = Attr(e, "ID"), Sql = Attr(e, "Sql"), ValueField = Attr(e, "ValueField"), TextField = Attr(e, "TextField") };
        }

        /// <summary>The navigation tree: the nodes without a parent, each with its children, in file order.</summary>
        public static List<NavNode> GetNavigation()
        {
            var all = Items("Nav").Select(e => new NavNode(e)).ToList();
            foreach (NavNode n in all)
                if (n.ParentID != null) all.First(p => p.BizNav.ID == n.ParentID).Children.Add(n);
            return all.Where(n => n.ParentID == null).ToList();
        }

        internal static string GetResourceFile(string name, string kind)
        {
            XElement e = Items("Resource").FirstOrDefault(r => Attr(r, "Name") == name && Attr(r, "Kind") == kind);
            return e == null ? null : Path.Combine(Folder, Attr(e, "File"));
        }
    }

    public class ObjectBaseInfo
    {
        public string ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public enum FormType { ftList, ftEditor, ListForm = ftList, ViewForm = ftEditor }

    /// <summary>How a business type is shown: its screen class, the node filter, toolbar and form layouts.</summary>
    public class BizNode : ObjectBaseInfo
    {
        public string WinFrmFullName { get; set; }
        public FormType FormType { get; set; }
        public string Filter { get; set; }
        public string FormControls { get; set; }
        public string AddFormID { get; set; }
        public string AddFormName { get; set; }
        public string AddFormControls { get; set; }
        public string EditFormID { get; set; }
        public string EditFormName { get; set; }
        public string EditFormControls { get; set; }
    }

    /// <summary>A business type: its rows come from Sql (or the whole Table) under Filter, are saved to Table by Key.</summary>
    public class BizTypeInfo : ObjectBaseInfo
    {
        public BizTypeInfo() { BizNode = new BizNode(); Cols = NewCols(); }

        internal BizTypeInfo(XElement e)
        {
            Func<string, string> layout = n => e.Element(n) == null ? null : e.Element(n).ToString();
            Func<string, string> a = n => ModelStore.Attr(e, n);
            ID = a("ID"); Code = a("Code"); Name = a("Name");
            Table = a("Table"); Key = a("Key"); Sql = a("Sql"); Filter = a("Filter"); OrderBy = a("OrderBy");
            BizNode = new BizNode
            {
                ID = ID, Code = Code, Name = Name, WinFrmFullName = a("WinFrmFullName"),
                FormType = a("FormType") == null ? FormType.ftList : (FormType)Enum.Parse(typeof(FormType), a("FormType")),
                FormControls = layout("FormControls"),
                AddFormID = a("AddFormID"), AddFormName = a("AddFormName"), AddFormControls = layout("AddFormControls"),
                EditFormID = a("EditFormID"), EditFormName = a("EditFormName"), EditFormControls = layout("EditFormControls")
            };
            Cols = NewCols();
            foreach (XElement c in e.Elements("Col"))
            {
                Func<string, string> ca = n => ModelStore.Attr(c, n);
                Cols.Rows.Add(ca("Field"), ca("Alias") ?? ca("Field").Split('.').Last(), ca("Caption") ?? ca("Field"),
                    int.Parse(ca("Width") ?? "100"), ca("Visible") != "0", ca("LookUp"), ca("Query") == "1");
            }
        }

        private static DataTable NewCols()
        {
            var t = new DataTable("Cols");
            t.Columns.Add("Field_Name"); t.Columns.Add("Alias_Name"); t.Columns.Add("Caption");
            t.Columns.Add("Width", typeof(int)); t.Columns.Add("Visible", typeof(bool)); t.Columns.Add("LookUp");
            t.Columns.Add("IsQuery", typeof(bool));
            return t;
        }

        public BizNode BizNode { get; set; }
        public string Table { get; set; }
        public string Key { get; set; }
        public string Sql { get; set; }
        public string Filter { get; set; }
        public string OrderBy { get; set; }
        /// <summary>List columns: Field_Name (as in a filter), Alias_Name (the result column), Caption, Width, Visible,
        /// LookUp (lookup table ID), IsQuery (offered in the query panel).</summary>
        public DataTable Cols { get; private set; }
    }

    public class LookupTableInfo
    {
        public string ID { get; set; }
        public string Sql { get; set; }
        public string ValueField { get; set; }
        public string TextField { get; set; }
    }

    /// <summary>A list column that shows a lookup table's text for its value.</summary>
    public class LookUpFieldInfo
    {
        public LookUpFieldInfo(DataRow col)
        {
            FieldName = col["Alias_Name"].ToString();
            LookUpID = col["LookUp"].ToString();
        }

        public string FieldName { get; set; }
        public string LookUpID { get; set; }
    }

    /// <summary>A navigation node: the node itself (BizNav) and the business type it opens, if any.</summary>
    public class NavNode
    {
        private readonly XElement _e;

        internal NavNode(XElement e)
        {
            _e = e;
            BizNav = new ObjectBaseInfo { ID = ModelStore.Attr(e, "ID"), Code = ModelStore.Attr(e, "Code"), Name = ModelStore.Attr(e, "Name") };
            ParentID = ModelStore.Attr(e, "Parent");
            BizType = NewBizType();
            Children = new List<NavNode>();
        }

        /// <summary>A fresh copy of the node's business type, with the node's own Code and WinFrmFullName (when it has
        /// them) on its BizNode; null when the node opens nothing.</summary>
        internal BizTypeInfo NewBizType()
        {
            string biz = ModelStore.Attr(_e, "BizType");
            BizTypeInfo t = biz == null ? null : ModelStore.GetBizType(biz);
            if (t == null) return null;
            t.BizNode.Code = BizNav.Code ?? t.BizNode.Code;
            t.BizNode.WinFrmFullName = ModelStore.Attr(_e, "WinFrmFullName") ?? t.BizNode.WinFrmFullName;
            return t;
        }

        public ObjectBaseInfo BizNav { get; private set; }
        public BizTypeInfo BizType { get; private set; }
        public string ParentID { get; private set; }
        public List<NavNode> Children { get; private set; }
    }

    /// <summary>What a screen opened from the navigation carries in its Tag.</summary>
    public class FormMan
    {
        public FormMan(NavNode node) { Node = node; }
        public NavNode Node { get; private set; }
    }

    /// <summary>User roles (Sys_UserRole.PNodeId).</summary>
    public enum RoleEnum { Pro = 2, BJ = 3, JT = 4, JD = 5, DS = 6, ZJ = 8, PTS = 9 }
}

namespace EcaFramework.EcaModel
{
    public enum EnumECAConfig { ModelConfig = 1, LocalData = 2, WebModel = 3, Files = 4, File = 5, Forms = 7 }

    /// <summary>Named model files (templates) of the Model/ folder: &lt;Resource Name Kind File/&gt;.</summary>
    public static class ConfigResMan
    {
        public static ModelResManager ModelResMan { get; } = new ModelResManager();
    }

    public class ModelResManager
    {
        /// <summary>The file's contents, or null if the model has no such file.</summary>
        public Stream this[string name, EnumECAConfig kind]
        {
            get
            {
                string file = EcaClientCSFramework.ModelStore.GetResourceFile(name, kind.ToString());
                return file == null || !File.Exists(file) ? null : new MemoryStream(File.ReadAllBytes(file));
            }
        }
    }
}
