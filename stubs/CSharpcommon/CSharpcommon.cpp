// Stand-in for the native common library (CSharpcommon, SWIG module of 010_meldanix): the maker's
// library can't be had. Only the entry points that runnable jobs reach have bodies; Mono binds an
// entry point at its first call.
#include "meldanixstring.h"
#include <cstdint>

#define EXPORT extern "C" __attribute__((visibility("default")))

// --- SWIG pending-exception callbacks: the C# helper (CSharpcommonPINVOKE.SWIGExceptionHelper)
// hands them over from its static constructor; native code calls one to leave a pending exception.
typedef void (*ExceptionCallback)(const char* message);
typedef void (*ArgumentExceptionCallback)(const char* message, const char* paramName);

enum { ApplicationException, ArithmeticException, DivideByZeroException, IndexOutOfRangeException,
       InvalidCastException, InvalidOperationException, IOException, NullReferenceException,
       OutOfMemoryException, OverflowException, SystemException, ExceptionCount };
enum { ArgumentException, ArgumentNullException, ArgumentOutOfRangeException, ArgumentCount };

static ExceptionCallback exceptionCallbacks[ExceptionCount];
static ArgumentExceptionCallback argumentCallbacks[ArgumentCount];

EXPORT void SWIGRegisterExceptionCallbacks_CSharpcommon(
    ExceptionCallback application, ExceptionCallback arithmetic, ExceptionCallback divideByZero,
    ExceptionCallback indexOutOfRange, ExceptionCallback invalidCast, ExceptionCallback invalidOperation,
    ExceptionCallback io, ExceptionCallback nullReference, ExceptionCallback outOfMemory,
    ExceptionCallback overflow, ExceptionCallback system) {
    ExceptionCallback all[ExceptionCount] = { application, arithmetic, divideByZero, indexOutOfRange,
        invalidCast, invalidOperation, io, nullReference, outOfMemory, overflow, system };
    for (int i = 0; i < ExceptionCount; ++i) exceptionCallbacks[i] = all[i];
}

EXPORT void SWIGRegisterExceptionArgumentCallbacks_CSharpcommon(
    ArgumentExceptionCallback argument, ArgumentExceptionCallback argumentNull,
    ArgumentExceptionCallback argumentOutOfRange) {
    argumentCallbacks[ArgumentException] = argument;
    argumentCallbacks[ArgumentNullException] = argumentNull;
    argumentCallbacks[ArgumentOutOfRangeException] = argumentOutOfRange;
}

static void setPending(int code, const char* message) {
    if (exceptionCallbacks[code]) exceptionCallbacks[code](message);
}

static void setPendingArgument(int code, const char* message, const char* paramName) {
    if (argumentCallbacks[code]) argumentCallbacks[code](message, paramName);
}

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
