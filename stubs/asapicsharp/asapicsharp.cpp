// Stand-in for the native diagnostics engine (asapicsharp, the SWIG module of 005_asapi): the
// maker's engine can't be had. It builds its device tree from this machine (/proc, /sys), runs a
// script's tests on a thread with small real checks, and calls the C# observers (directors).
// The licence check always refuses. Only the entry points that runnable jobs reach have bodies;
// Mono binds an entry point at its first call.
#include "meldanixstring.h"
#include <algorithm>
#include <atomic>
#include <chrono>
#include <cstdint>
#include <cstdlib>
#include <cstring>
#include <dirent.h>
#include <fstream>
#include <map>
#include <mutex>
#include <sstream>
#include <strings.h>
#include <thread>
#include <unistd.h>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))
typedef int Bool;  // C# bool crosses P/Invoke as a 4-byte BOOL

// --- SWIG pending-exception callbacks (asapicsharpPINVOKE.SWIGExceptionHelper).
typedef void (*ExceptionCallback)(const char* message);
static ExceptionCallback applicationException, authenticationFailed;

EXPORT void SWIGRegisterExceptionCallbacks_asapicsharp(ExceptionCallback application, ExceptionCallback authentication) {
    applicationException = application;
    authenticationFailed = authentication;
}

static MeldanixString* str(const std::string& s) { return meldanix_string(s); }
static std::string u8(const char16_t* w) { return utf8_of(w); }
// A path from the C# code, with Windows backslashes as separators.
static std::string path(const char16_t* w) { std::string p = u8(w); std::replace(p.begin(), p.end(), '\\', '/'); return p; }

// --- Director objects: the C# observers hand over one function pointer per overridden method.
typedef void (*Cb1)(void*);
typedef void (*Cb2)(void*, void*);
typedef void (*Cb3)(void*, void*, void*);
template <int N> struct Director { void* cb[N] = {}; };
struct ScriptObserver : Director<13> {};
struct TestRunObserver : Director<12> {};
struct EnumerationObserver : Director<14> {};
struct PropertyObserver : Director<4> {};
struct DeviceObserver : Director<7> {};
struct AuthenticationObserver : Director<3> {};

static void fire(void* cb, void* a) { if (cb) ((Cb1)cb)(a); }
static void fire(void* cb, void* a, void* b) { if (cb) ((Cb2)cb)(a, b); }
static void fire(void* cb, void* a, void* b, void* c) { if (cb) ((Cb3)cb)(a, b, c); }

template <class T> static void removeFrom(std::vector<T*>& v, T* x) { v.erase(std::remove(v.begin(), v.end(), x), v.end()); }

// --- The device tree.
struct ApiWrapper { virtual ~ApiWrapper() {} };
struct Device;
struct Capability : ApiWrapper { bool all = false; std::vector<std::string> names; };
struct Value { std::string text; };
struct Property : ApiWrapper { Device* device = nullptr; std::string key, value; std::vector<PropertyObserver*> observers; };
struct Test : ApiWrapper { Device* device = nullptr; std::string key, module, name; };
struct Device : ApiWrapper {
    std::string kind, id, name, description;
    std::vector<std::string> caps;
    std::vector<Property*> properties;
    std::vector<Test*> tests;
    std::vector<Device*> children;
    std::vector<DeviceObserver*> observers;
    ~Device() {
        for (Property* p : properties) delete p;
        for (Test* t : tests) delete t;
        for (Device* c : children) delete c;
    }
    Property* property(const std::string& key) {
        for (Property* p : properties) if (p->key == key) return p;
        return nullptr;
    }
};

static std::string readFile(const std::string& path) {
    std::ifstream f(path);
    std::stringstream s;
    s << f.rdbuf();
    return s.str();
}
static std::string trim(const std::string& s) {
    size_t b = s.find_first_not_of(" \t\r\n"), e = s.find_last_not_of(" \t\r\n");
    return b == std::string::npos ? "" : s.substr(b, e - b + 1);
}
static std::string readLine(const std::string& path) { return trim(readFile(path)); }
static std::vector<std::string> listDir(const std::string& path) {
    std::vector<std::string> names;
    if (DIR* d = opendir(path.c_str())) {
        while (dirent* e = readdir(d)) if (e->d_name[0] != '.') names.push_back(e->d_name);
        closedir(d);
    }
    std::sort(names.begin(), names.end());
    return names;
}

typedef std::vector<std::pair<std::string, std::string>> Props;

// "key : value" lines of one /proc/cpuinfo block, the block of processor `id`.
static Props cpuBlock(const std::string& id) {
    Props out;
    std::istringstream in(readFile("/proc/cpuinfo"));
    std::string line;
    bool mine = false;
    while (std::getline(in, line)) {
        size_t c = line.find(':');
        if (c == std::string::npos) { if (mine) break; continue; }
        std::string k = trim(line.substr(0, c)), v = trim(line.substr(c + 1));
        if (k == "processor") mine = (v == id);
        if (mine) out.push_back({k, v});
    }
    return out;
}

static std::string lookup(const Props& props, const std::string& key) {
    for (auto& p : props) if (p.first == key) return p.second;
    return "";
}

// The properties of a device, read afresh from the system.
static Props readProperties(const std::string& kind, const std::string& id) {
    Props p;
    if (kind == "system") {
        p = {{"HostName", readLine("/proc/sys/kernel/hostname")}, {"OSType", readLine("/proc/sys/kernel/ostype")},
             {"OSRelease", readLine("/proc/sys/kernel/osrelease")}, {"Architecture", readLine("/proc/sys/kernel/arch")}};
    } else if (kind == "cpu") {
        Props b = cpuBlock(id);
        p = {{"Vendor", lookup(b, "vendor_id")}, {"Model", lookup(b, "model name")}, {"SpeedMHz", lookup(b, "cpu MHz")},
             {"Cores", lookup(b, "cpu cores")}, {"CacheSize", lookup(b, "cache size")}};
    } else if (kind == "memory") {
        std::istringstream in(readFile("/proc/meminfo"));
        std::string line;
        while (std::getline(in, line)) {
            size_t c = line.find(':');
            std::string k = line.substr(0, c);
            if (c != std::string::npos && (k == "MemTotal" || k == "MemFree" || k == "MemAvailable" || k == "SwapTotal"))
                p.push_back({k, trim(line.substr(c + 1))});
        }
    } else if (kind == "disk") {
        std::string dir = "/sys/block/" + id;
        unsigned long long sectors = strtoull(readLine(dir + "/size").c_str(), nullptr, 10);
        p = {{"DevicePath", "/dev/" + id}, {"Model", readLine(dir + "/device/model")}, {"Vendor", readLine(dir + "/device/vendor")},
             {"SizeBytes", std::to_string(sectors * 512)}, {"Removable", readLine(dir + "/removable") == "1" ? "true" : "false"}};
    } else if (kind == "net") {
        std::string dir = "/sys/class/net/" + id;
        p = {{"InterfaceName", id}, {"MACAddress", readLine(dir + "/address")}, {"OperationalState", readLine(dir + "/operstate")},
             {"MTU", readLine(dir + "/mtu")}};
    }
    Props kept;
    for (auto& kv : p) if (!kv.second.empty()) kept.push_back(kv);
    return kept;
}

static Device* makeDevice(Device* parent, const std::string& kind, const std::string& id, const std::string& name,
                          const std::string& description, std::vector<std::string> caps,
                          std::vector<std::pair<std::string, std::string>> tests) {
    Device* d = new Device();
    d->kind = kind; d->id = id; d->name = name; d->description = description; d->caps = caps;
    for (auto& kv : readProperties(kind, id)) {
        Property* p = new Property();
        p->device = d; p->key = kv.first; p->value = kv.second;
        d->properties.push_back(p);
    }
    for (auto& t : tests) {
        Test* test = new Test();
        test->device = d; test->module = t.first; test->key = t.second; test->name = t.second;
        d->tests.push_back(test);
    }
    if (parent) parent->children.push_back(d);
    return d;
}

static Device* buildTree() {
    Device* root = makeDevice(nullptr, "root", "", "Computer", "This computer", {}, {});
    Device* system = makeDevice(root, "system", "", readLine("/proc/sys/kernel/hostname"), "System", {"System"}, {});
    std::istringstream in(readFile("/proc/cpuinfo"));
    std::string line;
    while (std::getline(in, line)) {
        size_t c = line.find(':');
        if (c == std::string::npos || trim(line.substr(0, c)) != "processor") continue;
        std::string id = trim(line.substr(c + 1));
        std::string model = lookup(cpuBlock(id), "model name");
        makeDevice(system, "cpu", id, model.empty() ? "Processor " + id : model, "Processor " + id, {"CPU"},
                   {{"cpu", "ProcessorInformation"}});
    }
    makeDevice(system, "memory", "", "System Memory", "Physical memory", {"Memory"}, {{"memory", "MemoryPattern"}});
    for (auto& b : listDir("/sys/block")) {
        if (b.compare(0, 4, "loop") == 0 || b.compare(0, 3, "ram") == 0) continue;
        std::string model = readLine("/sys/block/" + b + "/device/model");
        makeDevice(system, "disk", b, model.empty() ? b : model, "Disk /dev/" + b, {"HardDrive"}, {{"disk", "DiskStatus"}});
    }
    for (auto& n : listDir("/sys/class/net")) {
        std::vector<std::string> caps = {"NetworkCard"};
        if (readLine("/sys/class/net/" + n + "/type") == "1") caps.push_back("Ethernet");
        makeDevice(system, "net", n, n, "Network adapter " + n, caps, {{"network", "LinkStatus"}});
    }
    return root;
}

// --- Engine state.
static std::recursive_mutex engineMutex;
static Device* root = nullptr;
static std::vector<Device*> devices;  // every device below the root, depth first
static bool connected = false, separateProcess = false, loggingOn = false;
static std::string home;
static std::vector<EnumerationObserver*> enumerationObservers;
static std::vector<std::pair<PropertyObserver*, std::pair<Device*, std::string>>> propertyObservers;
static std::vector<AuthenticationObserver*> authenticationObservers;

static bool isCapable(const std::vector<std::string>& caps, const Capability* type) {
    if (type->all) return true;
    if (type->names.empty()) return false;
    for (auto& n : type->names)
        if (std::find(caps.begin(), caps.end(), n) == caps.end()) return false;
    return true;
}

static void collect(Device* d, const Capability* type) {
    for (Device* c : d->children) {
        if (isCapable(c->caps, type)) devices.push_back(c);
        collect(c, type);
    }
}

static void closeConnection() {
    std::lock_guard<std::recursive_mutex> lock(engineMutex);
    delete root;
    root = nullptr;
    devices.clear();
    connected = false;
}

static void openConnection(const std::string& homePath) {
    std::lock_guard<std::recursive_mutex> lock(engineMutex);
    char cwd[4096];
    home = !homePath.empty() ? homePath : (getcwd(cwd, sizeof cwd) ? cwd : "");
    connected = true;
}

static void enumerate(const Capability* type) {
    auto start = std::chrono::steady_clock::now();
    std::vector<EnumerationObserver*> observers;
    {
        std::lock_guard<std::recursive_mutex> lock(engineMutex);
        if (!connected) openConnection("");
        delete root;
        devices.clear();
        root = buildTree();
        Capability all;
        all.all = true;
        collect(root, type ? type : &all);
        observers = enumerationObservers;
    }
    unsigned tests = 0;
    for (Device* d : devices) tests += d->tests.size();
    for (EnumerationObserver* o : observers)
        for (Device* d : devices) fire(o->cb[5], d);
    double seconds = std::chrono::duration<double>(std::chrono::steady_clock::now() - start).count();
    for (EnumerationObserver* o : observers) {
        // The module name is handed over as a new string; C# frees it.
        if (o->cb[0]) ((void (*)(void*, unsigned, double))o->cb[0])(str("enumerator"), devices.size(), seconds);
        if (o->cb[2]) ((void (*)(void*, unsigned, double))o->cb[2])(str("enumerator"), tests, seconds);
    }
}

static Bool enumerationData() {
    if (!root) enumerate(nullptr);
    return !devices.empty();
}

EXPORT void CSharp_checkAuthentication() {
    // A licence check: no key, setting, file or date passes it.
    authenticationFailed("The licence of the diagnostics engine could not be authenticated.");
}

EXPORT void CSharp_registerAuthenticationObserver(AuthenticationObserver* o) { authenticationObservers.push_back(o); }
EXPORT void* CSharp_new_AuthenticationObserver() { return new AuthenticationObserver(); }
EXPORT void CSharp_delete_AuthenticationObserver(AuthenticationObserver* o) { removeFrom(authenticationObservers, o); delete o; }
EXPORT void CSharp_AuthenticationObserver_director_connect(AuthenticationObserver* o, void* a, void* b, void* c) {
    o->cb[0] = a; o->cb[1] = b; o->cb[2] = c;
}

EXPORT Bool CSharp_changeCurrentDirectory(const char16_t* dir) { return chdir(path(dir).c_str()) == 0; }
EXPORT void CSharp_setSeparateProcess(Bool b) { separateProcess = b; }
EXPORT void CSharp_enableLogging__SWIG_1(Bool on) { loggingOn = on; }
EXPORT void CSharp_openConnection__SWIG_0(const char16_t* homePath, Bool) { openConnection(path(homePath)); }
EXPORT void CSharp_openConnection__SWIG_1(const char16_t* homePath) { openConnection(path(homePath)); }
EXPORT void CSharp_openConnection__SWIG_2() { openConnection(""); }
EXPORT void CSharp_openConnectionAndEnumerate__SWIG_0(Capability* c, Bool, Bool, const char16_t*, Bool) { enumerate(c); }
EXPORT void CSharp_openConnectionAndEnumerate__SWIG_1(Capability* c, Bool, Bool, const char16_t*) { enumerate(c); }
EXPORT void CSharp_openConnectionAndEnumerate__SWIG_2(Capability* c, Bool, Bool) { enumerate(c); }
EXPORT void CSharp_openConnectionAndEnumerate__SWIG_3(Capability* c, Bool) { enumerate(c); }
EXPORT void CSharp_openConnectionAndEnumerate__SWIG_4(Capability* c) { enumerate(c); }
EXPORT void CSharp_openConnectionAndEnumerate__SWIG_5() { enumerate(nullptr); }
EXPORT Bool CSharp_getEnumerationData__SWIG_0(Capability*, Bool, Bool, Bool) { return enumerationData(); }
EXPORT Bool CSharp_getEnumerationData__SWIG_1(Capability*, Bool, Bool) { return enumerationData(); }
EXPORT Bool CSharp_getEnumerationData__SWIG_2(Capability*, Bool) { return enumerationData(); }
EXPORT Bool CSharp_getEnumerationData__SWIG_3(Capability*) { return enumerationData(); }
EXPORT Bool CSharp_getEnumerationData__SWIG_4() { return enumerationData(); }
EXPORT void CSharp_closeConnection__SWIG_0(Bool) { closeConnection(); }
EXPORT void CSharp_closeConnection__SWIG_1() { closeConnection(); }
EXPORT Bool CSharp_isConnectionActive() { return connected; }
EXPORT Bool CSharp_engineRunning() { return connected; }
EXPORT Bool CSharp_isEnumerating() { return false; }  // enumeration finishes inside the call
EXPORT Bool CSharp_isEnumerationComplete() { return root != nullptr; }
EXPORT void* CSharp_homeDir() { return str(home); }
EXPORT unsigned CSharp_deviceCount() { return devices.size(); }
EXPORT void* CSharp_deviceByIndex(unsigned i) { return i < devices.size() ? devices[i] : nullptr; }

EXPORT void CSharp_registerEnumerationObserver(EnumerationObserver* o) { enumerationObservers.push_back(o); }
EXPORT void CSharp_unregisterEnumerationObserver(EnumerationObserver* o) { removeFrom(enumerationObservers, o); }
EXPORT void* CSharp_new_EnumerationObserver__SWIG_0() { return new EnumerationObserver(); }
EXPORT void CSharp_delete_EnumerationObserver(EnumerationObserver* o) { removeFrom(enumerationObservers, o); delete o; }
EXPORT void CSharp_EnumerationObserver_director_connect(EnumerationObserver* o, void* a0, void* a1, void* a2, void* a3, void* a4,
        void* a5, void* a6, void* a7, void* a8, void* a9, void* a10, void* a11, void* a12, void* a13) {
    void* all[14] = {a0, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, a12, a13};
    std::copy(all, all + 14, o->cb);
}

// --- Locale.
struct Locale { std::string language, customer, variant; };
static Locale* currentLocale() {
    static Locale locale;
    if (locale.language.empty()) {
        const char* lang = getenv("LANG");
        locale.language = (lang && strlen(lang) >= 2 && strcmp(lang, "C") != 0 && strncmp(lang, "C.", 2) != 0)
            ? std::string(lang, 2) : "en";
    }
    return &locale;
}
EXPORT void* CSharp_locale() { return currentLocale(); }
EXPORT void CSharp_setLocale(Locale* l) { *currentLocale() = *l; }
EXPORT void* CSharp_new_AsapiLocale(const char16_t* l, const char16_t* c, const char16_t* v) { return new Locale{u8(l), u8(c), u8(v)}; }
EXPORT void CSharp_delete_AsapiLocale(Locale* l) { delete l; }
EXPORT void* CSharp_AsapiLocale_language(Locale* l) { return str(l->language); }
EXPORT void* CSharp_AsapiLocale_customer(Locale* l) { return str(l->customer); }
EXPORT void* CSharp_AsapiLocale_variant(Locale* l) { return str(l->variant); }

// --- ApiWrapper and its subclasses.
EXPORT void CSharp_delete_ApiWrapper(ApiWrapper* w) { delete w; }
EXPORT void* CSharp_DeviceUpcast(Device* d) { return static_cast<ApiWrapper*>(d); }
EXPORT void* CSharp_DeviceCapabilityUpcast(Capability* c) { return static_cast<ApiWrapper*>(c); }
EXPORT void* CSharp_DevicePropertyUpcast(Property* p) { return static_cast<ApiWrapper*>(p); }
EXPORT void* CSharp_TestUpcast(Test* t) { return static_cast<ApiWrapper*>(t); }
EXPORT void CSharp_delete_Device(Device*) {}  // devices belong to the engine's tree
EXPORT void CSharp_delete_DeviceProperty(Property*) {}
EXPORT void CSharp_delete_Test(Test*) {}

EXPORT void* CSharp_Device_name(Device* d) { return str(d->name); }
EXPORT void* CSharp_Device_description(Device* d) { return str(d->description); }
EXPORT void* CSharp_Device_capabilities(Device* d) { Capability* c = new Capability(); c->names = d->caps; return c; }
EXPORT void* CSharp_Device_property(Device* d, const char16_t* key) { return d->property(u8(key)); }
EXPORT void CSharp_Device_registerObserver(Device* d, DeviceObserver* o) { d->observers.push_back(o); }
EXPORT void CSharp_Device_unRegisterObserver(Device* d, DeviceObserver* o) { removeFrom(d->observers, o); }

static const char* knownCapabilities[] = {"System", "CPU", "Memory", "HardDrive", "NetworkCard", "Ethernet"};
static Capability* capabilityByName(const std::string& name, bool caseMatters) {
    Capability* c = new Capability();
    c->names.push_back(name);
    for (const char* k : knownCapabilities)
        if (caseMatters ? name == k : strcasecmp(name.c_str(), k) == 0) c->names[0] = k;
    return c;
}
EXPORT void* CSharp_DeviceCapability_ALL() { Capability* c = new Capability(); c->all = true; return c; }
EXPORT void* CSharp_DeviceCapability_getConstantByString__SWIG_0(const char16_t* s, Bool caseMatters) { return capabilityByName(u8(s), caseMatters); }
EXPORT void* CSharp_DeviceCapability_getConstantByString__SWIG_1(const char16_t* s) { return capabilityByName(u8(s), true); }
EXPORT Bool CSharp_DeviceCapability_isCapable(Capability* self, Capability* type) { return self->all || isCapable(self->names, type); }
EXPORT void CSharp_delete_DeviceCapability(Capability* c) { delete c; }

EXPORT void* CSharp_DeviceProperty_key(Property* p) { return str(p->key); }
EXPORT void* CSharp_DeviceProperty_value(Property* p) { return new Value{p->value}; }
EXPORT void CSharp_DeviceProperty_registerObserver(Property* p, PropertyObserver* o) { p->observers.push_back(o); }
EXPORT void CSharp_DeviceProperty_unRegisterObserver(Property* p, PropertyObserver* o) { removeFrom(p->observers, o); }
EXPORT void* CSharp_Value_toString(Value* v) { return str(v->text); }
EXPORT void CSharp_delete_Value(Value* v) { delete v; }

// --- Property observers and the refresh that feeds them.
EXPORT void* CSharp_new_PropertyObserver__SWIG_0() { return new PropertyObserver(); }
EXPORT void CSharp_PropertyObserver_director_connect(PropertyObserver* o, void* a, void* b, void* c, void* d) {
    o->cb[0] = a; o->cb[1] = b; o->cb[2] = c; o->cb[3] = d;
}
EXPORT void CSharp_registerPropertyObserver(Device* d, const char16_t*, const char16_t* key, PropertyObserver* o) {
    propertyObservers.push_back({o, {d, u8(key)}});
}
EXPORT void CSharp_unRegisterPropertyObserver(PropertyObserver* o) {
    propertyObservers.erase(std::remove_if(propertyObservers.begin(), propertyObservers.end(),
        [o](const std::pair<PropertyObserver*, std::pair<Device*, std::string>>& e) { return e.first == o; }), propertyObservers.end());
}
EXPORT void CSharp_delete_PropertyObserver(PropertyObserver* o) {
    CSharp_unRegisterPropertyObserver(o);
    for (Device* d : devices) for (Property* p : d->properties) removeFrom(p->observers, o);
    delete o;
}
EXPORT void* CSharp_new_DeviceObserver__SWIG_0() { return new DeviceObserver(); }
EXPORT void CSharp_DeviceObserver_director_connect(DeviceObserver* o, void* a0, void* a1, void* a2, void* a3, void* a4, void* a5, void* a6) {
    void* all[7] = {a0, a1, a2, a3, a4, a5, a6};
    std::copy(all, all + 7, o->cb);
}
EXPORT void CSharp_delete_DeviceObserver(DeviceObserver* o) {
    for (Device* d : devices) removeFrom(d->observers, o);
    delete o;
}

// Reads one property of a device again; a new or changed value reaches every observer of it.
EXPORT void CSharp_requestSystemInformationRefresh__SWIG_2(Device* d, const char16_t* keyText) {
    std::string key = u8(keyText);
    std::string value = lookup(readProperties(d->kind, d->id), key);
    Property* p = d->property(key);
    if (value.empty() || (p && p->value == value)) return;
    std::vector<PropertyObserver*> keyObservers;
    for (auto& e : propertyObservers)
        if (e.second.first == d && e.second.second == key) keyObservers.push_back(e.first);
    std::vector<DeviceObserver*> deviceObservers = d->observers;
    std::vector<EnumerationObserver*> all = enumerationObservers;
    if (!p) {
        p = new Property();
        p->device = d; p->key = key; p->value = value;
        d->properties.push_back(p);
        for (PropertyObserver* o : keyObservers) fire(o->cb[0], d, p);
        for (DeviceObserver* o : deviceObservers) fire(o->cb[2], d, p);
        for (EnumerationObserver* o : all) fire(o->cb[8], d, p);
        return;
    }
    Property old = *p;
    std::vector<PropertyObserver*> observers = p->observers;
    observers.insert(observers.end(), keyObservers.begin(), keyObservers.end());
    Property* next = new Property(old);
    next->value = value;
    for (PropertyObserver* o : observers) fire(o->cb[2], d, p, next);
    for (DeviceObserver* o : deviceObservers) fire(o->cb[4], d, p, next);
    for (EnumerationObserver* o : all) fire(o->cb[10], d, p, next);
    p->value = value;
    delete next;
    for (PropertyObserver* o : observers) fire(o->cb[3], d, p);
    for (DeviceObserver* o : deviceObservers) { fire(o->cb[5], d, p); fire(o->cb[6], d, str(key)); }
    for (EnumerationObserver* o : all) fire(o->cb[11], d, p);
}

// --- Tests, results and scripts.
struct TestResult { std::string code; };
struct TestState : ApiWrapper { std::string code; };
EXPORT void* CSharp_TestStateUpcast(TestState* s) { return static_cast<ApiWrapper*>(s); }

static const std::map<std::string, std::string> resultNames = {
    {"PASS", "Passed"}, {"FAIL", "Failed"}, {"USERABORTED", "User Aborted"}, {"TESTNOTSTARTED", "Not Started"},
    {"TESTINGINPROGRESS", "In Progress"}, {"NOMEDIA", "No Media"}, {"WARN", "Warning"},
    {"INDETERMINATE", "Indeterminate"}};
static TestResult* result(const std::string& code) { return new TestResult{code}; }
EXPORT void* CSharp_TestResult_PASS() { return result("PASS"); }
EXPORT void* CSharp_TestResult_FAIL() { return result("FAIL"); }
EXPORT void* CSharp_TestResult_WARN() { return result("WARN"); }
EXPORT void* CSharp_TestResult_INDETERMINATE() { return result("INDETERMINATE"); }
EXPORT void* CSharp_TestResult_TESTINGINPROGRESS() { return result("TESTINGINPROGRESS"); }

// --- The engine's diagnostic log of scriptlet results: category, scriptlet key, result.
struct ScriptletCategory { std::string name; };
static std::vector<std::string> diagLog;
static std::mutex diagLogLock;
EXPORT void* CSharp_ScriptletCategory_getConstantByString(const char16_t* s) { return new ScriptletCategory{u8(s)}; }
EXPORT void CSharp_delete_ScriptletCategory(ScriptletCategory* c) { delete c; }
EXPORT void CSharp_DiagLog_handleScriptlet(ScriptletCategory* c, const char16_t* key, TestResult* r) {
    std::lock_guard<std::mutex> hold(diagLogLock);
    diagLog.push_back((c ? c->name : std::string()) + " " + u8(key) + " " + (r ? r->code : std::string()));
}
EXPORT void* CSharp_TestResult_toString(TestResult* r) { return str(r->code); }
EXPORT void* CSharp_TestResult_localizedName(TestResult* r) { return str(resultNames.at(r->code)); }
EXPORT void CSharp_delete_TestResult(TestResult* r) { delete r; }
EXPORT void* CSharp_TestState_toString(TestState* s) { return str(s->code); }
EXPORT void CSharp_delete_TestState(TestState* s) { delete s; }
static TestState* state(const std::string& code) { TestState* s = new TestState(); s->code = code; return s; }

EXPORT void* CSharp_Test_keyInModule(Test* t) { return str(t->key); }
EXPORT void* CSharp_Test_localizedName(Test* t) { return str(t->name); }

struct TestRunSpec { Device* device; Test* test; };
struct TestRunInfo { Device* device; Test* test; std::string result = "TESTNOTSTARTED"; unsigned percent = 0; std::string progress; };
struct MultiPassTestRun { TestRunSpec* spec; TestRunInfo info; };

EXPORT void* CSharp_new_TestRunSpec__SWIG_0(Device* d, Test* t) { return new TestRunSpec{d, t}; }
EXPORT void CSharp_delete_TestRunSpec(TestRunSpec* s) { delete s; }
EXPORT void* CSharp_TestRunSpec_device(TestRunSpec* s) { return s->device; }
EXPORT void* CSharp_TestRunSpec_test(TestRunSpec* s) { return s->test; }
EXPORT void* CSharp_TestRunInfo_device(TestRunInfo* i) { return i->device; }
EXPORT void* CSharp_TestRunInfo_test(TestRunInfo* i) { return i->test; }
EXPORT void* CSharp_TestRunInfo_result(TestRunInfo* i) { return result(i->result); }
EXPORT unsigned CSharp_TestRunInfo_percentComplete(TestRunInfo* i) { return i->percent; }
EXPORT void* CSharp_TestRunInfo_progressInformation(TestRunInfo* i) { return str(i->progress); }
EXPORT void* CSharp_MultiPassTestRun_overallResult(MultiPassTestRun* r) { return result(r->info.result); }
EXPORT void CSharp_delete_MultiPassTestRun(MultiPassTestRun*) {}  // runs belong to their script

// One step of a test's real check; returns the result code once the check is decided.
static std::string checkStep(Test* t, int step, std::string& progress) {
    Device* d = t->device;
    if (t->key == "ProcessorInformation") {
        progress = "Reading the processor's information";
        if (step < 3) return "";
        return cpuBlock(d->id).empty() ? "FAIL" : "PASS";
    }
    if (t->key == "MemoryPattern") {
        const unsigned char patterns[] = {0x00, 0xFF, 0x55, 0xAA};
        progress = "Writing and reading back pattern " + std::to_string(step + 1) + " of 4";
        std::vector<unsigned char> block(1 << 20, patterns[step]);
        for (unsigned char b : block) if (b != patterns[step]) return "FAIL";
        return step < 3 ? "" : "PASS";
    }
    if (t->key == "DiskStatus") {
        progress = "Checking /dev/" + d->id;
        if (step < 3) return "";
        return strtoull(readLine("/sys/block/" + d->id + "/size").c_str(), nullptr, 10) > 0 ? "PASS" : "NOMEDIA";
    }
    progress = "Checking the link of " + d->id;
    if (step < 3) return "";
    std::string state = readLine("/sys/class/net/" + d->id + "/operstate");
    return state == "up" || state == "unknown" ? "PASS" : "FAIL";
}

struct Script {
    std::vector<TestRunSpec*> specs;
    std::vector<MultiPassTestRun*> runs;
    std::vector<ScriptObserver*> scriptObservers;
    std::vector<TestRunObserver*> testRunObservers;
    std::atomic<bool> abortRequested{false};
    std::string state = "NOTSTARTED";
    ~Script() { clear(); }
    void clear() {
        for (TestRunSpec* s : specs) delete s;
        for (MultiPassTestRun* r : runs) delete r;
        specs.clear();
        runs.clear();
    }
    void notify(int slot) { for (ScriptObserver* o : std::vector<ScriptObserver*>(scriptObservers)) fire(o->cb[slot], this); }
    void notify(int slot, TestRunInfo* info) { for (TestRunObserver* o : std::vector<TestRunObserver*>(testRunObservers)) fire(o->cb[slot], info); }
    void execute() {
        for (MultiPassTestRun* r : runs) delete r;
        runs.clear();
        for (TestRunSpec* s : specs) runs.push_back(new MultiPassTestRun{s, TestRunInfo{s->device, s->test}});
        state = "RUNNING";
        notify(0);   // handleScriptStart
        notify(1);   // handlePassStart
        for (MultiPassTestRun* r : runs) {
            TestRunInfo* info = &r->info;
            if (abortRequested) { notify(5, info); continue; }   // handleTestNotStarted
            info->result = "TESTINGINPROGRESS";
            notify(0, info);  // handleTestInitializing
            notify(1, info);  // handleTestStart
            for (int step = 0; step < 4; ++step) {
                if (abortRequested) break;
                std::string code = checkStep(info->test, step, info->progress);
                info->percent = (step + 1) * 25;
                notify(7, info);  // handleTestPercentComplete
                notify(8, info);  // handleTestProgressMessage
                notify(8);        // ScriptObserver.handleTestProgressMessage
                if (!code.empty()) { info->result = code; break; }
                std::this_thread::sleep_for(std::chrono::milliseconds(20));
            }
            if (abortRequested && info->result == "TESTINGINPROGRESS") {
                info->result = "USERABORTED";
                notify(2, info);  // handleTestAborting
                notify(3, info);  // handleTestAborted
            } else {
                info->percent = 100;
                notify(4, info);  // handleTestFinished
            }
        }
        notify(2);   // handlePassFinished
        state = "EXITED";
        if (abortRequested) { notify(3); notify(4); }  // handleScriptAborting, handleScriptAborted
        else notify(6);                                // handleScriptFinished
    }
    unsigned percentComplete() {
        if (runs.empty()) return state == "EXITED" ? 100 : 0;
        unsigned sum = 0;
        for (MultiPassTestRun* r : runs) sum += r->info.percent;
        return sum / runs.size();
    }
    std::string overallResult() {
        for (MultiPassTestRun* r : runs) if (r->info.result != "PASS") return r->info.result;  // the first that didn't pass
        return runs.empty() ? "TESTNOTSTARTED" : "PASS";
    }
};

// Attribute value from a tag, quoted or not (key=X or key="X").
static std::string attribute(const std::string& tag, const std::string& name) {
    std::string lower = tag;
    std::transform(lower.begin(), lower.end(), lower.begin(), ::tolower);
    for (size_t at = lower.find(name + "="); at != std::string::npos; at = lower.find(name + "=", at + 1)) {
        if (at > 0 && !isspace((unsigned char)lower[at - 1])) continue;
        size_t v = at + name.size() + 1;
        if (tag[v] == '"' || tag[v] == '\'') return tag.substr(v + 1, tag.find(tag[v], v + 1) - v - 1);
        size_t end = tag.find_first_of(" \t\r\n/>", v);
        return tag.substr(v, end - v);
    }
    return "";
}

// A script lists tests by key (and module); each runs on every device that has it.
static void load(Script* s, const std::string& xml) {
    s->clear();
    std::string lower = xml;
    std::transform(lower.begin(), lower.end(), lower.begin(), ::tolower);
    if (lower.find("<script") == std::string::npos) {
        applicationException("Not a diagnostic script.");
        return;
    }
    for (size_t at = lower.find("<test"); at != std::string::npos; at = lower.find("<test", at + 1)) {
        if (isalpha((unsigned char)lower[at + 5])) continue;  // <testset>
        std::string tag = xml.substr(at, xml.find('>', at) - at);
        std::string key = attribute(tag, "key"), module = attribute(tag, "module");
        for (Device* d : devices)
            for (Test* t : d->tests)
                if (t->key == key && (module.empty() || t->module == module)) s->specs.push_back(new TestRunSpec{d, t});
    }
}

EXPORT void* CSharp_new_Script__SWIG_0() { return new Script(); }
EXPORT void CSharp_delete_Script(Script* s) { delete s; }
EXPORT void CSharp_Script_loadFromString(Script* s, const char16_t* xml) { load(s, u8(xml)); }
EXPORT void CSharp_Script_loadFromFile(Script* s, const char16_t* file) {
    std::ifstream f(path(file));
    if (!f) { applicationException(("Cannot read the script file " + u8(file)).c_str()); return; }
    std::stringstream text;
    text << f.rdbuf();
    load(s, text.str());
}
EXPORT void CSharp_Script_append(Script* s, TestRunSpec* spec) { s->specs.push_back(new TestRunSpec(*spec)); }
EXPORT void CSharp_Script_registerScriptObserver(Script* s, ScriptObserver* o) { s->scriptObservers.push_back(o); }
EXPORT void CSharp_Script_unRegisterScriptObserver(Script* s, ScriptObserver* o) { removeFrom(s->scriptObservers, o); }
EXPORT void CSharp_Script_registerTestRunObserver(Script* s, TestRunObserver* o) { s->testRunObservers.push_back(o); }
EXPORT unsigned CSharp_Script_testRunSpecCount(Script* s) { return s->specs.size(); }
EXPORT void* CSharp_Script_testRunSpecAtIndex(Script* s, unsigned i) { return i < s->specs.size() ? s->specs[i] : nullptr; }
EXPORT unsigned CSharp_Script_multiPassTestRunCount(Script* s) { return s->runs.size(); }
EXPORT void* CSharp_Script_multiPassTestRunAtIndex__SWIG_0(Script* s, unsigned i) { return i < s->runs.size() ? s->runs[i] : nullptr; }
EXPORT unsigned CSharp_Script_percentComplete__SWIG_0(Script* s, Bool) { return s->percentComplete(); }
EXPORT unsigned CSharp_Script_percentComplete__SWIG_1(Script* s) { return s->percentComplete(); }
EXPORT void* CSharp_Script_result(Script* s) { return result(s->overallResult()); }
EXPORT void* CSharp_Script_state(Script* s) { return state(s->state); }
EXPORT void CSharp_Script_abort(Script* s) { s->abortRequested = true; }

// The script runs on the engine's thread; the caller waits for its end.
struct ScriptRunner { std::atomic<Script*> current{nullptr}; };
static ScriptRunner runner;
EXPORT void CSharp_Script_run(Script* s) {
    s->abortRequested = false;
    runner.current = s;
    std::thread(&Script::execute, s).join();
    runner.current = nullptr;
}
EXPORT void* CSharp_ScriptRunner_instance() { return &runner; }
EXPORT void CSharp_ScriptRunner_runScript__SWIG_1(ScriptRunner*, Script* s) { CSharp_Script_run(s); }
EXPORT void CSharp_ScriptRunner_abort(ScriptRunner* r) { if (Script* s = r->current) s->abortRequested = true; }
EXPORT Bool CSharp_ScriptRunner_areTestsRunning(ScriptRunner* r) { return r->current != nullptr; }

EXPORT void* CSharp_new_ScriptObserver__SWIG_0() { return new ScriptObserver(); }
EXPORT void CSharp_delete_ScriptObserver(ScriptObserver* o) { delete o; }
EXPORT void CSharp_ScriptObserver_director_connect(ScriptObserver* o, void* a0, void* a1, void* a2, void* a3, void* a4, void* a5,
        void* a6, void* a7, void* a8, void* a9, void* a10, void* a11, void* a12) {
    void* all[13] = {a0, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, a12};
    std::copy(all, all + 13, o->cb);
}
EXPORT void* CSharp_new_TestRunObserver__SWIG_0() { return new TestRunObserver(); }
EXPORT void CSharp_delete_TestRunObserver(TestRunObserver* o) { delete o; }
EXPORT void CSharp_TestRunObserver_director_connect(TestRunObserver* o, void* a0, void* a1, void* a2, void* a3, void* a4, void* a5,
        void* a6, void* a7, void* a8, void* a9, void* a10, void* a11) {
    void* all[12] = {a0, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11};
    std::copy(all, all + 12, o->cb);
}
