/*
 * Wraps a Scriptlet for views and exposes its name and a way to attach a displayer to its
 * controller; SetView(null) detaches the current one. Instances come only from
 * CompleteScriptletConversion.
 */
using meldanix.helpers.externalinterfaces;

namespace meldanix.models.scriptlet
{
    public class ViewableScriptlet
    {
        public static ViewableScriptlet CompleteScriptletConversion(Scriptlet scriptlet)
        {
            return new ViewableScriptlet(scriptlet);
        }

        private ViewableScriptlet(Scriptlet script)
        {
            scriptlet_ = script;
        }

        private Scriptlet scriptlet_;
        public Scriptlet Scriptlet
        {
            get { return scriptlet_; }
        }

        public string Name
        {
            get { return scriptlet_.Name; }
        }

        public void SetView(ScriptletDisplayer view)
        {
            scriptlet_.ScriptletController.View = view;
        }
    }
}
