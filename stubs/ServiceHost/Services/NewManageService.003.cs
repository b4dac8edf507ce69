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
        /// <summary>Runs a query that the client sends in its symmetric form (Base64 of [key length][key][Rijndael-CBC, zero IV]).</summary>
        [WebMethod]
        [SoapDocumentMethod("http://www.belralin.com.cn/OpenSQL", RequestNamespace = "http://www.belralin.com.cn/", ResponseNamespace = "http://www.belralin.com.cn/")]
        public byte[] OpenSQL(string strUserID, string strLoginInfo, string strSQL, out string strErrMsg)
        {
            byte[] data = Convert.FromBase64String(strSQL);
            int keyLength = BitConverter.ToInt32(data, 0);
            Rijndael rijAlg = Rijndael.Create();
            rijAlg.Key = new ArraySegment<byte>(data, 4, keyLength).ToArray();
            rijAlg.IV = new byte[16];
            byte[] plain = rijAlg.CreateDecryptor().TransformFinalBlock(data, 4 + keyLength, data.Length - 4 - keyLength);
            strErrMsg = "";
            return Common.Belralin.CompressionDataSet(Db.Query(Encoding.Default.GetString(plain)), ref strErrMsg);
        }
    }
}
