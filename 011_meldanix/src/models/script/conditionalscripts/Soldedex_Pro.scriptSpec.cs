/*
 * Loads script specifications from an XML resource file into a shared, lazily created cache and
 * serves them by key or by device capability. Refresh clears the map and parses either inline or
 * on a lowest-priority background thread, and ParseXmlFile walks each top-level user-scripts
 * group, using GetSpecElement recursively to build scripts, nested groups and property
 * requirements. The two lookup methods share one monitor with Refresh, start a parse if none has
 * run, and poll a shared parse-state field until it reads Parsed. That state is set to Parsed on
 * success or after a logged failure, so lookups never wait on a parse that has thrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Xml;
using meldanix.models.properties;

namespace meldanix.models.script.conditionalscripts
{
    public class ScriptSpecificationCache
    {
        /// <summary>
        /// Shared by every instance; used for parse progress, skipped groups and failures.
        /// </summary>
        private static log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(ScriptSpecificationCache));

        /// <summary>
        /// Created on first read of Instance; the private constructor does nothing, so no parsing
        /// happens until a lookup or Refresh.
        /// </summary>
        private static ScriptSpecificationCache instance = null;

        /// <summary>
        /// Null until the first Refresh, which lookups use as the sign that nothing has been loaded
        /// yet; every Refresh replaces it with a new, empty map that the parser then fills.
        /// </summary>
        private Dictionary<string, ScriptSpecification> specsMap;

        /// <summary>
        /// Instance of the script specification cache.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        public static ScriptSpecificationCache Instance
        {
            // Creation is lazy, so the XML is not touched merely by obtaining the instance.
            get
            {
                if (instance == null)
                {
                    instance = new ScriptSpecificationCache();
                }

                return instance;
            }
        }

        /// <summary>
        /// Whether the xml file is parsed on a separate thread.
        /// </summary>
        private bool PARSE_ON_NEW_THREAD = true;

        /// <summary>
        /// Constructor
        /// </summary>
        [SuppressMessage("Gendarme.Rules.Smells", "AvoidMessageChainsRule")]
        private ScriptSpecificationCache()
        {
        }

        /// <summary>
        /// Refresh the cache.
        /// </summary>
        public void Refresh()
        {
            // Uses the same monitor as both lookups, so a lookup cannot run between the state
            // reset and the swap to the empty map.
            lock (this)
            {
                this.thisParseState = parseState.Parsing;
                // Dropping the old map means entries from a previous parse never mix with the new
                // ones.
                this.specsMap = new Dictionary<string, ScriptSpecification>();

                if (!PARSE_ON_NEW_THREAD)
                {
                    // Inline mode: the parse, including its failure handling, completes before
                    // Refresh returns, so callers never reach the wait loop.
                    ParseXmlFileAndFinish();
                }
                else
                {
                    ThreadStart threadStart = new ThreadStart(ParseXmlFileAndFinish);
                    Thread thisThread = new Thread(threadStart);
                    // Lowest priority keeps the load from competing with other work; lookups still
                    // block until it ends.
                    thisThread.Priority = ThreadPriority.Lowest;
                    thisThread.Start();
                }
            }
        }

        private enum parseState { Not_Parsed, Parsing, Parsed }

        /// <summary>
        /// Current parsing state of parser thread
        /// </summary>
        private parseState thisParseState;

        /// <summary>
        /// Parses the xml file and marks parsing finished even when parsing fails.
        /// </summary>
        private void ParseXmlFileAndFinish()
        {
            // Wraps the parse so that any exception reaches the catch below instead of ending the
            // thread with the state stuck at Parsing.
            try
            {
                ParseXmlFile();
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
                // Without this, lookups would poll forever after a failure. Groups already added
                // stay in the map: if the third group repeats the first one's key, the map keeps
                // the first two only.
                this.thisParseState = parseState.Parsed;
            }
        }

        /// <summary>
        /// Method to parse cached scripts. Will read the xml file.
        /// </summary>
        void ParseXmlFile()
        {
            // A reader that arrives before this thread has run sees a state other than Parsed and waits,
            // because the wait loops only end on Parsed.
            this.thisParseState = parseState.Parsing;

            XmlDocument scriptdoc = new XmlDocument();
            // With no resolver, external resources such as DTDs are not fetched while the document
            // loads.
            scriptdoc.XmlResolver = null;

            // Builds the locale from the asapi customer and variant with a nil language, and asks
            // the resource bundle for the default existing path of the script data file.
            MELDANIXLocale thisLocale = new MELDANIXLocale(Language.nil(), asapi.asapicsharp.locale().customer(), asapi.asapicsharp.locale().variant());
            ResourceBundle thisRb = new ResourceBundle(Vendors.SOLDEDEX, thisLocale, ScriptData.DIRNAME, ScriptData.FILENAME);
            string scriptSpecPath = thisRb.getDefaultExistingSearchPath();

            // A missing or malformed file throws here, ending the parse through the catch in
            // ParseXmlFileAndFinish with an empty map.
            scriptdoc.Load(scriptSpecPath);

            // The document element is taken as the root element.
            XmlNode root = scriptdoc.DocumentElement;
            // Only direct children of the root with the user-scripts name become specifications;
            // any other child is ignored.
            foreach (XmlNode childnode in root.ChildNodes)
            {
                if (childnode.Name == Soldedex.PIX_USER_SCRIPTS)
                {
                    XmlElement userScriptsNode = (XmlElement)childnode;
                    ScriptSpecification specToAdd = new ScriptSpecification();

                    // A device capability attribute takes precedence over a key attribute when
                    // choosing the key.
                    if (userScriptsNode.Attributes[Soldedex.DEVICE_CAPABILITY] != null)
                    {
                        specToAdd.DeviceCapability = new asapi.DeviceCapability(userScriptsNode.Attributes[Soldedex.DEVICE_CAPABILITY].Value);

                        // A capability equal to INVALID is logged and the whole group skipped, so
                        // it never reaches the map.
                        if (specToAdd.DeviceCapability != null && specToAdd.DeviceCapability.operatorEquals(asapi.DeviceCapability.INVALID()))
                        {
                            LOG.Error(Soldedex.INVALID_CAPABILITY_PREAMBLE + userScriptsNode.Attributes[Soldedex.DEVICE_CAPABILITY].Value + Soldedex.INVALID_CAPABILITY_POSTSCRIPT);
                            continue;
                        }

                        // Key and name both come from the capability text; a name-string attribute
                        // below can still replace the name.
                        specToAdd.Key = specToAdd.DeviceCapability.toString();
                        specToAdd.Name = specToAdd.DeviceCapability.toString();
                    }
                    else if (userScriptsNode.Attributes[ParseHelpers.KEY_ATTRIBUTE_NAME] != null)
                    {
                        // The display name is looked up from the key plus the name suffix, e.g.
                        // key "k" reads the localized string for "k" followed by that suffix.
                        specToAdd.Key = userScriptsNode.Attributes[ParseHelpers.KEY_ATTRIBUTE_NAME].Value;
                        specToAdd.Name = Localization.GetString(specToAdd.Key + ParseHelpers.NAME_KEY_SUFFIX);
                    }

                    if (userScriptsNode.Attributes[ParseHelpers.NAME_STRING_ATTRIBUTE_NAME] != null)
                    {
                        specToAdd.Name = Localization.GetString(userScriptsNode.Attributes[ParseHelpers.NAME_STRING_ATTRIBUTE_NAME].Value);
                    }

                    // Only an exact, case-sensitive match with the true string turns the option
                    // on; any other value leaves it off.
                    if (userScriptsNode.Attributes[Soldedex.SHOW_CHECK_BOX_ALL_ATTRIBUTE_NAME] != null && userScriptsNode.Attributes[Soldedex.SHOW_CHECK_BOX_ALL_ATTRIBUTE_NAME].Value == ParseHelpers.TRUE_STRING)
                    {
                        specToAdd.ShowCheckAll = true;
                    }

                    ScriptGroup specGroup = new ScriptGroup();
                    // NONE is kept when the grouping attribute is absent or has an unrecognised
                    // value.
                    specGroup.Type = ScriptGroup.ScriptGroupType.NONE;
                    if (userScriptsNode.Attributes[Soldedex.GROUPING_ATTRIBUTE_NAME] != null)
                    {
                        if (userScriptsNode.Attributes[Soldedex.GROUPING_ATTRIBUTE_NAME].Value == Soldedex.RADIOBUTTON_GROUP_NAME)
                        {
                            specGroup.Type = ScriptGroup.ScriptGroupType.RADIOBUTTON;
                        }
                        else if (userScriptsNode.Attributes[Soldedex.GROUPING_ATTRIBUTE_NAME].Value == Soldedex.CHECKBOX_GROUP_NAME)
                        {
                            specGroup.Type = ScriptGroup.ScriptGroupType.CHECKBOX;
                        }
                        else if (userScriptsNode.Attributes[Soldedex.GROUPING_ATTRIBUTE_NAME].Value == Soldedex.SMARTGROUPBOX_GROUP_NAME)
                        {
                            specGroup.Type = ScriptGroup.ScriptGroupType.SmartGroupBox;
                        }
                    }
                    // Copied after every name override above, so the group shows the final spec
                    // name.
                    specGroup.Name = specToAdd.Name;

                    // Property requirements are stored on the group itself, while scripts and
                    // nested groups become its children.
                    foreach (XmlNode scriptNode in userScriptsNode.ChildNodes)
                    {
                        IScriptSpecificationElement spec = GetSpecElement(scriptNode);
                        if (spec is DevicePropertyRequirement)
                        {
                            specGroup.AddPropertyRequirement((DevicePropertyRequirement)spec);
                        }
                        else
                        {
                            specGroup.Children.Add(spec);
                        }
                    }

                    specToAdd.Children.Add(specGroup);

                    // Dictionary.Add throws on a duplicate key or a null key. Each group therefore
                    // needs a unique capability or key attribute, or parsing stops here and the
                    // remaining groups are not loaded.
                    specsMap.Add(specToAdd.Key, specToAdd);
                }
            }
            // Reached only when every group was processed without an exception.
            LOG.Debug(Soldedex.DONE_PARSING);

            // Waiting lookups leave their poll loops once this is set.
            this.thisParseState = parseState.Parsed;
        }

        /// <summary>
        /// Create a specification element.
        /// </summary>
        /// <param name="node">node to parse</param>
        /// <returns>script spec element created</returns>
        [SuppressMessage("Gendarme.Rules.Correctness", "EnsureLocalDisposalRule")]
        private IScriptSpecificationElement GetSpecElement(XmlNode node)
        {
            IScriptSpecificationElement retVal = null;
            // Dispatches on the node name; a node matching none of the three names, such as a text
            // or comment node, yields null.
            if (node.Name == Soldedex.PIX_SCRIPT)
            {
                ScriptContainer retValScript = new ScriptContainer();

                // Each flag below becomes true only on an exact match with the true string; absent
                // attributes leave the property unchanged.
                if (node.Attributes[ParseHelpers.CHECKED_ATTRIBUTE_NAME] != null && node.Attributes[ParseHelpers.CHECKED_ATTRIBUTE_NAME].Value == ParseHelpers.TRUE_STRING)
                {
                    retValScript.Checked = true;
                }

                if (node.Attributes[ParseHelpers.NAME_FROM_FIRST_DEVICE_ATTRIBUTE_NAME] != null && node.Attributes[ParseHelpers.NAME_FROM_FIRST_DEVICE_ATTRIBUTE_NAME].Value == ParseHelpers.TRUE_STRING)
                {
                    retValScript.UseFirstDeviceForName = true;
                }

                // Unlike the other flags, this one is only ever set to false, when the attribute
                // equals the false string.
                if (node.Attributes[Soldedex.LOCK_TO_DEVICE_ATTRIBUTE_NAME] != null && node.Attributes[Soldedex.LOCK_TO_DEVICE_ATTRIBUTE_NAME].Value == Soldedex.FALSE_STRING)
                {
                    retValScript.LockToDevice = false;
                }

                if (node.Attributes[Soldedex.TIME_BASED_ATTRIBUTE_NAME] != null && node.Attributes[Soldedex.TIME_BASED_ATTRIBUTE_NAME].Value == ParseHelpers.TRUE_STRING)
                {
                    retValScript.TimeBased = true;
                }

                if (node.Attributes[Soldedex.GLOBAL_SCRIPT_ATTRIBUTE_NAME] != null && node.Attributes[Soldedex.GLOBAL_SCRIPT_ATTRIBUTE_NAME].Value == ParseHelpers.TRUE_STRING)
                {
                    retValScript.Global = true;
                }

                if (node.Attributes[ParseHelpers.WINDOWED_ATTRIBUTE_NAME] != null && node.Attributes[ParseHelpers.WINDOWED_ATTRIBUTE_NAME].Value == ParseHelpers.TRUE_STRING)
                {
                    retValScript.Windowed = true;
                }

                if (node.Attributes[Soldedex.SCRIPT_FILE_ATTRIBUTE_NAME] != null)
                {
                    // An exception while assigning the file is logged and swallowed, so one bad
                    // script does not stop the parse.
                    try
                    {
                        retValScript.ScriptFile = node.Attributes[Soldedex.SCRIPT_FILE_ATTRIBUTE_NAME].Value;
                    }
                    catch
                    {
                        LOG.Error(Soldedex.CANT_PARSE_PREAMBLE + node.Attributes[Soldedex.SCRIPT_FILE_ATTRIBUTE_NAME].Value + Soldedex.CANT_PARSE_POSTSCRIPT);
                        LOG.Error(Soldedex.TRYING_TO_PARSE_RAW_SCRIPT);
                    }
                }
                else
                {
                    try
                    {
                        // Without a file attribute, the element's inner XML is kept as the script
                        // body.
                        retValScript.ScriptXml = node.InnerXml;
                    }
                    catch
                    {
                        LOG.Error(Soldedex.CANT_PARSE_RAW_SCRIPT_PREAMBLE + node.InnerXml);
                        LOG.Error(Soldedex.TRYING_TO_PARSE_RAW_SCRIPT);
                    }
                }

                // A name-string attribute, checked next, overrides the name derived from the key.
                if (node.Attributes[ParseHelpers.KEY_ATTRIBUTE_NAME] != null)
                {
                    retValScript.Key = node.Attributes[ParseHelpers.KEY_ATTRIBUTE_NAME].Value;
                    retValScript.Name = Localization.GetString(retValScript.Key + ParseHelpers.NAME_KEY_SUFFIX);
                }

                if (node.Attributes[ParseHelpers.NAME_STRING_ATTRIBUTE_NAME] != null)
                {
                    retValScript.Name = Localization.GetString(node.Attributes[ParseHelpers.NAME_STRING_ATTRIBUTE_NAME].Value);
                }

                retVal = retValScript;
            }
            else if (node.Name == Soldedex.PIX_USER_SCRIPTS)
            {
                // A nested group gets only an explicit localized name and is always given the
                // SmartGroupBox type, whatever its grouping attribute.
                ScriptGroup retValGroup = new ScriptGroup();
                if (node.Attributes[ParseHelpers.NAME_STRING_ATTRIBUTE_NAME] != null)
                {
                    retValGroup.Name = Localization.GetString(node.Attributes[ParseHelpers.NAME_STRING_ATTRIBUTE_NAME].Value);
                }
                foreach (XmlNode scriptNode in node.ChildNodes)
                {
                    // Recursion lets groups nest to any depth, and requirements are routed the
                    // same way as at the top level.
                    IScriptSpecificationElement spec = GetSpecElement(scriptNode);
                    if (spec is DevicePropertyRequirement)
                    {
                        retValGroup.AddPropertyRequirement((DevicePropertyRequirement)spec);
                    }
                    else
                    {
                        retValGroup.Children.Add(spec);
                    }
                }
                retValGroup.Type = ScriptGroup.ScriptGroupType.SmartGroupBox;
                retVal = retValGroup;

            }
            else if (node.Name == Soldedex.PIX_DEVICE_CAPABILITY)
            {
                // Both key and regex attributes are required; if either is missing the indexer
                // yields null, the dereference throws, and the whole parse stops through the catch
                // in ParseXmlFileAndFinish.
                string key = node.Attributes[ParseHelpers.KEY_ATTRIBUTE_NAME].Value;
                string regex = node.Attributes[Soldedex.REGEX_ATTRIBUTE_NAME].Value;

                DevicePropertyRequirement retValDeviceCapability = new DevicePropertyRequirement(key, regex);
                // Returns at once; the caller's type check routes this into the group's property
                // requirements.
                return retValDeviceCapability;
            }
            return retVal;
        }

        /// <summary>
        /// Returns the specification for the device or null if it does not have one.
        /// </summary>
        /// <param name="Key">Key of the spec to find</param>
        /// <returns>ScriptSpecification</returns>
        public ScriptSpecification GetSpecificationByKey(string Key)
        {
            // Refresh called below re-enters this monitor, which works because .NET monitors are
            // reentrant for the owning thread.
            lock (this)
            {
                if (specsMap == null)
                {
                    Refresh();
                }

                //block while parsing... may take a while!
                if (thisParseState != parseState.Parsed)
                {
                    LOG.Info(Soldedex.LOG_WAITING_FOR_PARSING);

                    // Polls every 100 ms while still holding the lock, so other lookups queue
                    // behind it; the parser thread never takes this lock, so it can finish.
                    while (thisParseState != parseState.Parsed)
                    {
                        Thread.Sleep(100);
                    }
                }

                // Returns null for an unknown key; a null key makes ContainsKey throw
                // ArgumentNullException.
                return specsMap.ContainsKey(Key) ? specsMap[Key] : null;
            }
        }

        /// <summary>
        /// Returns the device specification associated to this device
        /// </summary>
        /// <param name="d">device to get spec by</param>
        /// <returns>ScriptSpecification</returns>
        public ScriptSpecification GetSpecificationByDevice(asapi.Device d)
        {
            lock (this)
            {
                if (specsMap == null)
                {
                    Refresh();
                }

                if (thisParseState != parseState.Parsed)
                {
                    LOG.Info(Soldedex.LOG_WAITING_FOR_PARSING);

                    while (thisParseState != parseState.Parsed)
                    {
                        Thread.Sleep(100);
                    }
                }

                // Returns the first capable match in dictionary enumeration order, which the
                // Dictionary contract does not define, so with several matches the choice is not
                // guaranteed.
                foreach (ScriptSpecification thisSpec in specsMap.Values)
                {
                    if (d.capabilities().isCapable(thisSpec.DeviceCapability))
                    {
                        // Hands out a Clone rather than the cached object.
                        return thisSpec.Clone();
                    }
                }

                return null;
            }
        }
    }
}
