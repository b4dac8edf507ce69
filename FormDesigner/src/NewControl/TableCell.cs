using System.Windows.Forms;

namespace RALVAZA.FormDesigner.NewControl
{
	/// <summary>A cell of the Table container control; controls placed in it are kept inside its bounds.</summary>
	public class TableCell : Panel
	{
	}
}
