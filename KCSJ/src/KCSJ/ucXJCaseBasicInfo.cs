/*
 * Edit form for a case's basic information. It limits the status dropdown to statuses 1, 3, 5 and
 * 6 and, once the base save returns, closes its host dialog with OK.
 */
using System;
using System.Xml;
using System.Data;
using System.Windows.Forms;
using EcaClientCSFramework;
using EcaClientCSFramework.Controls;
using EcaClientCSFramework.CSView;
using EcaClientCSFramework.CSForm;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using RALVAZA.Data;
using System.Xml.XPath;
using DevExpress.XtraGrid.Columns;

namespace KCSJ	
{
	public class ucXJCaseBasicInfo : ucECAEditForm
	{
		public ucXJCaseBasicInfo(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData, DataRowView drv)
			: base(doc, ecaPublic, bizData, drv)
		{
			// The combo is reached through the Tag of the control named cmbCaseStatusNum. The
			// filter is set only when that Tag holds an ECAComboBox.
			ECAComboBox cmbStatus = this["cmbCaseStatusNum"].Tag as ECAComboBox;
			if (cmbStatus != null)
			{
				cmbStatus.DictFilter = "CaseStatusNum in (1,3,5,6)";
			}
		}

		protected override void btnSave_Click(object sender, EventArgs e)
		{
			base.btnSave_Click(sender, e);
			this.FindForm().DialogResult = DialogResult.OK;
		}
	}
}
