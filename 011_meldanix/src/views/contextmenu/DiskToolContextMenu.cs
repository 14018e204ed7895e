using System.IO;
using System.Text;
using System.Windows.Forms;
using meldanix.apps.diskutilityapp;
using meldanix.apps.diskutilityapp.TreeMap;
using meldanix.controllers;
using meldanix.controllers.actions.utility;
using meldanix.helpers.externalinterfaces;
using meldanix.models.externaltools;
using meldanix.models.properties;
using meldanix.models.test;
using meldanix.views.custom;

namespace meldanix.views.contextmenu
{
    /// <summary>
    /// defines a context menu for listview items and binds the handlers
    /// </summary>
    class DiskToolContextMenu
    {
        /// <summary>
        /// The drive chosen in the disk utility, which the menu's tools are for.
        /// </summary>
        public DriveInfo DriveInfo { get; set; }

        /// <summary>
        /// Creates the context menu strip for a file from the list.
        /// </summary>
        /// <param name="filename">File Name</param>
        /// <returns>context menu strip</returns>
        public ContextMenuStrip GetListFilesContextMenuStrip(string filename)
        {
            // Builds two items: open the file, and open its parent folder. Each item carries its
            // action in Tag for the shared click handler.
            ContextMenuStrip strip = new ContextMenuStrip();
            // custom colors based on toc
            strip.BackColor = AppSetting.COLOR_BACKCOLOR.ColorValue;
            strip.ForeColor = AppSetting.COLOR_FORECOLOR_TEXT.ColorValue;

            // menu item for file name
            ToolStripMenuItem submenu = new ToolStripMenuItem(Localization.GetString(DiskToolLiterals.ListFilesContextMenu_File));
            // Bold marks the entry for the item itself.
            submenu.Font = new System.Drawing.Font(submenu.Font, System.Drawing.FontStyle.Bold);
            submenu.Click += new System.EventHandler(DisktoolPopupMenuHandler);
            submenu.Tag = ExternalToolsUtility.EXPLORE_FILE(filename);
            strip.Items.Add(submenu);

            // menu item for parent folder name
            submenu = new ToolStripMenuItem(Localization.GetString(DiskToolLiterals.ListFilesContextMenu_ParentFolder));
            submenu.Click += new System.EventHandler(DisktoolPopupMenuHandler);
            // The parent path is everything before the last backslash. For C:\dir\a.txt it is
            // C:\dir, and for C:\a.txt it is C:.
            int index = filename.LastIndexOf(DiskToolLiterals.BackSlash);
            // With no backslash, the parent item is still added but its Tag stays unset.
            if(index >= 0)
            {
                submenu.Tag = ExternalToolsUtility.EXPLORE_FILE(filename.Remove(index));
            }
            strip.Items.Add(submenu);

            return strip;
        }

        /// <summary>
        /// Creates the context menu strip for file/folder from treemap.
        /// </summary>
        /// <param name="filename">File Name</param>
        /// <param name="type">file/folder</param>
        /// <returns>context menu strip</returns>
        public ContextMenuStrip GetFileContextMenuStrip(string filename, fType type)
        {
            // Unlike the list menu, this one also serves folders, which get a single item.
            ContextMenuStrip strip = new ContextMenuStrip();
            // custom colors based on toc
            strip.BackColor = AppSetting.COLOR_BACKCOLOR.ColorValue;
            strip.ForeColor = AppSetting.COLOR_FORECOLOR_TEXT.ColorValue;

            // menu item for file/folder name based on whether its a file/folder
            string header;
            // Any type other than File counts as a folder here, so it is labelled with the parent
            // folder text.
            if(type == fType.File)
            {
                header = Localization.GetString(DiskToolLiterals.ListFilesContextMenu_File);
            }
            else
            {
                header = Localization.GetString(DiskToolLiterals.ListFilesContextMenu_ParentFolder);
            }
            ToolStripMenuItem submenu = new ToolStripMenuItem(header);
            submenu.Font = new System.Drawing.Font(submenu.Font, System.Drawing.FontStyle.Bold);
            submenu.Click += new System.EventHandler(DisktoolPopupMenuHandler);
            submenu.Tag = ExternalToolsUtility.EXPLORE_FILE(filename);
            strip.Items.Add(submenu);

            // add menu item for parent folder if its a file
            if(type == fType.File)
            {
                // Only files get a second item, because a folder's own item already opens the
                // folder.
                submenu = new ToolStripMenuItem(Localization.GetString(DiskToolLiterals.ListFilesContextMenu_ParentFolder));
                submenu.Click += new System.EventHandler(DisktoolPopupMenuHandler);
                int index = filename.LastIndexOf(DiskToolLiterals.BackSlash);
                if(index >= 0)
                {
                    submenu.Tag = ExternalToolsUtility.EXPLORE_FILE(filename.Remove(index));
                }
                strip.Items.Add(submenu);
            }

            return strip;
        }

        #region Execute external tool
		/// <summary>
		/// Event handler for items on the submenu
        /// Executes the action held in the Tag of the clicked item
		/// </summary>
        /// <param name="sender">Object that raised thsi event</param>
        /// <param name="e">Event data</param>
        private void DisktoolPopupMenuHandler(object sender, System.EventArgs e)
        {
            // The handler is only attached to ToolStripMenuItems, and their Tag must hold an
            // IAction or the cast fails.
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;

            // execute the action
            MainController.Instance.ActionManager.Execute((IAction)menuItem.Tag);
        }
        #endregion
    }
}
