/*
 * Declares more fixed-size opaque value types for native classes, each one long field widened by
 * StructLayout Size to 8, 16, 24 or 64 bytes. Managed code never reads their storage; their byte
 * counts are what matter when they are laid out inside other structures or passed across the
 * boundary. The three 64-byte blocks carry UnsafeValueType, marking them as containing an
 * unmanaged buffer the runtime may check for overruns.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Standard
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16W
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16X
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass()]
    unsafe struct NativeBlock8Y
    {
        long storage;
    };
    /// <summary>
    /// 24 bytes is three longs wide, of which only the first is declared.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass()]
    unsafe struct NativeBlock24AA
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass()]
    unsafe struct NativeBlock24AB
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16E
    {
        long storage;
    };
    /// <summary>
    /// Size = 8 equals the field's own width, so this struct has no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass()]
    unsafe struct NativeBlock8M
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass()]
    unsafe struct NativeBlock16G
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass()]
    unsafe struct NativeBlock8AO
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass()]
    unsafe struct NativeBlock8AN
    {
        long storage;
    };
    /// <summary>
    /// Size = 64 leaves 56 bytes past the declared field, and UnsafeValueType flags that tail as an
    /// unmanaged buffer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [UnsafeValueType()]
    [NativeCppClass()]
    unsafe struct NativeBlock64Q
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [UnsafeValueType()]
    [NativeCppClass()]
    unsafe struct NativeBlock64R
    {
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [UnsafeValueType()]
    [NativeCppClass()]
    unsafe struct NativeBlock64P
    {
        long storage;
    };
}
