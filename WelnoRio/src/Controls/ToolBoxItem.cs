/*
 * Draws one toolbox entry as a custom-painted panel with an optional 16×16 icon and a single line
 * of text. Mouse handlers set the hover, pressed and selected flags and invalidate the control.
 * The Paint handler turns those flags into a background colour and a raised or sunken border.
 * Clicking an item selects it and clears the selection on its sibling items, so after a click only
 * that item among them shows as selected.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace WelnoRio.Controls
{
    internal class ToolBoxItem:Panel
    {
        private bool _IsMouseHover = false;
        private bool _IsMouseDown = false;
        private bool _IsSelected = false;

        private Color _selectedItemColor = SystemColors.Control;
        private Color _itemHoverColor = Color.BurlyWood;
        private Color _itemNormalColor = Color.White;

        private string _strText = "";
        /// <summary>
        /// A value of -1 means no icon. Any value of 0 or more is used, when painting, as an index
        /// into the ImageList of the parent ToolBox.
        /// </summary>
        private int _ImageIndex = -1;
        private string _strKey = "";

        public string Key
        {
            get { return _strKey; }
            set
            {
                _strKey = value;
            }
        }

        public override string Text
        {
            get
            {
                return _strText;
            }
            set
            {
                _strText = value;
                // Only Text repaints on change. Setting Key, ImageIndex, Selected or the mouse
                // flags directly does not repaint, so callers must invalidate the item themselves.
                this.Invalidate();
            }
        }

        public int ImageIndex
        {
            get { return _ImageIndex; }
            set
            {
                _ImageIndex = value;
            }
        }
        public bool IsMouseHover
        {
            get { return _IsMouseHover; }
            set { _IsMouseHover = value; }
        }

        public bool IsMouseDown
        {
            get { return _IsMouseDown; }
            set { _IsMouseDown = value; }
        }

        public bool Selected
        {
            get { return _IsSelected; }
            // This setter does not repaint; the Click handler invalidates each sibling it clears.
            set { _IsSelected = value; }
        }


        public ToolBoxItem()
            : base()
        {
            // All painting happens in the Paint handler on a double buffer. ResizeRedraw makes the
            // whole item repaint when its size changes, since text trimming and the borders depend
            // on the width and height.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);


            BorderStyle = BorderStyle.None;
            // The 20-pixel height fits the 16-pixel icon drawn at offset 2, leaving a 2-pixel
            // margin above and below.
            this.Height = 20;
            this.Left = 2;

            // MouseHover fires only after the pointer rests on the item for a moment, not on
            // entry, so the hover highlight appears with a short delay.
            MouseHover += new EventHandler(ToolBoxItem_MouseHover);
            MouseLeave += new EventHandler(ToolBoxItem_MouseLeave);
            MouseDown += new MouseEventHandler(ToolBoxItem_MouseDown);
            MouseUp += new MouseEventHandler(ToolBoxItem_MouseUp);
            Click += new EventHandler(ToolBoxItem_Click);
            Paint += new PaintEventHandler(ToolBoxItem_Paint);
        }

        void ToolBoxItem_Click(object sender, EventArgs e)
        {
            _IsSelected = true;
            this.Invalidate();
            // The loop casts every control in the parent to ToolBoxItem, so a control of any other
            // type would throw when the loop reaches it.
            foreach (ToolBoxItem item in this.Parent.Controls)
            {
                if (item.Equals(this))
                {
                    continue;
                }
                else
                {
                    if (item.Selected)
                    {
                        item.Selected = false;
                        item.Invalidate();
                    }
                }
            }
        }

        void ToolBoxItem_MouseUp(object sender, MouseEventArgs e)
        {
            _IsMouseDown = false;
            this.Invalidate();
        }

        void ToolBoxItem_MouseDown(object sender, MouseEventArgs e)
        {
            _IsMouseDown = true;
            this.Invalidate();
        }

        void ToolBoxItem_MouseLeave(object sender, EventArgs e)
        {
            _IsMouseHover = false;
            this.Invalidate();
        }

        void ToolBoxItem_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, Width, Height);
            Brush brush = null;

            // The hover colour applies only while the button is up. Pressing the mouse on a
            // hovered item switches to the selected or normal colour, which acts as press
            // feedback.
            if (IsMouseHover && !IsMouseDown)
            {
                using (brush = new SolidBrush(_itemHoverColor))
                {
                    e.Graphics.FillRectangle(brush, rect);
                }
            }
            else if (_IsSelected)
            {
                using (brush = new SolidBrush(_selectedItemColor))
                {
                    e.Graphics.FillRectangle(brush, rect);
                }
            }
            else
            {
                using (brush = new SolidBrush(_itemNormalColor))
                {
                    e.Graphics.FillRectangle(brush, rect);
                }
            }

            // A selected item gets a sunken border (dark top and left edges); a hovered item that
            // is not selected gets a raised one (light top and left edges).
            if (_IsSelected)
                DrawBorders(e.Graphics, rect, true);
            else if (IsMouseHover)
                DrawBorders(e.Graphics, rect, false);

            if (ImageIndex >= 0)
            {
                Rectangle imagerect = new Rectangle(2, 2, 16, 16);
                // The parent is cast to ToolBox here, so a non-negative ImageIndex requires the
                // item to sit inside a ToolBox whose ImageList holds that index.
                e.Graphics.DrawImage((Parent as ToolBox).ImageList.Images[ImageIndex], imagerect, 0, 0, imagerect.Width, imagerect.Height, GraphicsUnit.Pixel);
                // The text area starts after the icon: for a 100-pixel-wide item the text
                // rectangle becomes X=20, Width=80.
                rect.X += 20;
                rect.Width -= 20;
            }

            using (StringFormat format = new StringFormat())
            {
                // Text stays on one line, is centred vertically, and is cut at a word boundary
                // with an ellipsis when it does not fit.
                format.FormatFlags = StringFormatFlags.NoWrap;
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisWord;
                e.Graphics.DrawString(_strText, Font, SystemBrushes.ControlText, rect, format);
            }
        }

        void ToolBoxItem_MouseHover(object sender, EventArgs e)
        {
            IsMouseHover = true;
            this.Invalidate();
        }

        public void DrawBorders(Graphics g, Rectangle rect, bool bDepressed)
        {
            if (bDepressed)
            {
                // Right and Bottom lie just outside the rectangle, so the lines end at Right - 1
                // and Bottom - 1 to stay inside it.
                g.DrawLine(SystemPens.ControlDark, rect.Left, rect.Top, rect.Right - 1, rect.Top);
                g.DrawLine(SystemPens.ControlDark, rect.Left, rect.Top, rect.Left, rect.Bottom - 1);

                g.DrawLine(SystemPens.ControlLightLight, rect.Right - 1, rect.Top, rect.Right - 1, rect.Bottom - 1);
                g.DrawLine(SystemPens.ControlLightLight, rect.Left, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
            }
            else
            {
                g.DrawLine(SystemPens.ControlLightLight, rect.Left, rect.Top, rect.Right - 1, rect.Top);
                g.DrawLine(SystemPens.ControlLightLight, rect.Left, rect.Top, rect.Left, rect.Bottom - 1);

                g.DrawLine(SystemPens.ControlDark, rect.Right - 1, rect.Top, rect.Right - 1, rect.Bottom - 1);
                g.DrawLine(SystemPens.ControlDark, rect.Left, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
            }
        }
    }
}
