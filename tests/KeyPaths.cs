using System;
using System.Linq;
using System.Reflection;

namespace meldanix.tests
{
    // A registry key path as a program's own code names it: the first string literal (ldstr) of the
    // given methods that starts with SOFTWARE. The tests take key paths from there, so the names in
    // them are written nowhere else.
    static class KeyPaths
    {
        public static string NamedIn(params MethodBase[] methods)
        {
            return methods.SelectMany(m =>
                {
                    byte[] il = m.GetMethodBody().GetILAsByteArray();
                    return Enumerable.Range(0, il.Length - 4).Where(i => il[i] == 0x72 && il[i + 4] == 0x70)
                        .Select(i => m.Module.ResolveString(BitConverter.ToInt32(il, i + 1)));
                })
                .First(s => s.StartsWith("SOFTWARE", StringComparison.Ordinal));
        }
    }
}
