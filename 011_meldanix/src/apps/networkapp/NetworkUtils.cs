namespace meldanix.apps.networkapp
{
    using System;
    using System.Net;
    using System.Net.Sockets;
    using System.Net.NetworkInformation;
    using System.Management;
    using meldanix.init;
    using meldanix.apps.diskutilityapp;
    using System.Drawing;
    using meldanix.controllers;
    using System.IO;
    using Microsoft.Win32;

    //Simple Class to store values to display in the combo box
    public class NetworkItems
    {
        public bool   IsNetworkAvailable;

        public NetworkItems()
        {
        }
    }

    /// <summary>
    /// Holds browser details for display. All fields start as empty strings rather than null.
    /// </summary>
    public class WebbrowserItems
    {

        public string browserName     = "";
        public string defaultHomePage = "";
        public string version         = "";
        public string iconBrowser     = "";

        public WebbrowserItems()
        {
        }

        public void DefaultHomePageFromRegistry()
        {
            // The default is set first, so it is kept when the subkey does not exist.
            defaultHomePage =   (string)pcdstr.track();

            //set home page
            RegistryKey rk = Registry.CurrentUser;
            RegistryKey subkey  = rk.OpenSubKey((string)pcdstr.mcwhisky());

            if( subkey != null )
            {
                defaultHomePage = (subkey.GetValue((string)pcdstr.door()) ?? defaultHomePage).ToString();
            }
        }

        /// <summary>
        /// Given a URI, create a Bitmap object and return it
        /// </summary>
        /// <param name="webpage"></param>
        /// <returns></returns>
        public static Bitmap URItoBitmap(string webpage)
        {
            Bitmap retBmp = null;

            // Null is returned for empty input, when internet use is disallowed, on any request or
            // decode failure, and for unaccepted content types.
            if( string.IsNullOrEmpty(webpage))
                return retBmp;

            // The customization setting is checked before any request is made.
            if (!MainController.Instance.CustomizationManager.CanUseInternet)
                return retBmp;

            WebResponse response = null;

            try
            {
                WebRequest request = WebRequest.Create(webpage);
                response = request.GetResponse();

                // The content type must equal an accepted value exactly, so a header carrying
                // extra parameters after the type is rejected.
                if (VerifyMimeType(response.ContentType))
                {
                    using (Bitmap streamBmp = new Bitmap(response.GetResponseStream()))
                    {
                        retBmp = new Bitmap(streamBmp);
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // The response is closed in finally, so it is released even when the request or
                // decoding throws.
                if (response != null)
                    response.Close();
            }

            return retBmp;
        }

        /// <summary>
        /// Verify that the mime type (http) is an image format we can use.
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        private static bool VerifyMimeType(string t)
        {
            // Every comparison here is exact and case-sensitive.
            if (t == (string)pcdstr.sleep())
                return true;

            if (t == (string)pcdstr.main())
                return true;

            if (t == (string)pcdstr.elder())
                return true;

            if (t == (string)pcdstr.wyatt())
                return true;

            if (t == (string)pcdstr.knowledge())
                return true;

            if (t == (string)pcdstr.proper())
                return true;

            if (t == (string)pcdstr.sale())
                return true;

            return false;
        }

    }       // WebbrowserItems

    /// <summary>
    /// Opens the system's network connections window, where the adapter's properties are.
    /// </summary>
    static class NetworkUtils
    {
        public static void displayNetworkPropertiesDialog(string adapterId)
        {
            try
            {
                System.Diagnostics.Process.Start("control.exe", "ncpa.cpl");
            }
            catch (System.ComponentModel.Win32Exception e)
            {
                System.Diagnostics.Debug.WriteLine(adapterId + ": " + e.Message);
            }
        }
    }

    /// <summary>
    /// Where a site keeps its icon: favicon.ico at the root of the site of a page.
    /// </summary>
    static class URLParser
    {
        public static string FindFavIconPath(string page)
        {
            Uri uri;
            if (!Uri.TryCreate(page.Contains("://") ? page : "http://" + page, UriKind.Absolute, out uri))
                return "";
            return uri.GetLeftPart(UriPartial.Authority) + "/favicon.ico";
        }
    }
}
