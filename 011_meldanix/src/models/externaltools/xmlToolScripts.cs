using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Soap;
using System.Xml.Serialization;
using System.Threading; // for Thread.Sleep (File Access functions)
using Microsoft.Win32;
using System.Management;

namespace meldanix.models.externaltools
{
    /// <summary>
    /// Stores the attributes of a button action script
    /// </summary>
    [Serializable]
    public class xmlToolScripts
    {
        /// the key to identify the tool
        public string key;
        /// the os name which is assocated with the script
        public string OS;
        /// the script command string
        public string strCommand;
        /// the script argument string
        public string strAgument;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor. The fields start as empty
        /// strings so a new entry has no null fields.
        /// </summary>
        public xmlToolScripts()
        {
            key = "";
            OS = "";
            strAgument = "";
            strCommand = "";

        }
        /// <summary>
        /// Constructor for an xmlToolScripts object
        /// </summary>
        /// <param name="theKey">the key to use to retrieve this tool entry</param>
        /// <param name="theOS">the OS associated with this entry</param>
        /// <param name="theCommand">the script command of this entry</param>
        /// <param name="theArgument">the script argument of this entry</param>
        public xmlToolScripts(string theKey, string theOS, string theCommand, string theArgument)
        {
            key = theKey;
            OS = theOS;
            strAgument = theArgument;
            strCommand = theCommand;
        }
        /// <summary>
        /// Compares the key and OS of this entry with the passed arguments
        /// </summary>
        /// <param name="keySearch">the key to compare</param>
        /// <param name="osSearch">the OS to compare</param>
        /// <returns>true if the key and OS match and false otherwise</returns>
        public bool Compare(string keySearch, string osSearch)
        {
            // String == is an ordinal, case-sensitive match. A null field matches only a null
            // argument.
            return ((key == keySearch) && (OS == osSearch));
        }
        /// <summary>
        /// Compares the key and OS to the key and OS of xmlToolScripts object passed
        /// </summary>
        /// <param name="x">the object to compare with</param>
        /// <returns>true if the two objects have the same key and os, else false</returns>
        public bool Compare(xmlToolScripts x)
        {
            // x must not be null, or reading x.key throws NullReferenceException.
            return this.Compare(x.key, x.OS);
        }
        /// <summary>
        /// Gets the argument for this object
        /// </summary>
        /// <returns>the argument string</returns>
        public string Argument
        {
            // XmlSerializer skips get-only properties, so only the public fields reach the XML and
            // the values are not written twice.
            get
            {
                return strAgument;
            }
        }
        /// <summary>
        /// Gets the command for this object
        /// </summary>
        /// <returns>the command string</returns>
        public string Command
        {
            get
            {
                return strCommand;
            }

        }

    }
    
    /// <summary>
    /// Stores all of the button actions and passes them off to the button object
    /// </summary>

    internal partial class DataStoreExternalTools
    {
        /// the default filename 
        private string fileName;


        /// the storage object which contains all of the scripts
        public List<xmlToolScripts> store = new List<xmlToolScripts>();

        /// <summary>
        /// Default constructor for storage object
        /// </summary>
        public DataStoreExternalTools()
        {
        }
        /// <summary>
        /// Constructor for a storage object
        /// </summary>
        /// <param name="fileName">the default filename to use to store the tool buttons</param>
        public DataStoreExternalTools(string fileName)
        {
            this.fileName = fileName;
        }
        /// <summary>
        /// Gets or sets the default filename
        /// </summary>
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }

        }
        /// <summary>
        /// Saves the script buttons to the default filename
        /// </summary>
        public void Save()
        {
            // fileName is null after the default constructor. In that case this throws
            // ApplicationException until FileName is set.
            Save(fileName);
        }
        /// <summary>
        /// Saves the script buttons to the passed filename
        /// </summary>
        /// <param name="fullPathFileName">the full pathname of the filename to save the tool buttons in</param>
        public void Save(string fullPathFileName)
        {
            try
            {
                XmlSerializer m_XmlSerializer =
                    new XmlSerializer(typeof(List<xmlToolScripts>),
                    new Type[] { typeof(xmlToolScripts) });

                // FileMode.Create overwrites an existing file. FileShare.None keeps other readers
                // out while it is being written.
                Stream fs = new FileStream(fullPathFileName,
                    FileMode.Create, FileAccess.Write, FileShare.None);
                try
                {
                    m_XmlSerializer.Serialize(fs, store);
                }
                finally
                {
                    if (fs != null)
                        fs.Dispose();
                }
            }
            catch (Exception e)
            {
                // Callers see only an ApplicationException that carries the message. The original
                // exception type is not passed on.
                throw new ApplicationException(e.Message);
            }
        }
        /// <summary>
        /// Loads the script button store object from the default filename
        /// </summary>
        public void Load()
        {
            Load(fileName);
        }
        /// <summary>
        /// Loads the script button store object from the passed filename
        /// </summary>
        /// <param name="fullPathFileName">the full pathname of the filename to load the tool buttons from</param>
        public void Load(string fullPathFileName)
        {
            // The store is emptied before the file is opened. If the open or the deserialize
            // fails, the store stays empty and the earlier entries are not restored.
            store.Clear();
            try
            {
                XmlSerializer m_XmlSerializer =
                    new XmlSerializer(typeof(List<xmlToolScripts>),
                    new Type[] { typeof(xmlToolScripts) });

                // FileMode.Open throws if the file does not exist. That surfaces as
                // ApplicationException with the store already empty.
                Stream fs = new FileStream(fullPathFileName,
                    FileMode.Open,
                    FileAccess.Read,
                    FileShare.Read);
                try
                {
                    List<xmlToolScripts> t = (List<xmlToolScripts>)
                        m_XmlSerializer.Deserialize(fs);
                    // This clears the old list before the field is replaced. Any reference taken
                    // earlier to store still points at that old list, now empty, and not at the
                    // loaded entries.
                    store.Clear();
                    store = t;
                }
                finally
                {
                    if (fs != null)
                        fs.Dispose();
                }
            }
            catch (Exception e)
            {
                throw new ApplicationException(e.Message);
            }
        }
        /// <summary>
        /// Adds an object to the script store
        /// </summary>
        public void Add(xmlToolScripts xts)
        {
            // Entries are appended without checking key and OS, so the same pair can be added more
            // than once.
            store.Add(xts);
        }
        /// <summary>
        /// Removes an object from the script store
        /// </summary>
        public void Remove(xmlToolScripts xts)
        {
            RemoveScript(xts);
        }
        /// <summary>
        /// Finds the script for the passed key and OS
        /// </summary>
        /// <param name="key">the key to search for</param>
        /// <param name="os">the OS to search for</param>
        /// <returns>the object if found and NULL otherwise</returns>
        public xmlToolScripts Search(string key, string os)
        {
            return SearchScript(key, os);
        }

    }
}
