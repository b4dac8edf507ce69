/*
 * Lets the property grid edit an event script's text in a modal dialog: the text box starts from
 * ScriptText, and only a close with OK writes the edited text back into the same object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace RALVAZA.FormDesigner.Editor
{
	/// <summary>The property grid's editor of an event script: a dialog holding the script text.</summary>
	public class UIFormScriptEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			EventScriptText script = value as EventScriptText;
			// A value that is not an EventScriptText is handed back untouched, and no dialog
			// opens.
			if (script == null) return value;
			using (Form dlg = new Form())
			{
				TextBox text = new TextBox();
				text.Multiline = true;
				text.ScrollBars = ScrollBars.Both;
				text.Dock = DockStyle.Fill;
				text.Text = script.ScriptText;
				Button ok = new Button();
				ok.Text = "确定";
				ok.DialogResult = DialogResult.OK;
				ok.Dock = DockStyle.Bottom;
				dlg.Text = script.Name + " " + script.Description;
				dlg.ClientSize = new Size(480, 320);
				dlg.Controls.Add(text);
				dlg.Controls.Add(ok);
				IWindowsFormsEditorService service = provider == null ? null : provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
				// When the host provides the designer's editor service, that service shows the
				// dialog; otherwise the dialog is shown on its own.
				DialogResult result = service != null ? service.ShowDialog(dlg) : dlg.ShowDialog();
				if (result == DialogResult.OK)
					script.ScriptText = text.Text;
			}
			return value;
		}
	}
}
