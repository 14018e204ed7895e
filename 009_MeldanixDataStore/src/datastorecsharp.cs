/*
 * Declares an empty public class in the store's namespace.
 */
namespace Meldanix.DataStore {
using meldanix;
public class datastorecsharp {
}

}
