using System.IO;
using System.Windows.Forms;
using meldanix.models.properties;
using System;

namespace meldanix.helpers.Utilities
{
    class PopulateTVSUUpdateFile
    {

        /// <summary>
        /// Writes tvsu.ini beside the executable, replacing any existing file. Returns its full
        /// path, or an empty string after showing the error.
        /// </summary>
        public static String PopulateUpdateFile()
        {

            String currentPath = Application.StartupPath;
            String tvsupdateFileName = currentPath + @"\tvsu.ini";
            String appName = AppSetting.TVSU_APPNAME.StringValue;

            try
            {

                StreamWriter sw = File.CreateText(tvsupdateFileName);
                sw.WriteLine(@"[TVSU]");
                sw.WriteLine(@"AppName=" + appName);
                // The verbatim string writes %temp% literally. Expansion is left to whatever reads
                // the file.
                sw.WriteLine(@"TempDir=%temp%\tvsu\");
                sw.WriteLine(@"%APPTEMP%\*.exe -unattended -updating");
                sw.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return "";
            }
            return tvsupdateFileName;
        }
    }
}
