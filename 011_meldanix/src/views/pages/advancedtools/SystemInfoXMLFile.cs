/*
 * Serializes itself with XmlSerializer to write the machine's serial and model numbers, which are
 * its two public fields, to an XML file. The constructor reads both as system properties and puts
 * a random number in place of either one that is missing.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Web;

using meldanix.models.sysinfo.custom;
using System.Windows.Forms;

namespace meldanix.views.pages.advancedtools
{
    public class SystemInfoXMLFile
    {
        public string SerialNumber;
        public string ModelNumber;

        public SystemInfoXMLFile()
        {
            SerialNumber = GetSystemProperty.Property(DU3TSRA.WV);
            ModelNumber = GetSystemProperty.Property(DU3TSRA.WU);
            Random random = new Random();
            if (String.IsNullOrEmpty(SerialNumber))
            {
                // Random.Next excludes its upper bound, so this yields 0 to 99998.
                SerialNumber = random.Next(0, 99999).ToString();
            }

            if (String.IsNullOrEmpty(ModelNumber))
            {
                ModelNumber = random.Next(0, 99999).ToString();
            }
        }

        public String CreateXMLFile(string dirPath)
        {
			// The file name is appended as is, with no separator inserted.
			string fileFullPath = dirPath + DU3TSRA.Uk;

            try
			{
            XmlSerializer xmlSer = new XmlSerializer(typeof(SystemInfoXMLFile));
            using (Stream fs = new FileStream(fileFullPath, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                xmlSer.Serialize(fs, this);
            }
			}
			catch (Exception ex) {
                MessageBox.Show(ex.Message);
			}

            // The path is returned even when writing failed, since the error is only shown in a
            // message box.
            return fileFullPath;
        }
    }
}
