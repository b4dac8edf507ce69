using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Report{
	//报表参数设置窗体：逐个输入未赋值的参数
	public class ParamterFieldSetupForm : Form{
		private ArrayList	m_ParamterFieldList	= null;				//报表参数列表
		private ArrayList	m_TextBoxList		= new ArrayList();	//参数输入框

		public ParamterFieldSetupForm(ArrayList ParamterFieldList){
			m_ParamterFieldList		= ParamterFieldList;
			Text					= "报表参数设置";
			FormBorderStyle			= FormBorderStyle.FixedDialog;
			StartPosition			= FormStartPosition.CenterScreen;
			MaximizeBox				= false;
			MinimizeBox				= false;
			int nTop				= 12;
			foreach(ParamterFieldRunTime paramterField in m_ParamterFieldList){
				// Parameters that already hold a value get no input row, so values entered earlier
				// are not asked for again.
				if(paramterField.IsEvaluate) continue;
				Label label			= new Label();
				label.Text			= paramterField.Name;
				label.SetBounds(12, nTop + 3, 120, 20);
				TextBox textBox		= new TextBox();
				textBox.Text		= paramterField.DefaultValue;
				// The text box carries its parameter in Tag, so the OK handler writes back without
				// keeping a parallel index list.
				textBox.Tag			= paramterField;
				textBox.SetBounds(140, nTop, 200, 20);
				Controls.Add(label);
				Controls.Add(textBox);
				m_TextBoxList.Add(textBox);
				nTop += 30;
			}
			Button btnOK			= new Button();
			btnOK.Text				= "确定";
			btnOK.SetBounds(180, nTop + 8, 75, 25);
			btnOK.Click				+= new EventHandler(btnOK_Click);
			Button btnCancel		= new Button();
			btnCancel.Text			= "取消";
			btnCancel.DialogResult	= DialogResult.Cancel;
			btnCancel.SetBounds(265, nTop + 8, 75, 25);
			Controls.Add(btnOK);
			Controls.Add(btnCancel);
			AcceptButton			= btnOK;
			CancelButton			= btnCancel;
			// Buttons sit 8 below the last row and are 25 high, so 45 below nTop leaves a small
			// bottom margin. With two rows nTop is 72 and the client height is 117.
			ClientSize				= new Size(352, nTop + 45);
		}
		//○功能： 检查并保存参数值
		private void btnOK_Click(object sender, EventArgs e){
			double dValue;
			DateTime dtValue;
			foreach(TextBox textBox in m_TextBoxList){
				ParamterFieldRunTime paramterField = (ParamterFieldRunTime)textBox.Tag;
				string strValue = textBox.Text.Trim();
				// Empty input passes for every type. Only non-empty numeric and date text must
				// parse. Every box is checked before any value is stored, so one bad entry leaves
				// all parameters unassigned.
				if(strValue != "" && ((paramterField.FieldDataType == DataType.Numerical && !double.TryParse(strValue, out dValue))
					|| (paramterField.FieldDataType == DataType.DateTime && !DateTime.TryParse(strValue, out dtValue)))){
					MessageBox.Show(this, "参数“" + paramterField.Name + "”的值格式不正确！", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
					textBox.Focus();
					return;
				}
			}
			// The trimmed text is stored as a string whatever the declared type. Numeric and date
			// parsing happen again later when the value is formatted.
			foreach(TextBox textBox in m_TextBoxList) ((ParamterFieldRunTime)textBox.Tag).Value = textBox.Text.Trim();
			DialogResult = DialogResult.OK;
		}
	}
}
