/*
 * Tests the in-process SOAP host and the DataSet packing that the services and clients share. The
 * first test starts ServiceHost.Host on a loopback port and calls EchoService through EchoProxy.
 * It checks that the header, the ref value, the out value and the DataSet result all reach the
 * other side, and that a server exception comes back as a SoapException. The second test packs a
 * DataSet with Common.Belralin.CompressionDataSet and unpacks it the two ways the clients do. It
 * checks that table order, column types, DBNull cells and an empty table survive.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Xunit;

namespace Tests.ServiceHost
{
    /// <summary>The web-service stand-in host and the DataSet packing that its services and the clients share.</summary>
    public class ServiceHostTests
    {
        [Fact]
        public void ProxyCallCarriesHeaderRefAndOutValuesAndDataSetResult()
        {
            // The same port is used to start the host and to build the proxy URL, so the two must
            // agree.
            int port = Loopback.FreePort();
            using (global::ServiceHost.Host.Start(port, typeof(EchoService).Assembly))
            {
                var proxy = new EchoProxy { Url = "http://127.0.0.1:" + port + "/EchoService.asmx" };
                // This field's name matches the string in the proxy's SoapHeader attribute, so the
                // value is written into the request envelope. The non-ASCII text also checks that
                // the encoding round-trips.
                proxy.AuthenticationHeaderValue = new AuthenticationHeader { UserName = "张三" };
                int count = 2;
                string strErrMsg;
                // Worked example: count goes in as 2. The service stores 2 in the row and
                // post-increments, so the ref value comes back as 3.
                DataSet ds = proxy.Echo("证书", ref count, out strErrMsg);
                Assert.Equal(3, count);
                Assert.Equal("ok", strErrMsg);
                DataRow row = ds.Tables["Echo"].Rows[0];
                // The row holds, in order: the name, the count before the increment, and the user
                // name the service read from the header.
                Assert.Equal(new object[] { "证书", 2, "张三" }, row.ItemArray);

                // A null name makes the service throw ArgumentException. The SOAP stack turns it
                // into a fault, and the proxy raises a SoapException whose message carries the
                // original text.
                var fault = Assert.Throws<SoapException>(() => proxy.Echo(null, ref count, out strErrMsg));
                Assert.Contains("name is missing", fault.Message);
            }
        }

        [Fact]
        public void PackedDataSetUnpacksAsTheClientsDoIt()
        {
            // The columns cover a Guid, a DateTime and a byte[]. The second row is all DBNull, and
            // a second table has a column but no rows, so each of these cases goes through the
            // packing.
            var ds = new DataSet("Result");
            DataTable corp = ds.Tables.Add("Corp");
            corp.Columns.Add("ID", typeof(Guid));
            corp.Columns.Add("Name", typeof(string));
            corp.Columns.Add("Date", typeof(DateTime));
            corp.Columns.Add("Photo", typeof(byte[]));
            Guid id = Guid.NewGuid();
            corp.Rows.Add(id, "北京设计院", new DateTime(2020, 5, 6), new byte[] { 1, 2, 3 });
            corp.Rows.Add(Guid.NewGuid(), DBNull.Value, DBNull.Value, DBNull.Value);
            ds.Tables.Add("Empty").Columns.Add("Count", typeof(int));

            string strErrMsg = "";
            // strErrMsg is passed by ref and stays empty on success. The assertion below relies on
            // that.
            byte[] packed = Common.Belralin.CompressionDataSet(ds, ref strErrMsg);
            Assert.Equal("", strErrMsg);

            // As SLBCommons.DecompressDataSet and CertPrintManage's MainLogic unpack a web method's byte[].
            byte[] raw = new BELRALIN.Common.CompressionHelper().DecompressToBytes(packed);
            // This is the first unpacking path: decompress to raw bytes, binary-deserialize a
            // DataSetSurrogate, then rebuild the DataSet.
            var surrogate = new BinaryFormatter().Deserialize(new MemoryStream(raw)) as DataSetSurrogate.DataSetSurrogate;
            DataSet back = surrogate.ConvertToDataSet();

            Assert.Equal("Result", back.DataSetName);
            Assert.Equal(new[] { "Corp", "Empty" }, new[] { back.Tables[0].TableName, back.Tables[1].TableName });
            Assert.Equal(typeof(DateTime), back.Tables["Corp"].Columns["Date"].DataType);
            // Comparing ItemArray compares the byte[] cell element by element, so the photo bytes
            // must come back unchanged.
            Assert.Equal(corp.Rows[0].ItemArray, back.Tables["Corp"].Rows[0].ItemArray);
            Assert.Equal(corp.Rows[1].ItemArray, back.Tables["Corp"].Rows[1].ItemArray);
            Assert.Equal(0, back.Tables["Empty"].Rows.Count);
            // This is the second client path. BELRALIN.MI.Common.Belralin.DecompressDataSet must
            // read the same packed bytes and give back the same Guid.
            Assert.Equal(id, BELRALIN.MI.Common.Belralin.DecompressDataSet(packed, ref strErrMsg).Tables[0].Rows[0]["ID"]);

            // Three bytes that are not packed data: the unpacker returns null and puts a message
            // into strErrMsg instead of throwing.
            Assert.Null(Common.Belralin.DecompressDataSet(new byte[] { 1, 2, 3 }, ref strErrMsg));
            Assert.NotEqual("", strErrMsg);
        }

    }

    /// <summary>
    /// Both the service and the proxy use this one class, so the header element is written and read
    /// under the same XML namespace as the service.
    /// </summary>
    [XmlRoot(Namespace = "http://test.example/", IsNullable = false)]
    public class AuthenticationHeader : SoapHeader
    {
        public string UserName;
    }

    /// <summary>A service as the stand-ins write them.</summary>
    [WebService(Namespace = "http://test.example/")]
    public class EchoService : WebService
    {
        /// <summary>
        /// Filled from the request's SOAP header before Echo runs, because the SoapHeader attribute
        /// on Echo names this field.
        /// </summary>
        public AuthenticationHeader AuthenticationHeaderValue;

        [WebMethod]
        [SoapHeader("AuthenticationHeaderValue")]
        public DataSet Echo(string name, ref int count, out string strErrMsg)
        {
            if (name == null) throw new ArgumentException("name is missing");
            DataTable t = new DataSet().Tables.Add("Echo");
            t.Columns.Add("Name");
            t.Columns.Add("Count", typeof(int));
            t.Columns.Add("User");
            // count++ writes the old value into the row and then raises the ref parameter. The
            // caller therefore sees the stored value plus one.
            t.Rows.Add(name, count++, AuthenticationHeaderValue.UserName);
            strErrMsg = "ok";
            // The table was added to a new, unnamed DataSet, and that DataSet is what is returned
            // and serialized.
            return t.DataSet;
        }
    }

    /// <summary>A proxy as wsdl.exe generates them.</summary>
    [WebServiceBinding(Name = "EchoServiceSoap", Namespace = "http://test.example/")]
    public class EchoProxy : SoapHttpClientProtocol
    {
        public AuthenticationHeader AuthenticationHeaderValue;

        [SoapHeader("AuthenticationHeaderValue")]
        [SoapDocumentMethod("http://test.example/Echo", RequestNamespace = "http://test.example/", ResponseNamespace = "http://test.example/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Echo(string name, ref int count, out string strErrMsg)
        {
            // Only the in and ref arguments (name, count) are sent. In results, the return value
            // comes first, then count, then strErrMsg, which is why the indexes are 0, 1 and 2.
            object[] results = Invoke("Echo", new object[] { name, count });
            count = (int)results[1];
            strErrMsg = (string)results[2];
            return (DataSet)results[0];
        }
    }
}
