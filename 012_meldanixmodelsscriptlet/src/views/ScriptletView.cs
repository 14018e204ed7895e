using meldanix.helpers.externalinterfaces;

namespace meldanix.models.scriptlet.views
{
    /// <summary>
    /// Contract a portal view fulfils on top of ScriptletDisplayer. GetStyle, SetStyle,
    /// GetController and GetScriptlet each find a scriptlet by its name alone and deal with a
    /// single scriptlet, so a name passed to them stands for one scriptlet. Only GetScriptlet
    /// documents a null result, for a name that is not being displayed. ResizeAllScriptlets gives
    /// every current scriptlet the same style, while SetStyle changes only the named one.
    /// </summary>
    public interface ScriptletView : ScriptletDisplayer
    {

        /// <summary>
        /// Ability to present a viewable Scriptlet in the current view.
        /// </summary>
        /// <param name="scriptlet"> Scriptlet to add to view.</param>
        void DisplayScriptlet(ViewableScriptlet scriptlet);

        /// <summary>
        /// Asks the scriptlet view to resize all its current scriptlets to 
        /// the new style that has been set.
        /// </summary>
        /// <param name="newStyle"> New display style to set scriptlets to. </param>
        void ResizeAllScriptlets(DisplayStyle newStyle);

        /// <summary>
        /// Gets the current style of the named scriptlet.
        /// </summary>
        /// <param name="scriptletName"> Name of the scriptlet to check into.</param>
        /// <returns> Display style of the current scriptlet. </returns>
        DisplayStyle GetStyle(string scriptletName);

        /// <summary>
        /// Sets thte display style of thet named scriptlet.
        /// </summary>
        /// <param name="scriptletName"> Name of the scriptlet to set style for.</param>
        /// <param name="style"> Style to set scriptlet to.</param>
        void SetStyle(string scriptletName, DisplayStyle style);

        /// <summary>
        /// Ask the view to retrieve a particular posted attribute from the service.
        /// </summary>
        /// <param name="name"> Name of posted attribute to look for.</param>
        /// <returns> Posted attribute from service view was started for.</returns>
        string GetBrowserAttribute(string name);

        /// <summary>
        /// Allows listener new ScripletController to handle requests on behalf of the UI.
        /// </summary>
        /// <param name="name"> Name of called scriptlet. </param>
        /// <returns> Controller to handle the called scriptlet. </returns>
        ScriptletController GetController(string name);

        /// <summary>
        /// Asks the view for a particular scriptlet if it is currently displaying it.
        /// </summary>
        /// <param name="name"> Name of the called scriptlet. </param>
        /// <returns> Found scriptlet, null if not currently being displayed. </returns>
        ViewableScriptlet GetScriptlet(string name);

        /// <summary>
        /// All of the scriptlets currently being displayed by the view.
        /// </summary>
        /// <returns> List of views for all scriptlets currently being displayed. </returns>
        System.Collections.Generic.List<ViewableScriptlet> Scriptlets { get; }

    }
}
