/*
 * Lets the user pick one of a contact's phone numbers from a list, with the first one preselected.
 * The chosen number is returned through HPhone after the OK button closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WelnoRio.OperationLogic;

namespace WelnoRio.MyWorkTask
{
    /// <summary>
    /// 联系人有几个号码时，选择发送短信的号码。
    /// </summary>
    public class SelectedHPhoneForm : Form
    {
        private ListBox listBox1 = new ListBox();

        public SelectedHPhoneForm(string strLinkManName, List<MyItem> phoneList)
        {
            Text = "选择 " + strLinkManName + " 的号码";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 200);
            listBox1.Dock = DockStyle.Fill;
            // Each item is displayed by its ID property, which holds the phone number.
            listBox1.DisplayMember = "ID";
            foreach (MyItem item in phoneList)
                listBox1.Items.Add(item);
            if (listBox1.Items.Count > 0)
                listBox1.SelectedIndex = 0;
            Button btnOK = new Button { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { listBox1, btnOK });
            AcceptButton = btnOK;
        }

        /// <summary>
        /// Returns an empty string when the list was empty or nothing is selected.
        /// </summary>
        public string HPhone
        {
            get { return listBox1.SelectedItem == null ? "" : ((MyItem)listBox1.SelectedItem).ID; }
        }
    }
}
