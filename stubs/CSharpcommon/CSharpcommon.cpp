// Stand-in for the native common library (CSharpcommon, SWIG module of 010_meldanix): the maker's
// library can't be had. Only the entry points that runnable jobs reach have bodies; Mono binds an
// entry point at its first call.
#include "meldanixstring.h"
#include "swigexceptions.h"
#include <cstdint>
#include <cstdlib>
#include <ctime>
#include <strings.h>
#include <sys/time.h>
#include <sys/utsname.h>

SWIG_EXCEPTION_CALLBACKS(CSharpcommon)

// --- MeldanixStringHelper: the native string object every stand-in returns (UTF-16 units).
EXPORT void* CSharp_new_MeldanixStringHelper() {
    return new MeldanixString();
}

EXPORT uint32_t CSharp_MeldanixStringHelper_size(MeldanixString* s) {
    return (uint32_t)s->units.size();
}

EXPORT uint16_t CSharp_MeldanixStringHelper_charAt(MeldanixString* s, uint32_t index) {
    return index < s->units.size() ? s->units[index] : 0;
}

EXPORT void CSharp_delete_MeldanixStringHelper(MeldanixString* s) {
    delete s;
}

// --- MeldanixStringReference: a mutable native string handed through an argument.
EXPORT void* CSharp_new_MeldanixStringReference__SWIG_0() {
    return new MeldanixString();
}

EXPORT void* CSharp_new_MeldanixStringReference__SWIG_1(MeldanixString* original) {
    if (!original) {
        setPendingArgument(ArgumentNullException, "null string reference", "original");
        return 0;
    }
    return new MeldanixString(*original);
}

EXPORT void CSharp_delete_MeldanixStringReference(MeldanixString* s) {
    delete s;
}

EXPORT void CSharp_MeldanixStringReference_setString(MeldanixString* s, const char16_t* value) {
    if (!value) {
        setPendingArgument(ArgumentNullException, "null string", "value");
        return;
    }
    s->units = value;
}

EXPORT void* CSharp_MeldanixStringReference_toString(MeldanixString* s) {
    return new MeldanixString(*s);
}

// --- Enumerated constants (Language, OperatingSystemArchitecture, OperatingSystemMajorVersion):
// one object holding the ordinal of the C# enum (Language_ENUM, ..._ENUM).
struct Constant {
    int value;
};

static const char* const languageNames[] = { "en", "ar", "cs", "da", "de", "el", "es", "fr", "he",
    "hu", "it", "ja", "ko", "nl", "pl", "pt", "ru", "sl", "sv", "tr", "zh_cn", "zh_tw", "nil", "zh",
    "nb", "fi" };
static const char* const architectureNames[] = { "ALL_ARCHITECTURES", "X86_32", "X86_64",
    "OTHER_ARCHITECTURE" };
static const char* const majorNames[] = { "ALL_MAJORS", "WINDOWS_2000", "WINDOWS_XP",
    "WINDOWS_SERVER_2003", "WINDOWS_SERVER_2003_R2", "WINDOWS_SERVER_2008", "WINDOWS_VISTA",
    "WINDOWS_OTHER_MAJOR", "LINUX_2_4", "LINUX_2_6", "LINUX_OTHER_KERNEL", "WINDOWS_7",
    "WINDOWS_SERVER_2008_R2" };
enum { LanguageNil = 22, X86_32 = 1, X86_64 = 2, OtherArchitecture = 3, WinXp = 2, WinVista = 6,
       Linux_2_4 = 8, Linux_2_6 = 9, LinuxOtherKernel = 10 };

#define COUNT(a) int(sizeof(a) / sizeof(a[0]))

static const char* nameOf(const char* const* names, int count, int value) {
    return value >= 0 && value < count ? names[value] : "";
}

// Equality, names and delete of one constant class; a null right-hand side is an
// ArgumentNullException, as for any reference argument.
#define CONSTANT_CLASS(Class, names) \
    EXPORT int CSharp_##Class##_operatorEquals(Constant* c, Constant* rhs) { \
        if (!rhs) { setPendingArgument(ArgumentNullException, #Class " const & is null", 0); return 0; } \
        return c->value == rhs->value; \
    } \
    EXPORT int CSharp_##Class##_operatorNotEquals(Constant* c, Constant* rhs) { \
        if (!rhs) { setPendingArgument(ArgumentNullException, #Class " const & is null", 0); return 0; } \
        return c->value != rhs->value; \
    } \
    EXPORT int CSharp_##Class##_enumValue(Constant* c) { return c->value; } \
    EXPORT void* CSharp_##Class##_toString(Constant* c) { \
        return meldanix_string(nameOf(names, COUNT(names), c->value)); \
    } \
    EXPORT void* CSharp_##Class##_stringValue(Constant* c) { \
        return meldanix_string(nameOf(names, COUNT(names), c->value)); \
    } \
    EXPORT void CSharp_delete_##Class(Constant* c) { delete c; }

CONSTANT_CLASS(Language, languageNames)
CONSTANT_CLASS(OperatingSystemArchitecture, architectureNames)
CONSTANT_CLASS(OperatingSystemMajorVersion, majorNames)

EXPORT void* CSharp_new_Language__SWIG_0(int value) { return new Constant{ value }; }
EXPORT void* CSharp_new_Language__SWIG_1() { return new Constant{ LanguageNil }; }
EXPORT void* CSharp_Language_nil() { return new Constant{ LanguageNil }; }

// A code that names no language gives nil (callers compare the result with Language.nil()).
EXPORT void* CSharp_Language_getConstantByString(const char16_t* value) {
    std::string code = utf8_of(value);
    for (int i = 0; i < COUNT(languageNames); ++i)
        if (strcasecmp(code.c_str(), languageNames[i]) == 0) return new Constant{ i };
    return new Constant{ LanguageNil };
}

EXPORT void* CSharp_OperatingSystemArchitecture_X86_32() { return new Constant{ X86_32 }; }
EXPORT void* CSharp_OperatingSystemMajorVersion_WIN_XP() { return new Constant{ WinXp }; }
EXPORT void* CSharp_OperatingSystemMajorVersion_WIN_VISTA() { return new Constant{ WinVista }; }

// --- OperatingSystem: the running system, read from uname(2).
struct OperatingSystem {
    Constant platform, architecture, major;
};

static OperatingSystem currentOperatingSystem() {
    struct utsname u;
    uname(&u);
    std::string machine = u.machine, release = u.release;
    int architecture = machine == "x86_64" ? X86_64
        : (machine.size() == 4 && machine[0] == 'i' && machine.compare(2, 2, "86") == 0) ? X86_32
        : OtherArchitecture;
    int major = release.compare(0, 4, "2.4.") == 0 ? Linux_2_4
        : release.compare(0, 4, "2.6.") == 0 ? Linux_2_6 : LinuxOtherKernel;
    return OperatingSystem{ { 2 /* LINUX_VAL */ }, { architecture }, { major } };
}

EXPORT void* CSharp_OperatingSystem_getCurrentOperatingSystem() {
    return new OperatingSystem(currentOperatingSystem());
}
EXPORT void* CSharp_OperatingSystem_getCurrentOperatingSystemMajor() {
    return new Constant(currentOperatingSystem().major);
}
EXPORT void* CSharp_OperatingSystem_getArchitecture(OperatingSystem* os) { return &os->architecture; }
EXPORT void* CSharp_OperatingSystem_getMajor(OperatingSystem* os) { return &os->major; }
EXPORT void CSharp_delete_OperatingSystem(OperatingSystem* os) { delete os; }

// --- MELDANIXLocale: a language with customer and variant names.
struct Locale {
    Constant language;
    std::u16string customer, variant;
};

EXPORT void* CSharp_new_MELDANIXLocale__SWIG_0() {
    return new Locale{ { LanguageNil }, u"", u"" };
}
EXPORT void* CSharp_new_MELDANIXLocale__SWIG_1(Constant* language, const char16_t* customer,
                                               const char16_t* variant) {
    if (!language) { setPendingArgument(ArgumentNullException, "Language const & is null", 0); return 0; }
    if (!customer || !variant) { setPendingArgument(ArgumentNullException, "null string", 0); return 0; }
    return new Locale{ *language, customer, variant };
}
EXPORT void CSharp_delete_MELDANIXLocale(Locale* l) { delete l; }

// --- DateTime: a local date and time of this machine.
struct DateTime {
    struct tm time;
    long microsecond;
};

EXPORT void* CSharp_DateTime_getCurrentDateTime() {
    struct timeval now;
    gettimeofday(&now, 0);
    DateTime* d = new DateTime();
    localtime_r(&now.tv_sec, &d->time);
    d->microsecond = now.tv_usec;
    return d;
}

// Year, month, day, hour, minute, second: "20261213-141516" (a file-name part).
EXPORT void* CSharp_DateTime_dateTimeStampString(DateTime* d) {
    char text[32];
    strftime(text, sizeof text, "%Y%m%d-%H%M%S", &d->time);
    return meldanix_string(text);
}
EXPORT void CSharp_delete_DateTime(DateTime* d) { delete d; }

// --- WindowsSystem: the Windows folders are taken from %SystemRoot% as the launchers do.
EXPORT void* CSharp_WindowsSystem_getWindowsDirectory() {
    const char* root = getenv("SystemRoot");
    return meldanix_string(root ? root : "");
}
EXPORT void* CSharp_WindowsSystem_getWindowsSystemDirectory() {
    const char* root = getenv("SystemRoot");
    return meldanix_string(root ? std::string(root) + "/system32" : "");
}
