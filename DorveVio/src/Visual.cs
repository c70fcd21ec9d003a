using System;
using System.Drawing;

namespace DorveVio
{
    /// <summary>
    /// Colour helpers for custom drawing.
    /// </summary>
    public static class Visual
    {
        /// <summary>
        /// Black on light backgrounds, white on dark ones (perceived brightness).
        /// </summary>
        public static Color getReadableForeColor(Color backColor)
        {
            double brightness = 0.299 * backColor.R + 0.587 * backColor.G + 0.114 * backColor.B;
            return brightness > 128 ? Color.Black : Color.White;
        }
    }
}
