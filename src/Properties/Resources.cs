// Blank placeholders for the program's icon and the journal's refresh image: the original art is
// not part of this project. Both are embedded files (Properties/GLIcon.ico, Properties/refresh.png).
using System.Drawing;

namespace TeldeLia.Properties
{
    internal static class Resources
    {
        internal static Icon GLIcon => new Icon(typeof(Resources).Assembly.GetManifestResourceStream("TeldeLia.Properties.GLIcon.ico"));

        internal static Bitmap refresh => new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("TeldeLia.Properties.refresh.png"));
    }
}
