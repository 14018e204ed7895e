using System.Web.UI;
using System.Xml;
using meldanix.helpers;

namespace meldanix.models.sysinfo.page
{
    public class SysinfoIncludesProvider
    {
        public SysinfoIncludesProvider(string confFile)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(confFile);
            // Only the first matching element is used; if there is none, mainNode is null.
            mainNode = doc.GetElementsByTagName(Lang.AssetCenter)[0];
        }

        /// <summary>
        /// Returns  the desired
        /// XmlNode matching the defined ID.
        /// </summary>
        /// <param name="id">The ID for which to search (note that the
        /// search is case sensitive).</param>
        /// <returns>The include block matching the defined ID.</returns>
        public XmlNode GetIncludeBlockById(string id){
            XmlNode retVal = null;
            // Only direct children are searched and the first match wins. Non-element nodes have
            // null Attributes.
            foreach (XmlNode element in mainNode.ChildNodes){
                if (element.Attributes != null && 
                    element.Attributes[Lang.Name] != null &&
                    element.Attributes[Lang.Name].Value == id)
                {
                    retVal = element;
                    break;
                }
            }
            // Never returns null; an unknown id throws.
            if (retVal == null)
            {
                throw new System.ApplicationException(Lang.NoIncludeBlock + id + Lang.NoIncludeBlock2);
            }
            return retVal;
        }

        private XmlNode mainNode;
    }
}
