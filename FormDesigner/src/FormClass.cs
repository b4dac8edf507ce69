using System;
using System.Windows.Forms;

namespace RALVAZA.FormDesigner
{
	/// <summary>The form being designed: its top control, its unsaved-changes flag and control names.</summary>
	public static class FormClass
	{
		public static Control TopFormCtrl { get; set; }

		public static bool IsEditedDesign { get; set; }

		/// <summary>Raised with the old and new name when the current control is renamed, for the designer's control list.</summary>
		public static event Action<string, string> CurrentControlNameChanged;

		/// <summary>Whether a control other than ctrSelf under ctrTop (at any depth) is named strName.</summary>
		public static bool TestNameSame(Control ctrTop, Control ctrSelf, string strName)
		{
			if (ctrTop == null) return false;
			foreach (Control c in ctrTop.Controls)
			{
				if (c != ctrSelf && c.Name == strName) return true;
				if (TestNameSame(c, ctrSelf, strName)) return true;
			}
			return false;
		}

		public static void ChangeCurrentControlName(string strOldName, string strNewName)
		{
			if (CurrentControlNameChanged != null) CurrentControlNameChanged(strOldName, strNewName);
		}
	}

	/// <summary>Index of each toolbox entry's picture in the toolbox's ImageList.</summary>
	public enum ImageIndex
	{
		Cursor,
		Label,
		LinkLabel,
		Button,
		Text,
		RadioButton,
		CheckBox,
		Combo,
		PictureBox,
		Table
	}
}
