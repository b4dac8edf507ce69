/*
 * Constructs the control; InitializeComponent builds its tagged, read-only text boxes.
 */
namespace BELRALIN.ValneRa
{
    public partial class ucGCZaoJia : ucPublic
    {
        public ucGCZaoJia()
        {
            InitializeComponent();
        }
    }
}
