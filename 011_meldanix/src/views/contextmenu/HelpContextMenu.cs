/*
 * Builds the help and support context menu. Each item stores the action it runs in its Tag, and
 * every click goes through one handler that hands that action to the main controller's action
 * manager. Application settings and the customization manager decide which items are added and
 * which action each one holds. Items are added in a fixed order: help, troubleshooting, version
 * information, contact, remote assistance, a separator, then About. Only help, the separator and
 * About are added unconditionally.
 */
using System;
using System.Text;
using System.Windows.Forms;
using meldanix.apps.diskutilityapp;
using meldanix.apps.diskutilityapp.TreeMap;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.controllers.actions.utility;
using meldanix.helpers.externalinterfaces;
using meldanix.models.externaltools;
using meldanix.models.properties;
using meldanix.models.test;
using meldanix.views.custom;

namespace meldanix.views.contextmenu
{
    /// <summary>
    /// defines the help context menu and binds the handlers
    /// </summary>
    class HelpContextMenu
    {
        /// <summary>
        /// Creates the help context menu strip.
        /// </summary>
        /// <returns>context menu strip</returns>
        public ContextMenuStrip GetHelpContextMenuStrip()
        {
            ContextMenuStrip strip = new ContextMenuStrip();
            // custom colors based on toc
            strip.BackColor = AppSetting.COLOR_BACKCOLOR.ColorValue;
            strip.ForeColor = AppSetting.COLOR_FORECOLOR_TEXT.ColorValue;

            // help and support document
            ToolStripMenuItem submenu = new ToolStripMenuItem(Localization.GetString(DiskToolLiterals.Screen_Title_DiskTool));
            // ShortcutKeyDisplayString replaces the text WinForms would otherwise derive from
            // ShortcutKeys, so the shown shortcut comes from the literal while F1 is the key
            // actually bound.
            submenu.ShortcutKeyDisplayString = DiskToolLiterals.HelpAndSupport_KeyDisplayString;             // key board shortcut for help
            submenu.ShortcutKeys = System.Windows.Forms.Keys.F1;
            submenu.Click += new EventHandler(HelpPopupMenuHandler);
            // With no arguments ShowHelpWindow is built for the general help entry; the
            // troubleshooting item below instead passes a node key with the HELPNODE_KEY search
            // type.
            submenu.Tag = new ShowHelpWindow();
            strip.Items.Add(submenu);

            // troubleshooting
            if(AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() != PageStyle.touch)		// not for touch pages
            {
                submenu = new ToolStripMenuItem(Localization.GetString(DiskToolLiterals.HelpAndSupport_Troubleshooting));
                submenu.Click +=new EventHandler(HelpPopupMenuHandler);
                submenu.Tag = new ShowHelpWindow(
                    DiskToolLiterals.WebLinks_HelpAndSupportTroubleshootingNode,
                    ShowHelpWindow.SearchTypes.HELPNODE_KEY);
                strip.Items.Add(submenu);
            }

            // version information
            if(AppSetting.SHOW_HELP_VERSIONINFORMATION.BoolValue)                            // show from .toc
            {
                // Version information and each item after it up to the separator is gated by its
                // own boolean setting.
                submenu = new ToolStripMenuItem(Localization.GetString(DiskToolLiterals.HelpAndSupport_VersionInfo));
                submenu.Click += new EventHandler(HelpPopupMenuHandler);
                submenu.Tag = new ShowVersionInformationPage();
                strip.Items.Add(submenu);
            }

            // contact us
            if(AppSetting.SHOW_HELP_CONTACTUS.BoolValue)                         // show from .toc
            {
                // When IsEvritra is set, the item appears only if a contact URL is configured,
                // with no fallback page.
                if(MainController.Instance.CustomizationManager.IsEvritra)
                {
                    // The check is against null only, so any non-null URL value, including an
                    // empty one, adds the item.
                    if(AppSetting.HELP_CONTACTUS_URL.StringValue != null)
                    {
                        submenu = new ToolStripMenuItem(Localization.GetString(DiskToolLiterals.HelpAndSupport_ContactUs));
                        submenu.Click += new EventHandler(HelpPopupMenuHandler);
                        submenu.Tag = new RunExternalToolAction(AppSetting.HELP_CONTACTUS_URL.StringValue);
                        strip.Items.Add(submenu);
                    }
                }
                else
                {
                    // Outside that customization the contact item is added in every case; a
                    // configured URL is opened as an external tool, otherwise the built-in contact
                    // page is shown.
                    submenu = new ToolStripMenuItem(Localization.GetString(DiskToolLiterals.HelpAndSupport_ContactUs));
                    submenu.Click += new EventHandler(HelpPopupMenuHandler);
                    if(AppSetting.HELP_CONTACTUS_URL.StringValue != null)
                    {
                        submenu.Tag = new RunExternalToolAction(AppSetting.HELP_CONTACTUS_URL.StringValue);
                    }
                    else
                    {
                        submenu.Tag = new ShowContactPage();
                    }
                    strip.Items.Add(submenu);
                }
            }

            // remote assistance
            if(AppSetting.SHOW_HELP_REMOTEASSISTANCE.BoolValue)                              // show from .toc
            {
                submenu = new ToolStripMenuItem(Localization.GetString(DiskToolLiterals.HelpAndSupport_RemoteAssistance));
                submenu.Click += new EventHandler(HelpPopupMenuHandler);
                // Starts false so that if reading SHOW_ERF_FOR_REMOTE_ASSISTANCE throws, the empty
                // catch swallows the exception and the item falls back to the external remote
                // assistance tool.
                bool showErfForRemoteAssistance = false;
                try
                {
                    showErfForRemoteAssistance = AppSetting.SHOW_ERF_FOR_REMOTE_ASSISTANCE.BoolValue;
                }
                catch
                {
                }
                if(showErfForRemoteAssistance)
                {
                    // With the setting on, the item opens the error report form in place of
                    // launching remote assistance.
                    submenu.Tag = new ShowErrorReportForm();
                }
                else
                {
                    submenu.Tag = ExternalToolsUtility.REMOTE_ASSISTANCE;
                }
                strip.Items.Add(submenu);
            }

            // separator
            strip.Items.Add("-");

            // about dialog
            submenu = new ToolStripMenuItem(Localization.GetString(DiskToolLiterals.HelpAndSupport_About));
            // About follows the separator and is added regardless of settings, so the strip always
            // ends with it.
            submenu.Click += new EventHandler(HelpPopupMenuHandler);
            submenu.Tag = new ShowAboutDialog();
            strip.Items.Add(submenu);

            // Each call builds a fresh strip whose items are bound to this instance's handler.
            return strip;
        }

        #region Execute external tool
		/// <summary>
		/// Event handler for items on the submenu
        /// Executes the action held in the Tag of the clicked item
		/// </summary>
        /// <param name="sender">Object that raised thsi event</param>
        /// <param name="e">Event data</param>
        private void HelpPopupMenuHandler(object sender, System.EventArgs e)
        {
            // The sender is cast to ToolStripMenuItem and its Tag to IAction without checks, so
            // every item wired to this handler needs an IAction in its Tag.
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;

            // execute the action
            MainController.Instance.ActionManager.Execute((IAction)menuItem.Tag);
        }
        #endregion
    }
}
