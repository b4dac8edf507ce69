/*
 * Answers login key checks by handing them to a SecretKeyChecker bound to the active form. Setting
 * ActiveFrm creates that checker, so it must be set before any check runs.
 */
using BELRALIN.SecretKeyChecker;
using EcaClientCSFramework;
using EcaClientCSFramework.Startup;
using System.Windows.Forms;

namespace BELRALIN.RUNClient
{
    public sealed class ClientLogin : IClientLogin
    {
        private Form _frm;

        private SecretKeyChecker.SecretKeyChecker check;

        public ClientLogin()
        {
        }

        public Form ActiveFrm
        {
            get { return _frm; }
            set
            {
                // Only a new, non-null form replaces the checker; assigning null or the same form
                // keeps the existing one.
                if (value != null && value != _frm)
                {
                    _frm = value;
                    check = new SecretKeyChecker.SecretKeyChecker(value);
                }
            }
        }

        public bool IsSuperKey(out string strErrMsg)
        {
            return check.IsSuperKey("tbSuperKeyInfo", "", out strErrMsg);
        }

        public bool IsSecretKey(string LoginName, out string strErrMsg)
        {
            return check.IsSecretKey("tbPersonSecretKey", LoginName, out strErrMsg);
        }

        public int CheckKey(string LoginName, out string strErrMsg)
        {
            strErrMsg = "";
            string needSecretKey = EcaClientCSFramework.ECAPublicModule.GlobalConfigMan["NEEDSECRETKEY"].ToString();

            // With NEEDSECRETKEY "0" no key is checked and 0 is returned. Otherwise a super key
            // gives 1, a personal secret key 0 and neither -1, and strErrMsg holds the message of
            // the last check run.
            if (needSecretKey == "0")
            {
                return 0;
            }
            if (check.IsSuperKey("tbSuperKeyInfo", LoginName, out strErrMsg))
                return 1;
            if (IsSecretKey(LoginName, out strErrMsg))
                return 0;

            return -1;
        }
    }
}
