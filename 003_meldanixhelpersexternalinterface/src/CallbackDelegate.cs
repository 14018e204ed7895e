/*
 * Callback that receives a list of string results in one call.
 */
using System.Collections.Generic;

namespace meldanix.helpers.externalinterfaces
{
    public delegate void CallbackDelegate(List<string> resultSet);
}
