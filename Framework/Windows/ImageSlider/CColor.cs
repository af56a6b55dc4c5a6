/*
 * Stores a colour as one packed ARGB int. It can be built from an int, a Color or RGB bytes (alpha
 * 255), and ToColor turns it back into a Color.
 */
using System.Drawing;

namespace Framework.Windows.ImageSlider
{
    public struct CColor
    {
        public int Argb;
        public CColor(int Argb)
        {
            this.Argb = Argb;
        }

        public CColor(Color Value)
        {
            this.Argb = Value.ToArgb();
        }

        public CColor(byte R, byte G, byte B)
        {
            this.Argb = Color.FromArgb(R, G, B).ToArgb();
        }

        public Color ToColor()
        {
            return Color.FromArgb(this.Argb);
        }
    }
}
