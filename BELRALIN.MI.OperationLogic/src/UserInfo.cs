using System.Collections.Generic;
using System.Data;

namespace BELRALIN.MI.OperationLogic
{
	/// <summary>
	/// The session of the logged-in user that the business classes share: one instance a process, the dictionary
	/// tables loaded so far (DidscDS), the user's attributes (STATENUM, CITYNUM, ...) and the web-service proxies, each
	/// created with its URL from the part's settings. The caller disposes a proxy after its call.
	/// </summary>
	public class UserInfo
	{
		private static UserInfo m_Instance = null;
		private static readonly object m_Lock = new object();

		public DataSet DidscDS = new DataSet();

		/// <summary>The user's attributes by key, set by the program after the login.</summary>
		public Dictionary<string, string> UserAttr = new Dictionary<string, string>();

		private UserInfo()
		{
		}

		public static UserInfo CreateInstance()
		{
			lock (m_Lock)
			{
				if (m_Instance == null) m_Instance = new UserInfo();
				return m_Instance;
			}
		}

		/// <summary>The user's province code (UserAttr STATENUM).</summary>
		public string StateNum
		{
			get
			{
				string strStateNum;
				return UserAttr.TryGetValue("STATENUM", out strStateNum) ? strStateNum : "";
			}
		}

		public void GetAnHuiOutProRecordManageService(out AnHuiOutProRecordService.AnHuiOutProRecordService service) { service = new AnHuiOutProRecordService.AnHuiOutProRecordService(); }
		public void GetAptitudeAttachService(out AptitudeAttachService.AptitudeAttachService service) { service = new AptitudeAttachService.AptitudeAttachService(); }
		public void GetBeiJingOutProRecordManageService(out BeiJingOutProRecordService.BeiJingOutProRecordService service) { service = new BeiJingOutProRecordService.BeiJingOutProRecordService(); }
		public void GetCaseManageService(out CaseService.CaseService service) { service = new CaseService.CaseService(); }
		public void GetCertManageService(out CertService.CertService service) { service = new CertService.CertService(); }
		public void GetCertPrintManageService(out NewManageService.NewManageService service) { service = new NewManageService.NewManageService(); }
		public void GetCorpCertInfoManageService(out CaseCorpCertService.CaseCorpCertService service) { service = new CaseCorpCertService.CaseCorpCertService(); }
		public void GetCsFileService(out CsFileService.CsFileService service) { service = new CsFileService.CsFileService(); }
		public void GetDynamicCheckManageService(out DynamicCheckService.DynamicCheckService service) { service = new DynamicCheckService.DynamicCheckService(); }
		public void GetGSGGManageService(out AptitudeGSGGService.AptitudeGSGGService service) { service = new AptitudeGSGGService.AptitudeGSGGService(); }
		public void GetGXCaseWebService(out GXCaseWebService.GXCaseWebService service) { service = new GXCaseWebService.GXCaseWebService(); }
		public void GetHNCaseWebService(out HNCaseWebService.HNCaseWebService service) { service = new HNCaseWebService.HNCaseWebService(); }
		public void GetHeNanCaseWebService(out HeNanCaseWebService1.HeNanCaseWebService service) { service = new HeNanCaseWebService1.HeNanCaseWebService(); }
		public void GetInfoServManageService(out InfoService.InfoService service) { service = new InfoService.InfoService(); }
		public void GetProjectBuluService(out ProjectBuluService.ProjectBuluService service) { service = new ProjectBuluService.ProjectBuluService(); }
		public void GetRegUserSigPicManageService(out RegUserSigPicService.SigPicService service) { service = new RegUserSigPicService.SigPicService(); }
	}
}
