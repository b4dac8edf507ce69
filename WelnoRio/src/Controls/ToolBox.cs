/*
 * A user control that stacks ToolBoxItem children vertically, each placed just below the previous
 * one, and relays every item's Click to ToolBoxItemClick subscribers with the item as sender. On
 * resize, or when AdjustSize is called, each item is re-widened to the client width minus five,
 * and the control is invalidated only if some width actually changed.
 */
namespace WelnoRio.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public class ToolBox : UserControl
    {
        private ImageList imagelist;
        private IContainer components = null;
        /// <summary>
        /// Backing delegate for the ToolBoxItemClick event accessors; it stays null until someone
        /// subscribes.
        /// </summary>
        private EventHandler toolBoxItemClick;

        public ToolBox()
        {
            this.InitializeComponent();
        }

        public void AddItem(int nImageIndex, string strText, string strKey)
        {
            int num = 2;
            if (this.Controls.Count > 0)
            {
                // The new item sits directly under the last child. For example, if the last child
                // has Top 2 and Height 30, the new item gets Top 32.
                num = this.Controls[this.Controls.Count - 1].Top + this.Controls[this.Controls.Count - 1].Height;
            }
            ToolBoxItem item = new ToolBoxItem();
            // Adding an item leaves a 2 px margin on each side; the resize handler later uses the
            // client width minus 5 instead.
            item.Width = this.Width - 4;
            item.Left = 2;
            item.Top = num;
            item.Top = num;
            item.Text = strText;
            item.Key = strKey;
            item.ImageIndex = nImageIndex;
            item.Click += new EventHandler(this.ToolBoxItem_Click);
            this.Controls.Add(item);
        }

        public void AdjustSize()
        {
            // Runs the resize logic on demand, for example after adding items without the control
            // itself changing size.
            this.ToolBox_Resize(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.BorderStyle = BorderStyle.None;
            base.AutoScaleDimensions = new SizeF(6F, 12F);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            base.Name = "ToolBox";
            this.ResizeRedraw = true;
            this.Resize += new EventHandler(this.ToolBox_Resize);
            this.ResumeLayout(false);
            return;
        }

        private void ToolBox_Resize(object sender, EventArgs e)
        {
            bool flag1 = true;
            ToolBoxItem item1;
            if (this.VScroll)
            {
                foreach (object obj1 in this.Controls)
                {
                    // The cast requires every child to be a ToolBoxItem; any other control type
                    // throws InvalidCastException.
                    item1 = (ToolBoxItem)obj1;
                    if (item1.Width == (this.ClientSize.Width - 5))
                    {
                        continue;
                    }
                    item1.Width = this.ClientSize.Width - 5;
                    flag1 = false;
                }
            }
            else
            {
                foreach (object obj2 in this.Controls)
                {
                    item1 = (ToolBoxItem)obj2;
                    if (item1.Width == (this.ClientSize.Width - 5))
                    {
                        continue;
                    }
                    item1.Width = this.ClientSize.Width - 5;
                    flag1 = false;
                }
            }
            // flag1 is still true only when every item already had the target width, so no extra
            // repaint is requested.
            if (flag1 == false)
            {
                this.Invalidate();
            }
        }

        private void ToolBoxItem_Click(object sender, EventArgs e)
        {
            // The null check avoids invoking the delegate when there are no subscribers.
            if (this.toolBoxItemClick != null)
            {
                this.toolBoxItemClick(sender, e);
            }
        }

        public ImageList ImageList
        {
            get
            {
                return this.imagelist;
            }
            set
            {
                this.imagelist = value;
            }
        }

        public event EventHandler ToolBoxItemClick
        {
            add
            {
                this.toolBoxItemClick += value;
            }
            remove
            {
                this.toolBoxItemClick -= value;
            }
        }
    }
}
