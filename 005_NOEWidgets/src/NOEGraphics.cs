using System.Collections;
using System.Drawing;

namespace NOE__Widgets
{
    /// <summary>
    /// Skins and icons of the phone screen. The skin images are not shipped: each name gets a
    /// blank placeholder, the background one screen of the theme's colour, the others empty.
    /// </summary>
    public class NOEGraphics
    {
        private static Hashtable pictures = new Hashtable();

        public static void initPictureList()
        {
            pictures = new Hashtable();
        }

        /// <summary>A skin piece of the current theme (NOEManager.getSkin).</summary>
        public static Bitmap getSkin(string name)
        {
            return getImage(name + NOEManager.getSkin());
        }

        public static Bitmap getImage(string name)
        {
            if (!pictures.Contains(name))
            {
                Bitmap picture;
                if (name == "background")
                {
                    picture = new Bitmap(320, 240);
                    using (Graphics g = Graphics.FromImage(picture))
                        g.Clear(NOEManager.is_rainbow_activated() ? NOEManager.LIGHT_COLOR_1 : NOEManager.DARK_COLOR_1);
                }
                else
                    picture = new Bitmap(name.StartsWith("icon") ? 16 : 6, name.StartsWith("icon") ? 16 : 22);
                pictures[name] = picture;
            }
            return (Bitmap)pictures[name];
        }

        public static void drawImage(Graphics g, Bitmap image, int x, int y, bool transparent)
        {
            g.DrawImage(image, x, y, image.Width, image.Height);
        }

        public static void drawImage(Graphics g, Bitmap image, int x, int y, int w, int h, bool transparent)
        {
            g.DrawImage(image, x, y, w, h);
        }
    }
}
