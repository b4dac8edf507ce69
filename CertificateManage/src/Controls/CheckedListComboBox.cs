/*
 * Shows a hosted control in a ToolStripDropDown popup in place of the native combo list, and a
 * subclass hosts a CheckedListBox there and turns its checked entries into the combo's display
 * text. The popup host is built when the window handle is created, and OnDropDown relies on it.
 * When the popup closes, the DropDownClosed event fires, and the subclass swaps the combo's own
 * items for one comma-joined string. A small ID/name holder class is also declared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace CertificateManage.Controls
{
    public abstract class ComboBoxEx : ComboBox
    {
        /// <summary>
        /// Popup height in pixels, read by GetDropSize. It is kept apart from the base value, which
        /// the constructor pins to 1.
        /// </summary>
        private int dropDownHeight = 106;

        private EventHandler eventDropDown;
        private EventHandler eventDropDownClosed;
        protected abstract Control OnCreateHost();

        public event EventHandler DropDown
        {
            add { eventDropDown = (EventHandler)Delegate.Combine(eventDropDown, value); }
            remove { eventDropDown = (EventHandler)Delegate.Remove(eventDropDown, value); }
        }

        public event EventHandler DropDownClosed
        {
            add { eventDropDownClosed = (EventHandler)Delegate.Combine(eventDropDownClosed, value); }
            remove { eventDropDownClosed = (EventHandler)Delegate.Remove(eventDropDownClosed, value); }
        }
        ToolStripDropDown tsdd = new ToolStripDropDown();
        ToolStripControlHost tsch = null;

        public ComboBoxEx()
        {
            // Shrinks the native list to 1 pixel so the custom popup stands in for it.
            base.DropDownHeight = 1;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Creates tsch, which OnDropDown dereferences, so the handle must exist before the
            // first drop-down.
            BuildInternalHost();
        }

        protected override void OnDropDown(EventArgs e)
        {
            // Skips re-showing while the popup is already open.
            if (!tsdd.Visible)
            {
                tsch.Control.Size = GetDropSize();
                tsch.Control.Dock = DockStyle.Fill;
                // Places the popup directly under the combo, aligned to its left edge.
                tsdd.Show(this, 0, Height);
                // Sized after Show because AutoSize is off on both the popup and the host.
                tsdd.Size = tsch.Size;
                tsch.Control.Location = new Point(0, 0);
                tsch.Focus();
            }
            if (eventDropDown != null) eventDropDown(this, e);
            base.OnDropDown(e);
        }

        /// <summary>
        /// Width follows the combo and height follows DropDownHeight, so a 200-pixel-wide combo
        /// gets a 200x106 popup by default.
        /// </summary>
        protected Size GetDropSize()
        {
            return new Size(Width, DropDownHeight);
        }

        /// <summary>
        /// Hides ComboBox.DropDownHeight, so setting it changes only the popup, not the native
        /// list.
        /// </summary>
        [DefaultValue(106)]
        public virtual int DropDownHeight
        {
            get { return dropDownHeight; }
            set
            {
                dropDownHeight = value;
            }
        }

        void BuildInternalHost()
        {
            tsdd.BackColor = BackColor;
            tsdd.AutoSize = false;
            tsch = new ToolStripControlHost(OnCreateHost());
            tsch.AutoSize = false;
            tsch.BackColor = tsdd.BackColor;
            tsch.Control.Location = new Point(0, 0);
            tsdd.Items.Add(tsch);
            tsdd.Closed += OnToolStripDropDownClosed;
        }

        void OnToolStripDropDownClosed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // The event is raised only while the combo still has a handle.
            if (IsHandleCreated && eventDropDownClosed != null)
            {
                if (eventDropDownClosed != null) eventDropDownClosed(this, e);
            }
        }
    }

    public class CheckedListComboBox : ComboBoxEx
    {
        System.Windows.Forms.CheckedListBox checkedListBox = new CheckedListBox();
        public CheckedListComboBox()
        {
            checkedListBox.CheckOnClick = true;
            // Subscribes to its own event so the display text is rebuilt each time the popup
            // closes.
            this.DropDownClosed += new EventHandler(CheckedListComboBox_DropDownClosed);
        }

        /// <summary>
        /// If "A" and "B" are checked, the text builds as ",A,B" and is trimmed to "A,B". NewItem
        /// entries contribute their Name, and other entries contribute ToString. With nothing
        /// checked, one empty item is added and no item is selected.
        /// </summary>
        void CheckedListComboBox_DropDownClosed(object sender, EventArgs e)
        {
            string reShowText = "";
            for (int i = 0; i < checkedListBox.CheckedItems.Count; i++)
            {
                if (checkedListBox.CheckedItems[i].GetType() == typeof(CertificateManage.Certificate.NewItem))
                    reShowText += "," + (checkedListBox.CheckedItems[i] as CertificateManage.Certificate.NewItem).Name;
                else
                    reShowText += "," + checkedListBox.CheckedItems[i].ToString();
            }
            if (reShowText != "")
                reShowText = reShowText.Substring(1);

            base.Items.Clear();
            if (reShowText != "")
            {
                base.Items.Add(reShowText);
                this.SelectedIndex=0;
            }
            else
                base.Items.Add("");
        }
        /// <summary>
        /// Rebuilds the display text without closing the popup, for example after items are checked
        /// in code.
        /// </summary>
        public void UpdateShowText()
        {
            CheckedListComboBox_DropDownClosed(this, EventArgs.Empty);
        }

        /// <summary>
        /// Unlike the close handler, an empty string leaves the combo with no items at all.
        /// </summary>
        public void SetShowText(string strText)
        {
            base.Items.Clear();
            if (strText == "") return;
            base.Items.Add(strText);
            this.SelectedIndex = 0;
        }
        protected override Control OnCreateHost()
        {
            return checkedListBox;
        }


        public System.Windows.Forms.CheckedListBox MyCheckedListBox
        {
            get { return checkedListBox; }
        }

        /// <summary>
        /// Hides ComboBox.Items so the designer and callers fill the checked list, while base.Items
        /// holds only the display string.
        /// </summary>
        [Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Localizable(true)]
        public new CheckedListBox.ObjectCollection Items
        {
            get { return checkedListBox.Items; }
        }
    }

    /// <summary>
    /// 可以通用下拉子项
    /// </summary>
    public class MyItemOld
    {
        private string m_strID;
        private string m_strName;

        /// <summary>
        /// Values are set once here and exposed read-only through ID and Name.
        /// </summary>
        public MyItemOld(string strID, string strName)
        {
            m_strID = strID;
            m_strName = strName;
        }

        public string ID
        {
            get { return m_strID; }
        }

        public string Name
        {
            get { return m_strName; }
        }

    }

}
