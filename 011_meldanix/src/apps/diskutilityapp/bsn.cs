/*
 * Each method decodes one fixed slice of the byte array held in kv, using the System.Text.Encoding
 * held in kw, and returns the text typed as object. The methods keep no state of their own and
 * share only those two fields, so both must be assigned before any method is called; the methods
 * can then be called in any order. Every call decodes again, so repeated calls give equal strings
 * but redo the work. Every slice starts at an even offset and spans an even number of bytes.
 * Several slices overlap or touch, so editing bytes inside kv can change more than one method's
 * result.
 */
using meldanix.apps.diskutilityapp;
using System.Windows.Forms;

namespace meldanix.apps.diskutilityapp;

internal sealed partial class bs
{
	/// <summary>
	/// Decodes the 24 bytes at offsets 125016 through 125039. Like every method here, it returns
	/// object rather than string, so a caller must cast the result or call ToString before using
	/// string members.
	/// </summary>
	internal static object dll()
	{
		// Both casts run on every call. If kw is null, the cast succeeds and GetString then throws
		// NullReferenceException. If kw holds a value of another type, the cast throws
		// InvalidCastException. If kv is null, GetString throws ArgumentNullException.
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 125016, 24);
	}

	internal static object dlm()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 124770, 24);
	}

	internal static object dln()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 124502, 24);
	}

	/// <summary>
	/// Reads 112734 through 112757. It starts exactly where dmm's 42-byte slice ends (112692 + 42 =
	/// 112734), so the two ranges touch but do not overlap.
	/// </summary>
	internal static object dlo()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 112734, 24);
	}

	/// <summary>
	/// Reads only 16 bytes (123762 through 123777), unlike the 24-byte slices around it.
	/// </summary>
	internal static object dlp()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 123762, 16);
	}

	internal static object dlq()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 123650, 24);
	}

	internal static object dlr()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 123256, 24);
	}

	internal static object dls()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 122822, 24);
	}

	internal static object dlt()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 122304, 24);
	}

	internal static object dlu()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 110082, 12);
	}

	internal static object dlv()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 121880, 24);
	}

	internal static object dlw()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 121424, 24);
	}

	internal static object dlx()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 120866, 22);
	}

	internal static object dly()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 120536, 24);
	}

	internal static object dlz()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 120362, 16);
	}

	internal static object dma()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 120194, 24);
	}

	internal static object dmb()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 119768, 24);
	}

	internal static object dmc()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 107562, 22);
	}

	internal static object dmd()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 119048, 24);
	}

	internal static object dme()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 83336, 22);
	}

	internal static object dmf()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 118468, 36);
	}

	internal static object dmg()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 118028, 36);
	}

	internal static object dmh()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 115354, 34);
	}

	/// <summary>
	/// Covers 1988 through 2015. Its end, 1988 + 28 = 2016, is the offset where both dqg and drv
	/// start.
	/// </summary>
	internal static object dmi()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 1988, 28);
	}

	internal static object dmj()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 114838, 48);
	}

	internal static object dmk()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 113804, 34);
	}

	internal static object dml()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 113214, 40);
	}

	/// <summary>
	/// Its 42 bytes end at 112734, where dlo begins. Lengthening this slice would make it overlap
	/// dlo's bytes.
	/// </summary>
	internal static object dmm()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 112692, 42);
	}

	internal static object dmn()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 111708, 22);
	}

	/// <summary>
	/// One of the 6-byte slices, covering 196 through 201. It lies above dvo's 162 through 173 with
	/// a gap, so the two share no bytes.
	/// </summary>
	internal static object dmo()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 196, 6);
	}

	internal static object dmp()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 101332, 6);
	}

	internal static object dmq()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 101056, 6);
	}

	internal static object dmr()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 100958, 6);
	}

	internal static object dms()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 100486, 6);
	}

	internal static object dmt()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 884, 14);
	}

	internal static object dmu()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 508, 6);
	}

	internal static object dmv()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 698, 18);
	}

	internal static object dmw()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 2422, 12);
	}

	internal static object dmx()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 14654, 10);
	}

	internal static object dmy()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 14126, 16);
	}

	internal static object dmz()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 12296, 16);
	}

	/// <summary>
	/// Spans 10750 up to 10776. dpq starts two bytes earlier at 10748 and, with 28 bytes, ends at
	/// the same 10776, so dpq reads all of these bytes plus two in front.
	/// </summary>
	internal static object dna()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 10750, 26);
	}

	/// <summary>
	/// Spans 10020 up to 10034. dps ends at the same place (10004 + 30 = 10034), so these 14 bytes
	/// are the tail of dps's 30.
	/// </summary>
	internal static object dnb()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 10020, 14);
	}

	internal static object dnc()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 9466, 20);
	}

	internal static object dnd()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 8232, 22);
	}

	internal static object dne()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 6022, 24);
	}

	/// <summary>
	/// Covers 3858 through 3877. It ends where dpk's slice begins (3858 + 20 = 3878), so the two
	/// ranges touch without overlapping.
	/// </summary>
	internal static object dnf()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 3858, 20);
	}

	internal static object dng()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 2518, 16);
	}

	internal static object dnh()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 1506, 12);
	}

	internal static object dni()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 19858, 8);
	}

	internal static object dnj()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 19752, 10);
	}

	internal static object dnk()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 19642, 8);
	}

	internal static object dnl()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 19506, 8);
	}

	internal static object dnm()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 19454, 8);
	}

	internal static object dnn()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 19344, 8);
	}

	/// <summary>
	/// Reads 19206 through 19213. dnp starts at the same offset with 10 bytes, so these 8 bytes are
	/// the start of dnp's slice too.
	/// </summary>
	internal static object dno()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 19206, 8);
	}

	/// <summary>
	/// Extends dno's slice by two bytes to 19215. Any change to bytes 19206 through 19213 in kv
	/// alters both results.
	/// </summary>
	internal static object dnp()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 19206, 10);
	}

	internal static object dnq()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 19184, 8);
	}

	internal static object dnr()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 19104, 8);
	}

	/// <summary>
	/// Reads 3654 through 3661. drm starts at the same offset with 6 bytes, so drm reads the first
	/// 6 of these 8.
	/// </summary>
	internal static object dns()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 3654, 8);
	}

	internal static object dnt()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 18810, 8);
	}

	internal static object dnu()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 18628, 8);
	}

	internal static object dnv()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 18508, 8);
	}

	internal static object dnw()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 18368, 8);
	}

	/// <summary>
	/// Reads 8808 through 8815, beginning right where dpy's slice ends (8800 + 8 = 8808).
	/// </summary>
	internal static object dnx()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 8808, 8);
	}

	internal static object dny()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 18138, 6);
	}

	/// <summary>
	/// Takes 6 bytes from 8834. dpx reads 8 bytes from the same offset, so these bytes are its
	/// first 6.
	/// </summary>
	internal static object dnz()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 8834, 6);
	}

	internal static object doa()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 17916, 8);
	}

	internal static object dob()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 17772, 8);
	}

	internal static object dod()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 17710, 8);
	}

	internal static object doe()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 17632, 8);
	}

	internal static object dof()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 17404, 8);
	}

	internal static object dog()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 17146, 10);
	}

	internal static object doh()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 17002, 8);
	}

	internal static object doi()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 16904, 6);
	}

	internal static object doj()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 16788, 8);
	}

	internal static object dok()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 16696, 8);
	}

	internal static object dol()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 16484, 8);
	}

	internal static object dom()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 16410, 8);
	}

	internal static object don()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 16266, 10);
	}

	internal static object doo()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 16086, 8);
	}

	internal static object dop()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 16052, 8);
	}

	internal static object doq()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 15846, 8);
	}

	internal static object dor()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 15760, 8);
	}

	internal static object dos()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 15688, 8);
	}

	internal static object dot()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 15364, 8);
	}

	internal static object dou()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 15324, 8);
	}

	internal static object dov()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 15076, 8);
	}

	internal static object dow()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 6332, 8);
	}

	internal static object dox()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 14816, 8);
	}

	internal static object doy()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 14582, 8);
	}

	internal static object doz()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 14450, 8);
	}

	/// <summary>
	/// One of the highest offsets in the table. The slice ends at 134400, so kv must be at least
	/// that long for this call to succeed.
	/// </summary>
	internal static object dpa()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 134392, 8);
	}

	internal static object dpc()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 5168, 8);
	}

	internal static object dpd()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 13962, 8);
	}

	internal static object dpe()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 13692, 6);
	}

	internal static object dpf()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 13506, 8);
	}

	internal static object dpg()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 13292, 8);
	}

	internal static object dph()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 13122, 8);
	}

	/// <summary>
	/// Covers 13114 through 13121 and stops where dph's slice begins at 13122.
	/// </summary>
	internal static object dpi()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 13114, 8);
	}

	internal static object dpj()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 13054, 8);
	}

	internal static object dpk()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 3878, 8);
	}

	internal static object dpl()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 12834, 8);
	}

	internal static object dpm()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 12610, 8);
	}

	internal static object dpn()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 12526, 8);
	}

	internal static object dpo()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 12466, 8);
	}

	/// <summary>
	/// At 80 bytes (11858 through 11937), one of the longer slices. Any edit that shifts the bytes
	/// inside this range changes only this method's result, since no other slice shown reaches into
	/// it.
	/// </summary>
	internal static object dpp()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 11858, 80);
	}

	/// <summary>
	/// Reads 10748 through 10775. This covers all of dna's bytes plus the two bytes at 10748 and
	/// 10749.
	/// </summary>
	internal static object dpq()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 10748, 28);
	}

	/// <summary>
	/// Reads 10004 through 10033. Its last 14 bytes are exactly dnb's slice.
	/// </summary>
	internal static object dps()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 10004, 30);
	}

	internal static object dpt()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 9350, 8);
	}

	internal static object dpu()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 9090, 8);
	}

	internal static object dpv()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 9032, 8);
	}

	internal static object dpw()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 8954, 8);
	}

	/// <summary>
	/// Reads 8 bytes from 8834. The first 6 are the same bytes dnz decodes.
	/// </summary>
	internal static object dpx()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 8834, 8);
	}

	/// <summary>
	/// Covers 8800 through 8807, ending where dnx begins.
	/// </summary>
	internal static object dpy()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 8800, 8);
	}

	internal static object dpz()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 8778, 8);
	}

	internal static object dqa()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 8660, 8);
	}

	/// <summary>
	/// Has the highest end of any slice: 137840 + 8 = 137848. The next highest end is dqq's 135584.
	/// If kv's length falls from 135584 through 137847, this is the only method whose GetString
	/// throws ArgumentOutOfRangeException.
	/// </summary>
	internal static object dqb()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 137840, 8);
	}

	internal static object dqc()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 8466, 8);
	}

	/// <summary>
	/// Has the lowest offset in the table, reading the 4 bytes at 22 through 25.
	/// </summary>
	internal static object dqd()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 22, 4);
	}

	internal static object dqe()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 8024, 6);
	}

	internal static object dqf()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 7948, 8);
	}

	/// <summary>
	/// Reads the 4 bytes at 2016 through 2019. drv reads 8 bytes from the same start, so these are
	/// drv's first 4.
	/// </summary>
	internal static object dqg()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 2016, 4);
	}

	internal static object dqh()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 7532, 8);
	}

	internal static object dqi()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 7440, 8);
	}

	internal static object dqj()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 7356, 8);
	}

	internal static object dqk()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 126380, 8);
	}

	internal static object dql()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 7188, 8);
	}

	internal static object dqm()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 2564, 4);
	}

	internal static object dqn()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 7014, 6);
	}

	internal static object dqo()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 6966, 8);
	}

	/// <summary>
	/// Covers 6960 through 6965 and ends exactly where dqo's slice starts at 6966.
	/// </summary>
	internal static object dqp()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 6960, 6);
	}

	/// <summary>
	/// Ends at 135574 + 10 = 135584, the second-highest end in the table after dqb's.
	/// </summary>
	internal static object dqq()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 135574, 10);
	}

	internal static object dqr()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 2890, 4);
	}

	internal static object dqs()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 110334, 4);
	}

	internal static object dqt()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 6408, 8);
	}

	/// <summary>
	/// Reads 6 bytes from 4650. drh reads 8 from the same offset, so these are drh's first 6.
	/// </summary>
	internal static object dqu()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 4650, 6);
	}

	internal static object dqv()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 6290, 6);
	}

	internal static object dqw()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 5638, 8);
	}

	internal static object dqx()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 5460, 8);
	}

	internal static object dqy()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 5410, 4);
	}

	/// <summary>
	/// Covers 5402 through 5409, which ends where dqy's 4-byte slice starts at 5410.
	/// </summary>
	internal static object dqz()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 5402, 8);
	}

	/// <summary>
	/// Reads 4 bytes from 1552. drz (8 bytes) and dsa (10 bytes) start at the same offset, so all
	/// three results depend on bytes 1552 through 1555.
	/// </summary>
	internal static object dra()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 1552, 4);
	}

	internal static object drb()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 12932, 6);
	}

	internal static object drc()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 5044, 6);
	}

	internal static object drd()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 4956, 8);
	}

	internal static object dre()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 4902, 8);
	}

	internal static object drf()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 4848, 8);
	}

	internal static object drg()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 123878, 8);
	}

	/// <summary>
	/// Reads 4650 through 4657. Its first 6 bytes are the ones dqu decodes.
	/// </summary>
	internal static object drh()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 4650, 8);
	}

	internal static object dri()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 4538, 12);
	}

	internal static object drj()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 4352, 8);
	}

	internal static object drk()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 4178, 8);
	}

	internal static object drl()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 3696, 6);
	}

	/// <summary>
	/// Reads the first 6 of the 8 bytes that dns decodes from 3654.
	/// </summary>
	internal static object drm()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 3654, 6);
	}

	internal static object drn()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 3478, 8);
	}

	internal static object dro()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 3348, 8);
	}

	internal static object drp()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 3242, 8);
	}

	internal static object drq()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 2956, 8);
	}

	internal static object drr()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 2920, 8);
	}

	internal static object drs()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 99360, 8);
	}

	internal static object drt()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 2790, 8);
	}

	internal static object dru()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 2736, 8);
	}

	/// <summary>
	/// Reads 2016 through 2023. This range begins right after dmi's slice and includes dqg's 4
	/// bytes.
	/// </summary>
	internal static object drv()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 2016, 8);
	}

	internal static object drw()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 64502, 6);
	}

	/// <summary>
	/// Reads 8 bytes from 1750. dry reads 10 from the same start.
	/// </summary>
	internal static object drx()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 1750, 8);
	}

	/// <summary>
	/// Shares its first 8 bytes with drx and adds 1758 and 1759.
	/// </summary>
	internal static object dry()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 1750, 10);
	}

	/// <summary>
	/// Reads 1552 through 1559. This includes dra's 4 bytes and forms the first 8 of dsa's 10.
	/// </summary>
	internal static object drz()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 1552, 8);
	}

	/// <summary>
	/// Takes the widest of the three slices that start at 1552, ending at 1561.
	/// </summary>
	internal static object dsa()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 1552, 10);
	}

	internal static object dsb()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 1188, 8);
	}

	internal static object dsc()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 1036, 8);
	}

	internal static object dsd()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 982, 8);
	}

	internal static object dse()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 20832, 22);
	}

	internal static object dsf()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 20970, 14);
	}

	internal static object dsg()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 27214, 12);
	}

	internal static object dsh()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 27086, 10);
	}

	internal static object dsi()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 1834, 10);
	}

	internal static object dsj()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 18572, 14);
	}

	internal static object dsk()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 26650, 20);
	}

	internal static object dsl()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 23872, 22);
	}

	internal static object dsm()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 23520, 20);
	}

	internal static object dsn()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 23206, 32);
	}

	internal static object dso()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 22742, 24);
	}

	internal static object dsp()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 22172, 22);
	}

	internal static object dsq()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 12942, 26);
	}

	internal static object dsr()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 21322, 26);
	}

	internal static object dst()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 27590, 32);
	}

	internal static object dsu()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 29174, 32);
	}

	internal static object dsv()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 28654, 34);
	}

	internal static object dsw()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 27914, 28);
	}

	internal static object dsx()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 30606, 44);
	}

	internal static object dsy()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 30118, 46);
	}

	internal static object dsz()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 30928, 10);
	}

	internal static object dta()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 30706, 4);
	}

	internal static object dtb()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 31112, 16);
	}

	/// <summary>
	/// The longest slice in the table, 176 bytes from 34366 through 34541. It ends well before
	/// dte's start at 34800.
	/// </summary>
	internal static object dtc()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 34366, 176);
	}

	internal static object dtd()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 31964, 54);
	}

	internal static object dte()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 34800, 20);
	}

	internal static object dtf()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 39170, 50);
	}

	internal static object dtg()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 38252, 66);
	}

	internal static object dth()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 37404, 6);
	}

	internal static object dti()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 27440, 42);
	}

	internal static object dtj()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 36492, 52);
	}

	internal static object dtk()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 35542, 52);
	}

	internal static object dtl()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 39722, 26);
	}

	internal static object dtm()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 39518, 30);
	}

	internal static object dtn()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 39930, 12);
	}

	internal static object dto()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 64064, 46);
	}

	internal static object dtp()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 34972, 34);
	}

	internal static object dtq()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 43298, 36);
	}

	internal static object dtr()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 41172, 26);
	}

	internal static object dts()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 19976, 32);
	}

	internal static object dtt()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 40222, 26);
	}

	internal static object dtu()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 57704, 36);
	}

	/// <summary>
	/// Reads 58 bytes from 53148. dtx starts at the same offset with 60 bytes, so dtx's slice
	/// contains this one.
	/// </summary>
	internal static object dtv()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 53148, 58);
	}

	internal static object dtw()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 53510, 28);
	}

	/// <summary>
	/// Reads 53148 through 53207, two bytes beyond dtv's slice.
	/// </summary>
	internal static object dtx()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 53148, 60);
	}

	internal static object dty()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 52390, 56);
	}

	internal static object dtz()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 51580, 8);
	}

	internal static object dua()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 51184, 66);
	}

	internal static object dub()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 50448, 8);
	}

	internal static object duc()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 50232, 66);
	}

	internal static object dud()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 49324, 24);
	}

	internal static object due()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 49020, 72);
	}

	internal static object duf()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 48118, 60);
	}

	/// <summary>
	/// Reads 62 bytes from 46562. duh reads 64 from the same start.
	/// </summary>
	internal static object dug()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 46562, 62);
	}

	/// <summary>
	/// Reads 46562 through 46625, covering dug's bytes plus the two at 46624 and 46625.
	/// </summary>
	internal static object duh()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 46562, 64);
	}

	internal static object dui()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 45622, 60);
	}

	internal static object duj()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 44720, 52);
	}

	internal static object duk()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 57808, 70);
	}

	internal static object dul()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 56424, 74);
	}

	internal static object dum()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 64878, 68);
	}

	internal static object dun()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 55390, 68);
	}

	internal static object duo()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 51894, 74);
	}

	internal static object dup()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 59954, 78);
	}

	internal static object duq()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 63436, 72);
	}

	internal static object dur()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 58758, 72);
	}

	internal static object dus()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 62206, 58);
	}

	internal static object dut()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 66894, 26);
	}

	internal static object duu()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 105508, 16);
	}

	internal static object duv()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 78452, 28);
	}

	internal static object duw()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 127164, 52);
	}

	internal static object dux()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 67362, 18);
	}

	internal static object duy()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 67160, 32);
	}

	internal static object duz()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 75614, 20);
	}

	internal static object dva()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 76146, 46);
	}

	internal static object dvb()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 78100, 16);
	}

	internal static object dvc()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 77430, 28);
	}

	internal static object dvd()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 16156, 12);
	}

	internal static object dve()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 76886, 16);
	}

	internal static object dvf()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 43090, 84);
	}

	internal static object dvg()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 69386, 94);
	}

	internal static object dvh()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 69638, 30);
	}

	internal static object dvi()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 69886, 26);
	}

	internal static object dvj()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 70618, 54);
	}

	internal static object dvk()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 72128, 24);
	}

	internal static object dvl()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 48854, 14);
	}

	/// <summary>
	/// At 100 bytes (71786 through 71885), the second-longest slice after dtc's 176.
	/// </summary>
	internal static object dvm()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 71786, 100);
	}

	internal static object dvn()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 79876, 28);
	}

	/// <summary>
	/// Reads 162 through 173. Only dqd starts lower in kv.
	/// </summary>
	internal static object dvo()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 162, 12);
	}

	internal static object dvp()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 74018, 72);
	}

	internal static object dvq()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 72980, 22);
	}

	internal static object dvr()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 72588, 22);
	}

	internal static object dvs()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 75012, 14);
	}

	internal static object dvt()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 74940, 18);
	}

	internal static object dvu()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 48040, 10);
	}

	/// <summary>
	/// Decodes 67616 through 67667. As with every method here, the offset and count only choose
	/// which bytes are read: offset plus count must not exceed kv's length, and both are even like
	/// every other slice.
	/// </summary>
	internal static object dvv()
	{
		return ((System.Text.Encoding)kw).GetString((byte[])kv, 67616, 52);
	}
}
