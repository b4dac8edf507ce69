/*
 * Builds the two notice forms as a scrolling two-column grid of caption labels and input controls.
 * Each subclass constructor adds its fields in order through Box or Row. Because the table fills
 * its cells row by row, that call order is the on-screen order, with the label in the left column
 * and the control in the right. The fields are public, so the calling form reads and writes the
 * controls directly.
 */
using System.Windows.Forms;

namespace KCSJ
{
    /// <summary>The fields of a certificate-change notice, laid out as label/box rows
    /// (the same fields as frmQYFKPrint's pnlYes/pnlNo).</summary>
    public class CertReportPanelBase : UserControl
    {
        /// <summary>
        /// ColumnCount 2, together with Row always adding exactly two controls, keeps each caption
        /// beside its control; AutoScroll lets the long refusal form scroll.
        /// </summary>
        private TableLayoutPanel tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };

        public CertReportPanelBase()
        {
            Controls.Add(tbl);
        }

        /// <summary>
        /// Returns the control so a constructor can create it, place it and store it in its field
        /// in one statement.
        /// </summary>
        protected T Row<T>(string caption, T ctl) where T : Control
        {
            // Every control gets the same 400 width, including check boxes and date pickers.
            ctl.Width = 400;
            tbl.Controls.Add(new Label { Text = caption, AutoSize = true });
            tbl.Controls.Add(ctl);
            return ctl;
        }

        protected TextBox Box(string caption)
        {
            return Row(caption, new TextBox());
        }
    }

    /// <summary>The acceptance notice.</summary>
    public class CertReport_AcceptPanel : CertReportPanelBase
    {
        public TextBox txtOKNum, txtOKCorpName, txtOKGetYear, txtOKGetMonth, txtOKGetDay, txtOKItemName,
            txtOkIdea, txtOKLinkMan, txtOKLinkTEL, txtOKOverSeeTEL, txtOKAdministrationStamper;
        public DateTimePicker dateTimePicker1;

        public CertReport_AcceptPanel()
        {
            txtOKNum = Box("编号");
            txtOKCorpName = Box("企业名称");
            txtOKGetYear = Box("收到申请年");
            txtOKGetMonth = Box("月");
            txtOKGetDay = Box("日");
            txtOKItemName = Box("申请事项");
            txtOkIdea = Box("受理意见");
            txtOKLinkMan = Box("联系人");
            txtOKLinkTEL = Box("联系电话");
            txtOKOverSeeTEL = Box("监督电话");
            txtOKAdministrationStamper = Box("行政机关");
            dateTimePicker1 = Row("日期", new DateTimePicker());
        }
    }

    /// <summary>The refusal notice.</summary>
    public class CertReport_UnAcceptPanel : CertReportPanelBase
    {
        public TextBox txtNONum, txtNOCorpName, txtNOGetYear, txtNOGetMonth, txtNOGetDay, txtNOItem, txtNOCase,
            txtNOOtherAdministration, txtNOReason, txtNOLinkMan, txtNOLinkTEL, txtNOOverSeeTEL, txtNOAdministrationStamper;
        public CheckBox ckbNOCase1, ckbNOCase2, ckbNOCase3, ckbNOCase4;
        public DateTimePicker dateTimePicker1;

        public CertReport_UnAcceptPanel()
        {
            txtNONum = Box("编号");
            txtNOCorpName = Box("企业名称");
            txtNOGetYear = Box("收到申请年");
            txtNOGetMonth = Box("月");
            txtNOGetDay = Box("日");
            txtNOItem = Box("申请事项");
            // The empty caption still adds a label, which keeps the grid pairing so that the check
            // box lands in the control column.
            ckbNOCase1 = Row("", new CheckBox { Text = "不属于本机关职权范围" });
            ckbNOCase2 = Row("", new CheckBox { Text = "应向其他行政机关申请" });
            txtNOOtherAdministration = Box("其他行政机关");
            ckbNOCase3 = Row("", new CheckBox { Text = "不需要取得行政许可" });
            ckbNOCase4 = Row("", new CheckBox { Text = "其他原因" });
            txtNOReason = Box("原因");
            txtNOCase = Box("不予受理情形");
            txtNOLinkMan = Box("联系人");
            txtNOLinkTEL = Box("联系电话");
            txtNOOverSeeTEL = Box("监督电话");
            txtNOAdministrationStamper = Box("行政机关");
            // The date picker is added last, so it sits at the bottom of the refusal form, as it
            // does on the acceptance form.
            dateTimePicker1 = Row("日期", new DateTimePicker());
        }
    }
}
