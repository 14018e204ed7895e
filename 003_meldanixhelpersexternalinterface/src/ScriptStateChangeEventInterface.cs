/*
 * Script state-change event whose only member is its ScriptEventType.
 */
using System;

namespace meldanix.helpers.externalinterfaces
{
    public interface ScriptStateChangeEventInterface
    {
        ScriptEventType Type { get; }
    }
}
