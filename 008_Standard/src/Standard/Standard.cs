/*
 * Declares six opaque native-layout structs, all 16 bytes wide; each declares one long field, and
 * StructLayout Size supplies the other 8 bytes. None has members that managed code can read, so
 * their values are only held and passed as raw native storage.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Standard
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16AJ
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16A
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16AL
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16AK
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16AM
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16BI
    {
        long storage;
    };
}
