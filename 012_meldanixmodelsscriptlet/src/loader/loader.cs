/*
 * Declares two loading callbacks: one receives the finished list of viewable scriptlets, the other
 * a scriptlet with its trigger's result strings.
 */
using System.Collections.Generic;

using asapi;
using log4net;

using Prework = meldanix.models.scriptlet.loader.detail.Prework;
using meldanix.helpers.externalinterfaces;

namespace meldanix.models.scriptlet.loader
{
    public delegate void OnCompleteDelegate(List<ViewableScriptlet> viewableScriptlets);
}

namespace meldanix.models.scriptlet.loader.detail
{
    public delegate void TriggerCallbackDelegate(Scriptlet offer, List<string> result);
}
