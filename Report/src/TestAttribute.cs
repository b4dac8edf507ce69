/*
 * Declares a report data-type enumeration and a delegate that returns a result with an error
 * message.
 */
using System;

namespace Report
{
    public enum DataType { CharacterString, Numerical, DateTime }
    /// <summary>
    /// 是否需要保存证书数据
    /// </summary>
    public delegate bool UpdateCertPrintInfoDelegate(out string strErrMsg);
}
