using System.Drawing;
using System.IO;

namespace CALLANOR.Properties
{
    /// <summary>
    /// The images the views name, embedded from Resources/*.png. The art is missing: each image
    /// is a blank placeholder of one plain colour.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Load(string name)
        {
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("CALLANOR.Resources." + name + ".png"))
            {
                return new Bitmap(stream);
            }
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
