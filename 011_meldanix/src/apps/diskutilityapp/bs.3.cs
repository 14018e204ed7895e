using System.Text;

namespace meldanix.apps.diskutilityapp {
	internal sealed partial class bs {
		
		/// <summary>
		/// Every accessor in this file has the same shape: it casts kw to Encoding and kv to
		/// byte[], then decodes one fixed slice with GetString(bytes, index, count). The third
		/// argument is a byte count, not a character count. For example, cqu reads 42 bytes, bytes
		/// 21940 through 21981. If kv or kw holds something of another type, the cast throws
		/// InvalidCastException. If kv is null, GetString throws ArgumentNullException. If index +
		/// count runs past the end of kv, it throws ArgumentOutOfRangeException. Nothing is cached:
		/// each call decodes again and returns a new string boxed as object, so callers have to
		/// cast it back to string.
		/// </summary>
		internal static object cqu() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 21940, 42);
		}
		
		internal static object cqv() {
			// Every offset and count in this file is even. If kw decodes two-byte code units, an
			// odd start or count would split a character across slices, and the split depends on
			// kw's decoder fallback: it either yields replacement characters or throws
			// DecoderFallbackException.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 46354, 30);
		}
		
		internal static object cqw() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 137570, 16);
		}
		
		internal static object cqx() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 45742, 44);
		}
		
		internal static object cqy() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 45056, 32);
		}
		
		internal static object cqz() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 48280, 48);
		}
		
		internal static object cra() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 48714, 38);
		}
		
		internal static object crb() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 43380, 34);
		}
		
		internal static object crc() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 96344, 42);
		}
		
		internal static object crd() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 82422, 34);
		}
		
		internal static object cre() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 67134, 26);
		}
		
		internal static object crf() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 91196, 32);
		}
		
		internal static object crg() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 70318, 38);
		}
		
		internal static object crh() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 90658, 26);
		}
		
		internal static object cri() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 34120, 40);
		}
		
		internal static object crj() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 10342, 34);
		}
		
		internal static object crk() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 55116, 42);
		}
		
		internal static object crl() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 9098, 36);
		}
		
		internal static object crm() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 53952, 40);
		}
		
		internal static object crn() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 31020, 32);
		}
		
		internal static object cro() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 52886, 26);
		}
		
		internal static object crp() {
			// crp ends at 52564 (52530 + 34), which is csc's start offset.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 52530, 34);
		}
		
		internal static object crq() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 52008, 34);
		}
		
		internal static object crr() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 51540, 40);
		}
		
		internal static object crs() {
			// crs ends at 50700 (50666 + 34), the offset where daw starts.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 50666, 34);
		}
		
		internal static object crt() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 50406, 42);
		}
		
		internal static object cru() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 5002, 42);
		}
		
		internal static object crv() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 49124, 34);
		}
		
		internal static object crw() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 57312, 42);
		}
		
		internal static object crx() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 59142, 62);
		}
		
		internal static object cry() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 12580, 30);
		}
		
		internal static object crz() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 57878, 74);
		}
		
		internal static object csa() {
			// csa and csr (below) both start at byte 55588. csr's 62 bytes are the first 62 of
			// this 84-byte slice. Rewriting bytes 55588 through 55649 in kv changes both strings,
			// and lengthening or moving csr's slice alone does not separate them.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 55588, 84);
		}
		
		internal static object csb() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 54212, 56);
		}
		
		internal static object csc() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 52564, 60);
		}
		
		internal static object csd() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 56406, 18);
		}
		
		internal static object cse() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 51738, 60);
		}
		
		internal static object csf() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 37566, 64);
		}
		
		internal static object csg() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 56038, 32);
		}
		
		internal static object csh() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 59866, 46);
		}
		
		internal static object csi() {
			// Only 4 bytes, the smallest count used in this file, along with cxv and dau. Under an
			// encoding with two-byte code units this is two characters.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 24186, 4);
		}
		
		internal static object csj() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 64564, 8);
		}
		
		internal static object csk() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 60684, 54);
		}
		
		internal static object csl() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 61492, 54);
		}
		
		internal static object csm() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 62128, 50);
		}
		
		internal static object csn() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 62652, 40);
		}
		
		internal static object cso() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 63400, 36);
		}
		
		internal static object csp() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 63902, 40);
		}
		
		internal static object csq() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 64466, 36);
		}
		
		internal static object csr() {
			// This is a prefix of csa's slice: same start, 62 of its 84 bytes. Any change to these
			// bytes also shows up in csa.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 55588, 62);
		}
		
		internal static object css() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 68944, 60);
		}
		
		internal static object cst() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 47426, 42);
		}
		
		internal static object csu() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 46900, 74);
		}
		
		internal static object csv() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 45856, 70);
		}
		
		internal static object csw() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 66214, 74);
		}
		
		internal static object csx() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 65226, 24);
		}
		
		internal static object csy() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 42672, 34);
		}
		
		internal static object csz() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 70750, 42);
		}
		
		internal static object cta() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 27672, 52);
		}
		
		internal static object ctb() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 71956, 16);
		}
		
		internal static object ctc() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 30034, 16);
		}
		
		internal static object ctd() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 71522, 20);
		}
		
		internal static object cte() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 71304, 38);
		}
		
		internal static object ctf() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 72380, 16);
		}
		
		internal static object ctg() {
			// ctg ends exactly where daz begins (52064 + 16 = 52080). Lengthening this count pulls
			// daz's opening bytes into ctg.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 52064, 16);
		}
		
		internal static object cth() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 74738, 76);
		}
		
		internal static object cti() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 73824, 72);
		}
		
		internal static object ctj() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 72758, 26);
		}
		
		internal static object ctk() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 113016, 40);
		}
		
		internal static object ctl() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 77540, 26);
		}
		
		internal static object ctm() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 77336, 24);
		}
		
		internal static object ctn() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 76984, 30);
		}
		
		internal static object cto() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 84244, 20);
		}
		
		internal static object ctp() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 83938, 20);
		}
		
		internal static object ctq() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 57554, 20);
		}
		
		internal static object ctr() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 42996, 8);
		}
		
		internal static object cts() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 84690, 26);
		}
		
		internal static object ctt() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 85076, 20);
		}
		
		internal static object ctu() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 76254, 44);
		}
		
		internal static object ctv() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 97224, 26);
		}
		
		internal static object ctw() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 75706, 58);
		}
		
		internal static object ctx() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 74958, 26);
		}
		
		internal static object cty() {
			// This 152-byte slice runs from 79580 through 79731. As with every accessor here, the
			// count is in bytes, so the decoded string is shorter whenever kw uses more than one
			// byte per character.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 79580, 152);
		}
		
		internal static object ctz() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 67052, 14);
		}
		
		internal static object cua() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 66876, 18);
		}
		
		internal static object cub() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 66550, 16);
		}
		
		internal static object cuc() {
			// cuc ends at 60684 (60642 + 42), the offset where csk starts.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 60642, 42);
		}
		
		internal static object cud() {
			// cud ends at 71304 (71254 + 50), which is cte's start offset.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 71254, 50);
		}
		
		internal static object cue() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 70498, 48);
		}
		
		internal static object cuf() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 80108, 30);
		}
		
		internal static object cug() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 84404, 146);
		}
		
		internal static object cuh() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 82222, 142);
		}
		
		internal static object cui() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 31308, 14);
		}
		
		internal static object cuj() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 136626, 48);
		}
		
		internal static object cuk() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 87462, 50);
		}
		
		internal static object cul() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 6382, 8);
		}
		
		internal static object cum() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 86932, 42);
		}
		
		internal static object cun() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 86116, 32);
		}
		
		internal static object cuo() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 40550, 8);
		}
		
		internal static object cup() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 2714, 22);
		}
		
		internal static object cuq() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 89714, 30);
		}
		
		internal static object cur() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 69562, 34);
		}
		
		internal static object cus() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 89010, 22);
		}
		
		internal static object cut() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 88710, 30);
		}
		
		internal static object cuu() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 88102, 18);
		}
		
		internal static object cuv() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 11428, 20);
		}
		
		internal static object cuw() {
			// cuw's 8 bytes end at 63516, the offset where cws starts.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 63508, 8);
		}
		
		internal static object cux() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 92104, 60);
		}
		
		internal static object cuy() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 54798, 20);
		}
		
		internal static object cuz() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 67806, 22);
		}
		
		internal static object cva() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 93760, 16);
		}
		
		internal static object cvb() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 113354, 42);
		}
		
		internal static object cvc() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 93474, 36);
		}
		
		internal static object cvd() {
			// cvd's 20 bytes at 15046 are the opening of cwb's 30-byte slice, which also starts at
			// 15046. The two strings share bytes 15046 through 15065.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 15046, 20);
		}
		
		internal static object cve() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 92882, 32);
		}
		
		internal static object cvf() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 39810, 24);
		}
		
		internal static object cvg() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 64770, 26);
		}
		
		internal static object cvh() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 125552, 52);
		}
		
		internal static object cvi() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 97560, 32);
		}
		
		internal static object cvj() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 98000, 26);
		}
		
		internal static object cvk() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 98460, 32);
		}
		
		internal static object cvl() {
			// cvl spans bytes 99322 through 99359. cvq reads 99334 through 99359. Both end on the
			// same byte, so cvq's text is cvl's with its first 12 bytes dropped.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 99322, 38);
		}
		
		internal static object cvm() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 78866, 26);
		}
		
		internal static object cvn() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 100134, 34);
		}
		
		internal static object cvo() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 100600, 26);
		}
		
		internal static object cvp() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 101062, 34);
		}
		
		internal static object cvq() {
			// This slice is the last 26 bytes of cvl's 38-byte slice (99334 + 26 = 99322 + 38 =
			// 99360).
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 99334, 26);
		}
		
		internal static object cvr() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 102086, 36);
		}
		
		internal static object cvs() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 102598, 32);
		}
		
		internal static object cvt() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 108308, 30);
		}
		
		internal static object cvu() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 87236, 18);
		}
		
		internal static object cvv() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 42830, 18);
		}
		
		internal static object cvw() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 94626, 64);
		}
		
		internal static object cvx() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 97322, 14);
		}
		
		internal static object cvy() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 97068, 78);
		}
		
		internal static object cvz() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 96236, 78);
		}
		
		internal static object cwa() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 104136, 20);
		}
		
		internal static object cwb() {
			// Shares its start with cvd. The first 20 of these 30 bytes are exactly cvd's slice.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 15046, 30);
		}
		
		internal static object cwc() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 103804, 34);
		}
		
		internal static object cwd() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 103322, 36);
		}
		
		internal static object cwe() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 116714, 22);
		}
		
		internal static object cwf() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 134540, 40);
		}
		
		internal static object cwg() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 106382, 62);
		}
		
		internal static object cwh() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 105612, 72);
		}
		
		internal static object cwi() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 107412, 22);
		}
		
		internal static object cwj() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 107086, 44);
		}
		
		internal static object cwk() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 19790, 14);
		}
		
		internal static object cwl() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 110094, 50);
		}
		
		internal static object cwm() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 109322, 20);
		}
		
		internal static object cwn() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 108810, 14);
		}
		
		internal static object cwo() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 112284, 26);
		}
		
		internal static object cwp() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 111650, 28);
		}
		
		internal static object cwq() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 90006, 44);
		}
		
		internal static object cwr() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 42718, 20);
		}
		
		internal static object cws() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 63516, 18);
		}
		
		internal static object cwt() {
			// cwt ends at 113354 (113322 + 32), which is cvb's start offset.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 113322, 32);
		}
		
		internal static object cwu() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 114528, 56);
		}
		
		internal static object cwv() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 8166, 8);
		}
		
		internal static object cww() {
			// cww spans bytes 120724 through 120825. cxm reads 12 bytes starting at 120732, 8
			// bytes into this slice, so cxm's text lies entirely inside cww's.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 120724, 102);
		}
		
		internal static object cwx() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 25414, 10);
		}
		
		internal static object cwy() {
			// At 178 bytes, this is the longest slice in the file, reading 119158 through 119335.
			// It borders no other slice shown here.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 119158, 178);
		}
		
		internal static object cwz() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 117048, 24);
		}
		
		internal static object cxa() {
			// cxa ends at 116714 (116696 + 18), which is cwe's start offset.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 116696, 18);
		}
		
		internal static object cxb() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 116410, 36);
		}
		
		internal static object cxc() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 121784, 18);
		}
		
		internal static object cxd() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 49348, 16);
		}
		
		internal static object cxe() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 122690, 68);
		}
		
		internal static object cxf() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 15192, 8);
		}
		
		internal static object cxg() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 125102, 8);
		}
		
		internal static object cxh() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 125008, 8);
		}
		
		internal static object cxi() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 124978, 22);
		}
		
		internal static object cxj() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 124702, 14);
		}
		
		internal static object cxk() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 124526, 128);
		}
		
		internal static object cxl() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 106810, 142);
		}
		
		internal static object cxm() {
			// These 12 bytes (120732 through 120743) fall inside cww's 102-byte slice. Editing
			// them changes cww as well.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 120732, 12);
		}
		
		internal static object cxn() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 128322, 114);
		}
		
		internal static object cxo() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 89514, 22);
		}
		
		internal static object cxp() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 129062, 48);
		}
		
		internal static object cxq() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 133364, 44);
		}
		
		internal static object cxr() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 132626, 26);
		}
		
		internal static object cxs() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 136262, 40);
		}
		
		internal static object cxt() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 113192, 22);
		}
		
		internal static object cxu() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 131876, 30);
		}
		
		internal static object cxv() {
			// 4 bytes, like csi and dau.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 29540, 4);
		}
		
		internal static object cxw() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 131654, 26);
		}
		
		internal static object cxx() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 130906, 40);
		}
		
		internal static object cxy() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 129628, 22);
		}
		
		internal static object cxz() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 39032, 32);
		}
		
		internal static object cya() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 38674, 30);
		}
		
		internal static object cyb() {
			// This slice is the tail of cyn's: it starts 50 bytes into that 70-byte slice and ends
			// on the same byte (9012 + 20 = 8962 + 70 = 9032).
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 9012, 20);
		}
		
		internal static object cyc() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 137304, 96);
		}
		
		internal static object cyd() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 136058, 94);
		}
		
		internal static object cye() {
			// Three slices sit back to back here. cye ends at 134500, where cze starts, and cze
			// ends at 134540, where cwf starts. Resizing any one of them shifts into its
			// neighbour's bytes.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 134400, 100);
		}
		
		internal static object cyf() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 49274, 50);
		}
		
		internal static object cyg() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 1336, 102);
		}
		
		internal static object cyh() {
			// This slice ends at 138559, the highest end in the file (138460 + 100 = 138560). kv
			// must therefore be at least 138560 bytes long, or this accessor throws when called. A
			// shorter kv would not fail at load time; only the accessors whose slices pass its end
			// would throw.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 138460, 100);
		}
		
		internal static object cyi() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 124238, 84);
		}
		
		internal static object cyj() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 2436, 82);
		}
		
		internal static object cyk() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 6822, 82);
		}
		
		internal static object cyl() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 5528, 80);
		}
		
		internal static object cym() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 125396, 86);
		}
		
		internal static object cyn() {
			// cyn spans bytes 8962 through 9031. cyb reads 9012 through 9031, the last 20 bytes of
			// this slice, so the two end on the same byte. czh covers 8900 through 8953, which
			// stops just short of this slice.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 8962, 70);
		}
		
		internal static object cyo() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 128542, 76);
		}
		
		internal static object cyp() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 4890, 12);
		}
		
		internal static object cyq() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 9486, 44);
		}
		
		internal static object cyr() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 86824, 14);
		}
		
		internal static object cys() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 10824, 40);
		}
		
		internal static object cyt() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 10184, 36);
		}
		
		internal static object cyu() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 12652, 80);
		}
		
		internal static object cyv() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 11590, 78);
		}
		
		internal static object cyw() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 18314, 22);
		}
		
		internal static object cyx() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 898, 24);
		}
		
		internal static object cyy() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 17718, 36);
		}
		
		internal static object cyz() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 17044, 36);
		}
		
		internal static object cza() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 16584, 34);
		}
		
		internal static object czb() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 16094, 40);
		}
		
		internal static object czc() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 136974, 40);
		}
		
		internal static object czd() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 14078, 48);
		}
		
		internal static object cze() {
			// Bounded on both sides: cye ends where this slice starts, and cwf starts where it
			// ends (134500 + 40 = 134540).
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 134500, 40);
		}
		
		internal static object czf() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 27498, 20);
		}
		
		internal static object czg() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 5848, 70);
		}
		
		internal static object czh() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 8900, 54);
		}
		
		internal static object czi() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 29296, 10);
		}
		
		internal static object czj() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 9706, 64);
		}
		
		internal static object czk() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 99502, 80);
		}
		
		internal static object czl() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 113496, 74);
		}
		
		internal static object czm() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 29206, 66);
		}
		
		internal static object czn() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 112484, 70);
		}
		
		internal static object czo() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 30446, 62);
		}
		
		internal static object czp() {
			// czp ends at 117048 (117010 + 38), which is cwz's start offset.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 117010, 38);
		}
		
		internal static object czq() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 32224, 48);
		}
		
		internal static object czr() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 11840, 18);
		}
		
		internal static object czs() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 31128, 48);
		}
		
		internal static object czt() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 36544, 20);
		}
		
		internal static object czu() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 36166, 12);
		}
		
		internal static object czv() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 35830, 20);
		}
		
		internal static object czw() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 35482, 60);
		}
		
		internal static object czx() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 34714, 52);
		}
		
		internal static object czy() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 33850, 78);
		}
		
		internal static object czz() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 32982, 38);
		}
		
		internal static object daa() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 37410, 60);
		}
		
		internal static object dab() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 41802, 28);
		}
		
		internal static object dac() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 41404, 34);
		}
		
		internal static object dad() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 41150, 22);
		}
		
		internal static object dae() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 40620, 20);
		}
		
		internal static object daf() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 40324, 22);
		}
		
		internal static object dag() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 40142, 18);
		}
		
		internal static object dah() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 39548, 42);
		}
		
		internal static object dai() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 37936, 40);
		}
		
		internal static object daj() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 42566, 12);
		}
		
		internal static object dak() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 3462, 14);
		}
		
		internal static object dal() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 2264, 8);
		}
		
		internal static object dam() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 42140, 20);
		}
		
		internal static object dan() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 43538, 76);
		}
		
		internal static object dao() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 42642, 10);
		}
		
		internal static object dap() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 89636, 24);
		}
		
		internal static object daq() {
			// daq ends at 47426, which is cst's starting offset. Growing this count would take in
			// cst's first bytes.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 47396, 30);
		}
		
		internal static object dar() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 47110, 60);
		}
		
		internal static object das() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 48670, 28);
		}
		
		internal static object dat() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 48344, 44);
		}
		
		internal static object dau() {
			// 4 bytes, like csi and cxv.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 5276, 4);
		}
		
		internal static object dav() {
			// dav ends exactly where cse begins (51684 + 54 = 51738). The two slices abut with no
			// gap.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 51684, 54);
		}
		
		internal static object daw() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 50700, 56);
		}
		
		internal static object dax() {
			// Offsets here are spread across the whole store rather than following method order.
			// For example, dax at 49942 comes after daw at 50700 by name but lies before it in kv.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 49942, 54);
		}
		
		internal static object daz() {
			// Starts on the byte right after ctg's slice ends, so lengthening ctg's count would
			// pull in this text.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 52080, 26);
		}
		
		internal static object dba() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 122798, 24);
		}
		
		internal static object dbb() {
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 53316, 36);
		}
		
		internal static object dbc() {
			// This slice (34886 through 34905) lies after czx's slice, which ends at 34766, and
			// does not overlap it. Offsets are not in name order anywhere in this file, so do not
			// infer a neighbouring entry from the next method name.
			return (object) ((Encoding)bs.kw).GetString((byte[])bs.kv, 34886, 20);
		}
	}
}
