using System.Collections.Generic;
using System.Drawing;

namespace CALLANOR.Properties
{
    /// <summary>
    /// The images the views name, embedded from Resources/*.png. The art is missing: each image
    /// is a blank placeholder of one plain colour.
    /// </summary>
    internal static class Resources
    {
        private static readonly Dictionary<string, Bitmap> loaded = new Dictionary<string, Bitmap>();

        // Each image is decoded once: the log panels ask for their icons on every painted row.
        private static Bitmap Load(string name)
        {
            Bitmap image;
            if (!loaded.TryGetValue(name, out image))
            {
                // The stream stays open, as GDI+ reads from it for the bitmap's lifetime.
                image = new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("CALLANOR.Resources." + name + ".png"));
                loaded[name] = image;
            }
            return image;
        }

        internal static Bitmap backward { get { return Load("backward"); } }
        internal static Bitmap clean { get { return Load("clean"); } }
        internal static Bitmap close { get { return Load("close"); } }
        internal static Bitmap error { get { return Load("error"); } }
        internal static Bitmap exit_25x25 { get { return Load("exit_25x25"); } }
        internal static Bitmap explorer_25x25 { get { return Load("explorer_25x25"); } }
        internal static Bitmap forward { get { return Load("forward"); } }
        internal static Bitmap home_25x25 { get { return Load("home_25x25"); } }
        internal static Bitmap info { get { return Load("info"); } }
        internal static Bitmap open_25x25 { get { return Load("open_25x25"); } }
        internal static Bitmap pct { get { return Load("pct"); } }
        internal static Bitmap save_25x25 { get { return Load("save_25x25"); } }
        internal static Bitmap saveas_25x25 { get { return Load("saveas_25x25"); } }
        internal static Bitmap update_25x25 { get { return Load("update_25x25"); } }
        internal static Bitmap warning { get { return Load("warning"); } }
    }
}
