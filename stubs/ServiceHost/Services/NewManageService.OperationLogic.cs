// Stand-in of the NewManageService web service (the server can't be had): the web method that part 003 calls.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace ServiceHost.Services
{
    public partial class NewManageService : WebService
    {
        /// <summary>
        /// Runs a query. 003 sends it in its symmetric form: Base64 of [key length][key = MD5 of the text][Rijndael-CBC
        /// with that key and a zero IV]; a text that is not in that form is run as it is.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("http://www.belralin.com.cn/OpenSQL", RequestNamespace = "http://www.belralin.com.cn/", ResponseNamespace = "http://www.belralin.com.cn/")]
        public byte[] OpenSQL(string strUserID, string strLoginInfo, string strSQL, out string strErrMsg)
        {
            strErrMsg = "";
            return Common.Belralin.CompressionDataSet(Db.Query(Plain(strSQL)), ref strErrMsg);
        }

        private static string Plain(string strSQL)
        {
            try
            {
                byte[] data = Convert.FromBase64String(strSQL);
                byte[] key = data.Skip(4).Take(BitConverter.ToInt32(data, 0)).ToArray();
                Rijndael rijAlg = Rijndael.Create();
                rijAlg.Key = key;
                rijAlg.IV = new byte[16];
                byte[] plain = rijAlg.CreateDecryptor().TransformFinalBlock(data, 4 + key.Length, data.Length - 4 - key.Length);
                return MD5.Create().ComputeHash(plain).SequenceEqual(key) ? Encoding.Default.GetString(plain) : strSQL;
            }
            catch (Exception)
            {
                return strSQL;
            }
        }
    }
}
