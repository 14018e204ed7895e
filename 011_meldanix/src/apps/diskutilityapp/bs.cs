/*
 * Exposes parameterless static accessors that each turn one fixed slice of the shared byte array
 * kv into a string, using the Encoding held in kw. Every method here works the same way: it casts
 * kw to Encoding and kv to byte[], then calls GetString with a hard-coded start index and byte
 * count, and returns the result typed as object. Nothing is cached, so each call decodes again and
 * returns a new string instance. Many accessors read overlapping or touching byte ranges, so all
 * the offsets and lengths together form one layout that must match the contents of kv.
 */
using System.Text;

namespace meldanix.apps.diskutilityapp
{
    internal sealed partial class bs
    {
        /// <summary>
        /// Reads 34 bytes from index 105684, that is bytes 105684 through 105717. GetString throws
        /// ArgumentOutOfRangeException if kv holds fewer than 105718 bytes. If kw or kv is null,
        /// the call fails before anything is decoded. If either field holds a value of another
        /// type, the cast throws InvalidCastException. The same checks apply to every accessor
        /// below with its own numbers.
        /// </summary>
        internal static object blu() { return ((Encoding) kw).GetString((byte[]) kv, 105684, 34); }
        /// <summary>
        /// The return type is object even though GetString yields a string, so callers need a cast
        /// or ToString to use the text, and the compiler cannot check that use.
        /// </summary>
        internal static object blv() { return ((Encoding) kw).GetString((byte[]) kv, 109224, 64); }
        /// <summary>
        /// The second argument is a byte count, not a character count, so how many characters come
        /// back depends on the encoding in kw, not on this number alone.
        /// </summary>
        internal static object blw() { return ((Encoding) kw).GetString((byte[]) kv, 108282, 26); }
        /// <summary>
        /// No accessor depends on another having run first; they share only read access to kw and
        /// kv. Both fields must hold their values before any of these methods is first called.
        /// </summary>
        internal static object blx() { return ((Encoding) kw).GetString((byte[]) kv, 107968, 46); }
        internal static object bly() { return ((Encoding) kw).GetString((byte[]) kv, 109698, 30); }
        internal static object blz() { return ((Encoding) kw).GetString((byte[]) kv, 110932, 46); }
        /// <summary>
        /// Four bytes is among the shortest slices here. A change to the encoding in kw can change
        /// the result of even this small read, because the bytes are reinterpreted on every call.
        /// </summary>
        internal static object bma() { return ((Encoding) kw).GetString((byte[]) kv, 33678, 4); }
        internal static object bmb() { return ((Encoding) kw).GetString((byte[]) kv, 125332, 40); }
        /// <summary>
        /// bmc and bmd both start at 124188. bmc takes the first 40 bytes (124188 to 124227) and
        /// bmd the first 50 (124188 to 124237), so bmd decodes exactly bmc's bytes plus ten more.
        /// Editing those bytes in kv changes both results at once.
        /// </summary>
        internal static object bmc() { return ((Encoding) kw).GetString((byte[]) kv, 124188, 40); }
        internal static object bmd() { return ((Encoding) kw).GetString((byte[]) kv, 124188, 50); }
        internal static object bme() { return ((Encoding) kw).GetString((byte[]) kv, 123674, 34); }
        internal static object bmf() { return ((Encoding) kw).GetString((byte[]) kv, 62980, 60); }
        internal static object bmg() { return ((Encoding) kw).GetString((byte[]) kv, 123164, 34); }
        internal static object bmh() { return ((Encoding) kw).GetString((byte[]) kv, 78480, 40); }
        internal static object bmi() { return ((Encoding) kw).GetString((byte[]) kv, 121926, 44); }
        /// <summary>
        /// bmj and bml share start 120508 with 18 and 28 bytes, so bml's input begins with bmj's
        /// full input and continues for 10 more bytes up to index 120535.
        /// </summary>
        internal static object bmj() { return ((Encoding) kw).GetString((byte[]) kv, 120508, 18); }
        /// <summary>
        /// bmk reads 20 bytes from 120254, and bmm reads 32 bytes from the same index. The two stay
        /// linked: shortening bmm below 20 would make it shorter than bmk, and bmk's bytes would no
        /// longer be a prefix of bmm's.
        /// </summary>
        internal static object bmk() { return ((Encoding) kw).GetString((byte[]) kv, 120254, 20); }
        internal static object bml() { return ((Encoding) kw).GetString((byte[]) kv, 120508, 28); }
        internal static object bmm() { return ((Encoding) kw).GetString((byte[]) kv, 120254, 32); }
        internal static object bmn() { return ((Encoding) kw).GetString((byte[]) kv, 11356, 26); }
        internal static object bmo() { return ((Encoding) kw).GetString((byte[]) kv, 119336, 28); }
        internal static object bmq() { return ((Encoding) kw).GetString((byte[]) kv, 118954, 36); }
        internal static object bmr() { return ((Encoding) kw).GetString((byte[]) kv, 118536, 40); }
        internal static object bms() { return ((Encoding) kw).GetString((byte[]) kv, 118064, 60); }
        /// <summary>
        /// bmt (26 bytes) and bmv (36 bytes) both begin at 116574, so bmv reads bmt's bytes 116574
        /// to 116599 and then 10 more, ending at 116609.
        /// </summary>
        internal static object bmt() { return ((Encoding) kw).GetString((byte[]) kv, 116574, 26); }
        internal static object bmu() { return ((Encoding) kw).GetString((byte[]) kv, 8578, 18); }
        internal static object bmv() { return ((Encoding) kw).GetString((byte[]) kv, 116574, 36); }
        /// <summary>
        /// bmw reads 20 bytes from 7920, and bsh further down reads only the first 8 bytes from the
        /// same index (7920 to 7927). bsh's input is therefore a prefix of bmw's.
        /// </summary>
        internal static object bmw() { return ((Encoding) kw).GetString((byte[]) kv, 7920, 20); }
        internal static object bmx() { return ((Encoding) kw).GetString((byte[]) kv, 115406, 24); }
        internal static object bmy() { return ((Encoding) kw).GetString((byte[]) kv, 60934, 16); }
        /// <summary>
        /// bmz (18 bytes) and bnb (30 bytes) start together at 113774. bnb extends 12 bytes past
        /// bmz's end, through index 113803.
        /// </summary>
        internal static object bmz() { return ((Encoding) kw).GetString((byte[]) kv, 113774, 18); }
        internal static object bna() { return ((Encoding) kw).GetString((byte[]) kv, 114472, 26); }
        internal static object bnb() { return ((Encoding) kw).GetString((byte[]) kv, 113774, 30); }
        internal static object bnc() { return ((Encoding) kw).GetString((byte[]) kv, 113288, 34); }
        internal static object bnd() { return ((Encoding) kw).GetString((byte[]) kv, 112806, 32); }
        internal static object bne() { return ((Encoding) kw).GetString((byte[]) kv, 111392, 20); }
        /// <summary>
        /// A six-byte read. With a multi-byte encoding in kw, a count that splits a character can
        /// leave a replacement character in the result, so counts must follow the byte layout of
        /// kv.
        /// </summary>
        internal static object bnf() { return ((Encoding) kw).GetString((byte[]) kv, 5260, 6); }
        internal static object bng() { return ((Encoding) kw).GetString((byte[]) kv, 125532, 20); }
        internal static object bnh() { return ((Encoding) kw).GetString((byte[]) kv, 18552, 76); }
        internal static object bni() { return ((Encoding) kw).GetString((byte[]) kv, 15854, 66); }
        internal static object bnj() { return ((Encoding) kw).GetString((byte[]) kv, 127934, 78); }
        internal static object bnk() { return ((Encoding) kw).GetString((byte[]) kv, 16638, 58); }
        internal static object bnl() { return ((Encoding) kw).GetString((byte[]) kv, 14918, 68); }
        internal static object bnm() { return ((Encoding) kw).GetString((byte[]) kv, 17576, 56); }
        internal static object bnn() { return ((Encoding) kw).GetString((byte[]) kv, 129040, 22); }
        internal static object bno() { return ((Encoding) kw).GetString((byte[]) kv, 86608, 18); }
        internal static object bnp() { return ((Encoding) kw).GetString((byte[]) kv, 128462, 34); }
        internal static object bnq() { return ((Encoding) kw).GetString((byte[]) kv, 131510, 46); }
        internal static object bnr() { return ((Encoding) kw).GetString((byte[]) kv, 88832, 60); }
        internal static object bns() { return ((Encoding) kw).GetString((byte[]) kv, 129438, 52); }
        internal static object bnt() { return ((Encoding) kw).GetString((byte[]) kv, 132468, 96); }
        internal static object bnu() { return ((Encoding) kw).GetString((byte[]) kv, 61164, 32); }
        internal static object bnv() { return ((Encoding) kw).GetString((byte[]) kv, 133268, 38); }
        internal static object bnw() { return ((Encoding) kw).GetString((byte[]) kv, 134696, 68); }
        internal static object bnx() { return ((Encoding) kw).GetString((byte[]) kv, 133970, 26); }
        internal static object bny() { return ((Encoding) kw).GetString((byte[]) kv, 136208, 54); }
        internal static object bnz() { return ((Encoding) kw).GetString((byte[]) kv, 135248, 26); }
        /// <summary>
        /// Offsets in these methods do not follow the order of the methods. boa reads from 218
        /// while its neighbours read from tens of thousands, so edits to kv must be checked against
        /// every accessor, not only nearby ones.
        /// </summary>
        internal static object boa() { return ((Encoding) kw).GetString((byte[]) kv, 218, 72); }
        internal static object bob() { return ((Encoding) kw).GetString((byte[]) kv, 32322, 66); }
        internal static object boc() { return ((Encoding) kw).GetString((byte[]) kv, 31232, 76); }
        internal static object bod() { return ((Encoding) kw).GetString((byte[]) kv, 608, 20); }
        internal static object boe() { return ((Encoding) kw).GetString((byte[]) kv, 3250, 64); }
        /// <summary>
        /// The two-byte reads here and in bsq (508 and 528) are the smallest slices in the list;
        /// they sit 20 bytes apart and do not overlap.
        /// </summary>
        internal static object bof() { return ((Encoding) kw).GetString((byte[]) kv, 508, 2); }
        internal static object bog() { return ((Encoding) kw).GetString((byte[]) kv, 35594, 52); }
        internal static object boh() { return ((Encoding) kw).GetString((byte[]) kv, 1606, 24); }
        internal static object boi() { return ((Encoding) kw).GetString((byte[]) kv, 1438, 22); }
        internal static object boj() { return ((Encoding) kw).GetString((byte[]) kv, 1006, 30); }
        internal static object bok() { return ((Encoding) kw).GetString((byte[]) kv, 5812, 36); }
        internal static object bol() { return ((Encoding) kw).GetString((byte[]) kv, 10220, 122); }
        /// <summary>
        /// bom reads 76 bytes from 6632, and bop reads 78 bytes from the same start. The results
        /// differ only by what the final two bytes, 6708 and 6709, decode to.
        /// </summary>
        internal static object bom() { return ((Encoding) kw).GetString((byte[]) kv, 6632, 76); }
        internal static object bon() { return ((Encoding) kw).GetString((byte[]) kv, 8002, 22); }
        internal static object boo() { return ((Encoding) kw).GetString((byte[]) kv, 7448, 84); }
        internal static object bop() { return ((Encoding) kw).GetString((byte[]) kv, 6632, 78); }
        internal static object boq() { return ((Encoding) kw).GetString((byte[]) kv, 5468, 60); }
        internal static object bor() { return ((Encoding) kw).GetString((byte[]) kv, 4862, 40); }
        internal static object bos() { return ((Encoding) kw).GetString((byte[]) kv, 38064, 46); }
        internal static object bot() { return ((Encoding) kw).GetString((byte[]) kv, 3702, 36); }
        internal static object bou() { return ((Encoding) kw).GetString((byte[]) kv, 11412, 48); }
        internal static object bov() { return ((Encoding) kw).GetString((byte[]) kv, 11668, 8); }
        internal static object bow() { return ((Encoding) kw).GetString((byte[]) kv, 22392, 14); }
        internal static object box() { return ((Encoding) kw).GetString((byte[]) kv, 14060, 18); }
        internal static object boy() { return ((Encoding) kw).GetString((byte[]) kv, 13698, 12); }
        internal static object boz() { return ((Encoding) kw).GetString((byte[]) kv, 12618, 34); }
        internal static object bpa() { return ((Encoding) kw).GetString((byte[]) kv, 12082, 36); }
        internal static object bpb() { return ((Encoding) kw).GetString((byte[]) kv, 18202, 52); }
        /// <summary>
        /// bpc starts at 55772, which is exactly where bqp's 20-byte read from 55752 ends (55752 +
        /// 20 = 55772). The two ranges touch without sharing a byte, so moving either boundary
        /// would make them overlap or leave a gap.
        /// </summary>
        internal static object bpc() { return ((Encoding) kw).GetString((byte[]) kv, 55772, 136); }
        internal static object bpd() { return ((Encoding) kw).GetString((byte[]) kv, 21348, 128); }
        internal static object bpe() { return ((Encoding) kw).GetString((byte[]) kv, 21620, 6); }
        internal static object bpf() { return ((Encoding) kw).GetString((byte[]) kv, 21814, 6); }
        internal static object bpg() { return ((Encoding) kw).GetString((byte[]) kv, 6296, 14); }

        internal static object bph() { return ((Encoding) kw).GetString((byte[]) kv, 22194, 30); }
        /// <summary>
        /// At 164 bytes, bpi is one of the longest reads here (27942 to 28105). Only bvm, at 192,
        /// is longer, and bps, at 156, is close.
        /// </summary>
        internal static object bpi() { return ((Encoding) kw).GetString((byte[]) kv, 27942, 164); }
        internal static object bpj() { return ((Encoding) kw).GetString((byte[]) kv, 23594, 104); }
        internal static object bpk() { return ((Encoding) kw).GetString((byte[]) kv, 28754, 34); }
        internal static object bpl() { return ((Encoding) kw).GetString((byte[]) kv, 29136, 18); }
        internal static object bpm() { return ((Encoding) kw).GetString((byte[]) kv, 29168, 6); }
        internal static object bpn() { return ((Encoding) kw).GetString((byte[]) kv, 31418, 46); }
        internal static object bpo() { return ((Encoding) kw).GetString((byte[]) kv, 65340, 46); }
        internal static object bpp() { return ((Encoding) kw).GetString((byte[]) kv, 30164, 28); }
        internal static object bpq() { return ((Encoding) kw).GetString((byte[]) kv, 29830, 20); }
        internal static object bpr() { return ((Encoding) kw).GetString((byte[]) kv, 36018, 94); }
        internal static object bps() { return ((Encoding) kw).GetString((byte[]) kv, 34558, 156); }
        internal static object bpt() { return ((Encoding) kw).GetString((byte[]) kv, 32544, 62); }
        internal static object bpu() { return ((Encoding) kw).GetString((byte[]) kv, 14698, 16); }
        internal static object bpv() { return ((Encoding) kw).GetString((byte[]) kv, 14786, 10); }
        internal static object bpw() { return ((Encoding) kw).GetString((byte[]) kv, 98308, 26); }
        internal static object bpx() { return ((Encoding) kw).GetString((byte[]) kv, 65054, 24); }
        internal static object bpy() { return ((Encoding) kw).GetString((byte[]) kv, 64796, 22); }
        internal static object bpz() { return ((Encoding) kw).GetString((byte[]) kv, 64508, 56); }
        internal static object bqa() { return ((Encoding) kw).GetString((byte[]) kv, 63716, 22); }
        internal static object bqb() { return ((Encoding) kw).GetString((byte[]) kv, 132072, 26); }
        internal static object bqc() { return ((Encoding) kw).GetString((byte[]) kv, 62046, 14); }
        /// <summary>
        /// bqd's range 94902 to 94923 begins right after btu's 40-byte range from 94862 (94862 + 40
        /// = 94902), so the two slices are adjacent in kv.
        /// </summary>
        internal static object bqd() { return ((Encoding) kw).GetString((byte[]) kv, 94902, 22); }
        internal static object bqe() { return ((Encoding) kw).GetString((byte[]) kv, 61612, 20); }
        internal static object bqf() { return ((Encoding) kw).GetString((byte[]) kv, 61228, 12); }
        internal static object bqg() { return ((Encoding) kw).GetString((byte[]) kv, 61092, 72); }
        internal static object bqh() { return ((Encoding) kw).GetString((byte[]) kv, 60050, 20); }
        internal static object bqi() { return ((Encoding) kw).GetString((byte[]) kv, 92562, 18); }
        internal static object bqj() { return ((Encoding) kw).GetString((byte[]) kv, 85450, 20); }
        internal static object bqk() { return ((Encoding) kw).GetString((byte[]) kv, 59416, 78); }
        internal static object bql() { return ((Encoding) kw).GetString((byte[]) kv, 58444, 22); }
        internal static object bqm() { return ((Encoding) kw).GetString((byte[]) kv, 58152, 22); }
        /// <summary>
        /// The only accessor that reads from the very start of kv, covering bytes 0 through 7.
        /// </summary>
        internal static object bqn() { return ((Encoding) kw).GetString((byte[]) kv, 0, 8); }
        internal static object bqo() { return ((Encoding) kw).GetString((byte[]) kv, 90122, 102); }
        internal static object bqp() { return ((Encoding) kw).GetString((byte[]) kv, 55752, 20); }
        internal static object bqq() { return ((Encoding) kw).GetString((byte[]) kv, 88684, 26); }
        internal static object bqr() { return ((Encoding) kw).GetString((byte[]) kv, 55076, 40); }
        internal static object bqs() { return ((Encoding) kw).GetString((byte[]) kv, 54364, 88); }
        internal static object bqt() { return ((Encoding) kw).GetString((byte[]) kv, 16134, 44); }
        /// <summary>
        /// bqu reads 121904 to 121925, and bmi starts at 121926, so the two ranges are contiguous.
        /// Growing bqu by even one byte would overlap the first byte bmi decodes.
        /// </summary>
        internal static object bqu() { return ((Encoding) kw).GetString((byte[]) kv, 121904, 22); }
        internal static object bqv() { return ((Encoding) kw).GetString((byte[]) kv, 85306, 98); }
        internal static object bqw() { return ((Encoding) kw).GetString((byte[]) kv, 10198, 14); }
        internal static object bqx() { return ((Encoding) kw).GetString((byte[]) kv, 50478, 20); }
        internal static object bqy() { return ((Encoding) kw).GetString((byte[]) kv, 83112, 58); }
        internal static object bqz() { return ((Encoding) kw).GetString((byte[]) kv, 12118, 40); }
        internal static object bra() { return ((Encoding) kw).GetString((byte[]) kv, 48916, 40); }
        internal static object brb() { return ((Encoding) kw).GetString((byte[]) kv, 80038, 14); }
        internal static object brc() { return ((Encoding) kw).GetString((byte[]) kv, 79528, 14); }
        internal static object brd() { return ((Encoding) kw).GetString((byte[]) kv, 47270, 14); }
        internal static object bre() { return ((Encoding) kw).GetString((byte[]) kv, 47096, 14); }
        internal static object brf() { return ((Encoding) kw).GetString((byte[]) kv, 46788, 14); }
        internal static object brg() { return ((Encoding) kw).GetString((byte[]) kv, 46626, 22); }
        internal static object brh() { return ((Encoding) kw).GetString((byte[]) kv, 46384, 22); }
        internal static object bri() { return ((Encoding) kw).GetString((byte[]) kv, 45968, 22); }
        internal static object brj() { return ((Encoding) kw).GetString((byte[]) kv, 45600, 22); }
        internal static object brk() { return ((Encoding) kw).GetString((byte[]) kv, 45334, 22); }
        internal static object brl() { return ((Encoding) kw).GetString((byte[]) kv, 45008, 26); }
        internal static object brm() { return ((Encoding) kw).GetString((byte[]) kv, 44410, 28); }
        internal static object brn() { return ((Encoding) kw).GetString((byte[]) kv, 43414, 28); }
        internal static object bro() { return ((Encoding) kw).GetString((byte[]) kv, 43056, 30); }
        internal static object brp() { return ((Encoding) kw).GetString((byte[]) kv, 42652, 20); }
        internal static object brq() { return ((Encoding) kw).GetString((byte[]) kv, 42514, 32); }
        internal static object brr() { return ((Encoding) kw).GetString((byte[]) kv, 41898, 76); }
        internal static object brs() { return ((Encoding) kw).GetString((byte[]) kv, 40998, 34); }
        internal static object brt() { return ((Encoding) kw).GetString((byte[]) kv, 40346, 32); }
        internal static object bru() { return ((Encoding) kw).GetString((byte[]) kv, 39996, 40); }
        internal static object brv() { return ((Encoding) kw).GetString((byte[]) kv, 39590, 26); }
        internal static object brw() { return ((Encoding) kw).GetString((byte[]) kv, 4610, 8); }
        internal static object brx() { return ((Encoding) kw).GetString((byte[]) kv, 33148, 8); }
        internal static object bry() { return ((Encoding) kw).GetString((byte[]) kv, 30276, 12); }
        internal static object brz() { return ((Encoding) kw).GetString((byte[]) kv, 39220, 58); }
        internal static object bsa() { return ((Encoding) kw).GetString((byte[]) kv, 38388, 22); }
        /// <summary>
        /// bsb covers 38042 to 38063, and bos begins at 38064, so their slices sit back to back in
        /// kv.
        /// </summary>
        internal static object bsb() { return ((Encoding) kw).GetString((byte[]) kv, 38042, 22); }
        internal static object bsc() { return ((Encoding) kw).GetString((byte[]) kv, 105330, 16); }
        internal static object bsd() { return ((Encoding) kw).GetString((byte[]) kv, 70722, 28); }
        internal static object bse() { return ((Encoding) kw).GetString((byte[]) kv, 71134, 38); }
        internal static object bsf() { return ((Encoding) kw).GetString((byte[]) kv, 66624, 46); }
        internal static object bsg() { return ((Encoding) kw).GetString((byte[]) kv, 66624, 56); }
        /// <summary>
        /// This eight-byte read at 7920 repeats the opening bytes that bmw decodes in its 20-byte
        /// read, so both results change together if those bytes change.
        /// </summary>
        internal static object bsh() { return ((Encoding) kw).GetString((byte[]) kv, 7920, 8); }
        internal static object bsi() { return ((Encoding) kw).GetString((byte[]) kv, 5678, 4); }
        internal static object bsj() { return ((Encoding) kw).GetString((byte[]) kv, 71890, 66); }
        internal static object bsk() { return ((Encoding) kw).GetString((byte[]) kv, 70546, 72); }
        internal static object bsl() { return ((Encoding) kw).GetString((byte[]) kv, 14798, 18); }
        internal static object bsm() { return ((Encoding) kw).GetString((byte[]) kv, 69668, 80); }
        /// <summary>
        /// bsn and bvl both start at index 94. bsn reads 80 bytes (94 to 173) and bvl reads 66 (94
        /// to 159), so bvl's input is the first 66 bytes of bsn's. bsn still ends before boa's
        /// range at 218.
        /// </summary>
        internal static object bsn() { return ((Encoding) kw).GetString((byte[]) kv, 94, 80); }
        internal static object bso() { return ((Encoding) kw).GetString((byte[]) kv, 68020, 20); }
        internal static object bsp() { return ((Encoding) kw).GetString((byte[]) kv, 67828, 22); }
        /// <summary>
        /// Reads two bytes at 528, twenty past bof's two-byte read at 508. Neither range touches
        /// the other.
        /// </summary>
        internal static object bsq() { return ((Encoding) kw).GetString((byte[]) kv, 528, 2); }
        internal static object bsr() { return ((Encoding) kw).GetString((byte[]) kv, 5176, 50); }
        internal static object bss() { return ((Encoding) kw).GetString((byte[]) kv, 72610, 60); }
        internal static object bst() { return ((Encoding) kw).GetString((byte[]) kv, 74126, 48); }
        internal static object bsu() { return ((Encoding) kw).GetString((byte[]) kv, 74710, 28); }
        internal static object bsv() { return ((Encoding) kw).GetString((byte[]) kv, 75090, 42); }
        internal static object bsw() { return ((Encoding) kw).GetString((byte[]) kv, 86544, 40); }
        internal static object bsx() { return ((Encoding) kw).GetString((byte[]) kv, 85026, 32); }
        internal static object bsy() { return ((Encoding) kw).GetString((byte[]) kv, 77392, 38); }
        internal static object bsz() { return ((Encoding) kw).GetString((byte[]) kv, 76678, 16); }
        /// <summary>
        /// A 118-byte read covering 76452 to 76569. It lies before bsz at 76678, and the two do not
        /// overlap.
        /// </summary>
        internal static object bta() { return ((Encoding) kw).GetString((byte[]) kv, 76452, 118); }
        /// <summary>
        /// btb (58 bytes) and btc (68 bytes) share start 78578. bvy's 58-byte read from 78520 ends
        /// exactly at 78578, and bmh's 40-byte read from 78480 ends exactly at 78520. bmh, bvy and
        /// btb therefore tile 78480 through 78635 with no gap, and btc runs 10 bytes further, to
        /// 78645.
        /// </summary>
        internal static object btb() { return ((Encoding) kw).GetString((byte[]) kv, 78578, 58); }
        internal static object btc() { return ((Encoding) kw).GetString((byte[]) kv, 78578, 68); }
        internal static object btd() { return ((Encoding) kw).GetString((byte[]) kv, 77872, 36); }
        /// <summary>
        /// bte and bth both start at 80502, with 48 and 58 bytes. bth covers bte's whole range and
        /// continues through 80559. btg at 80680 lies outside both.
        /// </summary>
        internal static object bte() { return ((Encoding) kw).GetString((byte[]) kv, 80502, 48); }
        internal static object btf() { return ((Encoding) kw).GetString((byte[]) kv, 81062, 18); }
        internal static object btg() { return ((Encoding) kw).GetString((byte[]) kv, 80680, 22); }
        internal static object bth() { return ((Encoding) kw).GetString((byte[]) kv, 80502, 58); }
        internal static object bti() { return ((Encoding) kw).GetString((byte[]) kv, 85888, 58); }
        internal static object btj() { return ((Encoding) kw).GetString((byte[]) kv, 84550, 36); }
        internal static object btk() { return ((Encoding) kw).GetString((byte[]) kv, 83832, 38); }
        internal static object btl() { return ((Encoding) kw).GetString((byte[]) kv, 83232, 30); }
        internal static object btm() { return ((Encoding) kw).GetString((byte[]) kv, 82710, 26); }
        internal static object btn() { return ((Encoding) kw).GetString((byte[]) kv, 82190, 32); }
        internal static object bto() { return ((Encoding) kw).GetString((byte[]) kv, 98548, 32); }
        internal static object btp() { return ((Encoding) kw).GetString((byte[]) kv, 98080, 48); }
        internal static object btq() { return ((Encoding) kw).GetString((byte[]) kv, 97458, 40); }
        internal static object btr() { return ((Encoding) kw).GetString((byte[]) kv, 96924, 62); }
        internal static object bts() { return ((Encoding) kw).GetString((byte[]) kv, 133210, 58); }
        internal static object btt() { return ((Encoding) kw).GetString((byte[]) kv, 132230, 40); }
        /// <summary>
        /// btu ends at 94901, and bqd picks up at 94902.
        /// </summary>
        internal static object btu() { return ((Encoding) kw).GetString((byte[]) kv, 94862, 40); }
        internal static object btv() { return ((Encoding) kw).GetString((byte[]) kv, 94234, 40); }
        internal static object btw() { return ((Encoding) kw).GetString((byte[]) kv, 93606, 42); }
        internal static object btx() { return ((Encoding) kw).GetString((byte[]) kv, 93028, 44); }
        internal static object bty() { return ((Encoding) kw).GetString((byte[]) kv, 92372, 46); }
        internal static object btz() { return ((Encoding) kw).GetString((byte[]) kv, 91840, 46); }
        internal static object bua() { return ((Encoding) kw).GetString((byte[]) kv, 127866, 50); }
        internal static object bub() { return ((Encoding) kw).GetString((byte[]) kv, 90286, 46); }
        internal static object buc() { return ((Encoding) kw).GetString((byte[]) kv, 89660, 54); }
        /// <summary>
        /// bud (30 bytes) and buf (52 bytes) share start 87726, so buf decodes bud's bytes plus 22
        /// more, through 87777.
        /// </summary>
        internal static object bud() { return ((Encoding) kw).GetString((byte[]) kv, 87726, 30); }
        internal static object bue() { return ((Encoding) kw).GetString((byte[]) kv, 88634, 50); }
        internal static object buf() { return ((Encoding) kw).GetString((byte[]) kv, 87726, 52); }
        internal static object bug() { return ((Encoding) kw).GetString((byte[]) kv, 87202, 34); }
        internal static object buh() { return ((Encoding) kw).GetString((byte[]) kv, 100168, 10); }
        internal static object bui() { return ((Encoding) kw).GetString((byte[]) kv, 100040, 44); }
        internal static object buj() { return ((Encoding) kw).GetString((byte[]) kv, 99368, 40); }
        internal static object buk() { return ((Encoding) kw).GetString((byte[]) kv, 101616, 10); }
        /// <summary>
        /// A four-byte read at 36562. Like every accessor here, it gets its bounds only from these
        /// literals, with no check against the length of kv beyond what GetString performs.
        /// </summary>
        internal static object bul() { return ((Encoding) kw).GetString((byte[]) kv, 36562, 4); }
        internal static object bum() { return ((Encoding) kw).GetString((byte[]) kv, 101320, 18); }
        internal static object bun() { return ((Encoding) kw).GetString((byte[]) kv, 101044, 18); }
        internal static object buo() { return ((Encoding) kw).GetString((byte[]) kv, 100946, 18); }
        internal static object bup() { return ((Encoding) kw).GetString((byte[]) kv, 100474, 18); }
        internal static object buq() { return ((Encoding) kw).GetString((byte[]) kv, 105178, 50); }
        internal static object bur() { return ((Encoding) kw).GetString((byte[]) kv, 104156, 52); }
        internal static object bus() { return ((Encoding) kw).GetString((byte[]) kv, 103372, 50); }
        internal static object but() { return ((Encoding) kw).GetString((byte[]) kv, 102316, 52); }
        /// <summary>
        /// buu reads 16 bytes from 14624. bvm, further down, reads 192 bytes from the same index,
        /// so buu's input is the first 16 bytes of bvm's.
        /// </summary>
        internal static object buu() { return ((Encoding) kw).GetString((byte[]) kv, 14624, 16); }
        internal static object buv() { return ((Encoding) kw).GetString((byte[]) kv, 116014, 64); }
        /// <summary>
        /// buw (14642 to 14663) lies inside bvm's range. It starts two bytes after buu's range ends
        /// at 14639, leaving bytes 14640 and 14641 covered only by bvm.
        /// </summary>
        internal static object buw() { return ((Encoding) kw).GetString((byte[]) kv, 14642, 22); }
        internal static object bux() { return ((Encoding) kw).GetString((byte[]) kv, 114916, 58); }
        internal static object buy() { return ((Encoding) kw).GetString((byte[]) kv, 1128, 10); }
        internal static object buz() { return ((Encoding) kw).GetString((byte[]) kv, 113660, 58); }
        internal static object bva() { return ((Encoding) kw).GetString((byte[]) kv, 11894, 18); }
        internal static object bvb() { return ((Encoding) kw).GetString((byte[]) kv, 112914, 66); }
        internal static object bvc() { return ((Encoding) kw).GetString((byte[]) kv, 111586, 64); }
        /// <summary>
        /// bvd (14716 to 14733) also lies inside bvm's range. It starts two bytes after bpu, whose
        /// 16 bytes from 14698 end at 14713.
        /// </summary>
        internal static object bvd() { return ((Encoding) kw).GetString((byte[]) kv, 14716, 18); }
        internal static object bve() { return ((Encoding) kw).GetString((byte[]) kv, 110630, 54); }
        internal static object bvf() { return ((Encoding) kw).GetString((byte[]) kv, 14736, 26); }
        internal static object bvg() { return ((Encoding) kw).GetString((byte[]) kv, 109450, 58); }
        internal static object bvh() { return ((Encoding) kw).GetString((byte[]) kv, 14764, 20); }
        internal static object bvi() { return ((Encoding) kw).GetString((byte[]) kv, 108688, 68); }
        /// <summary>
        /// bvj and bsk both start at 70546, with 58 and 72 bytes. bvj's input is the first 58 bytes
        /// of bsk's, and bsk ends at 70617, still short of bsd at 70722.
        /// </summary>
        internal static object bvj() { return ((Encoding) kw).GetString((byte[]) kv, 70546, 58); }
        /// <summary>
        /// bvk's 66 bytes from 69668 are the first 66 of bsm's 80-byte read from the same index.
        /// bsm reaches 69747.
        /// </summary>
        internal static object bvk() { return ((Encoding) kw).GetString((byte[]) kv, 69668, 66); }
        internal static object bvl() { return ((Encoding) kw).GetString((byte[]) kv, 94, 66); }
        /// <summary>
        /// The longest read here, 192 bytes from 14624 through 14815. It ends exactly where bsl's
        /// 18 bytes from 14798 end (14798 + 18 = 14816). bvm therefore spans the whole run of buu,
        /// buw, bpu, bvd, bvf, bvh, bpv and bsl, plus the gaps between them, and editing any of
        /// those slices also changes bvm's result.
        /// </summary>
        internal static object bvm() { return ((Encoding) kw).GetString((byte[]) kv, 14624, 192); }
        internal static object bvn() { return ((Encoding) kw).GetString((byte[]) kv, 37278, 8); }
        internal static object bvo() { return ((Encoding) kw).GetString((byte[]) kv, 108338, 44); }
        internal static object bvp() { return ((Encoding) kw).GetString((byte[]) kv, 105972, 58); }
        internal static object bvq() { return ((Encoding) kw).GetString((byte[]) kv, 107258, 32); }
        internal static object bvr() { return ((Encoding) kw).GetString((byte[]) kv, 107858, 14); }
        internal static object bvs() { return ((Encoding) kw).GetString((byte[]) kv, 77490, 24); }
        internal static object bvt() { return ((Encoding) kw).GetString((byte[]) kv, 77150, 20); }
        internal static object bvu() { return ((Encoding) kw).GetString((byte[]) kv, 76854, 32); }
        internal static object bvv() { return ((Encoding) kw).GetString((byte[]) kv, 93454, 20); }
        internal static object bvw() { return ((Encoding) kw).GetString((byte[]) kv, 76378, 24); }
        internal static object bvx() { return ((Encoding) kw).GetString((byte[]) kv, 21626, 14); }
        /// <summary>
        /// bvy is the middle link of the chain: it starts where bmh ends (78480 + 40 = 78520) and
        /// ends where btb and btc start (78520 + 58 = 78578).
        /// </summary>
        internal static object bvy() { return ((Encoding) kw).GetString((byte[]) kv, 78520, 58); }
        internal static object bvz() { return ((Encoding) kw).GetString((byte[]) kv, 86824, 16); }
        /// <summary>
        /// bwa starts at 77908, right where btd's 36 bytes from 77872 end, so the two slices are
        /// adjacent.
        /// </summary>
        internal static object bwa() { return ((Encoding) kw).GetString((byte[]) kv, 77908, 30); }
        internal static object bwb() { return ((Encoding) kw).GetString((byte[]) kv, 2484, 14); }
        /// <summary>
        /// The last accessor reads 24 bytes from 80376, ending at 80399. Its offset has no relation
        /// to the one before it (2484), which shows again that position in this list says nothing
        /// about position in kv.
        /// </summary>
        internal static object bwc() { return ((Encoding) kw).GetString((byte[]) kv, 80376, 24); }
    }
}
