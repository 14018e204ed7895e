// Stand-in for the Windows kernel32.dll calls that 006_libPowerShell's win32Wrapper.isRunning makes
// (mapped by 006's libPowerShell.dll.config). A named mutex is an flock on a file of that name in the
// temp folder: the lock holds the name across processes and dies with the process that took it.
#include <cerrno>
#include <cstdint>
#include <cstdlib>
#include <fcntl.h>
#include <string>
#include <sys/file.h>
#include <unistd.h>

#define EXPORT extern "C" __attribute__((visibility("default")))
typedef int Bool;  // C# bool crosses P/Invoke as a 4-byte BOOL

static const int ERROR_ACCESS_DENIED = 5, ERROR_ALREADY_EXISTS = 183;

// Takes the name, or finds it already taken (by any process, this one too): then ERROR_ALREADY_EXISTS.
// The error is left in errno, where Mono reads it for Marshal.GetLastWin32Error (SetLastError = true).
// The handle (lock file descriptor + 1) is never closed, so a claim lasts as long as its process.
EXPORT void* CreateMutex(void* attributes, Bool initialOwner, const char* name) {
    const char* tmp = getenv("TMPDIR");
    std::string path = std::string(tmp && *tmp ? tmp : "/tmp") + "/" + name + ".lock";
    int fd = open(path.c_str(), O_RDONLY | O_CREAT | O_CLOEXEC, 0666);
    if (fd < 0) {
        errno = ERROR_ACCESS_DENIED;
        return nullptr;
    }
    errno = flock(fd, LOCK_EX | LOCK_NB) == 0 ? 0 : ERROR_ALREADY_EXISTS;
    return reinterpret_cast<void*>(intptr_t(fd) + 1);
}
