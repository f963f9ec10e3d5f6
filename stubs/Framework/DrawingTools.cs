// Stand-in for the framework's drawing helpers (Alririo.Empowering.DrawingTools): the two the widget
// calls, a string format for a control's alignment and a texture fill.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Alririo.Empowering.DrawingTools
{
    public static class Drawing
    {
        /// <summary>A new StringFormat laid out as the alignment says; the caller disposes it.</summary>
        public static StringFormat GetStringFormat(ContentAlignment align)
        {
            StringFormat format = new StringFormat();
            int a = (int)align;
            // ContentAlignment: 1,2,4 top row; 16,32,64 middle row; 256,512,1024 bottom row.
            int row = a < 16 ? 0 : a < 256 ? 1 : 2;
            int column = a >> (row * 4);
            format.LineAlignment = row == 0 ? StringAlignment.Near : row == 1 ? StringAlignment.Center : StringAlignment.Far;
            format.Alignment = column == 1 ? StringAlignment.Near : column == 2 ? StringAlignment.Center : StringAlignment.Far;
            return format;
        }

        /// <summary>Fills rect with the bitmap tiled from the rectangle's corner.</summary>
        public static void DrawTexture(Graphics g, Rectangle rect, Bitmap bitmap)
        {
            if (rect.Width <= 0 || rect.Height <= 0)
                return;
            using (TextureBrush brush = new TextureBrush(bitmap, WrapMode.Tile))
            {
                brush.TranslateTransform(rect.X, rect.Y);
                g.FillRectangle(brush, rect);
            }
        }
    }
}
