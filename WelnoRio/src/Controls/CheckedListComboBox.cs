/*
 * Shows a CheckedListBox as the drop-down of a ComboBoxEx and, each time that drop-down closes,
 * replaces the combo's own list with a single string of the checked items joined by commas. The
 * native combo list thus holds at most that one summary string, while the public Items property
 * exposes the checked list's items instead.
 */
namespace WelnoRio.Controls
{
    using WelnoRio.OperationLogic;
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    public class CheckedListComboBox : ComboBoxEx
    {
        /// <summary>
        /// Created with the control and handed to the base class as its drop-down content through
        /// OnCreateHost.
        /// </summary>
        private CheckedListBox checkedListBox = new CheckedListBox();

        public CheckedListComboBox()
        {
            // Lets a single click toggle the check mark, instead of first selecting the row.
            checkedListBox.CheckOnClick = true;
            this.DropDownClosed += new EventHandler(CheckedListComboBox_DropDownClosed);
        }

        //显示checklistbox选中的项目
        void CheckedListComboBox_DropDownClosed(object sender, EventArgs e)
        {
            string strTmp = "";
            for(int i=0;i<checkedListBox.CheckedItems.Count;i++)
            {
                // Items of exactly type MyItem show their Name; any other item, subclasses of
                // MyItem included, shows its ToString().
                if(checkedListBox.CheckedItems[i].GetType()==typeof(MyItem))
                    strTmp+="," + (checkedListBox.CheckedItems[i] as MyItem).Name;
                else
                    strTmp += "," + checkedListBox.CheckedItems[i].ToString();

            }

            // Removes the leading comma: checking A and B builds ",A,B", which becomes "A,B".
            if (strTmp!="")
                strTmp = strTmp.Substring(1);
            
            // The list is cleared even when nothing is checked, so an empty selection leaves the
            // combo blank.
            base.Items.Clear();
            if (strTmp != "")
            {
                base.Items.Add(strTmp);
                this.SelectedIndex = 0;
            }
            
        }

        public void SetShowText(string strText)
        {
            // Keeps the native list down to the one shown string, the same way the drop-down
            // handler does.
            base.Items.Clear();

            if (strText == "")
                return;

            base.Items.Add(strText);
            this.SelectedIndex = 0;
        }

        protected override Control OnCreateHost()
        {
            return checkedListBox;
        }

        public CheckedListBox MyCheckedListBox
        {
            get { return checkedListBox; }
        }

        //实现 CheckedListItems 的属性   
        [Localizable(true), Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]   
        public CheckedListBox.ObjectCollection Items
        {
            get { return checkedListBox.Items; }
        }


    }
}
