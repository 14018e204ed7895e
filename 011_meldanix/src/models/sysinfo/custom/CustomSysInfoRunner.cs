using System;
using System.Collections.Generic;
using meldanix.controllers;
using System.Xml;
using System.ComponentModel;
using meldanix.models;

namespace meldanix.models.sysinfo.custom
{
    /// <summary>
    /// Reads gatherer types and their property names from a configuration file and runs the
    /// gatherers on a background worker.
    /// </summary>
    class CustomSysInfoRunner
    {
        /// <summary>
        /// Relative path, resolved against the process working directory rather than the
        /// executable's folder.
        /// </summary>
        private const String configurationPath_ = @"Configuration/csharpsysinfo.xml";
        // ReSharper disable once IdentifierTypo
        private BackgroundWorker worker_ = null;

        private class PropertyInfo
        {
            // ReSharper disable once InconsistentNaming
            public String name_;
            // ReSharper disable once InconsistentNaming
            public String deviceCapabilities_;
            // ReSharper disable once InconsistentNaming
            public String value_ = null;
        }

        private class SysinfoData
        {
            // ReSharper disable once InconsistentNaming
            public Type class_;
            // ReSharper disable once InconsistentNaming
            public Dictionary<String, PropertyInfo> propertyValues_ = new Dictionary<String, PropertyInfo>();
        }

        private List<SysinfoData> data_ = new List<SysinfoData>();

        /// <summary>
        /// Load data from configuration file and run the associated queries.
        /// </summary>
        internal CustomSysInfoRunner()
        {
            LoadDataFromXml();
            RegisterProperties();
            // No worker is started when no Call entry loaded. worker_ then stays null and Join
            // returns at once.
            if (data_.Count > 0)
            {
                RunThread();
            }
        }

        /// <summary>
        /// Wait until the runner's thread has completed and then return. If the thread
        /// is not running, it will return immediately.
        /// </summary>
        internal void Join()
        {
            // Polls every 100 ms until the worker no longer reports busy.
            while (worker_ != null && worker_.IsBusy)
            {
                System.Threading.Thread.Sleep(100);
            }
        }

        private void LoadDataFromXml()
        {
            // Pick up a file in the configuration directory
            if (System.IO.File.Exists(configurationPath_))
            {
                // A missing file leaves data_ empty, so no worker is started.
                String xml = System.IO.File.ReadAllText(configurationPath_);
                XmlDataDocument xmlDataDocument = new XmlDataDocument();
                // A null resolver stops the document from fetching external entities or DTDs it
                // references.
                xmlDataDocument.XmlResolver = null;
                xmlDataDocument.LoadXml(xml);
                // Every Call element is read, however deeply it is nested in the document.
                XmlNodeList list = xmlDataDocument.GetElementsByTagName("Call");
                foreach (XmlNode call in list)
                {
                    LoadSysinfoCall(call);
                }
            }
        }

        /// <summary>
        /// Any exception, such as an unresolvable type or a missing DeviceCapability attribute,
        /// drops this whole Call while other Calls still load.
        /// </summary>
        private void LoadSysinfoCall(XmlNode call)
        {
            try
            {
                SysinfoData info = new SysinfoData();

                foreach (XmlNode callChild in call) // pass through Type and any Property tags
                {
                    // GetType throws on failure and matches case-sensitively. A name that is not
                    // assembly-qualified is looked up only in the calling assembly and mscorlib.
                    if (callChild.Name == "Type")
                    {
                        // Extract class name from Type tag's value in configuration file
                        String type = callChild.InnerXml.Trim();

                        // Resolve the type
                        info.class_ = Type.GetType(type, true, false);
                    }
                    if (callChild.Name == "Property")
                    {
                        // Collects the values of the Property tag and pivot the name of the property into
                        // the data structure created above
                        PropertyInfo propertyInfo = new PropertyInfo();
                        if (callChild.Attributes["DeviceCapability"] != null)
                        {
                            propertyInfo.deviceCapabilities_ =
                                callChild.Attributes["DeviceCapability"].Value;
                            propertyInfo.name_ = callChild.InnerXml.Trim();
                            // The property name is the key, so a repeated name replaces the
                            // earlier entry.
                            info.propertyValues_[propertyInfo.name_] = propertyInfo;
                        }
                        else
                        {
                            // Throwing here discards the entire Call, including properties already
                            // collected.
                            throw new ApplicationException("Attribute DeviceCapability is missing from xml file");
                        }
                    }
                }
                // Reached only when every child of the Call parsed without error.
                data_.Add(info);
            }
            catch (Exception)
            {
                // Ignore for now
            }
        }

        private void RegisterProperties()
        {
        }

        private void RegisterCompletedResults()
        {
        }

        private void RunThread()
        {
            worker_ = new BackgroundWorker();
            worker_.DoWork += new DoWorkEventHandler(this.DoWorkTask);
            worker_.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.WorkCompleted);
            // DoWork runs on a thread-pool thread. WorkCompleted is raised through the creating
            // thread's synchronization context when there is one.
            worker_.RunWorkerAsync();
        }

        private void DoWorkTask(object sender, DoWorkEventArgs e)
        {
            foreach (SysinfoData data in data_)
            {
                // Gatherers run one after another. An exception from any of them ends the worker,
                // skips the rest and sets e.Error.
                StartSysinfoTask(data);
            }
        }

        private void StartSysinfoTask(SysinfoData data)
        {
            // The configured type needs a public parameterless instance constructor, which
            // InvokeMember with CreateInstance calls.
            Object c;
            SysinfoGathererInterface gathererClass;

            // Transform into a dynamically loaded class
            c = data.class_.InvokeMember(null,
                System.Reflection.BindingFlags.DeclaredOnly |
                System.Reflection.BindingFlags.Public |
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.CreateInstance, null,
                    null, new Object[] { });

            gathererClass = c as SysinfoGathererInterface;
            // Types that do not implement SysinfoGathererInterface are still constructed but then
            // skipped.
            if (gathererClass != null)
            {
                GetSysinfoPropertyDelegate func = gathererClass.RunQuery();

                PopulateResultsInternally(data, func);
            }
        }
        
        private void PopulateResultsInternally(
            SysinfoData data, GetSysinfoPropertyDelegate func)
        {
            if (data != null)
            {
                // Iterates a copy, so the dictionary may be changed while the loop runs.
                List<KeyValuePair<string, PropertyInfo>> keyvalues =
                    new List<KeyValuePair<string, PropertyInfo>>(data.propertyValues_);
                foreach (KeyValuePair<string, PropertyInfo> keyvalue in keyvalues)
                {
                    string name = keyvalue.Key;
                    PropertyInfo info = keyvalue.Value;
                    // Only properties that have no value yet are queried.
                    if (info.value_ == null)
                    {
                        info.value_ = func(name);
                    }
                }
            }
        }

        private void WorkCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            RegisterCompletedResults();
        }
    }
}
