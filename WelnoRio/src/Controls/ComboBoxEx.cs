/*
 * Turns a ComboBox into a shell whose drop-down is a ToolStripDropDown hosting whatever control a
 * subclass returns from OnCreateHost. The host is built once the window handle exists. Opening the
 * combo sizes the hosted control to the combo's width and DropDownHeight and shows the popup just
 * below the combo. Closing the popup, not the native list, raises this class's DropDownClosed
 * event, and DropDown fires after the popup is shown.
 */
namespace WelnoRio.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;

    public abstract class ComboBoxEx : ComboBox
    {
        #region Internal variables

        /// <summary>
        /// Height of the popup only; the native list's own height is held at 1 by the constructor.
        /// </summary>
        private int dropDownHeight = 106;
        private EventHandler dropDownHandler;
        private EventHandler dropDownClosedHandler;
        private ToolStripDropDown tsdd = new ToolStripDropDown();
        private ToolStripControlHost tsch = null;

        #endregion

        #region Constructors

        public ComboBoxEx() : base()
        {
            base.DropDownHeight = 1; //Make sure the standard dropdown doesn't appear.
        }

        #endregion

        #region Properties

        [DefaultValue(106)]
        public virtual int DropDownHeight
        {
            get
            {
                return dropDownHeight;
            }
            set
            {
                dropDownHeight = value;
            }
        }

        #endregion

        #region Events

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // OnCreateHost is first called here, so tsch stays null until the handle has been
            // created.
            BuildInternalHost();
        }

        protected override void OnDropDown(EventArgs e)
        {
            // Skips resizing and reshowing when the popup is already open.
            if (!tsdd.Visible)
            {
                tsch.Control.Size = GetDropSize();
                tsch.Control.Dock = DockStyle.Fill;
                // Offsetting by this.Height puts the popup's top edge on the combo's bottom edge.
                tsdd.Show(this, 0, this.Height);
                // With AutoSize turned off, the drop-down does not size itself, so it takes the
                // host's size after being shown.
                tsdd.Size = tsch.Size;
                tsch.Control.Location = new Point(0, 0);
                tsch.Focus();
            }
            base.OnDropDown(e);
            if (dropDownHandler != null)
                dropDownHandler(this, e);
        }

        public event EventHandler DropDown
        {
            // Synchronized locks on the instance, so concurrent subscribers cannot lose each
            // other's delegates.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { dropDownHandler = (EventHandler)Delegate.Combine(dropDownHandler, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { dropDownHandler = (EventHandler)Delegate.Remove(dropDownHandler, value); }
        }

        public event EventHandler DropDownClosed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { dropDownClosedHandler = (EventHandler)Delegate.Combine(dropDownClosedHandler, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { dropDownClosedHandler = (EventHandler)Delegate.Remove(dropDownClosedHandler, value); }
        }

        #endregion

        #region Abstract methods

        protected abstract Control OnCreateHost();

        #endregion

        #region Internal methods

        private void BuildInternalHost()
        {
            tsdd.BackColor = this.BackColor;
            tsdd.AutoSize = false;

            tsch = new ToolStripControlHost(OnCreateHost());
            tsch.AutoSize = false;
            tsch.BackColor = tsdd.BackColor;
            tsch.Control.Location = new Point(0, 0);
            tsdd.Items.Add(tsch);
            tsdd.Closed += new ToolStripDropDownClosedEventHandler(OnToolStripDropDownClosed);
        }

        private void OnToolStripDropDownClosed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Raises nothing once the window handle is gone.
            if (this.IsHandleCreated && dropDownClosedHandler != null)
            {
                if (dropDownClosedHandler != null)
                    dropDownClosedHandler(this, e);
            }
        }

        protected Size GetDropSize()
        {
            // A combo 120 pixels wide with the default height gives a popup of 120 by 106.
            return new Size(this.Width, DropDownHeight);
        }

        #endregion
    }
}
