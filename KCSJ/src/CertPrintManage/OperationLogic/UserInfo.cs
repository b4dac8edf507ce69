using System;
using System.Data;

namespace CertPrintManage.OperationLogic
{
    /// <summary>The user signed in to the certificate server (MainLogic.GetUserInfoAttr fills it).</summary>
    public class UserInfo
    {
        public string UserID, UserName, UserShowName, UserRowID, UserLoginInfo;
        public string ManageDepartID, ManageDepartName, ManageDepartType, StateIdentifier, StateNum, CityNum;
        public bool IsAdmin;
        public DataSet PowerValue;
        public DateTime LoginTime;
    }
}
