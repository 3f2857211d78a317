/*
 * Holds a game object's position, size, color, image and tag, and Bounds turns them into a
 * rectangle for overlap tests.
 */
using System.Drawing;

namespace mario_2D2
{
    public class Objekt2D
    {
        #region variables

        public int Top;
        public int Left;
        public int Width = 0;
        public int Height;
        public Color BackColor;
        public Image image;
        public string Tag;

        #endregion

        #region constructors

        public Objekt2D(int Top, int Left, int Width, int Height, Color BackColor, Image image, string Tag)
        {
            this.Top = Top;
            this.Left = Left;
            this.Width = Width;
            this.Height = Height;
            this.BackColor = BackColor;
            this.image = image;
            this.Tag = Tag;
        }
        #endregion

        #region overlaps
        public Rectangle Bounds
        {
            // Rectangle takes x before y, so Left 20, Top 10, Width 30 and Height 40 give a box
            // whose Right and Bottom are both 50.
            get { return new Rectangle(Left, Top, Width, Height); }
        }
        #endregion
    }
}
