using System.IO;
using System.Windows.Forms;

namespace meldanix.views.pages.historyreports
{
    /// <summary>
    /// Where the history reports' HTML templates are: the templates folder beside the program,
    /// ending in a separator so that a file name can be appended.
    /// </summary>
    static class Utils
    {
        public static readonly string TEMPLATES_DIR = Path.Combine(Application.StartupPath, "templates") + Path.DirectorySeparatorChar;
    }
}
