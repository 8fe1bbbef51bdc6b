/*
 * Stand-in library for the native code that Module1's jobs call and that can't be had here: the
 * Windows pointer encoding of KERNEL32, the C runtime's _cexit, and the text functions of the
 * native measurement library. The layouts match the declarations in stubs/NativeTypes.cs.
 */
#include <stdbool.h>
#include <stddef.h>
#include <stdint.h>
#include <stdio.h>
#include <sys/random.h>

/* std::wstring as the stand-in reads it (std.at): its characters and their count. */
typedef struct { const uint16_t *text; size_t length; } wide_string;
/* quarorio::Diagnostics::ExceptionStack: the text of a native stack. */
typedef struct { wide_string text; } exception_stack;
/* quarorio::Diagnostics::UnmanagedException: the text of a native exception. */
typedef struct { const uint16_t *text; } unmanaged_exception;

/* The secret of this process that EncodePointer mixes into a pointer; never 0. */
static uintptr_t secret;

__attribute__((constructor)) static void make_secret(void)
{
    while (secret == 0 && getrandom(&secret, sizeof secret, 0) != sizeof secret)
    {
    }
    secret |= 1;
}

#define ROTATION 17
#define BITS (sizeof(uintptr_t) * 8)

void *EncodePointer(void *pointer)
{
    uintptr_t value = (uintptr_t)pointer ^ secret;
    return (void *)((value >> ROTATION) | (value << (BITS - ROTATION)));
}

void *DecodePointer(void *pointer)
{
    uintptr_t value = (uintptr_t)pointer;
    value = (value << ROTATION) | (value >> (BITS - ROTATION));
    return (void *)(value ^ secret);
}

/* Shuts down the C runtime of the module: here, flushes all of C's output streams. */
void _cexit(void)
{
    fflush(NULL);
}

/* The text of a native stack. */
wide_string *asi(exception_stack *stack)
{
    return &stack->text;
}

/* The characters of a string, ended by a zero. */
const uint16_t *asm(const wide_string *string)
{
    return string->text;
}

/* Whether a string is empty. */
bool asn(const wide_string *string)
{
    return string->length == 0;
}

/* The text of a native exception. */
const uint16_t *ask(const unmanaged_exception *exception)
{
    return exception->text;
}
