/*
 * A ucPublic subclass whose designer layout holds three rows of read-only text boxes.
 */
using System.Windows.Forms;
namespace BELRALIN.ValneRa
{
    public partial class ucSheJi : ucPublic
    {
        public ucSheJi()
            : base()
        {
            InitializeComponent();
        }

    }
}
