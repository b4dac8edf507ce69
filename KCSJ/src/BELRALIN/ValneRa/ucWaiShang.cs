/*
 * Builds a fixed panel for a foreign-invested firm. Its first three rows each hold a person's
 * name, duty and nationality: the legal representative, the responsible person and the technical
 * lead. A fourth row holds the approval certificate number. The Tags in "table:column" form point
 * the text boxes at SLB_tb_SBCorpBaseInfo columns, while the three country combos and the
 * certificate box carry no Tag.
 */
using System.Windows.Forms;

namespace BELRALIN.ValneRa
{
    /// <summary>Panel of a foreign-invested firm (type 16) in the base info: the responsible people, their
    /// nationalities and the approval certificate number. The people bind to SLB_tb_SBCorpBaseInfo as in ucSheJi.</summary>
    public class ucWaiShang : ucPublic
    {
        public TextBox WS_txtLegalMan = new TextBox { Tag = "SLB_tb_SBCorpBaseInfo:LegalMan" };
        public TextBox WS_txtLegalManDuty = new TextBox { Tag = "SLB_tb_SBCorpBaseInfo:LegalManDuty" };
        public ComboBox WS_cmbLegalManCountry = new ComboBox();
        public TextBox WS_txtCorpCMan = new TextBox { Tag = "SLB_tb_SBCorpBaseInfo:UnitMan" };
        public TextBox WS_txtCorpCManDuty = new TextBox { Tag = "SLB_tb_SBCorpBaseInfo:UnitManDuty" };
        public ComboBox WS_cmbDutyManCountry = new ComboBox();
        public TextBox WS_txtTechMan = new TextBox { Tag = "SLB_tb_SBCorpBaseInfo:TechMan" };
        /// <summary>
        /// By its Tag, this duty box points at the TechManProTitle column rather than a duty
        /// column.
        /// </summary>
        public TextBox WS_txtTechManDuty = new TextBox { Tag = "SLB_tb_SBCorpBaseInfo:TechManProTitle" };
        public ComboBox WS_cmbTechManCountry = new ComboBox();
        public TextBox WS_tbCardNum = new TextBox();

        public ucWaiShang()
        {
            // Six columns hold three label and value pairs per row. The twenty controls therefore
            // fill three full rows of six and the first two cells of a fourth.
            TableLayoutPanel t = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 6 };
            Control[] cs = { new Label { Text = "法定代表人" }, WS_txtLegalMan, new Label { Text = "职务" }, WS_txtLegalManDuty, new Label { Text = "国籍" }, WS_cmbLegalManCountry,
                new Label { Text = "企业负责人" }, WS_txtCorpCMan, new Label { Text = "职务" }, WS_txtCorpCManDuty, new Label { Text = "国籍" }, WS_cmbDutyManCountry,
                new Label { Text = "技术负责人" }, WS_txtTechMan, new Label { Text = "职务" }, WS_txtTechManDuty, new Label { Text = "国籍" }, WS_cmbTechManCountry,
                new Label { Text = "外商投资企业批准证书号" }, WS_tbCardNum };
            t.Controls.AddRange(cs);
            Controls.Add(t);
            Height = 110;
        }
    }
}
