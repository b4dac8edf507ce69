// Stand-in for the outside Dfbl.ScalablePictureBox control: a scrollable picture box that shows
// an image at its own size, with only the members that the screens call.
using System.Drawing;
using System.Windows.Forms;

namespace Dfbl
{
    public class ScalablePictureBox : UserControl
    {
        private PictureBox pic = new PictureBox();

        public ScalablePictureBox()
        {
            AutoScroll = true;
            pic.SizeMode = PictureBoxSizeMode.AutoSize;
            Controls.Add(pic);
        }

        /// <summary>The image shown; null clears the box.</summary>
        public Image Picture
        {
            get { return pic.Image; }
            set { pic.Image = value; }
        }

        /// <summary>The image as it was given (its format kept).</summary>
        public Image SourceImage
        {
            get { return pic.Image; }
        }
    }
}
