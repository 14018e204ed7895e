// Stand-in header: SWIG's pending-exception callbacks, as the C# helper of a SWIG module
// (<module>PINVOKE.SWIGExceptionHelper) hands them over from its static constructor; native code
// calls one to leave a pending exception. SWIG_EXCEPTION_CALLBACKS(module) defines the module's two
// registration entry points.
#pragma once

#define EXPORT extern "C" __attribute__((visibility("default")))

typedef void (*ExceptionCallback)(const char* message);
typedef void (*ArgumentExceptionCallback)(const char* message, const char* paramName);

enum { ApplicationException, ArithmeticException, DivideByZeroException, IndexOutOfRangeException,
       InvalidCastException, InvalidOperationException, IOException, NullReferenceException,
       OutOfMemoryException, OverflowException, SystemException, ExceptionCount };
enum { ArgumentException, ArgumentNullException, ArgumentOutOfRangeException, ArgumentCount };

static ExceptionCallback exceptionCallbacks[ExceptionCount];
static ArgumentExceptionCallback argumentCallbacks[ArgumentCount];

#define SWIG_EXCEPTION_CALLBACKS(module) \
EXPORT void SWIGRegisterExceptionCallbacks_##module( \
    ExceptionCallback application, ExceptionCallback arithmetic, ExceptionCallback divideByZero, \
    ExceptionCallback indexOutOfRange, ExceptionCallback invalidCast, ExceptionCallback invalidOperation, \
    ExceptionCallback io, ExceptionCallback nullReference, ExceptionCallback outOfMemory, \
    ExceptionCallback overflow, ExceptionCallback system) { \
    ExceptionCallback all[ExceptionCount] = { application, arithmetic, divideByZero, indexOutOfRange, \
        invalidCast, invalidOperation, io, nullReference, outOfMemory, overflow, system }; \
    for (int i = 0; i < ExceptionCount; ++i) exceptionCallbacks[i] = all[i]; \
} \
EXPORT void SWIGRegisterExceptionArgumentCallbacks_##module( \
    ArgumentExceptionCallback argument, ArgumentExceptionCallback argumentNull, \
    ArgumentExceptionCallback argumentOutOfRange) { \
    argumentCallbacks[ArgumentException] = argument; \
    argumentCallbacks[ArgumentNullException] = argumentNull; \
    argumentCallbacks[ArgumentOutOfRangeException] = argumentOutOfRange; \
}

static inline void setPendingArgument(int code, const char* message, const char* paramName) {
    if (argumentCallbacks[code]) argumentCallbacks[code](message, paramName);
}
