using System.IO;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

namespace Common
{
    /// <summary>Deflate compression of byte arrays (SharpZipLib), as the services send their packed DataSets.</summary>
    public class CompressionHelper
    {
        public byte[] CompressToBytes(byte[] data)
        {
            MemoryStream output = new MemoryStream();
            using (DeflaterOutputStream zip = new DeflaterOutputStream(output))
                zip.Write(data, 0, data.Length);
            return output.ToArray();
        }

        public byte[] DecompressToBytes(byte[] data)
        {
            MemoryStream output = new MemoryStream();
            using (InflaterInputStream unzip = new InflaterInputStream(new MemoryStream(data)))
                unzip.CopyTo(output);
            return output.ToArray();
        }
    }
}

namespace BELRALIN.Common
{
    /// <summary>The same helper under the name the BELRALIN tools use.</summary>
    public class CompressionHelper : global::Common.CompressionHelper
    {
    }
}
