/*
 * Declares five opaque native-layout structs: one of 16 bytes, three of 8 bytes whose single long
 * field fills them exactly, and one of 144 bytes. The 144-byte block carries UnsafeValueType over
 * the 136 bytes that have no managed field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Standard
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16AP
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass()]
    unsafe struct NativeBlock8AF
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass()]
    unsafe struct NativeBlock8AG
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass()]
    unsafe struct NativeBlock8Z
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 144)]
    [UnsafeValueType()]
    [NativeCppClass()]
    unsafe struct NativeBlock144BA
    {
        long storage;
    };
}
