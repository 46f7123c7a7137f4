/*
 * Declares seventeen opaque value types for native classes, sized from 8 to 216 bytes with
 * StructLayout Size over a single long field. Size acts as a minimum, and each Size value is at
 * least the field's 8 bytes, so every struct's total is exactly its Size and everything after the
 * first 8 bytes is unnamed. The 64- and 216-byte structs also carry UnsafeValueType, so the
 * runtime treats them as holding an overrun-prone unmanaged buffer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Standard
{
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass()]
    unsafe struct NativeBlock24C
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass()]
    unsafe struct NativeBlock24I
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16BK
    {
        long storage;
    };
    /// <summary>
    /// 64 bytes in total, 56 of which follow the declared field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [UnsafeValueType()]
    [NativeCppClass()]
    unsafe struct NativeBlock64AX
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16AZ
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass()]
    unsafe struct NativeBlock24D
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass()]
    unsafe struct NativeBlock24J
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16BM
    {
        long storage;
    };
    /// <summary>
    /// 216 bytes, the largest block in this group: one named long followed by 208 unnamed bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 216)]
    [UnsafeValueType()]
    [NativeCppClass()]
    unsafe struct NativeBlock216AI
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass()]
    unsafe struct NativeBlock24K
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16BN
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass()]
    unsafe struct NativeBlock8AU
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass()]
    unsafe struct NativeBlock8AT
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass()]
    unsafe struct NativeBlock8BL
    {
        long storage;
    };
    /// <summary>
    /// 32 bytes is four longs wide, with only one declared.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass()]
    unsafe struct NativeBlock32U
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass()]
    unsafe struct NativeBlock32V
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass()]
    unsafe struct NativeBlock8AS
    {
        long storage;
    };
}
