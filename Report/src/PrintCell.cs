/*
 * Records a cell's position and size as integer left, top, width and height. These are set by the
 * constructor and can be changed through properties, and Copy returns a separate instance with the
 * same four values.
 */
namespace Report 
{
    /// <summary>
    /// 单元格大小位置
    /// </summary>
    public class PrintCell
    {
        private int nLeft=0;
        private int nTop=0;
        private int nWidth=0;
        private int nHeight = 0;
        /// <summary>
        /// Values are stored as given, so negative or zero sizes are not rejected.
        /// </summary>
        public PrintCell(int x,int y,int width,int height)
        {
            nLeft=x;
            nTop=y;
            nWidth=width;
            nHeight=height;
        }
        public int Left
        {
            get
            {
                return nLeft;
            }
            set
            {
                nLeft = value;
            }
        }
        public int Top
        {
            get
            {
                return nTop;
            }
            set
            {
                nTop = value;
            }
        }
        public int Width
        {
            get
            {
                return nWidth;
            }
            set
            {
                nWidth = value;
            }
        }
        public int Height
        {
            get
            {
                return nHeight;
            }
            set
            {
                nHeight = value;
            }
        }
        public PrintCell Copy()
        {
            // Builds a new object from the current fields, so changing the copy's properties
            // leaves this instance untouched.
            PrintCell c = new PrintCell(nLeft, nTop, nWidth, nHeight);
            return c;
        }
    }
}
