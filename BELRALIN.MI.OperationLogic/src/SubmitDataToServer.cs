using System;
using System.Reflection;

namespace BELRALIN.MI.OperationLogic
{
    /// <summary>Constants of the data packages the client submits.</summary>
    public static class GlobalConsts
    {
        /// <summary>Serial number (version) of the data package this client builds.</summary>
        public const string PackageSn_Version = "2.08.180306";
    }

    /// <summary>The data package's XML.</summary>
    public static class XmlOperationLogic
    {
        /// <summary>The header of the package of that version, its release region left open after
        /// "ReleaseRegionCode=" for the caller to fill.</summary>
        public static string xDecompression_PackagaSn_Version(string strPackageSn)
        {
            return "<Package PackageSn=\"" + strPackageSn + "\" ReleaseRegionCode=/>";
        }
    }

    /// <summary>Checks made with the check server before data are submitted.</summary>
    public static class SubmitDataToServer
    {
        /// <summary>Sends the package of this version to the check service (its CheckUserInfoBeforeSubmit_LocalCompanySoft);
        /// 1 when the service answers and the package is accepted (iRegCode 1), else 0.</summary>
        public static int CheckUserInfoBeforeSubmit(object ccCtrl, int iType, int iRegionType, ref int iRegCode, ref int iAptechUser, ref string strErrMsg)
        {
            string strXML = XmlOperationLogic.xDecompression_PackagaSn_Version(GlobalConsts.PackageSn_Version).Replace("ReleaseRegionCode=", "ReleaseRegionCode=\"" + iRegionType + "\" ");
            object[] args = { strXML, iType, iRegCode, iAptechUser, strErrMsg };
            try
            {
                bool ok = (bool)ccCtrl.GetType().GetMethod("CheckUserInfoBeforeSubmit_LocalCompanySoft").Invoke(ccCtrl, args);
                iRegCode = (int)args[2];
                iAptechUser = (int)args[3];
                strErrMsg = (string)args[4];
                return ok && iRegCode == 1 ? 1 : 0;
            }
            catch (TargetInvocationException ex)
            {
                strErrMsg = ex.InnerException.Message;
                return 0;
            }
        }
    }
}
