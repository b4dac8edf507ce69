using System.Windows.Forms;

namespace EcaClientCSFramework.Startup
{
    /// <summary>The product's key check, which the login form runs after the password check: CheckKey gives 0 (pass),
    /// 1 (super key) or -1 (refused, with the message).</summary>
    public interface IClientLogin
    {
        Form ActiveFrm { get; set; }
        bool IsSuperKey(out string strErrMsg);
        bool IsSecretKey(string LoginName, out string strErrMsg);
        int CheckKey(string LoginName, out string strErrMsg);
    }
}
