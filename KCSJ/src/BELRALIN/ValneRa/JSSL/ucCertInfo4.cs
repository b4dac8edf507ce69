using System;
using System.Windows.Forms;

namespace BELRALIN.ValneRa.JSSL
{
    /// <summary>Editor of the old certificates of one qualification type: one national and one provincial row
    /// of SLB_tbCorpAptitudeInfo (number, approval date, content), as ucCertInfoMail creates them.</summary>
    public class ucCertInfo4 : ucPublic
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false };

        public ucCertInfo4()
        {
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DepartmentID", HeaderText = "批准部门(1部级 2省级)", ReadOnly = true, Width = 140 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "CertID", HeaderText = "证书编号", Width = 150 });
            grid.Columns.Add(new CalendarColumn { DataPropertyName = "ApproveDate", HeaderText = "批准时间", Width = 150 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "AptitudeContent", HeaderText = "原资质内容", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            Controls.Add(grid);
        }

        public override void InitForm()
        {
            System.Data.DataView dv = new System.Data.DataView(Data.Tables[JSSLTable.SLB_tbCorpAptitudeInfo.ToString()]);
            dv.RowFilter = "Zzlx=" + ZZLX;
            grid.DataSource = dv;
        }

        public override void BeforSave()
        {
            grid.EndEdit();
            BindingContext[grid.DataSource].EndCurrentEdit();
        }
    }

    /// <summary>Editor of the design certificates (types 1 and 2).</summary>
    public class ucCertInfo1 : ucCertInfo4 { }

    /// <summary>Editor of types 5 and 13.</summary>
    public class ucCertInfo2 : ucCertInfo4 { }

    /// <summary>Editor of types 4 and 16.</summary>
    public class ucCertInfo3 : ucCertInfo4 { }

    /// <summary>A grid column whose cells take a date (yyyy-MM-dd).</summary>
    public class CalendarColumn : DataGridViewTextBoxColumn
    {
        public CalendarColumn()
        {
            DefaultCellStyle.Format = "yyyy-MM-dd";
        }
    }
}
