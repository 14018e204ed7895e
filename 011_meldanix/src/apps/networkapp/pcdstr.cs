namespace meldanix.init
{
    using System.Text;

    /// <summary>
    /// The network app's hidden string table. Its data (kw: the Encoding, kv: the byte[]) is not
    /// in the source and stays unset; each accessor that callers use has the table's shape over
    /// an empty range.
    /// </summary>
    internal sealed class pcdstr
    {
        internal static object kw;
        internal static object kv;

        internal static object sadly() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object fool() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object planet() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object land() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object blush() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object gum() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object track() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object mcwhisky() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object door() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object sleep() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object main() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object elder() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object wyatt() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object knowledge() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object proper() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object sale() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
    }
}
