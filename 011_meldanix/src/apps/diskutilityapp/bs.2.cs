/*
 * Supplies text to the rest of bs through parameterless static accessors. Each one decodes one
 * fixed slice of the byte array in kv with the Encoding in kw and returns the string typed as
 * object. No accessor takes input or keeps state: the start index and byte count are literals, and
 * every call decodes again, since nothing here caches a result. Many accessors read overlapping or
 * back-to-back slices, so the same bytes of kv can feed several strings, and editing a range can
 * change more than one result. kw and kv must already be assigned before any accessor runs,
 * because every call casts and reads both fields directly.
 */
using System.Windows.Forms;

namespace meldanix.apps.diskutilityapp
{
	internal sealed partial class bs
	{
		/// <summary>
		/// Each accessor below has this same shape: a literal start index and a literal byte count
		/// into kv. Here that is 24 bytes at 79922, so indices 79922 through 79945 are decoded. The
		/// string comes back typed as object, so callers cast it before using string members.
		/// </summary>
		internal static object bwd()
		{
			// Encoding.GetString throws ArgumentOutOfRangeException when index plus count passes
			// the array's end, so kv must be at least 79946 bytes long here. A null kw gives
			// NullReferenceException, a null kv gives ArgumentNullException, and a value of
			// another type gives InvalidCastException.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 79922, 24);
		}
		internal static object bwe()
		{
			// Covers bytes 79452 through 79479 and ends exactly where cfj and cfq begin at 79480,
			// so these ranges sit back to back without sharing a byte.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 79452, 28);
		}
		internal static object bwf()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 79136, 34);
		}
		internal static object bwg()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 82082, 14);
		}
		internal static object bwh()
		{
			// Shares its start, 88378, with bwi. This accessor reads 40 bytes through index 88417,
			// while bwi stops after 36, so altering bytes 88378 to 88413 changes both results.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 88378, 40);
		}
		internal static object bwi()
		{
			// Reads the first 36 of the 40 bytes that bwh reads, ending at 88413. Whether the
			// decoded text is also a prefix of bwh's text depends on how the encoding in kw maps
			// those bytes to characters.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 88378, 36);
		}
		internal static object bwj()
		{
			// Reads indices 47822 through 47847. The last four of those bytes, 47844 to 47847, are
			// also the whole slice that ccd decodes.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 47822, 26);
		}
		internal static object bwk()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 898, 12);
		}
		internal static object bwl()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 21982, 32);
		}
		internal static object bwm()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 53538, 28);
		}
		internal static object bwn()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 80962, 26);
		}
		internal static object bwo()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 82898, 16);
		}
		internal static object bwp()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 129252, 30);
		}
		internal static object bwq()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 57574, 32);
		}
		internal static object bwr()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 92164, 28);
		}
		internal static object bws()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 84608, 26);
		}
		internal static object bwt()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 92860, 22);
		}
		internal static object bwu()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 66456, 18);
		}
		internal static object bwv()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 82628, 30);
		}
		internal static object bww()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 127672, 30);
		}
		internal static object bwx()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 127324, 30);
		}
		internal static object bwy()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 126772, 24);
		}
		internal static object bwz()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 126400, 28);
		}
		internal static object bxa()
		{
			// Ends at index 58637, the same last byte as byc, which starts eight bytes earlier at
			// 58610, so bxa's 20 bytes are the tail of byc's 28.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 58618, 20);
		}
		internal static object bxb()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 83618, 40);
		}
		internal static object bxc()
		{
			// Spans 774 through 809, and its final four bytes, 806 to 809, are the whole of ccp's
			// slice.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 774, 36);
		}
		internal static object bxd()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 3660, 36);
		}
		internal static object bxe()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 84212, 32);
		}
		internal static object bxf()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 68260, 20);
		}
		internal static object bxg()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 96100, 42);
		}
		internal static object bxh()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 5492, 8);
		}
		internal static object bxi()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 67496, 42);
		}
		internal static object bxj()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 94690, 10);
		}
		internal static object bxk()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 94450, 20);
		}
		internal static object bxl()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 94180, 54);
		}
		internal static object bxm()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 93412, 42);
		}
		internal static object bxn()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 88276, 12);
		}
		internal static object bxo()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 92586, 52);
		}
		internal static object bxp()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 91886, 40);
		}
		internal static object bxq()
		{
			// Starts at 33830, eight bytes past index 33821 where bxr's slice ends, so it lies
			// outside the 33770 group read by bxr, bxs and bxt.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 33830, 10);
		}
		internal static object bxr()
		{
			// Widest of three reads in one region: bxr takes 52 bytes from 33770 to 33821, bxs the
			// first 40 of them, and bxt the ten bytes 33800 to 33809, which lie inside both.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 33770, 52);
		}
		internal static object bxs()
		{
			// Stops at index 33809, the same last byte as bxt, so bxt's ten bytes are the tail of
			// this 40-byte slice.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 33770, 40);
		}
		internal static object bxt()
		{
			// Offset 33800 is 30 bytes into the range shared with bxr and bxs, and count 10 ends
			// it at 33809.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 33800, 10);
		}
		internal static object bxu()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 89598, 38);
		}
		internal static object bxv()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 89206, 70);
		}
		internal static object bxw()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 88020, 58);
		}
		internal static object bxx()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 87320, 20);
		}
		internal static object bxy()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 87166, 12);
		}
		internal static object bxz()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 61290, 58);
		}
		internal static object bya()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 86584, 24);
		}
		internal static object byb()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 132330, 22);
		}
		/// <summary>
		/// Begins eight bytes before bxa's slice and ends on the same byte, 58637, so any change to
		/// kv between 58618 and 58637 alters both strings.
		/// </summary>
		internal static object byc()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 58610, 28);
		}
		internal static object byd()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 58286, 32);
		}
		internal static object bye()
		{
			// At 80 bytes this is one of the longer slices, spanning 97920 through 97999.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 97920, 80);
		}
		internal static object byf()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 96908, 16);
		}
		internal static object byg()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 68670, 34);
		}
		internal static object byh()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 105568, 44);
		}
		internal static object byi()
		{
			// byi, byj and byk each read six bytes, from 40342, 14596 and 104544 respectively, and
			// their three ranges do not touch one another.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 40342, 6);
		}
		internal static object byj()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 14596, 6);
		}
		internal static object byk()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 104544, 6);
		}
		internal static object byl()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 49838, 12);
		}
		internal static object bym()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 98630, 52);
		}
		internal static object byn()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 104448, 38);
		}
		internal static object byo()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 103786, 18);
		}
		internal static object byp()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 103472, 34);
		}
		internal static object byq()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 102906, 32);
		}
		internal static object byr()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 102194, 38);
		}
		internal static object bys()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 101782, 66);
		}
		internal static object byt()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 100858, 62);
		}
		internal static object byu()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 99930, 60);
		}
		internal static object byv()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 65844, 28);
		}
		internal static object byw()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 44678, 12);
		}
		internal static object byx()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 105922, 20);
		}
		internal static object byy()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 63980, 10);
		}
		internal static object byz()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 64134, 8);
		}
		internal static object bza()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 107584, 22);
		}
		internal static object bzb()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 1928, 8);
		}
		internal static object bzc()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 35646, 38);
		}
		internal static object bzd()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 69618, 12);
		}
		internal static object bze()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 106666, 34);
		}
		internal static object bzf()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 106122, 24);
		}
		internal static object bzg()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 115926, 88);
		}
		internal static object bzh()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 38338, 16);
		}
		internal static object bzi()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 107828, 30);
		}
		internal static object bzj()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 108872, 64);
		}
		internal static object bzk()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 108124, 22);
		}
		internal static object bzl()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 110684, 34);
		}
		internal static object bzm()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 24012, 24);
		}
		internal static object bzn()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 109962, 32);
		}
		internal static object bzo()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 109384, 24);
		}
		internal static object bzp()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 111060, 34);
		}
		internal static object bzq()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 103942, 46);
		}
		internal static object bzr()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 120700, 24);
		}
		internal static object bzs()
		{
			// Ends at index 86237, one byte before cdq's slice starts at 86238, so the two ranges
			// are adjacent but disjoint.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 86228, 10);
		}
		internal static object bzt()
		{
			// Shares start 112788 with cce: bzt reads 18 bytes through 112805, and cce reads the
			// first 12 of them through 112799.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 112788, 18);
		}
		internal static object bzu()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 112554, 38);
		}
		internal static object bzv()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 39046, 18);
		}
		internal static object bzw()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 111678, 30);
		}
		internal static object bzx()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 114100, 46);
		}
		internal static object bzy()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 113254, 34);
		}
		internal static object bzz()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 115388, 18);
		}
		internal static object caa()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 47270, 12);
		}
		internal static object cab()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 115052, 22);
		}
		internal static object cac()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 114730, 28);
		}
		internal static object cad()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 86682, 24);
		}
		internal static object cae()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 116542, 32);
		}
		internal static object caf()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 116240, 42);
		}
		internal static object cag()
		{
			// Four bytes, 4816 through 4819. This is the smallest count among these accessors,
			// shared with cbx, ccd, ccp and cfz.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 4816, 4);
		}
		internal static object cah()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 117550, 52);
		}
		internal static object cai()
		{
			// Ends on 91165 as caj does. caj starts ten bytes earlier at 91140, so this 16-byte
			// slice is caj's final 16 bytes.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 91150, 16);
		}
		internal static object caj()
		{
			// Covers 91140 through 91165 and fully contains cai's range.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 91140, 26);
		}
		internal static object cak()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 120406, 48);
		}
		internal static object cal()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 3558, 18);
		}
		internal static object cam()
		{
			// Covers 2892 through 2909, which falls inside the ranges of cbj and cbk and ends on
			// the same byte as cbk.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 2892, 18);
		}
		internal static object can()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 88950, 26);
		}
		internal static object cao()
		{
			// Starts at 514 like cbf. cao takes 26 bytes and cbf takes 44, so bytes 514 to 539
			// feed both strings.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 514, 26);
		}
		internal static object caq()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 87980, 40);
		}
		internal static object car()
		{
			// Largest slice here, 676 bytes from 129792 through 130467, so kv needs at least
			// 130468 bytes for this call alone.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 129792, 676);
		}
		internal static object cas()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 131634, 20);
		}
		internal static object cau()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 137670, 72);
		}
		internal static object cav()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 136740, 72);
		}
		internal static object caw()
		{
			// Reads 230 bytes, indices 135650 through 135879, the third-largest count after car
			// and cdt.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 135650, 230);
		}
		internal static object cax()
		{
			// Lies wholly inside cbc's range, which runs 1760 to 1791. cax's bytes are positions
			// 10 through 19 of cbc's slice.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 1770, 10);
		}
		internal static object cay()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 131802, 24);
		}
		internal static object caz()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 131382, 42);
		}
		internal static object cba()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 101472, 28);
		}
		internal static object cbb()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 84352, 22);
		}
		internal static object cbc()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 1760, 32);
		}
		internal static object cbd()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 1518, 34);
		}
		internal static object cbe()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 946, 36);
		}
		internal static object cbf()
		{
			// Takes 44 bytes from 514 through 557, and its first 26 bytes are exactly the ones cao
			// decodes.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 514, 44);
		}
		internal static object cbg()
		{
			// Ends at index 138431, the highest byte read by any accessor here, so kv must be at
			// least 138432 bytes long for all of them to succeed.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 138404, 28);
		}
		internal static object cbh()
		{
			// Three accessors start at 2864: cbh reads 26 bytes, cbk 46 and cbj 56, ending at
			// 2889, 2909 and 2919. Each shorter range is therefore a prefix of the longer ones.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 2864, 26);
		}
		internal static object cbi()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 23492, 28);
		}
		internal static object cbj()
		{
			// The longest of the three reads from 2864. Its 56 bytes contain the ranges of cbh,
			// cbk and cam.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 2864, 56);
		}
		internal static object cbk()
		{
			// Ends at 2909, the same last byte as cam, whose slice starts 28 bytes later at 2892.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 2864, 46);
		}
		internal static object cbl()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 7150, 38);
		}
		internal static object cbm()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 6710, 54);
		}
		internal static object cbn()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 117468, 54);
		}
		internal static object cbo()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 4740, 46);
		}
		internal static object cbp()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 4076, 38);
		}
		internal static object cbq()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 3590, 48);
		}
		internal static object cbr()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 9060, 30);
		}
		internal static object cbs()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 8816, 18);
		}
		internal static object cbt()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 92326, 20);
		}
		internal static object cbu()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 8140, 10);
		}
		internal static object cbv()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 8254, 22);
		}
		internal static object cbw()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 48654, 16);
		}
		internal static object cbx()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 1432, 4);
		}
		internal static object cby()
		{
			// cby and cbz both start at 7722: cby stops after 16 bytes at 7737, and cbz continues
			// to 7749 with 28.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 7722, 16);
		}
		internal static object cbz()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 7722, 28);
		}
		internal static object cca()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 7334, 22);
		}
		internal static object ccb()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 9686, 20);
		}
		internal static object ccc()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 9358, 10);
		}
		internal static object ccd()
		{
			// Its four bytes, 47844 to 47847, are the tail of bwj's 26-byte slice.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 47844, 4);
		}
		internal static object cce()
		{
			// Reads the first 12 of the 18 bytes bzt reads from 112788, so both depend on bytes
			// 112788 to 112799.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 112788, 12);
		}
		internal static object ccf()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 9342, 8);
		}
		internal static object ccg()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 86840, 34);
		}
		internal static object cch()
		{
			// Reads 146 bytes, indices 17156 through 17301. This is the fourth-largest count among
			// these accessors, after car, cdt and caw.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 17156, 146);
		}
		internal static object cci()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 15270, 54);
		}
		internal static object ccj()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 14458, 64);
		}
		internal static object cck()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 22444, 60);
		}
		internal static object ccl()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 12732, 102);
		}
		internal static object ccm()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 11460, 22);
		}
		internal static object ccn()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 11164, 44);
		}
		internal static object cco()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 10690, 58);
		}
		internal static object ccp()
		{
			// Its four bytes, 806 to 809, are the tail of bxc's slice.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 806, 4);
		}
		internal static object ccq()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 19936, 40);
		}
		internal static object ccr()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 19462, 44);
		}
		internal static object ccs()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 104874, 58);
		}
		internal static object cct()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 18516, 36);
		}
		internal static object ccu()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 17972, 50);
		}
		internal static object ccv()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 20342, 30);
		}
		internal static object ccw()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 22906, 40);
		}
		internal static object ccx()
		{
			// Same last byte as cck, 22503. Starting 16 bytes earlier at 22428 makes cck's 60-byte
			// slice the tail of this 76-byte one.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 22428, 76);
		}
		internal static object ccy()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 21640, 70);
		}
		internal static object ccz()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 9388, 10);
		}
		internal static object cda()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 116078, 36);
		}
		internal static object cdb()
		{
			// Starts at 104486, immediately after the last byte, 104485, of byn's slice, and ends
			// at 104521, before byk's six bytes at 104544.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 104486, 36);
		}
		internal static object cdc()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 14078, 30);
		}
		internal static object cdd()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 117382, 36);
		}
		internal static object cde()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 27334, 30);
		}
		internal static object cdf()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 116506, 36);
		}
		internal static object cdg()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 26944, 28);
		}
		internal static object cdh()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 138074, 50);
		}
		internal static object cdi()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 1270, 42);
		}
		internal static object cdj()
		{
			// Six accessors in a row, cdj through cdo, each read exactly 52 bytes, from offsets
			// 33038, 32090, 31352, 3426, 29912 and 29084, and none of these ranges overlap.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 33038, 52);
		}
		internal static object cdk()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 32090, 52);
		}
		internal static object cdl()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 31352, 52);
		}
		internal static object cdm()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 3426, 52);
		}
		internal static object cdn()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 29912, 52);
		}
		internal static object cdo()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 29084, 52);
		}
		internal static object cdp()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 34260, 22);
		}
		internal static object cdq()
		{
			// Covers 86238 through 86265 and begins right after bzs's last byte at 86237.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 86238, 28);
		}
		internal static object cdr()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 34020, 28);
		}
		internal static object cds()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 33724, 46);
		}
		internal static object cdt()
		{
			// Second-largest count after car: 540 bytes, indices 43756 through 44295.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 43756, 540);
		}
		internal static object cdu()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 36564, 106);
		}
		internal static object cdv()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 34846, 40);
		}
		internal static object cdw()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 133660, 52);
		}
		internal static object cdx()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 31816, 42);
		}
		internal static object cdy()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 31176, 56);
		}
		internal static object cdz()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 47346, 50);
		}
		internal static object cea()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 46692, 52);
		}
		internal static object ceb()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 17518, 58);
		}
		internal static object cec()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 45126, 54);
		}
		internal static object ced()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 95116, 22);
		}
		internal static object cee()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 74502, 28);
		}
		internal static object cef()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 49682, 28);
		}
		internal static object ceg()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 49250, 24);
		}
		internal static object ceh()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 48994, 26);
		}
		internal static object cei()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 46062, 22);
		}
		internal static object cej()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 52652, 30);
		}
		internal static object cek()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 52298, 32);
		}
		internal static object cel()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 51832, 38);
		}
		internal static object cem()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 51080, 36);
		}
		internal static object cen()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 50498, 38);
		}
		internal static object ceo()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 50004, 28);
		}
		internal static object cep()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 21954, 28);
		}
		internal static object ceq()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 76962, 22);
		}
		internal static object cer()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 54082, 18);
		}
		internal static object ces()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 60934, 28);
		}
		internal static object cet()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 86874, 58);
		}
		internal static object ceu()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 118696, 42);
		}
		internal static object cev()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 10112, 8);
		}
		internal static object cew()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 81898, 32);
		}
		internal static object cex()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 82456, 18);
		}
		internal static object cey()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 81434, 20);
		}
		internal static object cez()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 81204, 26);
		}
		internal static object cfa()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 22358, 12);
		}
		internal static object cfb()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 80798, 26);
		}
		internal static object cfc()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 80560, 38);
		}
		internal static object cfd()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 114386, 86);
		}
		internal static object cfe()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 55960, 36);
		}
		internal static object cff()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 78770, 28);
		}
		internal static object cfg()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 54934, 16);
		}
		internal static object cfh()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 83386, 32);
		}
		internal static object cfi()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 78022, 32);
		}
		internal static object cfj()
		{
			// Shares start 79480 with cfq: cfj reads 18 bytes to 79497, and cfq reads 28 to 79507.
			// Both start immediately after bwe's range ends.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 79480, 18);
		}
		internal static object cfk()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 84374, 30);
		}
		internal static object cfl()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 83050, 36);
		}
		internal static object cfm()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 73914, 30);
		}
		internal static object cfn()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 79836, 40);
		}
		internal static object cfo()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 131342, 40);
		}
		internal static object cfp()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 63210, 44);
		}
		internal static object cfq()
		{
			// Its first 18 bytes are the whole of cfj's slice, so edits to kv at 79480 to 79497
			// reach both strings.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 79480, 28);
		}
		internal static object cfr()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 62300, 28);
		}
		internal static object cfs()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 61968, 24);
		}
		internal static object cft()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 61688, 26);
		}
		internal static object cfu()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 34542, 16);
		}
		internal static object cfv()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 73112, 22);
		}
		internal static object cfw()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 61074, 18);
		}
		internal static object cfx()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 60762, 6);
		}
		internal static object cfy()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 60576, 16);
		}
		internal static object cfz()
		{
			// A four-byte read covering 608 to 611. It sits between the 514 to 557 range shared by
			// cao and cbf and bxc's range starting at 774.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 608, 4);
		}
		internal static object cga()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 37086, 28);
		}
		internal static object cgb()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 18768, 42);
		}
		internal static object cgc()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 60340, 26);
		}
		internal static object cgd()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 6544, 28);
		}
		internal static object cge()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 32906, 28);
		}
		internal static object cgf()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 59048, 44);
		}
		internal static object cgg()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 58556, 36);
		}
		internal static object cgh()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 58056, 28);
		}
		internal static object cgi()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 57378, 28);
		}
		internal static object cgj()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 56788, 44);
		}
		internal static object cgk()
		{
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 29378, 50);
		}
		internal static object cgl()
		{
			// Reads indices 28624 through 28653. As with every accessor here, an exception from a
			// cast or from GetString reaches the caller, since no call is guarded.
			return ((System.Text.Encoding)kw).GetString((byte[])kv, 28624, 30);
		}
	}
}
