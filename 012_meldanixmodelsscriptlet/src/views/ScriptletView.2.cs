/*
 * Lists what a scriptlet host offers beyond ScriptletDisplayer: showing a scriptlet, restyling one
 * or all, reading browser attributes, and finding displayed scriptlets or their controllers by
 * name.
 */
using System.Collections.Generic;

using meldanix.models.scriptlet.external;

namespace meldanix.models.scriptlet.views
{
    public interface ScriptletView
    : meldanix.helpers.externalinterfaces.ScriptletDisplayer
    {
        void DisplayScriptlet(ViewableScriptlet scriptlet);

        void ResizeAllScriptlets(DisplayStyle newStyle);

        DisplayStyle GetStyle(string scriptletName);
        void SetStyle(string scriptletName, DisplayStyle style);

        string GetBrowserAttribute(string name);
        
        ScriptletController GetController(string name);

        ViewableScriptlet GetScriptlet(string name);
        List<ViewableScriptlet> Scriptlets { get; }

    }     
}
