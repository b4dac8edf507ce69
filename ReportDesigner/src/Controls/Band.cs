using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace RALVAZA.Windows.ReportDesigner.Controls
{
	public enum BandType
	{
		ReportHeader,
		PageHeader,
		PageDetails,
		PageFoot,
		ReportFoot
	}

	/// <summary>
	/// A band of the report page (header, details, footer): holds the element controls, which are moved with
	/// the mouse through the ChildControl_Mouse* handlers, and the lines drawn on it.
	/// </summary>
	public class Band : Panel
	{
		private readonly ArrayList m_LineList = new ArrayList();
		private Point m_DownPoint;
		private bool m_Moved;

		public Band()
		{
			BackColor = Color.White;
		}

		public bool IsAutoSize { get; set; }
		public bool IsRestrainBand { get; set; }
		public BandType ReportBandType { get; set; }

		public Control BandPanel
		{
			get { return this; }
		}

		public IList LineList
		{
			get { return m_LineList; }
		}

		public void ChildControl_MouseDown(object sender, MouseEventArgs e)
		{
			m_DownPoint = e.Location;
			m_Moved = false;
		}

		public void ChildControl_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left) return;
			Control ctr = (Control)sender;
			ctr.Location = new Point(ctr.Left + e.X - m_DownPoint.X, ctr.Top + e.Y - m_DownPoint.Y);
			m_Moved = true;
		}

		public void ChildControl_MouseUp(object sender, MouseEventArgs e)
		{
			if (m_Moved) ReportClass.IsEditedDesign = true;
			m_Moved = false;
		}
	}
}
