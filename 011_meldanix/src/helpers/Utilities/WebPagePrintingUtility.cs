using System;
using Microsoft.Win32;

namespace meldanix.helpers.Utilities
{
    /// <summary>
    /// Controls printing of Header and Footer when user prints a web page using IE.
    /// </summary>
    internal class WebPagePrintingUtility : IDisposable
    {

        #region Properties
        /// <summary>
        /// Previous header value
        /// </summary>
        private string prevHeader;

        /// <summary>
        /// Previous footer value
        /// </summary>
        private string prevFooter;
        #endregion Properties

        #region Control Flags
        /// <summary>
        /// Set in the constructor and read only by Dispose. bForceKeyDeletion takes precedence over
        /// the other two flags.
        /// </summary>
        private bool bForceKeyDeletion;
        private bool bDeleteFooter;
        private bool bDeleteHeader;
        #endregion Control Flags

        //Registry keys to control header & footer print values
        private readonly string regPageSetupKey;
        private readonly string regHeaderKey;
        private readonly string regFooterKey;

        #region Methods

        /// <summary>
        /// Default Constructor.
        /// </summary>
        /// <remarks>
        /// Saves previous header & footer and clears header & footer registry values.
        /// </remarks>
        public WebPagePrintingUtility()
        {
            prevHeader = "";
            prevFooter = "";

            //Setting up registry keys
            regPageSetupKey = meldanix.apps.diskutilityapp.bs.ask();
            regHeaderKey = meldanix.apps.diskutilityapp.bs.asl();
            regFooterKey = meldanix.apps.diskutilityapp.bs.asm();

            //Saving previous header and footer settings

            //Creating key
            RegistryKey key = Registry.CurrentUser.OpenSubKey(regPageSetupKey, true);    //Open registry key for PageSetup & Get RegistryKey instance 

            // null means the page setup key does not exist yet. It is then created here and
            // removed entirely on Dispose.
            if (key == null)
                CreateMissingKeys();
            else
            {
                // The current values must be saved before they are blanked, or Dispose would have
                // nothing to restore.
                SavePreviousHeader(key);
                SavePreviousFooter(key);

                //Setting Header and Footer Values
                key.SetValue(regHeaderKey, "");
                key.SetValue(regFooterKey, "");
            }
        }

        /// <summary>
        /// Save previous footer.
        /// </summary>
        /// <param name="key">Pagesetup registry key.</param>
        private void SavePreviousFooter(RegistryKey key)
        {
            try
            {
                // GetValue returns null for a missing value, so ToString throws. The catch then
                // marks the value for deletion on restore instead of resetting it.
                this.prevFooter = key.GetValue(regFooterKey).ToString();    //Get previous footer value 
            }
            catch
            {
                this.bDeleteFooter = true;  //If previous footer value is null, set flag to TRUE.
                key.SetValue(regFooterKey, "");    //If value doesn't exist, set it to empty
            }
        }

        /// <summary>
        /// Save previous header.
        /// </summary>
        /// <param name="key">Pagesetup registry key.</param>
        private void SavePreviousHeader(RegistryKey key)
        {
            try
            {
                // Same as the footer: a missing header value is created empty now and deleted on
                // Dispose.
                this.prevHeader = key.GetValue(regHeaderKey).ToString();    //Get previous header value 
            }
            catch
            {
                this.bDeleteHeader = true;  //If previous header value is null, set flag to TRUE.
                key.SetValue(regHeaderKey, "");    //If value doesn't exist, set it to empty
            }
        }

        /// <summary>
        /// Creates missing registry keys for Header & Footer.
        /// If pagesetup key is missing completely, this method creates it.
        /// </summary>
        private void CreateMissingKeys()
        {
            RegistryKey cKey = Registry.CurrentUser.CreateSubKey(regPageSetupKey);
            cKey.SetValue(regHeaderKey, "");
            cKey.SetValue(regFooterKey, "");

            // The whole key is removed on Dispose, so values added under it meanwhile are removed
            // too.
            this.bForceKeyDeletion = true;
        }

        /// <summary>
        /// Restores header & footer settings.
        /// </summary>
        public void Dispose()
        {
            if (this.bForceKeyDeletion)
                //Delete Pagesetup key completely, if it didn't exist before MELDANIX execution
                Registry.CurrentUser.DeleteSubKey(regPageSetupKey);
            
            else
            {
                // Opened writable because values are set or deleted below.
                RegistryKey key = Registry.CurrentUser.OpenSubKey(regPageSetupKey, true);

                // Each value goes back to its saved state: deleted if it did not exist before,
                // otherwise set back to its earlier text.
                if (this.bDeleteHeader)
                    key.DeleteValue(regHeaderKey);    //Delete the registry value
                else
                    key.SetValue(regHeaderKey, prevHeader); //restoring previous value


                if (this.bDeleteFooter)
                    key.DeleteValue(regFooterKey);    //Delete the registry value
                else
                    key.SetValue(regFooterKey, prevFooter); //restoring previous value          
            }  
        }

        #endregion
    }

}
