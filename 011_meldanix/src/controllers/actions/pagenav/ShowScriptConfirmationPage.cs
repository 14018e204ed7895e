/*
 * Opens a confirmation page for a script run on a device and category, built from either a loaded
 * script or a script specification. Each constructor fills either the script field (directly or by
 * loading a file) or the specification field. Execute then picks the page class from the main page
 * style and passes the specification when it is set, otherwise the script. HeaderString reads the
 * same fields, so it reflects any filtering Execute has applied.
 */
using System;
using System.IO;
using meldanix.helpers.externalinterfaces;
using meldanix.views.pages.testing.scriptconfirmation;
using meldanix.models.script;
using meldanix.models.script.conditionalscripts;
using log4net;
using meldanix.views.pages;
using meldanix.views.pages.testing.scriptconfirmation.carecenter;
using meldanix.models.properties;

namespace meldanix.controllers.actions.pagenav
{
	internal class ShowScriptConfirmationPage : IPageAction, IAction
	{
        private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(ShowScriptConfirmationPage));

        private asapi.Device device;
        private asapi.CategoryNode categoryNode;
        private asapi.Script script;

        /// <summary>
        /// The script and file-name constructors leave this null; when it is non-null, Execute
        /// passes it instead of the script.
        /// </summary>
        private ScriptSpecification scriptSpecification;


		public ShowScriptConfirmationPage(asapi.Script script, asapi.Device device, asapi.CategoryNode categoryNode)
		{   
			this.device = device;
            this.script = script;
			this.categoryNode = categoryNode;
		}

        public ShowScriptConfirmationPage(ScriptSpecification scriptSpecification, asapi.Device device, asapi.CategoryNode categoryNode)
        {
            this.scriptSpecification = scriptSpecification;
            this.device = device;
            this.categoryNode = categoryNode;
        }

        /// <summary>
        /// A missing file is only logged, and loading is still attempted. Any exception from
        /// loading, logging test names or localizing the description is caught and logged at debug
        /// level, so the action is still created with whatever the script holds by then.
        /// </summary>
        public ShowScriptConfirmationPage(string scriptName, asapi.Device device, asapi.CategoryNode categoryNode)
        {

            script = new asapi.Script();
            this.device = device;
            this.categoryNode = categoryNode;
            if (!File.Exists(scriptName))
            {
                ShowScriptConfirmationPage.LOG.Debug("scriptfile doesn't exist.");
            }
            try
            {
                script.loadFromFile(scriptName);
                for (uint i = 0; i < script.testRunSpecCount(); i++)
                {
                    ShowScriptConfirmationPage.LOG.Debug(script.testRunSpecAtIndex(i).test().localizedName());
                }
                // The stored description is used as a localization key and replaced by its
                // localized text.
                script.setDescription(Localization.GetString(script.description()));
            }
            catch (Exception e)
            {
                ShowScriptConfirmationPage.LOG.Debug(e.StackTrace);
            }
        }

		public void Execute() 
		{
            // The four system_tools styles get the care center confirmation page, and every other
            // style gets the plain one. Both branches choose between the specification and the
            // script in the same way.
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools
                || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd
                || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots
                || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                if (this.scriptSpecification != null)
                {
                    MainController.Instance.SetPage(new CareCenterScriptConfirmationPage(scriptSpecification, device, categoryNode));
                }
                else
                {
                    // The filtered script is stored back into the field, so a later HeaderString
                    // read sees the script without its non-diagnostic tests.
                    script = ScriptUtility.RemoveNonDiagnosticTests(script);
                    MainController.Instance.SetPage(new CareCenterScriptConfirmationPage(this.script, device, categoryNode));
                }
            }
            else
            {
                if (this.scriptSpecification != null)
                {
                    MainController.Instance.SetPage(new ScriptConfirmationPage(scriptSpecification, device, categoryNode));
                }
                else
                {
                    script = ScriptUtility.RemoveNonDiagnosticTests(script);
                    MainController.Instance.SetPage(new ScriptConfirmationPage(this.script, device, categoryNode));
                }
            }
		}

		public bool CacheAction() 
		{
			return true;
		}

		public bool CanExecute() 
		{
			return !asapi.ScriptRunner.instance().areTestsRunning();
		}

		public string HeaderString
		{
			get
			{
                // Order matters: a device wins over everything, then a script. Because the
                // specification constructor leaves script null, the specification branch is
                // reached only when device is null.
                if (device != null)
                {
                    return string.Format(Localization.GetString(MELDANIXStrings.RetestMELDANIX_RoleDevice), device.name());
                }
                if (script != null)
                {
                    return Localization.GetString(MELDANIXStrings.RetestMELDANIX_RoleScript) + Strings.QuickTest + script.description();
                }
                if (scriptSpecification != null)
                {
                    // The lookup key is the specification key with Strings.Scripttester appended.
                    // If the localized result still starts with Strings.Scripttester, it is not
                    // used and the generic Quicktest header is returned.
                    string localizedKey = Localization.GetString(scriptSpecification.Key + Strings.Scripttester);
                    if (!localizedKey.StartsWith(Strings.Scripttester))
                    {
                        return localizedKey;
                    }
                }
                return Localization.GetString(MELDANIXStrings.Quicktest);			
			}
		}

        public bool NeedsLinkPanelHidden()
        {
            // Link panel hidden for ots, pelvitia and hdd. This action is the only one here that
            // includes hdd.
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots
                || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                return true;
            }
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the same three styles as NeedsLinkPanelHidden, so the footer and link panel are
        /// hidden together. Plain system_tools keeps both even though it gets the care center page.
        /// </summary>
        public bool NeedsFooterHidden()
        {
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots
                || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia
                || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd)
            {
                return true;
            }
            return false;
        }

        public bool RequiresDisablingToRunTests()
        {
            return false;
        }
	}
}
