namespace meldanix.models.device
{
    using System;
    using System.Drawing;

    using asapi;
    using meldanix.models.properties;

    /// <summary>
    /// A class containing useful device-related functions.
    /// </summary>
    internal class DeviceUtility
    {
        /// <summary>
        /// Determines whether the specified device is able to run tests.
        /// </summary>
        /// <param name="device">
        /// The device to test.
        /// </param>
        /// <returns>Device can run tests.</returns>
        [Obsolete("This includes a virtual printer check that should be done in the engine when tests are associated")]
        public static bool CanRunTests_old(Device device)
        {
            //
            // Virtual printers should not run printer tests.
            //
            if (device.deviceType().operatorEquals(DeviceCapability.Printer()))
            {
                DeviceProperty dp = device.property(ApplicationSettings.VirtualPrinterKey);
                if ((dp != null) && (dp.value().toBool()))
                {
                    return false;
                }
            }
            if (device.deviceState().operatorEquals(DeviceState.MISCONFIGURED()))
            {
                return false;
            }

            if (device.deviceState().operatorEquals(DeviceState.DISABLED()))
            {
                return false;
            }

            // Devices which have missing drivers should not run tests.
            if (device.deviceState().operatorEquals(DeviceState.FUNCTIONAL()))
            {
                // Only FUNCTIONAL devices reach true; any other state returns false.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets device status.
        /// </summary>
        /// <param name="device">device whose status needs to update</param>
        /// <returns>device status</returns>
        public static string DeviceStatus(Device device)
        {
            // Without a test the device reads as not testable, whatever its state.
            if (device.firstTest() == null)
            {
                return Localization.GetString("Device.State.NotTestable");
            }
            else
            {
                // The state's text is used directly as the localization key.
                return Localization.GetString(device.deviceState().toString());
            }
        }

        /// <summary>
        /// Determines whether to display the specified device or not.
        /// </summary>
        /// <param name="device">The device to determine.</param>
        /// <returns>Device to display.</returns>
        public static bool DisplayDevice(Device device)
        {
            Test test = device.firstTest();
            DeviceState deviceState = device.deviceState();
            // A device is hidden only when it has no test and its state is FUNCTIONAL.
            return ((test != null) || (deviceState.operatorNotEquals(DeviceState.FUNCTIONAL())));
        }

        /// <summary>
        /// Determines whether the specified device is able to run tests.
        /// </summary>
        /// <param name="device">
        /// The device to test.
        /// </param>
        /// <returns>Device can run tests.</returns>
        public static bool CanRunTests(Device device)
        {
            // Devices which have no tests cannot run tests.
            Test test = device.firstTest();
            // Only the presence of a first test decides this; device state and the virtual printer
            // flag are not consulted.
            return (test != null);
        }

        /// <summary>
        /// Gets the device's image.
        /// </summary>
        /// <param name="device">
        /// The device whose image needs to be returned.
        /// </param>
        /// <param name="icon">
        /// Icon name for the device.
        /// </param>
        /// <returns>
        /// The device image.
        /// </returns>
        public static Image GetDeviceImage(Device device, string icon)
        {
            // If the device is a printer and the virtual property is set to true then show the virtual printer icon
            if (device.deviceType().operatorEquals(DeviceCapability.Printer()))
            {
                DeviceProperty dp = device.property(ApplicationSettings.VirtualPrinterKey);
                // A printer without the virtual property counts as a real printer.
                if ((dp != null) && (dp.value().toBool()))
                {
                    // Virtual printers return here with the default printer icon, so the icon
                    // argument is ignored and no alert overlay is ever drawn for them.
                    return ImageManager.GetImage48(DeviceCapability.DefaultPrinter().iconName());
                }
            }

            Image image = ImageManager.GetImage48(icon);

            // If the device cannot be tested, overlay an alert icon
            if (!DeviceUtility.CanRunTests(device))
            {
                // The alert is drawn onto the image the image manager returned, not onto a copy
                // made here.
                Graphics g = Graphics.FromImage(image);
                try
                {
                    Image not_testable_alert = ImageManager.GetImage24(ApplicationSettings.NotTestableAlert);
                    // The 24 by 24 alert fills the lower right quadrant of the 48 pixel image,
                    // from (24,24) to (48,48).
                    g.DrawImage(not_testable_alert, 24, 24, 24, 24);
                }
                finally
                {
                    if (g != null)
                    {
                        g.Dispose();
                    }
                }
            }

            return image;
        }
    }
}
