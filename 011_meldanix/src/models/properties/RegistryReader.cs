/*
 * Reads string values from the Windows registry in one of three modes chosen at construction. In
 * Read mode each lookup goes straight to the registry. In WriteToFile mode each lookup also
 * records the (key, value name) pair with its result and rewrites the whole storage file. In
 * ReadFromFile mode the file is loaded once in the constructor and lookups are answered from it.
 * The file holds a count followed by that many key, value name and result strings, written with
 * SoapFormatter and read back through a binder limited to string and int.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using meldanix.helpers;
using meldanix.apps.diskutilityapp;
using meldanix.helpers.externalinterfaces;

namespace meldanix.models.properties
{
  [Serializable()]
  public class RegistryKeyData
  {
    public string key_;
    public string value_;

    public RegistryKeyData(string key, string value)
    {
      key_ = key;
      value_ = value;
    }
  }

  public class RegistryReader : RegistryReaderInterface
  {
    /// <summary>
    /// Storage path used when no path is passed in.
    /// </summary>
    private static string defaultDataFileName_ = (string)bs.aoj();

    private string dataFileName_;

    /// <summary>
    /// Fixed at construction; GetString dispatches on it.
    /// </summary>
    private RegistryReaderMode mode_;

    /// <summary>
    /// Keyed by (registry key, value name). It stays null in Read mode, and GetKeys checks for
    /// that.
    /// </summary>
    private Dictionary<KeyValuePair<string, string>, string> storedValues_;

    public RegistryReader()
      : this(GetMode())
    {
    }

    public RegistryReader(RegistryReaderMode mode)
      : this(mode, defaultDataFileName_)
    {
    }

    /// <summary>
    /// Field initializers run before the body of the constructor that ends the chain, so this lock
    /// exists before ReadStorage uses it.
    /// </summary>
    object mutex_ = new object();

    /// <summary>
    /// ReadFromFile loads the file here, so a missing or malformed file makes construction fail.
    /// WriteToFile starts with an empty dictionary, so its first save replaces any older file.
    /// </summary>
    public RegistryReader(RegistryReaderMode mode, string storagePath)
    {
      mode_ = mode;
      dataFileName_ = storagePath;

      switch (mode_)
      {
        case RegistryReaderMode.ReadFromFile:
          ReadStorage();
          break;
        case RegistryReaderMode.WriteToFile:
          storedValues_ = new Dictionary<KeyValuePair<string, string>, string>();
          break;
      }
    }

    /// <summary>
    /// Given key and value of a registry entry, return the string value, or empty string if nonexistent.
    /// </summary>
    public string GetString(string key, string value)
    {
      switch (mode_)
      {
        case RegistryReaderMode.Read:
          return GetStringFromRegistry(key, value);
        case RegistryReaderMode.ReadFromFile:
          return GetStringFromStorage(key, value);
        case RegistryReaderMode.WriteToFile:
          string result = GetStringFromRegistry(key, value);
          WriteStringToStorage(key, value, result);
          return result;
      }

      // Reached only for a mode value that none of the cases handle.
      throw new ApplicationException((string)bs.aoo());
    }

    /// <summary>
    /// The (key, value name) pairs held in the storage file; none when reading the registry.
    /// </summary>
    public List<KeyValuePair<string, string>> GetKeys()
    {
      // Returns a copy, so callers can change the list without touching the stored pairs.
      return storedValues_ == null ? new List<KeyValuePair<string, string>>() : new List<KeyValuePair<string, string>>(storedValues_.Keys);
    }

    /// <summary>
    /// Returns the empty string when the lookup reports failure or gives no reference, so a missing
    /// registry value looks the same as one that is really empty.
    /// </summary>
    private string GetStringFromRegistry(string key, string value)
    {
      MeldanixStringReference valueReference = new MeldanixStringReference();

      if (!WindowsSystem.getRegistryStringValue(key, value, valueReference))
      {
        return "";
      }

      if (valueReference != null)
      {
        return valueReference.toString();
      }
      else
      {
        return "";
      }
    }

    private string GetStringFromStorage(string key, string value)
    {
      KeyValuePair<string, string> storeKey = new KeyValuePair<string, string>(key, value);
      string resultValue = null;
      // Pairs that were never recorded come back as the empty string, as a failed registry read
      // would.
      if (storedValues_.TryGetValue(storeKey, out resultValue))
      {
        return resultValue;
      }

      return "";
    }

    private void WriteStringToStorage(string key, string value, string result)
    {
      // A repeated pair overwrites its earlier result, and every call saves the whole dictionary.
      KeyValuePair<string, string> storeKey = new KeyValuePair<string, string>(key, value);      
      storedValues_[storeKey] = result;
      SaveStorage();
    }
    
    private void ReadStorage()
    {
      lock (mutex_)
      {
        Stream stream = null;

        try
        {
          // OpenRead throws when the file is absent; the finally block still runs and skips the
          // close because stream is null.
          stream = File.OpenRead(dataFileName_);

          SoapFormatter formatter = new SoapFormatter();
          // Restricts deserialization to the string and int types that SaveStorage writes.
          formatter.Binder = new StorageTypeBinder();
          storedValues_ = new Dictionary<KeyValuePair<string, string>, string>();

          // The read order must mirror SaveStorage: the count first, then key, value name and
          // result for each entry. A repeated pair in the file would make Add throw.
          int count = (int)formatter.Deserialize(stream);
          for (int i = 0; i < count; i++)
          {
            string key = formatter.Deserialize(stream) as string;
            string value = formatter.Deserialize(stream) as string;
            string registryValue = formatter.Deserialize(stream) as string;

            storedValues_.Add(new KeyValuePair<string, string>(key, value), registryValue);
          }
        }
        finally
        {
          if (stream != null)
          {
            stream.Close();
          }
        }
      }
    }

    private void SaveStorage()
    {
      lock (mutex_)
      {
        Stream stream = null;

        try
        {
          // File.Create truncates any existing file, so after each save the file holds exactly the
          // current dictionary.
          stream = File.Create(dataFileName_);

          SoapFormatter formatter = new SoapFormatter();
          formatter.Serialize(stream, storedValues_.Count);

          foreach (var entry in storedValues_)
          {
            formatter.Serialize(stream, entry.Key.Key);
            formatter.Serialize(stream, entry.Key.Value);
            formatter.Serialize(stream, entry.Value);
          }
        }
        finally
        {
          if (stream != null)
          {
            stream.Close();
          }
        }
      }
    }

    /// <summary>
    /// The mode text starts from one default string and is replaced by the resource entry when its
    /// key exists. Only two strings select the file modes; any other text means Read.
    /// </summary>
    static RegistryReaderMode GetMode()
    {
			MELDANIXLocale l = new MELDANIXLocale();
    	LocalizedResource lr = new LocalizedResource((string)bs.ps(),(string)bs.pi(), l, (string)bs.lv());

      string modeString = (string)bs.aok();

      if (lr.keyExists((string)bs.aol()))
      {
        modeString = lr.getString((string)bs.aol());
      }

      if (modeString == (string)bs.aom())
      {
        return RegistryReaderMode.WriteToFile;
      }
      else if (modeString == (string)bs.aon())
      {
        return RegistryReaderMode.ReadFromFile;
      }
      else
      {
        return RegistryReaderMode.Read;
      }
    }

    /// <summary>
    /// Only allows the types written to the storage file to be read back.
    /// </summary>
    sealed class StorageTypeBinder : SerializationBinder
    {
      /// <summary>
      /// Compares only the full type name and ignores the assembly name. Any other type throws
      /// SerializationException, which aborts ReadStorage.
      /// </summary>
      public override Type BindToType(string assemblyName, string typeName)
      {
        if (typeName == typeof(string).FullName)
        {
          return typeof(string);
        }
        if (typeName == typeof(int).FullName)
        {
          return typeof(int);
        }
        throw new SerializationException("Unexpected type in registry storage: " + typeName);
      }
    }
  }
}
