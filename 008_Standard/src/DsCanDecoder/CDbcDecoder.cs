/*
 * Declares the callback delegates and fixed-size opaque value types used to pass CAN decoding
 * results and decoder handles between managed and native code. Each struct reserves an exact byte
 * count through StructLayout Size and exposes no usable members, so managed code can only hold and
 * pass its bytes.
 */
using DsCanDecoderLib;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DsCanDecoder
{
    /// <summary>
    /// Receives one decoded signal value as a float, together with the data and signal identifiers
    /// and an integer time.
    /// </summary>
    public delegate void OnManagedCanMessageDecodedCb(int m_dataId, int m_appSignalId, float value, int time);

    public delegate void OnManagedDecoderChangedCb();

    /// <summary>
    /// Size = 8 makes the struct exactly as wide as its single long field, so no padding is added.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass()]
    unsafe public struct UnmanagedDecoderCb
    {
        /// <summary>
        /// The unused-field warning is silenced because nothing in C# reads this field; its role is
        /// to give the struct its size.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1823:Избегать неиспользуемых закрытых полей", Justification = "<Ожидание>")]
        private long decoder_cb;
    }
    /// <summary>
    /// Size = 88 reserves 88 bytes although only the first 8 are declared, leaving 80 bytes that
    /// managed code never names.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 88)]
    [NativeCppClass()]
    [UnsafeValueType()]
    unsafe struct CanMessage
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1823:Избегать неиспользуемых закрытых полей", Justification = "<Ожидание>")]
        long storage;
    };
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass()]
    unsafe struct DecoderEnumCb
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1823:Избегать неиспользуемых закрытых полей", Justification = "<Ожидание>")]
        long storage;
    };

    /// <summary>
    /// Receives a raw pointer to a CDbcSignal, so the handler must run in an unsafe context and
    /// must not keep the pointer past the call.
    /// </summary>
    public unsafe delegate void OnManagedDecoderEnumCb(CDbcSignal* m_dbcSignal);
}

namespace DsCanDecoderRuntime
{
    /// <summary>
    /// CLSCompliant(false) is set because a public unsafe type is exposed; 72 bytes are reserved
    /// while only 8 are declared.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 72)]
    [CLSCompliant(false)]
    [NativeCppClass()]
    [UnsafeValueType()]
    unsafe public struct UiCbWrapper
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1823:Избегать неиспользуемых закрытых полей", Justification = "<Ожидание>")]
        private long storage;
    }
}
