// Stand-in for the Windows SetupAPI (setupapi.dll) that 004_libSetupAPICSharp's enumerateDevices calls.
// A device information set is this machine's devices as /sys lists them: every entry of
// /sys/bus/*/devices/ (one per device, on the bus it sits on). ClassGuid, Enumerator, hwndParent
// and Flags are not read: the only caller asks for every present device.
#include <cstdint>
#include <glob.h>

#define EXPORT extern "C" __attribute__((visibility("default")))

// SP_DEVINFO_DATA as 004 declares it (28 bytes in a 32-bit process, 32 in a 64-bit one).
struct SP_DEVINFO_DATA {
    uint32_t cbSize;
    uint8_t ClassGuid[16];
    uint32_t DevInst;
    void* Reserved;
};

static void* const INVALID_HANDLE_VALUE = (void*)(intptr_t)-1;

// Enumerator is the string pointer itself, as in the real function (PCWSTR there; under Mono,
// 004's CharSet.Auto passes it as a UTF-8 string).
EXPORT void* SetupDiGetClassDevs(const void* classGuid, const char* enumerator, int hwndParent, int flags) {
    glob_t* set = new glob_t();
    int result = glob("/sys/bus/*/devices/*", 0, nullptr, set);
    if (result == 0 || result == GLOB_NOMATCH) return set;
    globfree(set);
    delete set;
    return INVALID_HANDLE_VALUE;
}

// Fills the data of the device at index: ClassGuid stays GUID_NULL (Linux has no setup classes),
// DevInst is index + 1, Reserved points to the device's /sys path, held by the set.
EXPORT int SetupDiEnumDeviceInfo(void* deviceInfoSet, uint32_t memberIndex, SP_DEVINFO_DATA* data) {
    glob_t* set = (glob_t*)deviceInfoSet;
    if (data->cbSize != sizeof(SP_DEVINFO_DATA) || memberIndex >= set->gl_pathc) return 0;
    for (uint8_t& b : data->ClassGuid) b = 0;
    data->DevInst = memberIndex + 1;
    data->Reserved = set->gl_pathv[memberIndex];
    return 1;
}

EXPORT int SetupDiDestroyDeviceInfoList(void* deviceInfoSet) {
    globfree((glob_t*)deviceInfoSet);
    delete (glob_t*)deviceInfoSet;
    return 1;
}
