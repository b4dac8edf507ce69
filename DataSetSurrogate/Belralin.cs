using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    /// <summary>
    /// Packs a DataSet into the byte[] that the web methods exchange (a DataSetSurrogate written by BinaryFormatter,
    /// then compressed) and unpacks it again. Errors come back in strErrMsg with a null result.
    /// </summary>
    public class Belralin
    {
        public static byte[] CompressionDataSet(DataSet ds, ref string strErrMsg)
        {
            try
            {
                MemoryStream stream = new MemoryStream();
                new BinaryFormatter().Serialize(stream, new DataSetSurrogate.DataSetSurrogate(ds));
                return new CompressionHelper().CompressToBytes(stream.ToArray());
            }
            catch (Exception exp)
            {
                strErrMsg = exp.Message;
                return null;
            }
        }

        public static DataSet DecompressDataSet(byte[] buf, ref string strErrMsg)
        {
            try
            {
                MemoryStream stream = new MemoryStream(new CompressionHelper().DecompressToBytes(buf));
                return ((DataSetSurrogate.DataSetSurrogate)new BinaryFormatter().Deserialize(stream)).ConvertToDataSet();
            }
            catch (Exception exp)
            {
                strErrMsg = exp.Message;
                return null;
            }
        }
    }
}

namespace BELRALIN.MI.Common
{
    /// <summary>The same helpers under the name the MI operation logic uses.</summary>
    public class Belralin : global::Common.Belralin
    {
    }
}
