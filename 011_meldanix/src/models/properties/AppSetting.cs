/*
 * Turns string entries looked up by key in a shared localized resource into typed values: numbers,
 * booleans, strings, colors, images, enums and lists of Category. Each static property builds a
 * fresh AppSetting for one key. The private constructor first makes sure the static
 * localizedResource exists, calling Init if it does not. It then rejects unknown keys and copies
 * out the raw string, which the instance properties convert on demand. Init builds the resource
 * from the current asapicsharp locale. ChangeVariant swaps the locale's variant and calls Init
 * again, so later lookups read from the rebuilt resource.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using System.Reflection;
using System.ComponentModel.Design;
using System.Linq.Expressions;
using System.Web;
using System.Runtime;

using Microsoft.Win32;
using meldanix.models.profiler;
using asapi;
using System.Diagnostics;
using meldanix.apps.diskutilityapp;
using meldanix.models.scriptlet;
using log4net;
using log4net.Config;
using log4net.Appender;
using log4net.Layout;
using log4net.Core;

namespace meldanix.models.properties
{
	/// <summary>
	/// Holds one raw string copied from the localized resource. Instances are only built through
	/// the private constructors, so every instance in the shown code comes from a key that existed
	/// at construction time.
	/// </summary>
	internal class AppSetting
	{
		/// <summary>
		/// Shared logger for all instances; the numeric getters write parse failures here at warn
		/// level, and the constructor logs missing keys as fatal.
		/// </summary>
		private static ILog LOG = LogManager.GetLogger(typeof(AppSetting));

		/// <summary>
		/// Shared by every instance and replaced as a whole by Init; while it is null, the first
		/// constructor call triggers Init.
		/// </summary>
		private static LocalizedResource localizedResource = null;
		/// <summary>
		/// Raw text for this instance's key, set once in the keyed constructor. The typed
		/// properties below reinterpret it on each read and never change it.
		/// </summary>
		private String value;
		/// <summary>
		/// Each of these getters builds a new AppSetting on every access, with no caching, so each
		/// read looks the key up again in the current resource. An absent key surfaces as an
		/// ApplicationException at the moment of access, not at startup.
		/// </summary>
		public static AppSetting		MAIN_LAYOUT { get { return new AppSetting(bs.aai()); } }
		public static AppSetting		REFRESH_THREAD_WAIT_TIME { get { return new AppSetting(bs.aah()); } }
		public static AppSetting		COLLECT_DETAILED_INFORMATION { get { return new AppSetting(bs.aag()); } }
		public static AppSetting		APPLICATION_ICON { get { return new AppSetting(bs.aaf()); } }
		public static AppSetting		APPLICATION_OVERLAY_ICON { get { return new AppSetting(bs.aae()); } }
		public static AppSetting		SHOW_INTERNETACCESS { get { return new AppSetting(bs.aad()); } }
		public static AppSetting        SHOW_SCRIPTLET_OFFERS { get { return new AppSetting(bs.aac()); } }
		public static AppSetting        LOAD_SCRIPTLETS_ENABLED { get { return new AppSetting(bs.aab()); } }
		public static AppSetting		MAIN_PAGE_STYLE { get { return new AppSetting(bs.aaa()); } }
		public static AppSetting		PAGE_THEME { get { return new AppSetting(bs.zz()); } }
		public static AppSetting		NEWINFOGATHERER_USEPRODUCTURL { get { return new AppSetting(bs.zy()); } }
		public static AppSetting		TVSU_APPNAME { get { return new AppSetting(bs.zx()); } }
		public static AppSetting		TOUCHUI_HELP_TREE_ICON_SIZE { get { return new AppSetting(bs.zw()); } }
		public static AppSetting		TOUCHUI_HELP_TREE_ITEM_HEIGHT { get { return new AppSetting(bs.zv()); } }
		public static AppSetting		TABBEDLINKPANEL_BACK_COLOR { get { return new AppSetting(bs.zu()); } }

		/// <summary>
		/// Color entries like these are meant to be read through ColorValue, which resolves them
		/// with Color.FromName.
		/// </summary>
		public static AppSetting		COLOR_BACKCOLOR { get { return new AppSetting(bs.zt()); } }
		public static AppSetting		COLOR_HEADER_BACKCOLOR { get { return new AppSetting(bs.zs()); } }
		public static AppSetting		COLOR_HEADER_FADE_BACKCOLOR { get { return new AppSetting(bs.zr()); } }
		public static AppSetting		COLOR_FORECOLOR_TEXT { get { return new AppSetting(bs.zq()); } }
		public static AppSetting		COLOR_FORECOLOR_TEXT_TITLE { get { return new AppSetting(bs.zp()); } }
		public static AppSetting		COLOR_FORECOLOR_TEXT_TIP { get { return new AppSetting(bs.zo()); } }
		public static AppSetting		COLOR_FORECOLOR_LINK { get { return new AppSetting(bs.zn()); } }
		public static AppSetting		COLOR_FORECOLOR_LINK_TITLE { get { return new AppSetting(bs.zm()); } }
		public static AppSetting		COLOR_FORECOLOR_LINK_ACTIVE { get { return new AppSetting(bs.zl()); } }
		public static AppSetting		COLOR_FORECOLOR_LINK_DISABLED { get { return new AppSetting(bs.zk()); } }
		public static AppSetting		COLOR_ALERTSHEADER_LINK { get { return new AppSetting(bs.zj()); } }
		
		public static AppSetting		COLOR_FORECOLOR_TEXT_DIALOG { get { return new AppSetting(bs.zi()); } }
		public static AppSetting		COLOR_FORECOLOR_LINK_DIALOG { get { return new AppSetting(bs.zh()); } }
		public static AppSetting		COLOR_FORECOLOR_LINK_ACTIVE_DIALOG { get { return new AppSetting(bs.zg()); } }
		public static AppSetting		COLOR_FORECOLOR_LINK_DISABLED_DIALOG { get { return new AppSetting(bs.zf()); } }
		public static AppSetting		DLG_PRIVACY_POLICY_BACK_COLOR { get { return new AppSetting(bs.ze()); } }


		public static AppSetting		THEME_COLOR_BACKGROUND { get { return new AppSetting(bs.zd()); } }
		public static AppSetting		COLOR_GRADIENT_TABSTARTCOLOR { get { return new AppSetting(bs.zc()); } }
		public static AppSetting		COLOR_GRADIENT_TABENDCOLOR { get { return new AppSetting(bs.zb()); } }
		public static AppSetting		COLOR_GLOSS_START { get { return new AppSetting(bs.za()); } }
		public static AppSetting		COLOR_GLOSS_STOP { get { return new AppSetting(bs.yz()); } }
		public static AppSetting		COLOR_SYSTEM_SUMMARY { get { return new AppSetting(bs.yy()); } }

		
		public static AppSetting		COLOR_CPANEL_HEADER_BACKCOLOR { get { return new AppSetting(bs.yx()); } }
		public static AppSetting		COLOR_CPANEL_HEADER_FORECOLOR { get { return new AppSetting(bs.yw()); } }
		public static AppSetting		COLOR_CPANEL_HEADER_BACKCOLOR_HIGHLIGHT { get { return new AppSetting(bs.yv()); } }
		public static AppSetting		COLOR_CPANEL_HEADER_FORECOLOR_HIGHLIGHT { get { return new AppSetting(bs.yu()); } }
		public static AppSetting		COLOR_CPANEL_ARROW_BACKCOLOR { get { return new AppSetting(bs.yt()); } }
		public static AppSetting		COLOR_CPANEL_ARROW_FORECOLOR { get { return new AppSetting(bs.ys()); } }
		public static AppSetting		COLOR_CPANEL_BODY_BACKCOLOR { get { return new AppSetting(bs.yr()); } }
		public static AppSetting		COLOR_CPANEL_BODY_FORECOLOR { get { return new AppSetting(bs.yq()); } }
		public static AppSetting		COLOR_CPANEL_BODY_LINKCOLOR { get { return new AppSetting(bs.yp()); } }
		public static AppSetting		COLOR_CPANEL_BODY_INSETCOLOR { get { return new AppSetting(bs.yo()); } }
				
		/// <summary>
		/// Size entries would normally be read with IntValue, FloatValue or DoubleValue, and family
		/// entries with StringValue; the conversion is chosen by the caller, not by the property.
		/// </summary>
		public static AppSetting        FONT_TEXT_SIZE_HEADER_1 { get { return new AppSetting(bs.yn()); } }
		public static AppSetting        FONT_TEXT_SIZE_HEADER_2 { get { return new AppSetting(bs.ym()); } }
		public static AppSetting        FONT_TEXT_SIZE_HEADER_3 { get { return new AppSetting(bs.yl()); } }
		public static AppSetting        FONT_TEXT_SIZE_HEADER_4 { get { return new AppSetting(bs.yk()); } }
		public static AppSetting        FONT_TEXT_SIZE_NORMAL { get { return new AppSetting(bs.yj()); } }
		public static AppSetting        FONT_TEXT_SIZE_SMALL_1 { get { return new AppSetting(bs.yi()); } }
		public static AppSetting        FONT_TEXT_SIZE_SMALL_2 { get { return new AppSetting(bs.yh()); } }
		public static AppSetting        FONT_TEXT_FAMILY_NORMAL { get { return new AppSetting(bs.yg()); } }
		public static AppSetting        FONT_TEXT_FAMILY_TITLE { get { return new AppSetting(bs.yf()); } }
		public static AppSetting        FONT_TEXT_FAMILY_IMPACT { get { return new AppSetting(bs.ye()); } }
		public static AppSetting        FONT_TEXT_FAMILY_ZH_CN { get { return new AppSetting(bs.yd()); } }
		public static AppSetting        FONT_TEXT_FAMILY_ZH_TW { get { return new AppSetting(bs.yc()); } }
		public static AppSetting        FONT_TEXT_FAMILY_JA { get { return new AppSetting(bs.yb()); } }
		public static AppSetting        FONT_TEXT_FAMILY_KO { get { return new AppSetting(bs.ya()); } }
		public static AppSetting        FONT_LINK_ALWAYS_UNDERLINE { get { return new AppSetting(bs.xz()); } }
		
		public static AppSetting		BUTTON_FLATSTYLE { get { return new AppSetting(bs.xy()); } }
		public static AppSetting		BUTTON_FLATSTYLE_BORDERCOLOR { get { return new AppSetting(bs.xx()); } }
		public static AppSetting		BUTTON_FLATSTYLE_MOUSEOVERCOLOR { get { return new AppSetting(bs.xw()); } }
		public static AppSetting		BUTTON_FLATSTYLE_MOUSEDOWNCOLOR { get { return new AppSetting(bs.xv()); } }
		public static AppSetting		BUTTON_FLATSTYLE_BACKCOLOR { get { return new AppSetting(bs.xu()); } }
		
		/// <summary>
		/// Flag-style entries here are read with BoolValue, which treats anything except its two
		/// accepted strings as false.
		/// </summary>
		public static AppSetting		PROFILER_PROFILEPATH { get { return new AppSetting(bs.xt()); } }
		public static AppSetting		PROFILER_OOBE_KEY_NAME { get { return new AppSetting(bs.xs()); } }
		public static AppSetting		ALERTS_BLINK_COUNT { get { return new AppSetting(bs.xr()); } }
		public static AppSetting		ALERTS_TIMEOUT_VISTA_SMART { get { return new AppSetting(bs.xq()); } }
		public static AppSetting		ALERTS_TIMEOUT_VISTA_MEMORY { get { return new AppSetting(bs.xp()); } }
		public static AppSetting		ALERTS_SHOW_BOOTABLECD { get { return new AppSetting(bs.xo()); } }
		public static AppSetting		ALERTS_SHOW_SCHEDULEDMAINTENANCE { get { return new AppSetting(bs.xn()); } }
		public static AppSetting		ALERTS_SHOW_DEVICEALERT { get { return new AppSetting(bs.xm()); } }
		public static AppSetting		ALERTS_SHOW_ENGINEALERT { get { return new AppSetting(bs.xl()); } }
		public static AppSetting		ALERTS_SHOW_LINK_ON_HOMEPAGE { get { return new AppSetting(bs.xk()); } }
		public static AppSetting		ALERTS_SHOW_MODAL_MESSAGE { get { return new AppSetting(bs.xj()); } }
		public static AppSetting		ALERT_HOMEPAGE_ANIMATION_ENABLED { get { return new AppSetting(bs.xi()); } }
		public static AppSetting		ALERT_HOMEPAGE_ANIMATION_COUNT { get { return new AppSetting(bs.xh()); } }
		
		public static AppSetting		BANNER_IMAGE_TYPE { get { return new AppSetting(bs.xg()); } }
		public static AppSetting		ALERTS_SHOW_SAVECLOSEPROMPT { get { return new AppSetting(bs.xf()); } }
		public static AppSetting		COLOR_TESTROW_BACKCOLOR { get { return new AppSetting(bs.xe()); } }
		public static AppSetting		COLOR_TESTROW_DIALOG_BACKCOLOR { get { return new AppSetting(bs.xd()); } }
		public static AppSetting		COLOR_TESTROW_FORECOLOR_TEXT { get { return new AppSetting(bs.xc()); } }
		public static AppSetting		COLOR_TESTROW_BACKCOLOR_ALT { get { return new AppSetting(bs.xb()); } }
		public static AppSetting		COLOR_TESTROW_DIALOG_BACKCOLOR_ALT { get { return new AppSetting(bs.xa()); } }
		public static AppSetting		COLOR_TESTROW_FORECOLOR_TEXT_ALT { get { return new AppSetting(bs.wz()); } }
		public static AppSetting		COLOR_TESTROW_PROGRESS_FORECOLOR { get { return new AppSetting(bs.wy()); } }
		public static AppSetting		COLOR_TESTROW_PROGRESSBAR_FORECOLOR { get { return new AppSetting(bs.wx()); } }

		public static AppSetting		COLOR_SYSINFO_ROW_BACKCOLOR { get { return new AppSetting(bs.ww()); } }
		public static AppSetting		COLOR_SYSINFO_ROW_BACKCOLOR_ALT { get { return new AppSetting(bs.wv()); } }
		public static AppSetting		COLOR_SYSINFO_CATEGORY_HEAD_BACKCOLOR { get { return new AppSetting(bs.wu()); } }
		public static AppSetting		COLOR_SYSINFO_CATEGORY_BODY_BACKCOLOR { get { return new AppSetting(bs.wt()); } }
		public static AppSetting		COLOR_SYSINFO_LOGS_ROW_BACKCOLOR { get { return new AppSetting(bs.ws()); } }
		public static AppSetting		COLOR_SYSINFO_LOGS_ROW_BACKCOLOR_ALT { get { return new AppSetting(bs.wr()); } }
		public static AppSetting		COLOR_SYSINFO_LOGS_CATEGORY_HEAD_BACKCOLOR { get { return new AppSetting(bs.wq()); } }
		public static AppSetting		COLOR_SYSINFO_LOGS_CATEGORY_BODY_BACKCOLOR { get { return new AppSetting(bs.wp()); } }

		public static AppSetting		SHOW_MULTIPASS_SELECTION { get { return new AppSetting(bs.wo()); } }
		public static AppSetting		MULTIPASS_MAX_LOOP_COUNT { get { return new AppSetting(bs.wn()); } }
		public static AppSetting		CLASSIC_MULTIPASS_SELECTION { get { return new AppSetting(bs.wm()); } }
		public static AppSetting		CLASSIC_TIMEBASED_SELECTION { get { return new AppSetting(bs.wl()); } }
		public static AppSetting		SHOW_CUSTOMER_ERROR_CODES { get { return new AppSetting(bs.wk()); } }
		public static AppSetting		SHOW_TEST_EVENT_CODES { get { return new AppSetting(bs.wj()); } }
		public static AppSetting		SHOW_SCRIPTRESULT_SENDFEEDBACK { get { return new AppSetting(bs.wi()); } }

		public static AppSetting		SHOW_HELPANDSUPPORT_TIPS { get { return new AppSetting(bs.wh()); } }
		public static AppSetting		SHOW_CONTACTSUPPORT { get { return new AppSetting(bs.wg()); } }
		public static AppSetting		SHOW_CONTACTSUPPORT_TIPTYPE { get { return new AppSetting(bs.wf()); } }
		public static AppSetting		SHOW_EVENTS_LINK_FOR_TEST_RESULTS { get { return new AppSetting(bs.we()); } }
		public static AppSetting		SHOW_SYSINFO_IN_SCRIPTRESULT { get { return new AppSetting(bs.wd()); } }
				
		/// <summary>
		/// The test-result colors and images below come in matching groups; each group covers pass,
		/// fail, cannot-run, in-progress, user-aborted and not-applicable.
		/// </summary>
		public static AppSetting		COLORS_TESTRESULT_PASS { get { return new AppSetting(bs.wc()); } }
		public static AppSetting		COLORS_TESTRESULT_FAIL { get { return new AppSetting(bs.wa()); } }
		public static AppSetting		COLORS_TESTRESULT_CANNOTRUN { get { return new AppSetting(bs.vz()); } }
		public static AppSetting		COLORS_TESTRESULT_TESTINGINPROGRESS { get { return new AppSetting(bs.vy()); } }
		public static AppSetting		COLORS_TESTRESULT_USERABORTED { get { return new AppSetting(bs.vx()); } }
		public static AppSetting		COLORS_TESTRESULT_NA { get { return new AppSetting(bs.vw()); } }
		/// <summary>
		/// Unlike the getters around it, this one returns the converted Color directly rather than
		/// an AppSetting.
		/// </summary>
		public static Color ColorsHomePageTab
		{
			get
			{
				// A throwaway instance: the constructor validates the key, and ColorValue converts
				// the text in the same expression.
				return new AppSetting(bs.vv()).ColorValue;
			}
		}

		public static AppSetting		IMAGES_TESTRESULT_PASS { get { return new AppSetting(bs.vu()); } }
		public static AppSetting		IMAGES_TESTRESULT_FAIL { get { return new AppSetting(bs.vt()); } }
		public static AppSetting		IMAGES_TESTRESULT_CANNOTRUN { get { return new AppSetting(bs.vs()); } }
		public static AppSetting		IMAGES_TESTRESULT_TESTINGINPROGRESS { get { return new AppSetting(bs.vr()); } }
		public static AppSetting		IMAGES_TESTRESULT_USERABORTED { get { return new AppSetting(bs.vq()); } }
		public static AppSetting		IMAGES_TESTRESULT_NA { get { return new AppSetting(bs.vp()); } }
		public static AppSetting		IMAGES_TESTROW_HELP { get { return new AppSetting(bs.vo()); } }
		public static AppSetting		IMAGES_TESTROW_HELP_FOCUSED { get { return new AppSetting(bs.vn()); } }
		public static AppSetting		IMAGES_HEADER_LEFTBANNER { get { return new AppSetting(bs.vm()); } }
		public static AppSetting		IMAGES_HEADER_RIGHTBANNER { get { return new AppSetting(bs.vl()); } }
		public static AppSetting		IMAGES_HEADER_RIGHTBANNER_RTL { get { return new AppSetting(bs.vk()); } }
		public static AppSetting		IMAGES_HOMEPAGE_CORNER { get { return new AppSetting(bs.vj()); } }
		public static AppSetting		IMAGES_POWEREDBY_LOGO { get { return new AppSetting(bs.vi()); } }
		public static AppSetting		IMAGES_SPLASH { get { return new AppSetting(bs.vh()); } }
		public static AppSetting		IMAGES_SUPPORT_AND_UTILITIES_ICON { get { return new AppSetting(bs.vg()); } }
		public static AppSetting		IMAGES_BODY_BACKGROUND { get { return new AppSetting(bs.vf()); } }
		public static AppSetting		IMAGES_USE_DYNAMIC { get { return new AppSetting(bs.ve()); } }
			
		public static AppSetting		REGISTRY_BASEDIRECTORY { get { return new AppSetting(bs.vd()); } }
		public static AppSetting		SHOW_HELP_CONTACTUS { get { return new AppSetting(bs.vc()); } }
		public static AppSetting		HELP_CONTACTUS_URL { get { return new AppSetting(bs.vb()); } }
		public static AppSetting		CUI_PRIVACY_POLICY_URL { get { return new AppSetting(bs.va()); } }
		public static AppSetting		SHOW_HELP_REMOTEASSISTANCE { get { return new AppSetting(bs.uz()); } }
		public static AppSetting		SHOW_HELP_VERSIONINFORMATION { get { return new AppSetting(bs.uy()); } }

		public static AppSetting		URL_SUPPORT_AND_DOWNLOADS { get { return new AppSetting(bs.ux()); } }
		public static AppSetting		URL_FORUMS { get { return new AppSetting(bs.uw()); } }
		public static AppSetting		URL_SUPPORT { get { return new AppSetting(bs.uv()); } }
		public static AppSetting		URL_WEB_SUPPORT { get { return new AppSetting(bs.uu()); } }
				
		public static AppSetting		SHOW_HEADER_VERSION { get { return new AppSetting(bs.ut()); } }
		public static AppSetting		SHOW_VERSION_IN_TITLE { get { return new AppSetting(bs.us()); } }
		public static AppSetting		SHOW_PRODUCT_SERIAL_NUMBER { get { return new AppSetting(bs.ur()); } }
		public static AppSetting		SHOW_SYSINFO_DETAILED_TREE { get { return new AppSetting(bs.uq()); } }
		public static AppSetting		SHOW_SYSTEM_TEST_LINK { get { return new AppSetting(bs.up()); } }
		public static AppSetting		USE_SKINNED_WINDOW { get { return new AppSetting(bs.uo()); } }
		public static AppSetting		SHOW_IGNORE_ENUMERATION_ERROR { get { return new AppSetting(bs.un()); } }
		public static AppSetting		DISABLE_AERO_CHECKS { get { return new AppSetting(bs.um()); } }
		public static AppSetting		AERO_CHECK_CHIPSETS { get { return new AppSetting(bs.ul()); } }
		public static AppSetting		SHOW_MINI_SYSINFO { get { return new AppSetting(bs.uk()); } }
		public static AppSetting		PROMPT_ON_EXIT { get { return new AppSetting(bs.uj()); } }
		public static AppSetting		LINKPANEL_SCRIPTACTION { get { return new AppSetting(bs.ui()); } }
		public static AppSetting		AUTOSAVE_FILE_LOCATION { get { return new AppSetting(bs.uh()); } }
		/// <summary>
		/// These two keys are written as literals identical to the property names instead of coming
		/// from a bs call; the lookup and missing-key behaviour are otherwise the same.
		/// </summary>
		public static AppSetting		DEFAULT_DRIVER_LOCATION { get { return new AppSetting("DEFAULT_DRIVER_LOCATION"); } }
		public static AppSetting		DRIVESPACE_PIECAT_LIST { get { return new AppSetting("DRIVESPACE_PIECAT_LIST"); } }
		
		public static AppSetting		SHOW_WRITABLE_MEDIA_WARNING { get { return new AppSetting(bs.ug()); } }
		public static AppSetting		SYSTEM_SUMMARY_STYLE_ADDPADDING { get { return new AppSetting(bs.uf()); } }
		public static AppSetting		LAYOUT_ADD_FIRST_ROWSTYLE { get { return new AppSetting(bs.ue()); } }
		public static AppSetting		CONTROL_BREADCRUMB_STYLE { get { return new AppSetting(bs.ud()); } }
		public static AppSetting		BACKGROUND_SETTING_STYLE { get { return new AppSetting(bs.ub()); } }
		public static AppSetting		WINDOW_SKINNABLE_STYLE_SPECIAL { get { return new AppSetting(bs.ua()); } }
		public static AppSetting		PROGRESSDIALOG_MIN_MESSAGETIME { get { return new AppSetting(bs.tz()); } }
		public static AppSetting		PROGRESSDIALOG_MAX_MESSAGETIME { get { return new AppSetting(bs.ty()); } }
		public static AppSetting		URL_POWERBY_LOGO { get { return new AppSetting(bs.tx()); } }
		
		public static AppSetting		SAVE_LOGS_AFTER_RUN { get { return new AppSetting(bs.tw()); } }
		public static AppSetting		SAVE_TEST_LOGS_DIRECTORY { get { return new AppSetting(bs.tv()); } }
		public static AppSetting		SAVE_UI_LOGS_DIRECTORY { get { return new AppSetting(bs.tu()); } }
		public static AppSetting		SAVE_LOGS_FORMAT { get { return new AppSetting(bs.tt()); } }
		public static AppSetting		SAVE_ROLLINGHISTORY_FILENAME { get { return new AppSetting(bs.ts()); } }
		public static AppSetting		PATH_BURNIN_SCRIPTS { get { return new AppSetting(bs.tr()); } }
		public static AppSetting		UTILITY_MODULE_NOTDIAGNOSTICMODULES { get { return new AppSetting(bs.tq()); } }
		public static AppSetting        HELP_ROUNDROBIN_NAVIGATION { get { return new AppSetting(bs.tp()); } }
		
		public static AppSetting		COLOR_HELP_SEARCHWORD_HIGHLIGHT { get { return new AppSetting(bs.tm()); } }
		public static AppSetting		PERFORMANCE_USE_THUMB_SCROLL { get { return new AppSetting(bs.tl()); } }
		public static AppSetting		SCHEDULED_TASKS { get { return new AppSetting(bs.tk()); } }
		public static AppSetting		USE_SCHEDULED_TASKS { get { return new AppSetting(bs.tj()); } }
		public static AppSetting		DELAY_REALTIME_SYSINFO { get { return new AppSetting(bs.ti()); } }
		public static AppSetting		DELAY_PROFILER_DIFFS { get { return new AppSetting(bs.th()); } }
		public static AppSetting		DELAY_BACKGROUND_DISK_SCANNER { get { return new AppSetting(bs.tg()); } }
		public static AppSetting		DISKSCANNER_CACHE_SCANNING { get { return new AppSetting(bs.tf()); } }
		public static AppSetting		DISKSCANNER_ENABLED { get { return new AppSetting(bs.te()); } }
		public static AppSetting		PROFILER_DIFFS_SEPARATE_THREAD { get { return new AppSetting(bs.td()); } }
		public static AppSetting		SHOW_ERF_FOR_REMOTE_ASSISTANCE { get { return new AppSetting(bs.tb()); } }
		public static AppSetting		SCRIPTCONFIRMATION_USE_WEBBROWSER { get { return new AppSetting(bs.ta()); } }
		public static AppSetting		SCRIPTCONFIRMATION_WEBBROWSER_TRANSPARENT { get { return new AppSetting(bs.sz()); } }
		public static AppSetting		SETTINGS_ENABLED_PANES { get { return new AppSetting(bs.sy()); } }
		public static AppSetting		BACKGROUNDMON_CUSTOM_MESSAGE_LOCATION { get { return new AppSetting(bs.sx()); } }
		public static AppSetting		DRIVESPACE_BACKGROUND_COLOR { get { return new AppSetting(bs.sv()); } }
		public static AppSetting		DRIVESPACE_PIECAT_PICTURES_EXT { get { return new AppSetting(bs.su()); } }
		public static AppSetting		DRIVESPACE_PIECAT_MUSIC_EXT { get { return new AppSetting(bs.st()); } }
		public static AppSetting		DRIVESPACE_PIECAT_PROG_EXT { get { return new AppSetting(bs.sr()); } }
		public static AppSetting		DRIVESPACE_PIECAT_VIDEO_EXT { get { return new AppSetting(bs.sq()); } }
		public static AppSetting		DRIVESPACE_PIECAT_WEB_EXT { get { return new AppSetting(bs.sp()); } }
		public static AppSetting		DRIVESPACE_PIECAT_DOCS_EXT { get { return new AppSetting(bs.so()); } }
		public static AppSetting		DRIVESPACE_PIECAT_COMP_EXT { get { return new AppSetting(bs.sn()); } }
		public static AppSetting		DRIVESPACE_PIECAT_CDIMAGES_EXT { get { return new AppSetting(bs.sm()); } }
		public static AppSetting		DRIVESPACE_PIECAT_PICTURES_COLOR { get { return new AppSetting(bs.sk()); } }
		public static AppSetting		DRIVESPACE_PIECAT_MUSIC_COLOR { get { return new AppSetting(bs.sj()); } }
		public static AppSetting		DRIVESPACE_PIECAT_PROG_COLOR { get { return new AppSetting(bs.sh()); } }
		public static AppSetting		DRIVESPACE_PIECAT_VIDEO_COLOR { get { return new AppSetting(bs.sg()); } }
		public static AppSetting		DRIVESPACE_PIECAT_WEB_COLOR { get { return new AppSetting(bs.sf()); } }
		public static AppSetting		DRIVESPACE_PIECAT_DOCS_COLOR { get { return new AppSetting(bs.se()); } }
		public static AppSetting		DRIVESPACE_PIECAT_COMP_COLOR { get { return new AppSetting(bs.sd()); } }
		public static AppSetting		DRIVESPACE_PIECAT_CDIMAGES_COLOR { get { return new AppSetting(bs.sc()); } }
		public static AppSetting		DRIVESPACE_PIECAT_UNSCANNED_COLOR { get { return new AppSetting(bs.sa()); } }
		public static AppSetting		DRIVESPACE_PIECAT_OTHER_COLOR { get { return new AppSetting(bs.rz()); } }
		public static AppSetting		DRIVESPACE_PIECAT_FREESPACE_COLOR { get { return new AppSetting(bs.ry()); } }
		public static AppSetting		DRIVESPACE_TREEMAP_COLORS { get { return new AppSetting(bs.rx()); } }
		public static AppSetting		OPTICAL_EJECT_AFTER_SCRIPT_FINISHES { get { return new AppSetting(bs.rw()); } }
		public static AppSetting		SAVE_REFERENCES_TO_MESSAGEBOX_OBJECTS { get { return new AppSetting(bs.rv()); } }
		public static AppSetting		CREATE_BOOTABLE_MEDIA_LINK { get { return new AppSetting(bs.ru()); } }
		public static AppSetting		REFRESH_BUTTON_VISIBLE { get { return new AppSetting(bs.rt()); } }
		public static AppSetting		SEND_FEEDBACK_URL { get { return new AppSetting(bs.rs()); } }
		public static AppSetting		SUPPORT_URL { get { return new AppSetting(bs.rr()); } }
		public static AppSetting		SYSINFO_SHOW_FEEDBACK_ON_HEADER { get { return new AppSetting(bs.rq()); } }
		public static AppSetting		SOLUTIONS_PAGE_HTML { get { return new AppSetting(bs.wb()); } }
		/// <summary>
		/// These three getters return converted values directly. A missing key still throws
		/// ApplicationException, and CARECENTER_REGISTRY_PATH and DIAGNOSE_TOOL_EXECUTABLE can
		/// return null through StringValue's sentinel mapping.
		/// </summary>
		public static String			CARECENTER_REGISTRY_PATH { get { return new AppSetting(bs.uc()).StringValue; } }
		public static String			DIAGNOSE_TOOL_EXECUTABLE { get { return new AppSetting(bs.tc()).StringValue; } }
		public static Color				LV_ITEM_BACK_COLOR { get { return new AppSetting(bs.sb()).ColorValue; } }
		
		/// <summary>
		/// Gives an empty string when the key is absent, instead of the exception that every other
		/// getter lets through. It can still return null if the stored text equals StringValue's
		/// null sentinel.
		/// </summary>
		public static String TRACKING_URL
		{
			get
			{
				try
				{
					// The keyed constructor throws ApplicationException for an unknown key, which
					// is exactly what the catch below absorbs.
					return new AppSetting(bs.rp()).StringValue;
				}
				catch (ApplicationException)
				{

				}
				// Reached only after the catch, that is, only when the key was missing.
				return "";
			}
		}

		/// <summary>
		/// Maps the stored text to one of the three RegistryStorageSetting members: one string
		/// gives Read, another gives Write, and anything else, including the null sentinel, gives
		/// Ignore. A missing key is not caught here and propagates as ApplicationException.
		/// </summary>
		public static RegistryStorageSetting GetRegistrySettingStorage()
		{
			AppSetting registrySettingStorage = new AppSetting(bs.rm());
			if (registrySettingStorage != null && registrySettingStorage.StringValue != null)
			{
				// Lowercased before comparing, so the stored text may use any letter case as long
				// as the bs strings it is compared against are lowercase.
				string loadOption = registrySettingStorage.StringValue.ToLower();
				if (loadOption == bs.rn())
				{
					return RegistryStorageSetting.Read;
				}
				else if (loadOption == bs.ro())
				{
					return RegistryStorageSetting.Write;
				}
			}
			// Fallback for any unrecognised or null text.
			return RegistryStorageSetting.Ignore;
		}

		/// <summary>
		/// Builds a list of Category members from one delimited entry. A null entry gives an empty
		/// list; the entry is not cached, so every access re-splits it.
		/// </summary>
		public static List<Category> RunModeScriptletTesting
        {
			get 
			{
				string scriptletCategoryList = (new AppSetting(bs.rl()).StringValue);

				if (scriptletCategoryList != null) 
				{
					// Commas and pipes are interchangeable separators. For example, "A,B|C" splits
					// into three pieces, and an empty piece from ",," is simply skipped below.
					string[] categoryListStrings = scriptletCategoryList.Split(new char[] { ',', '|' });
					List<Category> categoryList = new List<Category>();
					foreach (var categoryString in categoryListStrings)
					{
						// Enum.IsDefined with a string only matches an exact member name, so
						// unknown names are dropped silently. The match is case-sensitive and no
						// trimming is done: a piece like " B", left by "A, B", matches nothing. A
						// name listed twice is added twice.
						if (Enum.IsDefined(typeof(Category), categoryString)) 
						{
							// Parse cannot fail here, because IsDefined has already confirmed the
							// exact name.
							categoryList.Add((Category) Enum.Parse(typeof(Category), categoryString));					
						}
					}					
					return categoryList;
				}
				// Reached only when StringValue mapped the entry to null.
				return new List<Category>();
			}
		}


		/// <summary>
		/// Result type of GetRegistrySettingStorage; Ignore is also the fallback for unrecognised
		/// text.
		/// </summary>
		public enum RegistryStorageSetting { Ignore, Read, Write }

		/// <summary>
		/// Parses with invariant-culture number formatting, so the result does not depend on the
		/// machine's regional settings. Malformed text such as "12px" or "1,000" causes a
		/// FormatException, which is logged and yields 0.
		/// </summary>
		public int IntValue
		{
			get
			{
				int val = 0;
				
				try
				{
					// Only FormatException is caught. Text outside the int range, such as
					// "3000000000", throws OverflowException, and that reaches the caller.
					val = int.Parse(value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
				}
				catch (FormatException ex)
				{
					// Only the stack trace is logged, not the offending text or key, so the log
					// alone does not identify which setting was bad.
					AppSetting.LOG.Warn(ex.StackTrace);
					val = 0;
				}
				
				return val;
			}
		}

		/// <summary>
		/// Uses the same pattern as IntValue. With the invariant culture, "1.5" reads as 1.5 even
		/// on a machine whose own culture uses a comma as its decimal mark.
		/// </summary>
		public double DoubleValue
		{
			get
			{
				double val = 0;
				
				try
				{
					// Overflow cannot escape here: out-of-range text does not raise
					// OverflowException and does not reach the catch, which handles
					// FormatException only.
					val = double.Parse(value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
				}
				catch (FormatException ex)
				{
					AppSetting.LOG.Warn(ex.StackTrace);
					val = 0;
				}

				return val;
			}
		}

		/// <summary>
		/// Single-precision counterpart of DoubleValue; malformed text gives 0, and the failure is
		/// logged.
		/// </summary>
		public float FloatValue
		{
			get
			{
				float val = 0;
				
				try
				{
					val = float.Parse(value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
				}
				catch (FormatException ex)
				{
					AppSetting.LOG.Warn(ex.StackTrace);
					val = 0;
				}

				return val;
			}
		}

		/// <summary>
		/// Converts the text to a member of T by name. Unlike the numeric getters this has no
		/// fallback: a name that is not a member throws ArgumentException, and so does a T that is
		/// not an enum. Matching is case-sensitive, and a numeric string such as "2" is accepted as
		/// the underlying value even if no member has it.
		/// </summary>
		public T EnumValue<T>()
		{
			return (T)Enum.Parse(typeof(T), value);
		}

		/// <summary>
		/// True only on an exact, case-sensitive match with one of two strings; any other text,
		/// including the null sentinel, is false.
		/// </summary>
		public bool BoolValue
		{
			get
			{
				return value == bs.mh() || value == bs.rk();
			}
		}

		/// <summary>
		/// One reserved text value stands for "no value" and is returned as null; every other text
		/// is returned unchanged. Callers like ImageValue and RunModeScriptletTesting depend on
		/// this null.
		/// </summary>
		public String StringValue
		{
			get
			{
				if (value == bs.rj())
				{
					return null;
				}
				return value;
			}
		}

		/// <summary>
		/// Color.FromName resolves named colors such as "Red". It does not parse hex or RGB
		/// notation; an unrecognised name gives a Color whose ARGB components are all zero and
		/// whose IsKnownColor is false, rather than an exception.
		/// </summary>
		public Color ColorValue
		{
			get
			{
				return Color.FromName(value);
			}
		}
		
		/// <summary>
		/// The image getters all share one pattern: they return null when StringValue is null and
		/// otherwise hand the text to the matching ImageManager method. Only the size-specific
		/// method called differs.
		/// </summary>
		public Image ImageValue
		{
			get
			{
				// Going through StringValue means the reserved "no value" text never reaches
				// ImageManager.
				if (StringValue != null)
				{
					return ImageManager.GetImage(StringValue);
				}
				return null;
			}
		}
		
		/// <summary>
		/// The 16-pixel variant, passed to ImageManager.GetImage16.
		/// </summary>
		public Image Image16Value
		{
			get
			{
				if (StringValue != null)
				{
					return ImageManager.GetImage16(StringValue);
				}
				return null;
			}
		}
		
		/// <summary>
		/// The 24-pixel variant, passed to ImageManager.GetImage24.
		/// </summary>
		public Image Image24Value
		{
			get
			{
				if (StringValue != null)
				{
					return ImageManager.GetImage24(StringValue);
				}
				return null;
			}
		}
		
		/// <summary>
		/// The 32-pixel variant, passed to ImageManager.GetImage32.
		/// </summary>
		public Image Image32Value
		{
			get
			{
				if (StringValue != null)
				{
					return ImageManager.GetImage32(StringValue);
				}
				return null;
			}
		}
		
		/// <summary>
		/// The 48-pixel variant, passed to ImageManager.GetImage48.
		/// </summary>
		public Image Image48Value
		{
			get
			{
				if (StringValue != null)
				{
					return ImageManager.GetImage48(StringValue);
				}
				return null;
			}
		}

		/// <summary>
		/// The 64-pixel variant, passed to ImageManager.GetImage64.
		/// </summary>
		public Image Image64Value
		{
			get
			{
				if (StringValue != null)
				{
					return ImageManager.GetImage64(StringValue);
				}
				return null;
			}
		}

		
		
		

		/// <summary>
		/// Lazily creates the shared resource on first use. After that, Init runs again only if
		/// called directly or through ChangeVariant.
		/// </summary>
		private AppSetting()
		{
			if (localizedResource == null)
			{
				Init();
			}
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so localizedResource is set before
		/// keyExists is called on it.
		/// </summary>
		private AppSetting(string key) : this()
		{
			// Fails fast on an unknown key. The exception is logged as fatal and then rethrown;
			// only TRACKING_URL catches it.
			if (!localizedResource.keyExists(key))
			{
				ApplicationException ex = new ApplicationException(bs.rd() + key + bs.re());
				AppSetting.LOG.Fatal(bs.rf(), ex);
				throw ex;
			}
			// The text is copied out once, so this instance keeps its value even if Init later
			// replaces the shared resource.
			value = localizedResource.getString(key);
		}

		/// <summary>
		/// Overwrites the stored text without any key check and returns the same instance, which
		/// allows a chained call.
		/// </summary>
		private AppSetting SetValue(String val)
		{
			value = val;
			return this;
		}

		/// <summary>
		/// Rebuilds the shared resource from the current asapicsharp locale. Instances built
		/// afterwards read the new resource; existing instances keep their old text. It throws if
		/// the locale's language does not map to a known Language.
		/// </summary>
		public static void Init()
		{
			AppSetting.LOG.Debug(bs.rb());

            // Two locations obtained from bs calls are passed to LocalizedResource below; their
            // order in that call matters, with propsPath first and locPath last.
            String locPath = bs.oq();
            String propsPath = bs.op();

            // The locale's language string is converted to a Language constant, and nil marks a
            // string that matches no constant.
            Language language = Language.getConstantByString(asapicsharp.locale().language());
			// Guard that stops a resource from being built for an unsupported language; the plain
			// Exception propagates to whoever triggered Init, including the first AppSetting
			// constructor call.
			if (language.operatorEquals(Language.nil()))
			{
				throw new System.Exception(bs.rc());
			}
                        
			asapicsharp.locale().customer();

            // Combines the validated language with the customer and variant currently set in
            // asapicsharp, so ChangeVariant's new variant takes effect here.
            MELDANIXLocale MELDANIXLocale = new MELDANIXLocale(language, asapicsharp.locale().customer(), asapicsharp.locale().variant());

			// Start with the Neutral language.
            localizedResource = new LocalizedResource(propsPath, LocalizedResource.P5I_EXTENSION(), MELDANIXLocale, locPath);
		}

		/// <summary>
		/// Keeps the current language and customer, replaces only the variant, and reloads all
		/// settings.
		/// </summary>
		public static void ChangeVariant(String variant)
		{
			AsapiLocale LOCALE = asapicsharp.locale();
			// A new locale object is built rather than modifying the current one; only the variant
			// differs.
			AsapiLocale newLocale = new AsapiLocale(LOCALE.language(), LOCALE.customer(), variant);
			// This must happen before Init, because Init reads the variant back from
			// asapicsharp.locale().
			asapicsharp.setLocale(newLocale);
			// Replaces the shared resource; settings already read into existing instances are
			// unaffected.
			Init();
		}
	}
}
