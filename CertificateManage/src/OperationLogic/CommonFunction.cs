/*
 * Resolves the type by its assembly-qualified name at run time and calls its static
 * ReadCertPrintDescription with the same three arguments. When the type cannot be resolved,
 * nothing is called.
 */
using System;
using System.Data;
using System.Xml;

namespace CertificateManage.OperationLogic
{
    /// <summary>
    /// 证书描述：001 的 CertPrintManage.OperationLogic.CommonFunction（KCSJ.dll）写出资质范围的打印文本，这里按名称调用它。
    /// KCSJ.dll 还未编译该类（它的 GetCertType 需要 001 的 MainLogic）时，设计文档保持原样。
    /// </summary>
    public static class CommonFunction
    {
        public static void ReadCertPrintDescription(string strCertTypeNum, XmlDocument doc, DataSet ds)
        {
            Type type = Type.GetType("CertPrintManage.OperationLogic.CommonFunction, KCSJ");
            if (type != null)
                type.GetMethod("ReadCertPrintDescription").Invoke(null, new object[] { strCertTypeNum, doc, ds });
        }
    }
}
