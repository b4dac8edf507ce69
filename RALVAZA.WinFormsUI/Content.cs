using System;
using System.Windows.Forms;

namespace RALVAZA.Windows.UI
{
	/// <summary>Where a tool window may be put.</summary>
	[Flags]
	public enum ContentStates
	{
		Floating = 1,
		DockTop = 2,
		DockBottom = 4,
		DockRight = 8
	}

	/// <summary>Where a tool window is docked when first shown.</summary>
	public enum DockState
	{
		DockRight
	}

	/// <summary>
	/// A dockable tool window. With HideOnClose, closing it by hand hides it (IsHidden) so it can be shown again.
	/// </summary>
	public class Content : Form
	{
		private bool m_IsHidden;

		public ContentStates AllowedStates { get; set; }
		public bool AllowRedocking { get; set; }
		public bool HideOnClose { get; set; }
		public DockState ShowHint { get; set; }
		public double AutoHidePortion { get; set; }

		public bool IsHidden
		{
			get { return m_IsHidden; }
			set
			{
				m_IsHidden = value;
				if (value) Hide();
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (HideOnClose && e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				IsHidden = true;
			}
			base.OnFormClosing(e);
		}
	}
}
