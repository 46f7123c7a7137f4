/*
 * Declares six opaque native-layout structs, one of 8 bytes and five of 16, each with a single
 * long field and StructLayout Size setting the full width. In the 16-byte ones the second 8 bytes
 * have no field at all and exist only through the Size value.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Standard
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass()]
    unsafe struct NativeBlock8L
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16BE
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16BJ
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16BF
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16BH
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16BG
    {
        long storage;
    };
}
