// Stand-in for the maker's picture sets: the interface the pages hold (LEO_UI_PIC_Interface) and the four
// sets for the Aspire and TravelMate/ThinkMedia themes at normal and large DPI. The art cannot be had, so
// each ePower_UI_PIC id gives a blank placeholder made at run time: a flat bitmap with a thin border, in the
// set's colour, the "Select" pictures (and the selected battery button, 54) a shade darker.
using System.Collections.Generic;
using System.Drawing;

namespace LEO_UI_PIC_Interface
{
    public interface IPIC
    {
        Image Get_ePower_PIC(int id);
    }

    public abstract class BlankPictureSet : IPIC
    {
        private readonly Dictionary<int, Image> made = new Dictionary<int, Image>();
        private readonly int size;
        private readonly Color color;

        protected BlankPictureSet(int size, Color color)
        {
            this.size = size;
            this.color = color;
        }

        public Image Get_ePower_PIC(int id)
        {
            Image image;
            if (!made.TryGetValue(id, out image))
            {
                bool select = (id <= 32 && (id - 1) / 4 % 2 == 1) || id == 54;
                var bitmap = new Bitmap(size, size);
                using (Graphics g = Graphics.FromImage(bitmap))
                using (var fill = new SolidBrush(select ? ControlPaint.Dark(color) : color))
                {
                    g.FillRectangle(fill, 0, 0, size, size);
                    g.DrawRectangle(Pens.Gray, 0, 0, size - 1, size - 1);
                }
                made[id] = image = bitmap;
            }
            return image;
        }
    }

    internal static class ControlPaint
    {
        public static Color Dark(Color c)
        {
            return Color.FromArgb(c.R * 2 / 3, c.G * 2 / 3, c.B * 2 / 3);
        }
    }
}

namespace AS_Normal
{
    public class Class1 : LEO_UI_PIC_Interface.BlankPictureSet
    {
        public Class1() : base(24, Color.FromArgb(200, 230, 180)) { }
    }
}

namespace AS_Large
{
    public class Class1 : LEO_UI_PIC_Interface.BlankPictureSet
    {
        public Class1() : base(48, Color.FromArgb(200, 230, 180)) { }
    }
}

namespace TM_Normal
{
    public class Class1 : LEO_UI_PIC_Interface.BlankPictureSet
    {
        public Class1() : base(24, Color.FromArgb(190, 215, 235)) { }
    }
}

namespace TM_Large
{
    public class Class1 : LEO_UI_PIC_Interface.BlankPictureSet
    {
        public Class1() : base(48, Color.FromArgb(190, 215, 235)) { }
    }
}
