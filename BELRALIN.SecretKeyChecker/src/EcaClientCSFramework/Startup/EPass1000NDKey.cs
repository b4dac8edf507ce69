/*
 * Reads a key number through the native FT_ND_API.dll. It creates a context, opens the device,
 * reads 8 bytes of property 7 and formats them as hex. Any non-zero status or exception yields an
 * empty string, and strMsg is always empty, so callers supply their own message.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace EcaClientCSFramework.Startup
{
    public class EPass1000NDKey
    {
        [DllImport("FT_ND_API.dll")]
        public static extern uint epas_CreateContext(out IntPtr hContextHandle, uint ulFlags, uint ulApiVersion);
        [DllImport("FT_ND_API.dll")]
        public static extern uint epas_OpenDevice(IntPtr hContextHandle, uint ulQueryType, IntPtr pQueryData);
        [DllImport("FT_ND_API.dll")]
        public static extern uint epas_GetProperty(IntPtr hContextHandle, uint ulFlags, IntPtr pRefData, byte[] pPropData, uint ulPropSize);
        [DllImport("FT_ND_API.dll")]
        public static extern uint epas_CloseDevice(IntPtr hContextHandle);
        [DllImport("FT_ND_API.dll")]
        public static extern uint epas_DeleteContext(IntPtr hContextHandle);
        public static string GetKeyNum(out string strMsg)
        {
            string strKeyNum = string.Empty;
            strMsg = "";
            // Starts as IntPtr.Zero so the finally block has a value to pass if a native call
            // throws before assigning it.
            IntPtr Context = IntPtr.Zero;
            try
            {
                UInt32 uResult = 0;
                byte[] pinbuffer = new byte[32];
                StringBuilder pinbufferstr = new StringBuilder();       //将pinbuffer数组转换成字符串


                //创建Context
                uResult = epas_CreateContext(out Context, 0, 0x100);
                if (uResult != 0)
                {
                    return strKeyNum;
                }


                //打开设备
                uResult = epas_OpenDevice(Context, 1, IntPtr.Zero);
                if (uResult != 0)
                {
                    return strKeyNum;
                }

                //清零32个byte的pinbuffer数据
                for (UInt32 kk = 0; kk < 32; kk++)
                    pinbuffer[kk] = 0;


                //读取KEY号码
                uResult = epas_GetProperty(Context, 7, IntPtr.Zero, pinbuffer, 8);
                // Only the first 8 bytes of the 32-byte buffer are requested and later formatted.
                if (uResult != 0)
                {
                    return strKeyNum;
                }

                //将读到的pinbuffer数据，转换成字符串
                for (UInt32 ii = 8; ii > 0; ii--)
                    pinbufferstr.Append((Convert.ToString(pinbuffer[ii - 1], 16)).ToUpper());
                // Bytes go from index 7 down to 0, each as uppercase hex without padding. Byte 7 =
                // 0x0F, bytes 6 to 2 = 0, byte 1 = 0x2A and byte 0 = 0x01 give "F000002A1".
                return pinbufferstr.ToString();
            }
            catch (Exception)
            {
                   return strKeyNum;
            }
            finally
            {
                // Runs after every return, so close and delete are also called when creating the
                // context or opening the device failed. Their status values are ignored.
                epas_CloseDevice(Context);
                epas_DeleteContext(Context);
            }
        }
    }
}
