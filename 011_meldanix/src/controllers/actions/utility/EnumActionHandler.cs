/*
 * Declares a two-value reset flag and an event-style handler delegate.
 */
namespace meldanix.controllers.actions.utility
{
    using System;
    internal enum ScriptletReset { Yes = 0, No };
    internal delegate void EnumerateHardwareActionHandler(object sender, EventArgs arg);


}
