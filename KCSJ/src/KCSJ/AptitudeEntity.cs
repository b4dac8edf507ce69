using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using EcaClientCSFramework;

namespace KCSJ
{
    /// <summary>One application (a row of the acceptance/review lists: tbAptitude with its basic info).</summary>
    public class AptitudeEntity
    {
        public DataRow Row { get; private set; }
        public string AptitudeNum { get { return Row["AptitudeNum"].ToString(); } }
        public string FullCorpCode { get { return Row["FullCorpCode"].ToString(); } }

        public AptitudeEntity(DataRow row)
        {
            Row = row;
        }

        /// <summary>Rows of one of the application's tables (tbAptitude, tbAptitudeTech, ...).</summary>
        internal static DataTable Rows(IECAPublic p, string table, string aptitudeNum, string fullCorpCode)
        {
            return p.Database.ExecuteSql("select * from " + table + " where AptitudeNum=@num and FullCorpCode=@fcc",
                new SqlParameter("@num", aptitudeNum), new SqlParameter("@fcc", fullCorpCode)).Tables[0];
        }
    }

    /// <summary>审查: the application's qualifications, opened from the review tab (read-only when only viewed).</summary>
    public class frmSCSLCL : frmRowPicker
    {
        public readonly bool IsView;

        public frmSCSLCL(IECAPublic p, AptitudeEntity entity) : this(p, entity, false) { }

        public frmSCSLCL(IECAPublic p, AptitudeEntity entity, bool isView)
            : base("审查受理材料", AptitudeEntity.Rows(p, "tbAptitude", entity.AptitudeNum, entity.FullCorpCode))
        {
            IsView = isView;
        }
    }

    /// <summary>受理: the application's basic info, opened from the acceptance tab.</summary>
    public class frmSLCL : frmRowPicker
    {
        public frmSLCL(IECAPublic p, AptitudeEntity entity)
            : base("受理材料", AptitudeEntity.Rows(p, "tbAptitudeBasicInfo", entity.AptitudeNum, entity.FullCorpCode))
        {
        }
    }

    /// <summary>The files attached to an application (tbAptitudeAttachFile); mode 1 acceptance, 2 review.</summary>
    public class AptitudeAttachFile : frmRowPicker
    {
        public AptitudeAttachFile(string aptitudeKindNum, string aptitudeNum, string fullCorpCode, int mode)
            : base("申请附件", ECAPublicModule.ECAPublic.Database.ExecuteSql(
                "select FileName,FileMemo from tbAptitudeAttachFile where AptitudeKindNum=@kind and AptitudeNum=@num and FullCorpCode=@fcc",
                new SqlParameter("@kind", aptitudeKindNum), new SqlParameter("@num", aptitudeNum), new SqlParameter("@fcc", fullCorpCode)).Tables[0])
        {
        }
    }

    /// <summary>核验: the company's registered data beside the application.</summary>
    public class ApVerify : frmRowPicker
    {
        public ApVerify(DataRow apply)
            : base("核验", ECAPublicModule.ECAPublic.Database.ExecuteSql(
                "select * from tbCorpBasicInfo where FullCorpCode=@fcc", new SqlParameter("@fcc", apply["FullCorpCode"].ToString())).Tables[0])
        {
        }
    }

    /// <summary>The projects listed with an application (people's achievements).</summary>
    public class PeopleProjectForm : frmRowPicker
    {
        public PeopleProjectForm(string aptitudeNum, string corpName)
            : base(corpName + " 人员业绩", ECAPublicModule.ECAPublic.Database.ExecuteSql(
                "select * from tbAptitudeProject where AptitudeNum=@num", new SqlParameter("@num", aptitudeNum)).Tables[0])
        {
        }
    }

    /// <summary>All projects the company has filed, over its applications.</summary>
    public class CorpProjectForm : frmRowPicker
    {
        public CorpProjectForm(string corpName, string corpCode, string fullCorpCode)
            : base(corpName + " 企业业绩", ECAPublicModule.ECAPublic.Database.ExecuteSql(
                "select * from tbAptitudeProject where FullCorpCode=@fcc", new SqlParameter("@fcc", fullCorpCode)).Tables[0])
        {
        }
    }
}
