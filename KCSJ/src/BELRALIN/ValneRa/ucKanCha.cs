/*
 * Runs the designer layout of read-only, tag-bound fields and adds no other logic.
 */
namespace BELRALIN.ValneRa
{
    public partial class ucKanCha : ucPublic
    {
        public ucKanCha()
        {
            InitializeComponent();
        }
    }
}
