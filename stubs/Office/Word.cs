// Stand-in for Word, a host program that can't be had here: the few members of its automation interface that
// RALVAZA.PrintI calls to print a written document. Opening checks that the file is there; printing sends nothing,
// as there is no Word and no printer.
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        public bool Visible { get; set; }
        public string ActivePrinter { get; set; }
        public Documents Documents { get; } = new Documents();
        public void Quit() { }
    }

    public class Documents
    {
        public Document Open(string fileName)
        {
            if (!File.Exists(fileName)) throw new FileNotFoundException("文件不存在", fileName);
            return new Document { FullName = fileName };
        }
    }

    public class Document
    {
        public string FullName { get; internal set; }
        public void PrintOut() { }
        public void Close() { }
    }
}
