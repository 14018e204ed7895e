using System;
using System.Collections.Generic;
using Microsoft.Win32;
using Win32AudioVista;

namespace libAudioVistaCSharp
{
    public class AudioVistaCSharp
    {
        /// <summary>
        /// One enumerator is shared by every instance of this class and lives for the whole
        /// process.
        /// </summary>
        static MMDeviceEnumerator deviceEnumerator = new MMDeviceEnumerator();
        MMDeviceCollection allDeviceCollection;
        MMDeviceCollection activeDeviceCollection;
        List<MMDevice> endPoints = new List<MMDevice>();
        List<MMDevice> disabledEndPoints = new List<MMDevice>();

        MMDevice defaultDevice;

        int enabledDeviceCount;
        int disabledDeviceCount;
        int totalDeviceCount;

        PropertyStore propertyStore;

        /// <summary>
        /// Enumerate all audio devices
        /// Here we distinguish active audio devices and all audio devices
        /// </summary>
        /// <returns></returns>
        public bool enumerateOutputDevices()
        {
            //We clear the lists to avoid keeping stalled data after device
            //re-enumeration
            endPoints.Clear();
            disabledEndPoints.Clear();
			
            // If there is no default render device, only a console message is written. Enumeration
            // still goes on.
            try
            {
                //Get the default device
                defaultDevice = deviceEnumerator.GetDefaultAudioEndpoint(DataFlow.Render, Role.Multimedia);
            }
            catch (Exception exception)
            {
                Console.WriteLine("GetDefaultAudioEndpoint exception " + exception.Message.ToString());
            }

            // Any failure in this block makes the method return false. The lists may then hold
            // only part of the devices.
            try
            {
                // Create a collection of audio devices
                activeDeviceCollection = deviceEnumerator.EnumerateAudioEndPoints(DataFlow.Render, DeviceState.Active);
                

                // Determine the number of audio devices in the collection
                enabledDeviceCount = activeDeviceCollection.Count;

                // Create a collection of all audio devices
                allDeviceCollection = deviceEnumerator.EnumerateAudioEndPoints(DataFlow.Render, DeviceState.Active | DeviceState.Disabled | DeviceState.NotPresent);
                
                // Determine the number of audio devices in the collection
                totalDeviceCount = allDeviceCollection.Count;

                // Determine the number of disabled audio devices in the collection
                if (totalDeviceCount > enabledDeviceCount)
                {
                    // The difference also counts NotPresent devices. With 5 devices in all and 3
                    // active, this gives 2, but getDisabledDeviceCount can return less because it
                    // counts only the disabled list.
                    disabledDeviceCount = totalDeviceCount - enabledDeviceCount;
                }
                // We indentify and put in a list all endPoints including the active and default audio devices
                for (int index = 0; index < totalDeviceCount; index++)
                {
                    MMDevice mmdev = allDeviceCollection[index];

                    if (mmdev.State != DeviceState.NotPresent)
                    {
                        endPoints.Add(mmdev);
                    }

                    string friendlyName = mmdev.FriendlyName.ToString();
                    propertyStore = mmdev.Properties;

                    if (propertyStore.Contains(PKEY.PKEY_DeviceInterface_FriendlyName))
                    {
                        string ifName = (string)propertyStore[PKEY.PKEY_DeviceInterface_FriendlyName].Value;
                    }
                }

                //We indentify and put in a list all disabled audio devices
                for (int index = 0; index < totalDeviceCount; index++)
                {
                    MMDevice mmdev = allDeviceCollection[index];

                    // Within this state mask, a device that is neither Active nor NotPresent is
                    // Disabled.
                    if (mmdev.State != DeviceState.Active)
                    {
                        if (mmdev.State != DeviceState.NotPresent)
                        {
                            disabledEndPoints.Add(mmdev);
                        }

                        string friendlyName = mmdev.FriendlyName.ToString();
                        propertyStore = mmdev.Properties;

                        if (propertyStore.Contains(PKEY.PKEY_DeviceInterface_FriendlyName))
                        {
                            string ifName = (string)propertyStore[PKEY.PKEY_DeviceInterface_FriendlyName].Value;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine("Caught exception calling EnumerateAudioEndPoints: " + exception.Message.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the number of enabled output devices
        /// </summary>
        /// <returns></returns>
        public int getEnabledDeviceCount()
        {
            return enabledDeviceCount;
        }

        /// <summary>
        /// Returns the number of disabled output devices
        /// </summary>
        /// <returns></returns>
        public int getDisabledDeviceCount()
        {
            // This counts only Disabled devices, not NotPresent ones. It stays 0 until
            // enumerateOutputDevices has run.
            return disabledEndPoints.Count;
        }

        /// <summary>
        /// Returns the total number of output devices
        /// </summary>
        /// <returns></returns>
        public int getTotalDeviceCount()
        {
            // This is the Active plus Disabled count, which can be lower than totalDeviceCount.
            return endPoints.Count;
        }
        //----------------------------------------------------
        //Test API if an output device is preent or not
        //----------------------------------------------------
        /// <summary>
        /// Checks if the playback device is present or not
        /// </summary>
        /// <param name="outputDevice"></param>
        /// <returns></returns>
        public bool isPlaybackDevicePresent(string outputDevice)
        {
            // The match is a case-insensitive substring test over Active and Disabled devices. A
            // present but disabled device still returns true. A null outputDevice throws inside
            // the loop and returns false. Before enumeration the list is empty, so the result is
            // false.
            try
            {
                //iterate each device in the endPoint list to find a match
                //with the outputDevice 
                for (int index = 0; index < endPoints.Count; index++)
                {
                    MMDevice mmdev = endPoints[index];
                    string friendlyName = mmdev.FriendlyName.ToString();
                    friendlyName = friendlyName.ToUpper();

                    string device = outputDevice;
                    // ToUpper follows the current culture, so both names are folded under the same
                    // rules.
                    device = device.ToUpper();

                    if (friendlyName.Contains(device))
                    {
                        return true;
                    }
                }
                return false;
            }

            catch (Exception exception)
            {
                Console.WriteLine("isPlaybackDevicePresent exception: " + exception.Message.ToString());
                return false;
            }
        }


        //----------------------------------------------------
        //Test API if an output device is enabled or not
        //----------------------------------------------------
        /// <summary>
        /// Checks if the playback device is enabled or not
        /// </summary>
        /// <param name="outputDevice"></param>
        /// <returns></returns>
        public bool isPlaybackDeviceEnabled(string outputDevice)
        {
            // Every call appends to the log file, one line per device compared. Logging failures
            // never reach the caller.
            logger.WriteToLog("libAudioVistaCSharp.txt", outputDevice);
            try
            {
                //iterate each device in the endPoint list to find a match
                //with the outputDevice 
                for (int index = 0; index < endPoints.Count; index++)
                {
                    MMDevice mmdev = endPoints[index];
                    string friendlyName = mmdev.FriendlyName.ToString();
                    
                    //Optimized if to include trim for deviceName and enpoints to match calls from different host tests
                    friendlyName = friendlyName.Trim();  //to make sure leading and trailing blank spaces do not cause problems

                    // A null outputDevice makes String.Copy throw. The catch below then turns that
                    // into false.
                    string deviceName = String.Copy(outputDevice);
                    deviceName = deviceName.Trim(); //to make sure leading and trailing blank spaces do not cause problems

                    //Create debug log on comparisons occured.
                    logger.WriteToLog("libAudioVistaCSharp.txt", "Comparing " + friendlyName + " and " + deviceName);

                    // Only Active devices can match. Disabled entries in endPoints are walked but
                    // never return true.
                    if ((String.Compare(friendlyName, deviceName, true) == 0) && (mmdev.State == DeviceState.Active))
                    {
                        logger.WriteToLog("libAudioVistaCSharp.txt", "The enabled output: " + deviceName);
                        return true;
                    }

                    if ((String.Compare(friendlyName, deviceName) == 0) && (mmdev.State == DeviceState.Active))
                    {
                        logger.WriteToLog("libAudioVistaCSharp.txt", "The enabled output: " + deviceName);
                        return true;
                    }

                    // Code added to return true even if the device friendlyname
                    // only contains the full device name.
                    if ((friendlyName.Contains(deviceName)) && (mmdev.State == DeviceState.Active))
                    {
                        logger.WriteToLog("libAudioVistaCSharp.txt", "The enabled output: " + deviceName);
                        return true;
                    }
                }
                logger.WriteToLog("libAudioVistaCSharp.txt", "The enabled output: " + outputDevice);
                return false;
            }

            catch (Exception exception)
            {
                Console.WriteLine("isPlaybackDeviceEnabled exception: " + exception.Message.ToString());
                logger.WriteToLog("libAudioVistaCSharp.txt", "Exception was caught isPlaybackDeviceEnabled:param: " + outputDevice);
                return false;
            }
        }

        //----------------------------------------------------------------------
        //Test API if the output device is set as default or not
        //----------------------------------------------------------------------
        /// <summary>
        /// Checks if the playback device is default or not
        /// </summary>
        /// <param name="outputDevice"></param>
        /// <returns></returns>
        public bool isPlaybackDeviceSetDefault(string outputDevice)
        {
            // The default device is fetched again on each call, so a change of default after
            // enumerateOutputDevices is still seen.
            logger.WriteToLog("libAudioVistaCSharp.txt", "Enter isPlaybackDeviceSetDefault: " + outputDevice);
            try
            {
                //Query the default playback device
                //-------------------------------------
                defaultDevice = deviceEnumerator.GetDefaultAudioEndpoint(DataFlow.Render, Role.Multimedia);
                //-------------------------------------
                string friendlyName = defaultDevice.FriendlyName.ToString();

                //Optimized if to include trim for deviceName and enpoints to match calls from different host tests
                friendlyName = friendlyName.Trim();  //to make sure leading and trailing blank spaces do not cause problems

                string deviceName = String.Copy(outputDevice);
                deviceName = deviceName.Trim(); //to make sure leading and trailing blank spaces do not cause problems
                 
                //Create debug log on comparisons occured.
                logger.WriteToLog("libAudioVistaCSharp.txt", "Comparing " + friendlyName + " and " + deviceName);

                // The default is matched by name only. The exact case-insensitive test is tried
                // first, then a case-sensitive substring test.
                if (String.Compare(friendlyName, deviceName, true) == 0)
                {
                    logger.WriteToLog("libAudioVistaCSharp.txt", "The output device is not default: " + deviceName);
                    return true;
                }

                if (String.Compare(friendlyName, deviceName) == 0)
                {
                    logger.WriteToLog("libAudioVistaCSharp.txt", "The output device is not default: " + deviceName);
                    return true;
                }

                // Code added to return true even if the device friendlyname
                // only contains the full device name.
                if (friendlyName.Contains(deviceName))
                {
                    logger.WriteToLog("libAudioVistaCSharp.txt", "The output device is not default: " + deviceName);
                    return true;
                }
                logger.WriteToLog("libAudioVistaCSharp.txt", "The output device is default: " + outputDevice);
                return false;

            }
            catch (Exception exception)
            {
                Console.WriteLine("isPlaybackDeviceSetDefault exception: " + exception.Message.ToString());
                logger.WriteToLog("libAudioVistaCSharp.txt", "Exception in isPlaybackDeviceSetDefault: " + outputDevice);
                return false;
            }
        }


        /// <summary>
        /// Retrieves the playback device name by index number
        ///
        /// ****This is an internal function****
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string getPlaybackDeviceName(int index)
        {
            logger.WriteToLog("libAudioVistaCSharp.txt", "enter getPlaybackDeviceName: device index " + index);
            try
            {
                // The index is into endPoints (Active and Disabled devices). An index out of range
                // throws and returns an empty string.
                MMDevice mmdev = endPoints[index];
                logger.WriteToLog("libAudioVistaCSharp.txt", "getPlaybackDeviceName: returning device:" + mmdev.FriendlyName.ToString());
                return mmdev.FriendlyName.ToString();
            }
            catch (Exception exception)
            {
                Console.WriteLine("getPlaybackDeviceName Exception caught : " + exception.Message.ToString());
                logger.WriteToLog("libAudioVistaCSharp.txt", "Exception in getPlaybackDeviceName: device index:" + index);
                return "";
            }
        }

        /// <summary>
        /// Retrieves the playback device description by index number
        ///
        /// ****This is an internal function****
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string getPlaybackDeviceDescription(int index)
        {
            logger.WriteToLog("libAudioVistaCSharp.txt", "enter getPlaybackDeviceDescription: device index " + index);
            try
            {
                MMDevice mmdev = endPoints[index];
                // The text is the friendly name plus a fixed suffix, for example "Speakers" gives
                // "Speakers-Description".
                string playBackDevicedescription = mmdev.FriendlyName.ToString() + "-Description";
                logger.WriteToLog("libAudioVistaCSharp.txt", "getPlaybackDeviceDescription: returning device:" + mmdev.FriendlyName.ToString());
                return playBackDevicedescription;
            }
            catch (Exception exception)
            {
                Console.WriteLine("getPlaybackDeviceDescription Exception caught : " + exception.Message.ToString());
                logger.WriteToLog("libAudioVistaCSharp.txt", "Exception getPlaybackDeviceDescription: device index " + index);
                return "";
            }
        }

        /// <summary>
        /// Retrieves if the playback device is enabled by index number
        ///
        /// ****This is an internal function****
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool isEnabled(int index)
        {
            logger.WriteToLog("libAudioVistaCSharp.txt", "enter isEnabled: device index " + index);
            try
            {
                // endPoints holds only Active and Disabled devices, so false means Disabled or an
                // index out of range.
                MMDevice mmdev = endPoints[index];
                if (mmdev.State == DeviceState.Active)
                {
                    return true;
                }
                return false;
            }
            catch (Exception exception)
            {
                Console.WriteLine("isEnabled Exception caught : " + exception.Message.ToString());
                logger.WriteToLog("libAudioVistaCSharp.txt", "Exception isEnabled: device index " + index);
                return false;
            }
        }

        /// <summary>
        /// Retrieves if the playback device is default by index number
        ///
        /// ****This is an internal function****
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool isDefault(int index)
        {
            logger.WriteToLog("libAudioVistaCSharp.txt", "enter isDefault: device index " + index);

            try
            {
                // Like isEnabled, this index is into endPoints, which holds only Active and
                // Disabled devices.
                MMDevice mmdev = endPoints[index];
                // The default is queried fresh and compared by friendly name with a
                // case-sensitive, culture-aware comparison. Two devices with the same name would
                // both report true.
                string friendlyName = getDefaultPlaybackDeviceFriendlyName();
                string currentFriendlyName =   mmdev.FriendlyName.ToString();
                if (friendlyName.CompareTo(currentFriendlyName) == 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception exception)
            {
                Console.WriteLine("isDefault Exception caught : " + exception.Message.ToString());
                logger.WriteToLog("libAudioVistaCSharp.txt", "Exception isDefault: device index " + index);
                return false;
            }
        }


        /// <summary>
        /// Retrieves association value by index number
        ///
        /// ****This is an internal function****
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string association(int index)
        {
            try
            {
                // From here on, the property getters index endPoints too. They return an empty
                // string on any failure, including a call made before enumerateOutputDevices.
                MMDevice mmdev = endPoints[index];
                return mmdev.Association.ToString();
            }
            catch (Exception exception)
            {
                Console.WriteLine("association Exception caught : " + exception.Message.ToString());
                return "";
            }
        }


        /// <summary>
        /// Retrieves control pannel page provider by index number
        ///
        /// ****This is an internal function****
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string controlPanelPageProvider(int index)
        {
            try
            {
                MMDevice mmdev = endPoints[index];
                return mmdev.ControlPanelPageProvider.ToString();
            }
            catch (Exception exception)
            {
                Console.WriteLine("controlPanelPageProvider Exception caught : " + exception.Message.ToString());
                return "";
            }
        }

        /// <summary>
        /// Retrieves the device format by index number
        ///
        /// ****This is an internal function****
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string deviceFormat(int index)
        {
            try
            {
                MMDevice mmdev = endPoints[index];
                return mmdev.DeviceFormat.ToString();
            }
            catch (Exception exception)
            {
                Console.WriteLine("deviceFormat Exception caught : " + exception.Message.ToString());
                return "";
            }
        }

        /// <summary>
        /// Retrieves wether the device is full formfactor by index number
        ///
        /// We are not sure yet with what this could be used for.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string formFactor(int index)
        {
            try
            {
                MMDevice mmdev = endPoints[index];
                return mmdev.FormFactor.ToString();
            }
            catch (Exception exception)
            {
                Console.WriteLine("formFactor Exception caught : " + exception.Message.ToString());
                return "";
            }
        }

        /// <summary>
        /// Retrieves wether the device is full rangespeaker or not by index number
        ///
        /// We are not sure yet with what this could be used for.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string fullRangeSpeakers(int index)
        {
            try
            {
                MMDevice mmdev = endPoints[index];
                return mmdev.FullRangeSpeakers.ToString();
            }
            catch (Exception exception)
            {
                Console.WriteLine("fullRangeSpeakers Exception caught : " + exception.Message.ToString());
                return "";
            }
        }

        /// <summary>
        /// Retrieves the device GUID by index number
        ///
        /// We are not sure yet with what this could be used for.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string GUID(int index)
        {
            try
            {
                MMDevice mmdev = endPoints[index];
                return mmdev.GUID.ToString();
            }
            catch (Exception exception)
            {
                Console.WriteLine("GUID Exception caught : " + exception.Message.ToString());
                return "";
            }
        }

        /// <summary>
        /// Retrieves physical speakers
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string physicalSpeakers(int index)
        {
            try
            {
                MMDevice mmdev = endPoints[index];
                return mmdev.PhysicalSpeakers.ToString();
            }
            catch (Exception exception)
            {
                Console.WriteLine("physicalSpeakers Exception caught : " + exception.Message.ToString());
                return "";
            }
        }

        /// <summary>
        /// Retrieves SysFx information
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string sysFx(int index)
        {
            try
            {
                MMDevice mmdev = endPoints[index];
                return mmdev.SysFx.ToString();
            }
            catch (Exception exception)
            {
                Console.WriteLine("sysFx Exception caught : " + exception.Message.ToString());
                return "";
            }
        }

        /// <summary>
        /// Retrieves the default audio endpoints' name
        /// </summary>
        /// <returns></returns>
        public string getDefaultPlaybackDeviceFriendlyName()
        {
            try
            {
                //Query the default playback device
                //-------------------------------------
                defaultDevice = deviceEnumerator.GetDefaultAudioEndpoint(DataFlow.Render, Role.Multimedia);
                //-------------------------------------
                return defaultDevice.FriendlyName.ToString();
            }

            catch (Exception exception)
            {
                Console.WriteLine("getDefaultPlaybackDeviceFriendlyName Exception caught : " + exception.Message.ToString());
                return "";
            }
        }
    }
}
