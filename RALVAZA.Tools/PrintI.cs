using System;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Word = Microsoft.Office.Interop.Word;

namespace RALVAZA.PrintI
{
    /// <summary>What Print does with the filled document: print it through Word, or only write it (a Word 97 .doc).</summary>
    public enum PrintType { PrintOut = 0, PrintWord97 = 1 }

    public interface PrintInterface
    {
        /// <summary>Writes a model (template) stream to a file; a failure's message lands in error.</summary>
        bool GetModelFile(string fileName, Stream model, ref string error);

        /// <summary>Fills the model file from the data set into temp\ beside it, under name (else the print's document
        /// name, else the model's); path becomes the written file, or "false" on failure.</summary>
        void Print(ref string path, string name, DataSet data);
    }

    /// <summary>
    /// Fills a gb2312 model from a DataSet: the lines between "BeginLoopN" and "EndLoopN" repeat for each row of
    /// the data set's table N (1 = the first), their %Field% markers taking that row's values and %Num% its running
    /// number; the other %Field% markers take the first row of the first table holding that column. Dates are written
    /// as yyyy-MM-dd; markers without a column stay as they are.
    /// </summary>
    public class PrintObject : PrintInterface
    {
        private static readonly Encoding Gb2312 = Encoding.GetEncoding("gb2312");
        private static readonly Regex Loop = new Regex(@"BeginLoop(\d+)\r?\n?(.*?)\r?\n?EndLoop\1", RegexOptions.Singleline);
        private static readonly Regex Marker = new Regex("%(\\w+)%");
        private readonly string _printer;
        private readonly bool _visible;
        private readonly string _docName;
        private readonly PrintType _type;

        public PrintObject(string user, string printer, bool visible, string docName, PrintType type)
        {
            _printer = printer;
            _visible = visible;
            _docName = docName;
            _type = type;
        }

        public PrintObject(string user, string printer, bool visible, string docName, int type)
            : this(user, printer, visible, docName, (PrintType)type) { }

        public bool GetModelFile(string fileName, Stream model, ref string error)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
                using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    model.CopyTo(fs);
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        public void Print(ref string path, string name, DataSet data)
        {
            try
            {
                string dir = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path)), "temp");
                Directory.CreateDirectory(dir);
                string output = Path.Combine(dir, !string.IsNullOrEmpty(name) ? name
                    : string.IsNullOrEmpty(_docName) ? Path.GetFileName(path) : _docName + Path.GetExtension(path));
                File.WriteAllText(output, Fill(File.ReadAllText(path, Gb2312), data), Gb2312);
                if (_type == PrintType.PrintOut)
                {
                    var word = new Word.Application { Visible = _visible };
                    if (!string.IsNullOrEmpty(_printer)) word.ActivePrinter = _printer;
                    Word.Document doc = word.Documents.Open(output);
                    doc.PrintOut();
                    doc.Close();
                    word.Quit();
                }
                path = output;
            }
            catch (Exception)
            {
                path = "false";
            }
        }

        private static string Fill(string model, DataSet data)
        {
            string text = Loop.Replace(model, m =>
            {
                int n = int.Parse(m.Groups[1].Value);
                if (n < 1 || n > data.Tables.Count) return "";
                var sb = new StringBuilder();
                int num = 1;
                foreach (DataRow row in data.Tables[n - 1].Rows)
                    sb.Append(Marker.Replace(m.Groups[2].Value.Replace("%Num%", (num++).ToString()), f => Value(row, f)));
                return sb.ToString();
            });
            return Marker.Replace(text, f =>
            {
                foreach (DataTable t in data.Tables)
                    if (t.Rows.Count > 0 && t.Columns.Contains(f.Groups[1].Value)) return Value(t.Rows[0], f);
                return f.Value;
            });
        }

        private static string Value(DataRow row, Match marker)
        {
            string field = marker.Groups[1].Value;
            if (!row.Table.Columns.Contains(field)) return marker.Value;
            object v = row[field];
            return v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd") : v.ToString();
        }
    }
}
