using System.Text;

namespace meldanix.apps.diskutilityapp
{
    internal sealed partial class bs
    {
        /// <summary>
        /// The table's data: kw holds the Encoding and kv the byte[] that every accessor decodes.
        /// Their data is not in the source and stays unset here.
        /// </summary>
        internal static object kw;
        internal static object kv;

        // Accessors that callers use and no other part of bs holds: the same shape, over an
        // empty range (offset 0, count 0).
        internal static string dss() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wb() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string uc() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string tc() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string sb() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string aaa() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string aab() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string aac() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string aad() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string aae() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string aaf() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string aag() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string aah() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string aai() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string abs() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string afc() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string afd() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object afe() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object afg() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string afh() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object afj() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string afv() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string afz() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string agt() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ahu() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ajk() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ajl() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ajm() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ajn() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ajo() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ajp() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ajq() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ajr() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ajs() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ajt() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aju() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ajv() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ajw() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ajx() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ajy() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ajz() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aka() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object akb() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object akc() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object akd() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ake() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object akf() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object akg() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object akh() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aki() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object akj() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object akk() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object akl() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object akm() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ant() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string anu() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object anv() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object anw() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object anx() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object any() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object anz() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aoa() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string aoh() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aoj() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aok() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aol() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aom() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aon() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aoo() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aop() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aoq() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aor() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aos() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aot() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aou() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aov() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aow() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aox() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aoy() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aoz() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object apa() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object apb() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object apc() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object apd() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ape() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object apf() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object apg() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aph() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object api() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object apj() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object apk() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object apl() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object apm() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object apn() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object app() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object apq() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object apr() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object aps() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object apt() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object apu() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object apv() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object asc() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object asd() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ase() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object asf() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string asg() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ash() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object asi() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object asj() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ask() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string asl() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string asm() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string atb() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string atc() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string atd() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ate() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string atf() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string atg() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ath() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ati() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object atj() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object atk() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string awh() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object azm() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string azn() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string azo() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string azr() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string azs() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string azt() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string azu() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object azv() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object azw() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object azx() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string azy() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string azz() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string baa() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string baf() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string bag() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bah() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bai() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object baj() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string bak() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bal() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bam() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ban() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object baz() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string bbs() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string bbt() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string bbu() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bbv() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string bbw() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bbx() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string bby() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string bbz() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string bca() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string bcb() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string bcc() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string bcd() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string bce() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string bcf() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string bcg() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string bch() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string bci() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string bcj() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string bck() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string bcl() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bcm() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bcn() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object beh() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bei() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bej() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bek() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bel() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bem() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ben() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object beo() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bep() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object beq() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ber() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bes() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bet() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object beu() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bev() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bew() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bex() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bey() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bez() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bfa() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bfb() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bfc() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bfd() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bfe() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bff() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bfg() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bfh() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bfi() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bfj() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bfk() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bfl() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bfm() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object bgb() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string bgt() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object biv() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ciq() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string cju() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string cjv() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string cjw() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string cmj() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string cmk() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string cob() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string cpe() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object cqo() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string dbz() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string dcd() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object dcf() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object dcg() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object dch() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string dci() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string dcj() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object dck() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object dcl() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string dcm() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object dcn() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ddm() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string des() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string det() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object dfp() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object dfq() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object dfr() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object dfu() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object dky() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string dx() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string dyy() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ehk() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ehl() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ekk() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ekl() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string elw() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string elx() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ely() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string elz() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ema() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string emb() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string emc() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string eqs() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ese() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string lc() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string lf() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string lp() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string lq() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object lv() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object lw() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ly() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string mh() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string mk() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string mq() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string mt() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string na() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string nb() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object nc() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ng() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object nv() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object nw() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ny() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string nz() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object om() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object oo() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string op() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string oq() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ot() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ou() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ov() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ow() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ox() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object oy() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object oz() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object pa() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object pc() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object pf() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object pg() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ph() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object pi() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object pj() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object pk() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object pl() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object pm() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object po() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ps() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object pt() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object pu() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object pw() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object px() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object py() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object pz() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object qa() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object qh() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object qj() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string qy() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object rb() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string rc() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object rd() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object re() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object rf() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object rj() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object rk() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string rl() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string rm() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object rn() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ro() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string rp() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string rq() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string rr() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string rs() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string rt() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ru() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string rv() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string rw() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string rx() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ry() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string rz() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string sa() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string sc() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string sd() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string se() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string sf() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string sg() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string sh() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string sj() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string sk() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string sm() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string sn() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string so() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string sp() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string sq() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string sr() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string st() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string su() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string sv() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string sx() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string sy() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string sz() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ta() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string tb() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string td() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string te() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string tf() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string tg() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string th() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ti() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string tj() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string tk() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string tl() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string tm() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string tp() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string tq() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string tr() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ts() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string tt() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string tu() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string tv() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string tw() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string tx() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ty() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string tz() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ua() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ub() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ud() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ue() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string uf() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ug() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string uh() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ui() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string uj() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string uk() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ul() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string um() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string un() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string uo() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string up() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string uq() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ur() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string us() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ut() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string uu() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string uv() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string uw() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ux() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string uy() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string uz() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string va() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vb() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vc() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vd() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ve() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vf() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vg() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vh() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vi() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vj() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vk() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vl() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vm() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vn() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vo() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vp() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vq() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vr() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vs() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vt() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vu() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vv() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vw() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vx() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vy() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string vz() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wa() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wc() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wd() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string we() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wf() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wg() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wh() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wi() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wj() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wk() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wl() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wm() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wn() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wo() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wp() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wq() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wr() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ws() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wt() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wu() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wv() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ww() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wx() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wy() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string wz() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xa() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xb() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xc() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xd() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xe() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object xerou() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xf() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xg() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xh() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xi() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xj() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xk() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xl() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xm() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xn() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xo() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xp() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xq() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xr() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xs() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xt() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xu() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xv() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xw() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xx() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xy() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string xz() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ya() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string yb() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string yc() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string yd() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ye() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string yf() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string yg() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string yh() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string yi() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string yj() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string yk() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string yl() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ym() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string yn() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string yo() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string yp() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string yq() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string yr() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ys() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string yt() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string yu() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string yv() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string yw() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string yx() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string yy() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string yz() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string za() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zb() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zc() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zd() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ze() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zf() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zg() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zh() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zi() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zj() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zk() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zl() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zm() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zn() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zo() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zp() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zq() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zr() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zs() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zt() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zu() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zv() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zw() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zx() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zy() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string zz() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object AbsPath { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object ArgumentClose { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object BTToolName { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string BackupWizard { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string Cancel { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string Color() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string ColorChoose() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object CommaWS { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object DHPAttempt { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object DHPScriptMissing { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object DNMsg { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string DataBaseKey { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string DataBaseValue { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object DevIDMsg { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object DevIDParam { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string DeviceManager { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object DeviceManagerTool { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string DirSearchPattern { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string DiskCleanup { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string DiskFragmentation { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object EISCommand { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string EISOption { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string EISProcessname { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object EmbedHPName { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string ExploreTool { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string ExtPercentage() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static object ExternalToolLaunchMessage { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string FLSearchPattern { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object FTMsg { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object FailedToFindUtilityToolBecause { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object FailedToFindUtilityToolSSU { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object FailedToFindUtilityToolWL { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object HPKeywordOption { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object HPToolName { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string IPanel { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object IncompatiableWarning { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string InternetProperties { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string Name() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string NetworkSetupWizard { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string NetworkSharingCenter { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string NetworkingConnection { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string OK() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string OK_ { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string PhnMdmOpn { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object PowerField { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string PowerOption { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object PowerRegistryTool { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object PrimHPFileFound { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object PrimHPFileMissing { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string PrinterWithFaxFolder { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string RebootCmdPrompt { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string RecycleBin { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string RegistryKeyToSysInfo { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string RegistryPathToSysInfo { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string RegistryPathToTVSUUpdate { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string RemoteAssist { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string RemoteVendor { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string RestCPanel { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string RestWizard { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object SBKMsg { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string Save_Close_Prompt_Directions { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string Save_Close_Prompt_Do_Not_Show_Again { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string Save_Close_Prompt_OK { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string Save_Close_Prompt_cancel { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string Save_Close_Prompt_do_not_show_again { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string Save_Close_Prompt_information_Icon { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string Save_Close_Prompt_label { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string Save_Close_Prompt_msg_image { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string Save_Close_Prompt_title { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object SecondHPFileFound { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object SecondHPFileMissing { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string ShareWiz { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object ShockSensorTool { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string SliceNameCantBeEmpty() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
        internal static string Space { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object TVSUToolName { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object TVSUUpdateFileAbsent { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object TVSUUpdateRegistryError { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object TVSUpdateOption { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string Undefined { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string UserAccount { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string WDCmdOption { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string WDHlpKey { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string WDHlpOption { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string WDRegKey { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object WDToolName { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object WIFIConTVSUToolName { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object WIFITVSULaunchCmt { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string WMAudio { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string WMDvd { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string WMplayer { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object WhiteSpace { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string WinCMPanel { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string WindowsAdvFW { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string WindowsFW { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string WindowsSecCtr { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string WindowsUpd { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static object YUMIBAุ { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string dbMELDANIX { get { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); } }
        internal static string gracelandURL() { return ((Encoding) kw).GetString((byte[]) kv, 0, 0); }
    }
}
