using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace RALVAZA.Tools.Reflection
{
    public static class AssemblyTool
    {
        /// <summary>Finds a type by its full name ("Ns.Class" or "Ns.Class, Assembly") in the loaded assemblies or in an
        /// assembly of the program's folder named like its namespace.</summary>
        public static Type AssemblyType(string fullName)
        {
            if (string.IsNullOrEmpty(fullName)) return null;
            Type t = Type.GetType(fullName);
            if (t != null) return t;
            string name = fullName.Split(',')[0].Trim();
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                if ((t = asm.GetType(name)) != null) return t;
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                try { if ((t = System.Reflection.Assembly.LoadFrom(file).GetType(name)) != null) return t; }
                catch (BadImageFormatException) { }
                catch (FileLoadException) { }
            }
            return null;
        }
    }
}

namespace RALVAZA.Tools.XML
{
    /// <summary>XML text of an object and back (XmlSerializer).</summary>
    public class SerializableClassTools<T>
    {
        public string ToXMLString(T obj)
        {
            using (var w = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(w, obj);
                return w.ToString();
            }
        }

        public T CreateFromXMLString(string xml)
        {
            using (var r = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(r);
        }
    }

    /// <summary>An object as bytes (binary serialization) and back; the code keeps such bytes in image columns.</summary>
    public static class SeralizationObjectTool
    {
        public static object SerializeObject(object obj)
        {
            using (var ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        public static object UnSerializeObject(byte[] data)
        {
            using (var ms = new MemoryStream(data))
                return new BinaryFormatter().Deserialize(ms);
        }
    }
}

namespace RALVAZA.Tools.ECAExcept
{
    /// <summary>A failure of the remote data service behind the session's database.</summary>
    public class WebServiceException : Exception
    {
        public WebServiceException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>Appends errors to ErrorLog.txt in the program's folder.</summary>
    public static class ErrorLog
    {
        public static void WriteLog(string title, string text)
        {
            try
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt"),
                    string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}{3}{2}", DateTime.Now, title, Environment.NewLine, text));
            }
            catch (IOException) { }
        }

        public static void WriteLog(Exception ex, string title, bool showMessage)
        {
            WriteLog(title, ex.ToString());
            if (showMessage) System.Windows.Forms.MessageBox.Show(title + "\n" + ex.Message);
        }
    }
}

namespace RALVAZA.Tools.Encrypt
{
    public static class EncryptUtility
    {
        /// <summary>MD5 of the UTF-8 text as 32 upper-case hex digits (how passwords are stored).</summary>
        public static string MD5Encrypt(string text)
        {
            using (var md5 = MD5.Create())
            {
                var sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""))) sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }
    }
}
