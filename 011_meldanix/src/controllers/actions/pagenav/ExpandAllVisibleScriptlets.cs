/*
 * Action that asks the scriptlet view it was built with to resize every scriptlet to the expanded
 * action-item display style.
 */
using meldanix.apps.diskutilityapp;
using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet;
using meldanix.models.scriptlet.views;

namespace meldanix.controllers.actions.pagenav
{
	internal class ExpandAllVisibleScriptlets : IAction
	{
		private ScriptletView view_;

		public ExpandAllVisibleScriptlets(ScriptletView view)
		{
			view_ = view;
		}

		void IAction.Execute()
		{
			// A null view is allowed by the constructor; Execute then does nothing, and CanExecute
			// reports false.
			if (view_ != null)
			{
				view_.ResizeAllScriptlets(DisplayStyle.ExpandedActionItem);
			}
		}

		bool IAction.CacheAction()
		{
			return true;
		}

		string IAction.HeaderString
		{
			get
			{
				return Strings.ExpandAllVisibleScriptlets;
			}
		}

		bool IAction.CanExecute()
		{
			return view_ != null;
		}
	}
}
