/*
 * Declares two 8-byte structs, both named _Guard_type but in separate namespaces, so each keeps
 * its own type identity while sharing the same one-long layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std.g.__l2
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass()]
    unsafe struct _Guard_type
    {
        long storage;
    };
}

namespace std.h.__l2
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass()]
    unsafe struct _Guard_type
    {
        long storage;
    };
}
