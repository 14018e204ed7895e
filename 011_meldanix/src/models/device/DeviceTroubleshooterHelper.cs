/*
 * Finds the troubleshooter text for a device in an XML configuration file. The first constructor
 * locates the file through a locale-aware resource search and loads it into a static XmlDocument
 * that later instances reuse. DisplayTroubleshooter walks the root's children and turns a named
 * attribute of each matching element into a DeviceCapability. Where that capability equals the
 * device's type, it returns the inner markup of a nested message element.
 */
#region Using Directives
using System;
using System.Xml;
using meldanix.helpers.externalinterfaces;
using asapi;
#endregion Using Directives

namespace meldanix.models.device
{
    public class DeviceTroubleshooterHelper
    {
        #region Constructors
        public DeviceTroubleshooterHelper()
        {
            // confFile and xmlDocument are static, so the lookup and the load run only while each
            // is still null, and later instances share the result.
            if (confFile == null)
            {
                MELDANIXLocale meldanixLocale = new MELDANIXLocale(Language.nil(), asapi.asapicsharp.locale().customer(), asapi.asapicsharp.locale().variant());

                confFile = new ResourceBundle(meldanix.apps.diskutilityapp.bs.asg(),  meldanixLocale, meldanix.apps.diskutilityapp.bs.na(), meldanix.apps.diskutilityapp.bs.nb()).getDefaultExistingSearchPath();

                // An empty search path means no configuration file was found, and construction
                // fails with an ApplicationException instead of loading.
                if (confFile == string.Empty)
                {
                    throw new ApplicationException(meldanix.apps.diskutilityapp.bs.ash());
                }
            }

            if (xmlDocument == null)
            {
                xmlDocument = new XmlDocument();
                xmlDocument.Load(confFile);
            }
        }
        #endregion Constructors

        public string DisplayTroubleshooter(asapi.Device device)
        {
            LOG.Debug(meldanix.apps.diskutilityapp.bs.asf() + device.name() + meldanix.apps.diskutilityapp.bs.po());
            // Returns null when the document has no root element or no entry matches the device's
            // type.
            return parseConfFile(device, xmlDocument.DocumentElement);
        }

        private string parseConfFile(asapi.Device device, XmlNode root)
        {
            string sTroubleshooterMessage = null;

            if (root == null)
            {
                LOG.Error(meldanix.apps.diskutilityapp.bs.afj());
                return sTroubleshooterMessage;
            }

            foreach (XmlNode childNode in root.ChildNodes)
            {
                if (childNode.Name == meldanix.apps.diskutilityapp.bs.nc())
                {
                    // Starts as INVALID, so an element without the attribute, or with a value that
                    // parses to INVALID, is never matched.
                    DeviceCapability dcParsedType = DeviceCapability.INVALID();
                    if (childNode.Attributes != null && childNode.Attributes[meldanix.apps.diskutilityapp.bs.ase()] != null)
                    {
                        dcParsedType = new DeviceCapability(childNode.Attributes[meldanix.apps.diskutilityapp.bs.ase()].Value);

                        if (dcParsedType.operatorNotEquals(DeviceCapability.INVALID()) && device.deviceType().operatorEquals(dcParsedType))
                        {
                            // The loop keeps going after a match, so when several elements fit the
                            // device type, the last one's message wins.
                            sTroubleshooterMessage = parseTroubleshooter(childNode);
                        }
                    }
                }
            }

            return sTroubleshooterMessage;
        }

        private string parseTroubleshooter(XmlNode root)
        {
            string sTroubleShooterMessage = null;

            if (root == null)
            {
                LOG.Error(meldanix.apps.diskutilityapp.bs.afj());
                return sTroubleShooterMessage;
            }

            foreach (XmlNode childNode in root.ChildNodes)
            {
                if (childNode.Name == meldanix.apps.diskutilityapp.bs.asc())
                {
                    // InnerXml keeps any child markup inside the message, and the last matching
                    // element overwrites earlier ones.
                    sTroubleShooterMessage = childNode.InnerXml;
                    LOG.Info(meldanix.apps.diskutilityapp.bs.asd() + sTroubleShooterMessage);
                }
            }

            return sTroubleShooterMessage;
        }
        
        #region Class Variables

        private static log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(DevicePropFilterHelper));

        /// <summary>
        /// XML Document instance
        /// </summary>
        private static XmlDocument xmlDocument = null;
        private static string confFile = null;

        #endregion Class Variables
    }
}
