/*
 * Answers audio playback-device questions by forwarding each call to one
 * libAudioVistaCSharp.AudioVistaCSharp object that lives as long as the wrapper. The count queries
 * and the by-name presence, enabled and default queries re-run output-device enumeration before
 * they ask, so each call works on a fresh device list. The default friendly-name getter and every
 * index-based property getter forward at once without enumerating first. Enumeration exceptions
 * are written to the console and never rethrown, so callers still get whatever the library
 * returns.
 */
using System;
using libAudioVistaCSharp;


namespace libPowerShell
{
    public class audioVistaWrapper
    {
        /// <summary>
        /// The one library object that every method forwards to; it is created together with the
        /// wrapper and is never replaced.
        /// </summary>
        libAudioVistaCSharp.AudioVistaCSharp vistaAudio = new libAudioVistaCSharp.AudioVistaCSharp();

        /// <summary>
        /// Takes the result of the last enumerateOutputDevices call that returned; when that call
        /// throws, the earlier value stays.
        /// </summary>
        bool enumerated = false;
        
        /// <summary>
        /// Re-enumerates output devices and is called first by each count and by-name query. A
        /// thrown exception is caught and printed, so the calling query still goes on to ask the
        /// library.
        /// </summary>
        void enumerateAudio()
        {
            
            try
            {
                enumerated = vistaAudio.enumerateOutputDevices();
            }
            catch(Exception e)
            {
                System.Console.WriteLine("enumerateOutputDevices caused an exception " + e.Message.ToString());
            }
            
           
        }
        
         /// <summary>
         /// Each count query enumerates again, so three count calls in a row run three
         /// enumerations.
         /// </summary>
         public int enabledDeviceCount()
        {
            enumerateAudio();

            return vistaAudio.getEnabledDeviceCount();
        }

        public int disabledDeviceCount()
        {
            enumerateAudio();
            
            return vistaAudio.getDisabledDeviceCount();
        }

        public int totalDeviceCount()
        {
            enumerateAudio();
            
            return vistaAudio.getTotalDeviceCount();
        }

        /// <summary>
        /// The device string is passed to the library unchanged as the name to match.
        /// </summary>
        public bool playbackDevicePresent(string device)
        {
            enumerateAudio();
            
            return vistaAudio.isPlaybackDevicePresent(device);
        }



        public bool playbackDeviceEnabled(string device)
        {
            enumerateAudio();
            
            return vistaAudio.isPlaybackDeviceEnabled(device);
        }
        
        public bool playbackDeviceSetDefault(string device)
        {
            enumerateAudio();
            
            return vistaAudio.isPlaybackDeviceSetDefault(device);
        }

        /// <summary>
        /// Unlike the by-name queries above, this does not enumerate before asking.
        /// </summary>
        public string defaultPlaybackDeviceFriendlyName()
        {
            return vistaAudio.getDefaultPlaybackDeviceFriendlyName();
        }

        /// <summary>
        /// The index is handed to the library unchanged; this wrapper does no range check on it.
        /// </summary>
        public string name(int index)
        {
            return vistaAudio.getPlaybackDeviceName(index);

        }

        public string description(int index)
        {
            return vistaAudio.getPlaybackDeviceDescription(index);
        }

        public bool isEnabled(int index)
        {
            return vistaAudio.isEnabled(index);
        }

        public bool isDefault(int index)
        {
            return vistaAudio.isDefault(index);
        }

        public string association(int index)
        {
            return vistaAudio.association(index);
        }

        public string controlPanelPageProvider(int index)
        {
            return vistaAudio.controlPanelPageProvider(index);
        }

        public string deviceFormat(int index)
        {
            return vistaAudio.deviceFormat(index);
        }

        public string formFactor(int index)
        {
            return vistaAudio.formFactor(index);
        }

        public string fullRangeSpeakers(int index)
        {
            return vistaAudio.fullRangeSpeakers(index);
        }

        public string GUID(int index)
        {
            return vistaAudio.GUID(index);
        }

        public string physicalSpeakers(int index)
        {
            return vistaAudio.physicalSpeakers(index);
        }

        public string sysFx(int index)
        {
            return vistaAudio.sysFx(index);
        }

    } //class
} //namespace
