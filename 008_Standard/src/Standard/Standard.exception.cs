/*
 * Reserves 24 bytes, one declared long plus 16 unnamed bytes, as the managed layout of a native
 * class value.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Standard
{
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass()]
    unsafe struct exception
    {
        long storage;
    };
}
