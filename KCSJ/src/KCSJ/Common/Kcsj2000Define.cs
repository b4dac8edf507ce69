namespace KCSJ.Common
{
    /// <summary>
    /// 企业代码定义
    /// </summary>
    public static class Kcsj2000Define
    {
        /// <summary>
        /// The company's code as the message service knows it: a code stored as "code@..." gives its part before the
        /// '@', any other code itself.
        /// </summary>
        public static string GetFullCorpCode(string strFullCorpCode)
        {
            return strFullCorpCode.Split('@')[0].Trim();
        }
    }
}
