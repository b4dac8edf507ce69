// Stand-in of the SigPicService web service (the server can't be had), with the web methods that part 003 calls, each
// mapped onto a shared shape of OperationLogicService over the table OL_RegPeople.
using System.Web.Services;

namespace ServiceHost.Services
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class SigPicService : OperationLogicService
    {
        protected override string Table { get { return "OL_RegPeople"; } }

        [WebMethod]
        public byte[] CheckRegPerson(byte[] resBytes, out string strErrMsg) { return Pack(CheckRegPeople(Unpack(resBytes)), out strErrMsg); }
    }
}
