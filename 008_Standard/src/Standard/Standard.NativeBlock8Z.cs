/*
 * Declares three opaque structs, two of 16 bytes and one of 184 bytes marked UnsafeValueType, each
 * a single long field widened by StructLayout Size.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Standard
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16AD
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16AE
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 184)]
    [UnsafeValueType()]
    [NativeCppClass()]
    unsafe struct NativeBlock184BD
    {
        long storage;
    };
}
