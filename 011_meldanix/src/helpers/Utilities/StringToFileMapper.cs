/*
 * Collects distinct image names in memory and, whenever a new one arrives, rewrites a list file in
 * the current working directory with every name held so far, one per line.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace meldanix.helpers.Utilities
{
    public class StringToFileMapper
    {
        public void Add(string imageName)
        {
            if (!imageDict.ContainsKey(imageName))
            {
                imageDict.Add(imageName, imageName);
                WriteFile();
            }
        }

        private void WriteFile()
        {
            // Overwrites rather than appends, in UTF-16, so each successful write leaves the file
            // matching the whole dictionary.
            using (StreamWriter sw = new StreamWriter(Path.Combine(Directory.GetCurrentDirectory(), "ScriptletImagesList19.txt"), false, Encoding.Unicode))
            {

                foreach (KeyValuePair<string, string> o in imageDict)
                {

                    sw.WriteLine(o.Key);
                }
            }
        }

        Dictionary<string, string> imageDict = new Dictionary<string, string>();
    }
}
