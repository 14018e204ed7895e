/*
 * Drives one system-information page: construction resolves the configuration file's path for the
 * current locale, and Iterate loads that XML, builds the item tree through SysinfoPageMain and
 * replays it to the handler. Construction fails if no configuration file is found.
 */
using log4net;

using asapi;
using System.Xml;
using System;
using meldanix.models.properties;

namespace meldanix.models.sysinfo.page
{
    public class SysinfoPageIterator
    {
        static ILog LOG = LogManager.GetLogger(typeof(SysinfoPageIterator));

        /// <summary>
        /// Default file and directory, used unless the second constructor overrides the file name.
        /// </summary>
        private String confFile = meldanix.apps.diskutilityapp.bs.aoh();
        private String dir = meldanix.apps.diskutilityapp.bs.afc();
        private String includesFile = meldanix.apps.diskutilityapp.bs.afd();

        private ISysinfoPageHandler sysinfoPageHandler = null;
		private XmlDocument xmlDocument = null;

        public SysinfoPageIterator(ISysinfoPageHandler sysinfoPageHandler)
        {
            this.sysinfoPageHandler = sysinfoPageHandler;
            this.init();
        }

        public SysinfoPageIterator(ISysinfoPageHandler sysinfoPageHandler, String ConfigurationFile)
        {
            this.sysinfoPageHandler = sysinfoPageHandler;
            // Replaced before init, which then resolves this name into a full search path.
            this.confFile = ConfigurationFile;
            this.init();
        }

        void init()
        {
            LOG.Debug(meldanix.apps.diskutilityapp.bs.dcg() + this.confFile);
            LOG.Debug(meldanix.apps.diskutilityapp.bs.dch() + this.dir);
            // The locale uses the current customer and variant with Language.nil() as the
            // language.
            MELDANIXLocale tmp = new MELDANIXLocale(Language.nil(), asapi.asapicsharp.locale().customer(), asapi.asapicsharp.locale().variant());
            this.confFile = new ResourceBundle(this.confFile, tmp, meldanix.apps.diskutilityapp.bs.na(), this.dir).getDefaultExistingSearchPath();
            // An empty resolved path means no matching file exists, so construction throws.
            if( this.confFile == "" )
               throw new ApplicationException(meldanix.apps.diskutilityapp.bs.afv());
        } 

        public void Iterate()
        {
            Iterate(false);
        }

        /// <summary>
        /// Each call reloads both XML files and rebuilds the tree, so the handler receives a
        /// complete pass every time.
        /// </summary>
        public void Iterate(bool useIncludeEmptyItems)
        {
            // The includes path is plain concatenation of directory and file name, without the
            // locale search used for the configuration file.
            SysinfoIncludesProvider incl = new SysinfoIncludesProvider(this.dir + this.includesFile);
			this.xmlDocument = new System.Xml.XmlDocument();
            this.xmlDocument.Load(this.confFile);
            // Only the first element with this tag name is used.
            XmlNode mainSysinfoNode = xmlDocument.GetElementsByTagName(meldanix.apps.diskutilityapp.bs.aoh())[0];
            SysinfoPageMain thisMain = new SysinfoPageMain(mainSysinfoNode, incl, useIncludeEmptyItems);
            thisMain.CallHandler(this.sysinfoPageHandler);
        }
    }
}
