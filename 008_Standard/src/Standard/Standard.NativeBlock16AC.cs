/*
 * Declares opaque native-layout value types whose only role in managed code is to take up a fixed
 * number of bytes. Each has one long field covering the first 8 bytes, and StructLayout Size
 * widens it to 8, 16, 32, 64 or 184 bytes. The two largest blocks also carry UnsafeValueType,
 * which marks them as holding an unmanaged buffer so the runtime can guard against overruns.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Standard
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16B
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16AC
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass()]
    unsafe struct NativeBlock8AR
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass()]
    unsafe struct NativeBlock8BR
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass()]
    unsafe struct NativeBlock8AW
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass()]
    unsafe struct NativeBlock8AV
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16BO
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass()]
    unsafe struct NativeBlock32BQ
    {
        long storage;
    };
    /// <summary>
    /// 184 bytes in total: the declared long covers 8, so 176 bytes lie beyond any named field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 184)]
    [UnsafeValueType()]
    [NativeCppClass()]
    unsafe struct NativeBlock184BB
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [UnsafeValueType()]
    [NativeCppClass()]
    unsafe struct NativeBlock64S
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass()]
    unsafe struct NativeBlock32T
    {
        long storage;
    };
}
