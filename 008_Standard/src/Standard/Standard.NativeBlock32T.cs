/*
 * Declares four opaque native-layout structs of 24, 176, 144 and 16 bytes, each a single long
 * field padded out by StructLayout Size; the 176- and 144-byte ones carry UnsafeValueType for
 * their large unnamed tails.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Standard
{
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass()]
    unsafe struct NativeBlock24BP
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 176)]
    [UnsafeValueType()]
    [NativeCppClass()]
    unsafe struct NativeBlock176AH
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 144)]
    [UnsafeValueType()]
    [NativeCppClass()]
    unsafe struct NativeBlock144BC
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16AY
    {
        long storage;
    };
}
