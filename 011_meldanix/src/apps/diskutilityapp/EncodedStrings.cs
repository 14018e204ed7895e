/*
 * Returns strings from one shared byte table by cutting it at fixed offsets and lengths and
 * decoding each cut with a shared text encoding. Both kw and kv must be assigned before any
 * GetStringN call, since every accessor goes straight to Read, which casts them on each call.
 * Decode is a separate helper that XORs a whole array in place by position, so any order between
 * it and the table reads is left to the callers.
 */
namespace meldanix.apps.diskutilityapp
{
    using System.Text;

    /// <summary>
    /// Holds the encoded string table of the application.
    /// </summary>
    internal sealed partial class EncodedStrings
    {
        // The table's data (kw: the Encoding, kv: the byte[]) is not in the source: left unset.
        internal static object kw;
        /// <summary>
        /// Typed as object, so a wrong type is only caught as an InvalidCastException inside Read,
        /// not when assigned.
        /// </summary>
        internal static object kv;

        /// <summary>
        /// Offset and count are in bytes, not characters; how many characters come back depends on
        /// the encoding held in kw. A null kv makes GetString throw ArgumentNullException, and an
        /// offset plus count past the array end throws ArgumentOutOfRangeException.
        /// </summary>
        private static object Read(int offset, int count)
        {
            // A null kw casts without error but then fails with NullReferenceException at the
            // GetString call.
            return ((Encoding)kw).GetString((byte[])kv, offset, count);
        }

        /// <summary>
        /// Each accessor decodes a fresh slice on every call and caches nothing; for example
        /// GetString1 decodes the 14 bytes at positions 26842 through 26855.
        /// </summary>
        internal static object GetString1() { return Read(26842, 14); }
        internal static object GetString2() { return Read(37696, 104); }
        internal static object GetString3() { return Read(40160, 22); }
        internal static object GetString4() { return Read(59302, 114); }
        internal static object GetString5() { return Read(57780, 28); }
        internal static object GetString6() { return Read(77708, 56); }
        internal static object GetString7() { return Read(40694, 16); }
        internal static object GetString8() { return Read(40418, 28); }
        internal static object GetString9() { return Read(41522, 60); }
        internal static object GetString10() { return Read(54670, 66); }
        internal static object GetString11() { return Read(22116, 20); }
        internal static object GetString12() { return Read(43250, 48); }
        internal static object GetString13() { return Read(32528, 16); }
        internal static object GetString14() { return Read(54168, 44); }
        internal static object GetString15() { return Read(53242, 74); }
        internal static object GetString16() { return Read(63190, 20); }
        internal static object GetString17() { return Read(53910, 42); }
        internal static object GetString18() { return Read(54606, 28); }
        /// <summary>
        /// This 4-byte slice ends at 54168, exactly where GetString14's slice begins, so the two
        /// sit side by side in the table.
        /// </summary>
        internal static object GetString19() { return Read(54164, 4); }
        internal static object GetString20() { return Read(57056, 166); }
        internal static object GetString21() { return Read(59818, 30); }
        internal static object GetString22() { return Read(60894, 40); }
        internal static object GetString23() { return Read(29638, 10); }
        internal static object GetString24() { return Read(68112, 16); }
        internal static object GetString25() { return Read(72396, 32); }
        internal static object GetString26() { return Read(67106, 28); }
        internal static object GetString27() { return Read(18930, 8); }
        internal static object GetString28() { return Read(47170, 28); }
        internal static object GetString29() { return Read(62328, 120); }
        internal static object GetString30() { return Read(66732, 144); }
        internal static object GetString31() { return Read(71638, 20); }
        internal static object GetString32() { return Read(72088, 40); }
        internal static object GetString33() { return Read(74322, 22); }
        internal static object GetString34() { return Read(74090, 18); }
        internal static object GetString35() { return Read(73804, 20); }
        internal static object GetString36() { return Read(26952, 20); }
        internal static object GetString37() { return Read(73134, 44); }
        internal static object GetString38() { return Read(74836, 42); }
        internal static object GetString39() { return Read(75808, 28); }
        internal static object GetString40() { return Read(79542, 38); }
        internal static object GetString41() { return Read(80824, 22); }
        internal static object GetString42() { return Read(76436, 16); }
        internal static object GetString43() { return Read(81080, 16); }
        internal static object GetString44() { return Read(77014, 36); }
        internal static object GetString45() { return Read(79508, 20); }
        internal static object GetString46() { return Read(94298, 24); }
        internal static object GetString47() { return Read(78174, 48); }
        internal static object GetString48() { return Read(81872, 20); }
        internal static object GetString49() { return Read(81484, 20); }
        internal static object GetString50() { return Read(81280, 30); }
        /// <summary>
        /// Starts at the same offset as GetString27 but takes 2 bytes instead of 8, so its bytes
        /// are the first two of that slice.
        /// </summary>
        internal static object GetString51() { return Read(18930, 2); }
        internal static object GetString52() { return Read(80766, 32); }
        internal static object GetString53() { return Read(80354, 22); }
        internal static object GetString54() { return Read(87642, 18); }
        internal static object GetString55() { return Read(88350, 28); }
        internal static object GetString56() { return Read(7940, 6); }
        internal static object GetString57() { return Read(83208, 24); }
        internal static object GetString58() { return Read(84164, 48); }
        internal static object GetString59() { return Read(40282, 22); }
        internal static object GetString60() { return Read(87880, 66); }
        internal static object GetString61() { return Read(87112, 54); }
        internal static object GetString62() { return Read(86048, 68); }
        internal static object GetString63() { return Read(85096, 56); }

        /// <summary>
        /// Decodes the given byte array in place by xoring each byte with its index.
        /// </summary>
        internal static object Decode(object data)
        {
            // A non-array argument throws InvalidCastException here; null passes the cast and
            // fails with NullReferenceException at the Length check.
            byte[] bytes = (byte[])data;
            for (int i = 0; i < bytes.Length; i++)
            {
                // The cast keeps only the low 8 bits of i, so the mask repeats every 256 bytes:
                // index 3 and index 259 are both XORed with 3. Running Decode twice on one array
                // restores the original bytes.
                bytes[i] = (byte)(bytes[i] ^ i);
            }
            // The same array instance comes back already changed, so the caller's input is altered
            // too.
            return data;
        }
    }
}
