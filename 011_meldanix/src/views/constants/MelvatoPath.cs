using System.IO;
using System.Windows.Forms;

namespace meldanix
{
    /// <summary>
    /// Where the program's scripts are: the scripts folder beside the program, ending in a
    /// separator so that a file name can be appended.
    /// </summary>
    class MelvatoPath
    {
        private static MelvatoPath instance = new MelvatoPath();

        public static MelvatoPath getInstance()
        {
            return instance;
        }

        public string getScriptsDir()
        {
            return Path.Combine(Application.StartupPath, "scripts") + Path.DirectorySeparatorChar;
        }
    }
}
