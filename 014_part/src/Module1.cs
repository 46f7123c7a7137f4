/*
 * Provides the static helpers for a mixed native and managed CAN driver module. It declares
 * P/Invoke bindings into C runtime, standard library, ATL/MFC, Win32 and CAN library entry points,
 * and it reads and writes native objects through fixed byte offsets that treat pointers and
 * handles as 4 bytes. A CanControl keeps its status at offset 0, its thread data at offset 8 and
 * its worker thread handle at offset 296; commands, thread state, the message queue and the events
 * all sit inside that thread data. Deque, list, std::function and allocator wrappers work on CAN
 * messages (88 bytes each), function objects and list nodes, and their allocators guard every size
 * multiplication against 32-bit overflow. Module startup counts itself in avo through
 * TryInitializeManagedUnit, and OnDomainUnload or CleanupAfterInitializerException undoes that
 * count. Atexit lists keep their begin and end pointers encoded and are changed only while the
 * guarded-init monitor is held.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using b;

internal unsafe partial class Module1
{
    /// <summary>
    /// OnDomainUnload sets this from 0 to 1 with Interlocked.Exchange, so only the first unload
    /// notification after a reset runs the teardown, and ResetUnloadGuard puts it back to 0.
    /// FixedAddressValueType keeps this static at one address.
    /// </summary>
    [FixedAddressValueType]
    internal static int unloadGuard;

    /// <summary>
    /// ResetUnmanagedInitializerReturned sets this progress slot back to NotStarted.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress.State unmanagedInitializerReturnedState;

    /// <summary>
    /// ResetMixedEntryPointInvoked clears this flag.
    /// </summary>
    [FixedAddressValueType]
    internal static bool mixedEntryPointInvoked;

    /// <summary>
    /// ResetUnmanagedInitializerInvoked sets this progress slot back to NotStarted.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress.State unmanagedInitializerInvokedState;

    /// <summary>
    /// OnDomainUnload does nothing while this is 0, so ResetModuleInitialized turns unload teardown
    /// off until something sets it again.
    /// </summary>
    [FixedAddressValueType]
    internal static int moduleInitialized;

    /// <summary>
    /// ResetPrimaryAppDomainSetup sets this back to NotStarted.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress.State primaryAppDomainSetupState;

    /// <summary>
    /// ResetUnknownAppDomainInitializeCompleted sets this back to NotStarted.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress.State unknownAppDomainInitializeState;

    /// <summary>
    /// Capacity of the app-domain atexit list, counted in 4-byte entries. _initatexit_app_domain
    /// sets it to 32, which matches its 128-byte block.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// Start of the app-domain atexit list, stored only as an EncodePointer result, so it has to be
    /// decoded before any pointer arithmetic.
    /// </summary>
    [FixedAddressValueType]
    internal static delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// One past the last registered app-domain entry, also stored encoded. It equals the start
    /// while the list is empty, which is how _initatexit_app_domain leaves it.
    /// </summary>
    [FixedAddressValueType]
    internal static delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Raw GCHandle value that GetThreadInitializationException turns back into a handle. Null
    /// means no handle is stored, and SetThreadInitializationException clears it before calling
    /// bug.
    /// </summary>
    [FixedAddressValueType]
    internal static void* threadInitializationException;

    /// <summary>
    /// Nesting count shared by GuardedInitLock and GuardedInitUnlock. The unlock that brings it to
    /// 0 calls bui, and GuardedInitLock starts it again at 0 whenever buh has no lock object.
    /// </summary>
    [FixedAddressValueType]
    internal static int guardedInitReferenceCount;

    /// <summary>
    /// DecodePointer and EncodePointer wrap the atexit list pointers: _initatexit_m,
    /// _initatexit_app_domain and _atexit_helper store only encoded values and decode them before
    /// use.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, EntryPoint = "DecodePointer")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* DecodePointer(void* Ptr);

    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, EntryPoint = "EncodePointer")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* EncodePointer(void* Ptr);

    /// <summary>
    /// Each thiscall binding takes the native object as its first argument, standing in for the
    /// hidden this pointer of the C++ member named in its entry point.
    /// </summary>
    [DllImport("msvcp120d.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, EntryPoint = "?_Unchecked_begin@_Container_base12@std@@QAE?AU_Iterator_base12@2@XZ", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std._Container_base12* ContainerBaseUncheckedBegin(std._Container_base12* p0);

    [DllImport("msvcp120d.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, EntryPoint = "?_Swap_proxy_and_iterators@_Container_base12@std@@QAEXAAU123@@Z", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ContainerBaseSwapProxy(std._Container_base12* p0);

    [DllImport("msvcp120d.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, EntryPoint = "?_Orphan_all@_Container_base12@std@@QAEXXZ", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ContainerBaseOrphanAll(std._Container_base12* p0);

    [DllImport("msvcp120d.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, EntryPoint = "?_Alloc_proxy@_Container_base12@std@@QAEXABU_Container_proxy@2@@Z", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ContainerBaseAllocProxy(std._Container_base12* p0, std._Container_base12* p1);

    /// <summary>
    /// terminate is reached from NativeExceptionFilter when the exception code matches the value it
    /// checks.
    /// </summary>
    [DllImport("msvcr120d.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "terminate", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    [DllImport("MSVCP120D.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "?_Xlength_error@std@@YAXPBD@Z", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ThrowLengthError();

    /// <summary>
    /// Native operator new taking a byte count. AllocateMessages, AllocateMessagePointers,
    /// AllocateProxies and AllocateListNodes call it only after checking that count times element
    /// size fits in 32 bits.
    /// </summary>
    [DllImport("msvcr110d.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "??2@YAPAXI@Z", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* @new(uint p0);

    [DllImport("VCRUNTIME140D.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, EntryPoint = "_CxxThrowException", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [DllImport("VCRUNTIME140D.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "__CxxUnregisterExceptionObject", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("VCRUNTIME140D.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "__CxxQueryExceptionSize", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    [DllImport("VCRUNTIME140D.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "__CxxDetectRethrow", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxDetectRethrow(void* p0);

    [DllImport("VCRUNTIME140D.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "__CxxRegisterExceptionObject", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    [DllImport("VCRUNTIME140D.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "__CxxExceptionFilter", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("msvcp120d.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "?_Xout_of_range@std@@YAXPBD@Z", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ThrowOutOfRange(sbyte* p0);

    /// <summary>
    /// WaitForSingleObject, Sleep and WaitForMultipleObjects take raw handle pointers and
    /// millisecond timeouts as unsigned values.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, EntryPoint = "WaitForSingleObject", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint WaitForSingleObject(void* p0, uint p1);

    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, EntryPoint = "Sleep", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    [DllImport("ucrtbased.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "wcscpy_s", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int wcscpy_s(char* p0, uint p1, char* p2);

    [DllImport("mfc140ud.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, EntryPoint = "?CreateInstance@VARIANT@ATL@@QAEPAV12@PBD@Z", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern ATL.bx* VariantCreateInstance(ATL.bx* p0, ATL.bx* p1);

    /// <summary>
    /// EventLock backs ThreadDataLockReceiveMessageEvent and ThreadDataLockSendMessageEvent, and
    /// its int result is handed back unchanged.
    /// </summary>
    [DllImport("mfc140ud.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, EntryPoint = "?Lock@CEvent@ATL@@QAEHXZ", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int EventLock(CEvent* p0);

    [DllImport("mfc140ud.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, EntryPoint = "?Lock@CCriticalSection@ATL@@QAEXXZ", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void CriticalSectionLock(CCriticalSection* p0);

    [DllImport("mfc140ud.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, EntryPoint = "?Unlock@CCriticalSection@ATL@@QAEAAV12@XZ", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern CCriticalSection* CriticalSectionUnlock(CCriticalSection* p0);

    /// <summary>
    /// memmove is the copy step of MoveMessagePointers, so overlapping source and destination
    /// ranges are handled.
    /// </summary>
    [DllImport("ucrtbased.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "memmove", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* memmove(void* p0, void* p1, uint p2);

    [DllImport("VCRUNTIME140D.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "__ExceptionPtrCopy", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __ExceptionPtrCopy(void* p0, void* p1);

    [DllImport("mfc140ud.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, EntryPoint = "AfxAssertFailedLine", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int AfxAssertFailedLine(sbyte* p0, int p1);

    [DllImport("mfc140ud.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, EntryPoint = "?Unlock@CEvent@ATL@@QAEHXZ", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int CriticalSectionRelease(CCriticalSection* p0);

    [DllImport("ucrtbased.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "free", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void delete(void* p0);

    [DllImport("mfc140ud.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, EntryPoint = "?Attach@VARIANT@ATL@@QAEXPAU2@@Z", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void VariantAttach(ATL.bx* p0);

    [DllImport("mfc140ud.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, EntryPoint = "??R@ATL@@QBE@@Z", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern char* GetStringPointer(ATL.hb* p0);

    [DllImport("mfc140ud.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, EntryPoint = "?Detach@VARIANT@ATL@@QAEPAU2@XZ", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern ATL.bx* VariantDetach(ATL.bx* p0);

    /// <summary>
    /// CanIoGetReceiveTimestamp passes the int at offset 0 of a CanIo to canReadTimer and
    /// reinterprets the unsigned result as int.
    /// </summary>
    [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, EntryPoint = "canReadTimer", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint canReadTimer(int p0);

    /// <summary>
    /// canWrite, canRead and the other CAN calls return canStatus values, and canGetErrorText takes
    /// one of those values and fills an sbyte buffer of the given length.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "canWrite", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern canStatus canWrite(int p0, int p1, void* p2, uint p3, uint p4);

    [DllImport("kernel32.dll", EntryPoint = "canRead", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern canStatus canRead(int p0, int* p1, void* p2, uint* p3, uint* p4, uint* p5);

    [DllImport("kernel32.dll", EntryPoint = "canBusOff", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern canStatus canBusOff(int p0);

    /// <summary>
    /// timeBeginPeriod and timeEndPeriod come as a pair around timer-resolution changes, and
    /// timeGetDevCaps fills a timecaps_tag of the given byte size.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "timeEndPeriod", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint timeEndPeriod(uint p0);

    [DllImport("kernel32.dll", EntryPoint = "canBusOn", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern canStatus canBusOn(int p0);

    [DllImport("kernel32.dll", EntryPoint = "timeGetTime", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint timeGetTime();

    [DllImport("kernel32.dll", EntryPoint = "SetThreadPriority", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetThreadPriority(void* p0, int p1);

    [DllImport("kernel32.dll", EntryPoint = "GetCurrentThread", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* GetCurrentThread();

    [DllImport("kernel32.dll", EntryPoint = "GetThreadPriority", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetThreadPriority(void* p0);

    [DllImport("kernel32.dll", EntryPoint = "timeBeginPeriod", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint timeBeginPeriod(uint p0);

    [DllImport("kernel32.dll", EntryPoint = "timeGetDevCaps", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint timeGetDevCaps(timecaps_tag* p0, uint p1);

    [DllImport("kernel32.dll", EntryPoint = "canClose", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern canStatus canClose(int p0);

    [DllImport("kernel32.dll", EntryPoint = "canIoCtl", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern canStatus canIoCtl(int p0, uint p1, void* p2, uint p3);

    [DllImport("kernel32.dll", EntryPoint = "canSetBusParamsFd", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern canStatus canSetBusParamsFd(int p0, int p1, uint p2, uint p3, uint p4);

    [DllImport("kernel32.dll", EntryPoint = "canSetBusParams", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern canStatus canSetBusParams(int p0, int p1, uint p2, uint p3, uint p4, uint p5, uint p6);

    [DllImport("kernel32.dll", EntryPoint = "canOpenChannel", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int canOpenChannel(int p0, int p1);

    [DllImport("kernel32.dll", EntryPoint = "canInitializeLibrary", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void canInitializeLibrary();

    /// <summary>
    /// _vscwprintf measures and _vsnwprintf_s formats a wide string from an argument list passed as
    /// a raw sbyte pointer.
    /// </summary>
    [DllImport("ucrtbased.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "_vscwprintf", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int _vscwprintf(char* p0, sbyte* p1);

    [DllImport("ucrtbased.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "_vsnwprintf_s", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int _vsnwprintf_s(char* p0, uint p1, uint p2, char* p3, sbyte* p4);

    [DllImport("ucrtbased.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "free", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void free(void* p0);

    [DllImport("ucrtbased.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "malloc", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* malloc(uint p0);

    [DllImport("mfc140ud.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, EntryPoint = "?CreateInstance@VARIANT@ATL@@QAEPAV12@PBG@Z", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern ATL.bx* VariantCreateInstance(ATL.bx* p0, sbyte* p1);

    [DllImport("kernel32.dll", EntryPoint = "canGetErrorText", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern canStatus canGetErrorText(canStatus p0, sbyte* p1, uint p2);

    [DllImport("ucrtbased.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "memset", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* memset(void* p0, int p1, uint p2);

    [DllImport("ucrtbased.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "wcslen", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint wcslen(char* p0);

    /// <summary>
    /// MarshalAs U1 reads the native one-byte bool result of the type_info comparison.
    /// </summary>
    [DllImport("VCRUNTIME140D.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, EntryPoint = "??8type_info@@QBE_NABV0@@Z", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool TypeInfoEquals(type_info* p0, type_info* p1);

    [DllImport("ucrtbased.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "abort", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Abort();

    [DllImport("kernel32.dll", EntryPoint = "WaitForMultipleObjects", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint WaitForMultipleObjects(uint p0, void** p1, int p2, uint p3);

    [DllImport("kernel32.dll", EntryPoint = "GetCurrentThreadId", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetCurrentThreadId();

    [DllImport("mfc140ud.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, EntryPoint = "?Unlock@CCriticalSection@ATL@@QAEXXZ", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void EventUnlock(CEvent* p0);

    [DllImport("mfc140ud.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, EntryPoint = "?Create@CEvent@ATL@@QAEHHHPBDPAU_SECURITY_ATTRIBUTES@@@Z", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern CEvent* EventCreate(CEvent* p0, int p1, int p2, char* p3, _SECURITY_ATTRIBUTES* p4);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int InitializeCriticalSectionAndSpinCount(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern ATL.CAtlComModule* ComModuleConstruct(ATL.CAtlComModule* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ComModuleTerm(ATL.CAtlComModule* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ComModuleDestruct(ATL.CAtlComModule* p0);

    [DllImport("KERNEL32.dll", EntryPoint = "DeleteCriticalSection", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// SysStringByteLen and SysAllocStringByteLen are the pair BstrCopy uses to duplicate a BSTR by
    /// its byte length.
    /// </summary>
    [DllImport("OLEAUT32.dll", EntryPoint = "SysStringByteLen", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint SysStringByteLen(char* p0);

    [DllImport("kernel32.dll", EntryPoint = "UnregisterClassW", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int UnregisterClassW(char* p0, HINSTANCE__* p1);

    /// <summary>
    /// AfxThrowOleException raises an MFC exception carrying the given status code.
    /// </summary>
    [DllImport("mfc140ud.dll", EntryPoint = "AfxThrowOleException", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowOleException(int p0);

    [DllImport("KERNEL32.dll", EntryPoint = "HeapSize", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint HeapSize(void* p0, uint p1, void* p2);

    [DllImport("kernel32.dll", EntryPoint = "GetLastError", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetLastError();

    /// <summary>
    /// RaiseException is the raising step of AtlThrowException, which always passes zero arguments
    /// and a null argument array.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "RaiseException", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void RaiseException(uint p0, uint p1, uint p2, uint* p3);

    [DllImport("mfc140ud.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "?operator delete@@YAXPAX@Z", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void OperatorDelete(void* p0);

    [DllImport("KERNEL32.dll", EntryPoint = "HeapDestroy", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int HeapDestroy(void* p0);

    [DllImport("mfc140ud.dll", EntryPoint = "AfxThrowMemoryException", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowMemoryException();

    [DllImport("OLEAUT32.dll", EntryPoint = "SysAllocStringByteLen", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern char* SysAllocStringByteLen(sbyte* p0, uint p1);

    [DllImport("kernel32.dll", EntryPoint = "GetProcessHeap", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* GetProcessHeap();

    /// <summary>
    /// VariantCopy backs VariantCopyFrom, and its negative results lead VariantInternalCopy to
    /// record and raise the status.
    /// </summary>
    [DllImport("OLEAUT32.dll", EntryPoint = "VariantCopy", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

    [DllImport("KERNEL32.dll", EntryPoint = "HeapFree", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int HeapFree(void* p0, uint p1, void* p2);

    [DllImport("KERNEL32.dll", EntryPoint = "HeapAlloc", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* HeapAlloc(void* p0, uint p1, uint p2);

    [DllImport("KERNEL32.dll", EntryPoint = "HeapReAlloc", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* HeapReAlloc(void* p0, uint p1, void* p2, uint p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* _getFiberPtrId();

    [DllImport("ucrtbased.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "_amsg_exit", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _amsg_exit(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    [DllImport("ucrtbased.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "_cexit", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [DllImport("MSVCR120D.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "__FrameUnwindFilter", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// Destroying a CanMessage needs no work, so CanMessageScalarDelete and the allocator destroy
    /// path differ only in whether they free the memory.
    /// </summary>
    internal static void CanMessageDestruct(DsCanDriverKvaser.CanMessage* self)
    {
        return;
    }

    /// <summary>
    /// The CanIo accessors read fixed slots: a handle at offset 4, a state word at 12, a receive
    /// message pointer at 20 and the value CanIoGetOverlapped returns at 24.
    /// </summary>
    internal static int CanIoGetHandle(DsCanDriverKvaser.CanIo* self)
    {
        int result = *(int*)((nint)self + 4);
        return result;
    }

    internal static uint CanIoGetOverlapped(DsCanDriverKvaser.CanIo* self)
    {
        // The 4-byte word is read as signed and returned as unsigned without changing its bits.
        uint result = (uint)(*(int*)((nint)self + 24));
        return result;
    }

    internal static DsCanDriverKvaser.CanIo.eState CanIoGetState(DsCanDriverKvaser.CanIo* self)
    {
        DsCanDriverKvaser.CanIo.eState result = (DsCanDriverKvaser.CanIo.eState)(*(int*)((nint)self + 12));
        return result;
    }

    /// <summary>
    /// Hands both exception_ptr objects to the runtime copy routine and returns the destination, so
    /// assignments can chain.
    /// </summary>
    [SpecialName]
    internal static std.exception_ptr* CopyExceptionPtr(std.exception_ptr* self, std.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy((void*)self, (void*)_Rhs);
        return self;
    }

    /// <summary>
    /// Both 4-byte words of the proxy start at zero.
    /// </summary>
    internal static std._Container_proxy* ContainerProxyConstruct(std._Container_proxy* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// The default constructor zeroes the two words that IteratorBaseAdopt and the deque iterators
    /// later depend on.
    /// </summary>
    internal static std._Iterator_base12* IteratorBaseConstruct(std._Iterator_base12* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// The copy constructor first zeroes self so aws starts from an unattached iterator, and only
    /// then gives aws the source iterator.
    /// </summary>
    [SpecialName]
    internal static std._Iterator_base12* IteratorBaseConstruct(std._Iterator_base12* self, std._Iterator_base12* _Right)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        aws(self, _Right);
        return self;
    }

    internal static void IteratorBaseDestruct(std._Iterator_base12* self)
    {
        return;
    }

    /// <summary>
    /// Attaching to a null container leaves the iterator untouched. Otherwise the iterator takes
    /// the container's first word, its proxy pointer, so the container and the iterator share one
    /// proxy.
    /// </summary>
    internal static void IteratorBaseAdopt(std._Iterator_base12* self, std._Container_base12* _Parent)
    {
        if (_Parent == null)
        {
        }
        else
        {
            std._Container_proxy* proxy = *(std._Container_proxy**)_Parent;
            *(std._Container_proxy**)self = proxy;
        }
    }

    /// <summary>
    /// Allocators of this kind hold no state, so copying one needs no work and just returns the
    /// target.
    /// </summary>
    [SpecialName]
    internal static std.bu* MessageAllocatorCopy(std.bu* self, std.bu* other)
    {
        return self;
    }

    internal static std._Ignore* IgnoreConstruct(std._Ignore* self)
    {
        return self;
    }

    [SpecialName]
    internal static std.bv* MessagePointerAllocatorCopy(std.bv* self, std.bv* other)
    {
        return self;
    }

    /// <summary>
    /// The deque wrappers treat std.bw and std.cf as the same object at the same address, so
    /// teardown simply hands self to ays.
    /// </summary>
    internal static void MessageQueueDestruct(std.bw* self)
    {
        ays((std.cf*)self);
    }

    /// <summary>
    /// The command word sits at offset 136 of the thread data, and
    /// ThreadDataIsControlCommandPending treats any nonzero value there as pending.
    /// </summary>
    internal static void ThreadDataExecuteControlCommand(DsCanDriverKvaser.CanThreadData* self, DsCanDriverKvaser.CanThreadData.eControlCommand command)
    {
        *(int*)((nint)self + 136) = (int)command;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ThreadDataIsControlCommandPending(DsCanDriverKvaser.CanThreadData* self)
    {
        int pending;
        if (*(int*)((nint)self + 136) != 0)
            pending = 1;
        else
            pending = 0;
        bool result = pending != 0;
        return result;
    }

    /// <summary>
    /// The thread state is the word at offset 140. ThreadDataQueueMessage accepts messages only
    /// while it is 1, and ThreadDataRequestStopThread writes 2.
    /// </summary>
    internal static DsCanDriverKvaser.CanThreadData.eTreadState ThreadDataGetThreadState(DsCanDriverKvaser.CanThreadData* self)
    {
        DsCanDriverKvaser.CanThreadData.eTreadState result = (DsCanDriverKvaser.CanThreadData.eTreadState)(*(int*)((nint)self + 140));
        return result;
    }

    internal static void ThreadDataRequestStopThread(DsCanDriverKvaser.CanThreadData* self)
    {
        *(int*)((nint)self + 140) = 2;
    }

    /// <summary>
    /// The receive event sits at offset 276 and the send event at 264. Both are locked through
    /// EventLock, and its result is returned as is.
    /// </summary>
    internal static int ThreadDataLockReceiveMessageEvent(DsCanDriverKvaser.CanThreadData* self)
    {
        int result = EventLock((CEvent*)((nint)self + 276));
        return result;
    }

    internal static int ThreadDataLockSendMessageEvent(DsCanDriverKvaser.CanThreadData* self)
    {
        int result = EventLock((CEvent*)((nint)self + 264));
        return result;
    }

    /// <summary>
    /// The status word at offset 0 of a CanControl is written as 1 by CanControlStartCommunication
    /// and as 0 by CanControlPauseCommunication.
    /// </summary>
    internal static DsCanDriverKvaser.CanControl.eStatus CanControlGetStatus(DsCanDriverKvaser.CanControl* self)
    {
        DsCanDriverKvaser.CanControl.eStatus result = (DsCanDriverKvaser.CanControl.eStatus)(*(int*)self);
        return result;
    }

    /// <summary>
    /// The worker thread pointer at offset 296 is the same word that start and pause test for zero
    /// before sending a command.
    /// </summary>
    internal static CWinThread* CanControlGetThreadHandle(DsCanDriverKvaser.CanControl* self)
    {
        CWinThread* result = *(CWinThread**)((nint)self + 296);
        return result;
    }

    /// <summary>
    /// Packs the worker's start settings in the layout CanThreadStartRoutine unpacks: thread data
    /// pointer at 0, fd flag at 4, bitrate at 8, arbitration rate at 12 and data rate at 16. Any
    /// change to these offsets has to be made in both methods.
    /// </summary>
    internal static d.CThreadArg* ThreadArgConstruct(
      d.CThreadArg* self,
      DsCanDriverKvaser.CanThreadData* thread_data,
      [MarshalAs(UnmanagedType.U1)] bool fd,
      DsCanDriverKvaser.bitrate_t bitrate,
      DsCanDriverKvaser.fd_arbitrationrate_t arbrate,
      DsCanDriverKvaser.fd_datarate_t datarate)
    {
        *(DsCanDriverKvaser.CanThreadData**)self = thread_data;
        *(bool*)((nint)self + 4) = fd;
        *(int*)((nint)self + 8) = (int)bitrate;
        *(int*)((nint)self + 12) = (int)arbrate;
        *(int*)((nint)self + 16) = (int)datarate;
        return self;
    }

    /// <summary>
    /// Thread entry point. A null argument returns 0 at once; otherwise the packed settings are
    /// read back at the ThreadArgConstruct offsets and passed to bik. The exit code is 0 on both
    /// paths, so it carries no status, and the argument block is not released here.
    /// </summary>
    internal static uint CanThreadStartRoutine(void* pParam)
    {
        d.CThreadArg* arg = (d.CThreadArg*)pParam;
        uint result;
        if (arg == null)
        {
            result = 0U;
        }
        else
        {
            DsCanDriverKvaser.CanThreadData* threadData = *(DsCanDriverKvaser.CanThreadData**)arg;
            // The fd flag is read as one byte, and any nonzero value counts as true.
            bik(threadData,
              *(byte*)((nint)arg + 4) != 0,
              (DsCanDriverKvaser.bitrate_t)(*(int*)((nint)arg + 8)),
              (DsCanDriverKvaser.fd_arbitrationrate_t)(*(int*)((nint)arg + 12)),
              (DsCanDriverKvaser.fd_datarate_t)(*(int*)((nint)arg + 16)));
            result = 0U;
        }
        return result;
    }

    /// <summary>
    /// Delegates to ThreadDataGetMessageQueueSize on the thread data embedded at offset 8 of the
    /// control.
    /// </summary>
    internal static uint CanControlGetReceivedMessageCount(DsCanDriverKvaser.CanControl* self)
    {
        uint result = ThreadDataGetMessageQueueSize((DsCanDriverKvaser.CanThreadData*)((nint)self + 8));
        return result;
    }

    /// <summary>
    /// ThreadDataQueueMessage refuses messages unless the thread state is 1. In that case this
    /// returns false and leaves the receive event alone, and only a queued message goes on to
    /// EventLock.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CanControlReceiveMessage(DsCanDriverKvaser.CanControl* self, DsCanDriverKvaser.CanMessage* message)
    {
        bool result;
        if (!ThreadDataQueueMessage((DsCanDriverKvaser.CanThreadData*)((nint)self + 8), message))
        {
            result = false;
        }
        else
        {
            ThreadDataLockReceiveMessageEvent((DsCanDriverKvaser.CanThreadData*)((nint)self + 8));
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Queues through the same ThreadDataQueueMessage as CanControlReceiveMessage and ignores its
    /// result, then calls bil on the thread data whether or not the message was taken.
    /// </summary>
    internal static void CanControlSendMessage(DsCanDriverKvaser.CanControl* self, DsCanDriverKvaser.CanMessage* message)
    {
        ThreadDataQueueMessage((DsCanDriverKvaser.CanThreadData*)((nint)self + 8), message);
        bil((DsCanDriverKvaser.CanThreadData*)((nint)self + 8));
    }

    internal static uint CanControlGetSendMessageCount(DsCanDriverKvaser.CanControl* self)
    {
        uint result = ThreadDataGetSendMessageCount((DsCanDriverKvaser.CanThreadData*)((nint)self + 8));
        return result;
    }

    /// <summary>
    /// A zero thread pointer at offset 296 means no worker exists, so the call returns false
    /// without sending a command or changing the status word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CanControlStartCommunication(DsCanDriverKvaser.CanControl* self)
    {
        bool result;
        if (*(int*)((nint)self + 296) == 0)
        {
            result = false;
        }
        else
        {
            // The Start command goes out through ayh before the status becomes 1.
            ayh(self, DsCanDriverKvaser.CanThreadData.eControlCommand.Start);
            *(int*)self = 1;
            result = true;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CanControlPauseCommunication(DsCanDriverKvaser.CanControl* self)
    {
        bool result;
        if (*(int*)((nint)self + 296) == 0)
        {
            result = false;
        }
        else
        {
            // Pause mirrors start: the same thread check, the Pause command through ayh, then a
            // status of 0.
            ayh(self, DsCanDriverKvaser.CanThreadData.eControlCommand.Pause);
            *(int*)self = 0;
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Unlike start and pause, this sends ResetQueues without checking the thread pointer and
    /// leaves the status word alone.
    /// </summary>
    internal static void CanControlResetMessageQueues(DsCanDriverKvaser.CanControl* self)
    {
        ayh(self, DsCanDriverKvaser.CanThreadData.eControlCommand.ResetQueues);
    }

    /// <summary>
    /// Every deque constructor overload forwards to ayx on the same address, seen as std.cf.
    /// </summary>
    internal static std.bw* DequeConstruct(std.bw* self)
    {
        ayx((std.cf*)self);
        return self;
    }

    [SpecialName]
    internal static std.bw* DequeConstruct(std.bw* self, std.bw* _Right)
    {
        ayx((std.cf*)self, (std.cf*)_Right);
        return self;
    }

    internal static std.bw* DequeConstruct(std.bw* self, std.cf* _Cont)
    {
        ayx((std.cf*)self, _Cont);
        return self;
    }

    /// <summary>
    /// Copy assignment goes through bwk, and the move and container overloads below go through bwj.
    /// </summary>
    internal static std.bw* DequeCopyAssign(std.bw* self, std.bw* _Right)
    {
        bwk((std.cf*)self, (std.cf*)_Right);
        std.bw* result = self;
        return result;
    }

    /// <summary>
    /// MoveDeque returns its argument unchanged, so bwj receives the source object itself.
    /// </summary>
    internal static std.bw* DequeMoveAssign(std.bw* self, std.bw* _Right)
    {
        bwj((std.cf*)self, MoveDeque((std.cf*)_Right));
        return self;
    }

    internal static std.bw* DequeAssignFromContainer(std.bw* self, std.cf* _Cont)
    {
        bwj((std.cf*)self, MoveDeque(_Cont));
        return self;
    }

    /// <summary>
    /// This takes the allocator-aware route: DequeAllocMoveAssign calls azf on self and then takes
    /// over _Right's storage words.
    /// </summary>
    internal static std.bw* DequeTakeContents(std.bw* self, std.bw* _Right)
    {
        DequeAllocMoveAssign((std.cf*)self, MoveDeque((std.cf*)_Right));
        std.bw* result = self;
        return result;
    }

    /// <summary>
    /// The message pointer goes to ayz unchanged, because MoveMessage returns its argument.
    /// </summary>
    internal static void DequePushBackMove(std.bw* self, DsCanDriverKvaser.CanMessage* _Val)
    {
        ayz((std.cf*)self, MoveMessage(_Val));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DequeEmpty(std.bw* self)
    {
        bool result = DequeValEmpty((std.cf*)self);
        return result;
    }

    internal static uint DequeSize(std.bw* self)
    {
        uint result = DequeValSize((std.cf*)self);
        return result;
    }

    /// <summary>
    /// DequeFront and DequeBack pass through azc and azd, while the Ref variants pass through bwm
    /// and bwn.
    /// </summary>
    internal static DsCanDriverKvaser.CanMessage* DequeFront(std.bw* self)
    {
        DsCanDriverKvaser.CanMessage* result = azc((std.cf*)self);
        return result;
    }

    internal static DsCanDriverKvaser.CanMessage* DequeFrontRef(std.bw* self)
    {
        DsCanDriverKvaser.CanMessage* result = bwm((std.cf*)self);
        return result;
    }

    internal static DsCanDriverKvaser.CanMessage* DequeBack(std.bw* self)
    {
        DsCanDriverKvaser.CanMessage* result = azd((std.cf*)self);
        return result;
    }

    internal static DsCanDriverKvaser.CanMessage* DequeBackRef(std.bw* self)
    {
        DsCanDriverKvaser.CanMessage* result = bwn((std.cf*)self);
        return result;
    }

    internal static void DequePushBack(std.bw* self, DsCanDriverKvaser.CanMessage* _Val)
    {
        bwl((std.cf*)self, _Val);
    }

    internal static void DequePopFront(std.bw* self)
    {
        aze((std.cf*)self);
    }

    internal static std.cf* DequeGetContainer(std.bw* self)
    {
        std.cf* result = (std.cf*)self;
        return result;
    }

    internal static void DequeSwap(std.bw* self, std.bw* _Right)
    {
        SwapDeque((std.cf*)self, (std.cf*)_Right);
    }

    /// <summary>
    /// Self-assignment is skipped. Otherwise azl runs on the target before azk copies from _Right.
    /// </summary>
    internal static std.bz* FunctionAssign(std.bz* self, std.bz* _Right)
    {
        if ((nint)self != (nint)_Right)
        {
            azl((std.ci*)self);
            azk((std.ci*)self, (std.ci*)_Right);
        }
        std.bz* result = self;
        return result;
    }

    /// <summary>
    /// A function object has a target exactly when the impl pointer at offset 16 is nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool FunctionHasTarget(std.bz* self)
    {
        int hasTarget;
        if (!FunctionImplIsEmpty((std.ci*)self))
            hasTarget = 1;
        else
            hasTarget = 0;
        bool result = hasTarget != 0;
        return result;
    }

    /// <summary>
    /// Moving a deque onto itself returns it unchanged. Otherwise azf runs on self before
    /// DequeAllocTakeContents takes over _Right's words.
    /// </summary>
    internal static std.cf* DequeAllocMoveAssign(std.cf* self, std.cf* _Right)
    {
        if ((nint)self != (nint)_Right)
        {
            azf(self);
            DequeAllocTakeContents(self, ForwardDeque(_Right), default(std.aw));
        }
        std.cf* result = self;
        return result;
    }

    /// <summary>
    /// The element count is the word at offset 16 of the deque value, and DequeValEmpty tests the
    /// same word.
    /// </summary>
    internal static uint DequeValSize(std.cf* self)
    {
        uint result = (uint)(*(int*)((nint)self + 16));
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DequeValEmpty(std.cf* self)
    {
        int empty;
        if (*(int*)((nint)self + 16) == 0)
            empty = 1;
        else
            empty = 0;
        bool result = empty != 0;
        return result;
    }

    /// <summary>
    /// Only the impl pointer at offset 16 is cleared, and that word alone decides
    /// FunctionImplIsEmpty and FunctionHasTarget.
    /// </summary>
    internal static std.ci* FunctionImplConstruct(std.ci* self)
    {
        *(int*)((nint)self + 16) = 0;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool FunctionImplIsEmpty(std.ci* self)
    {
        int empty;
        if (*(int*)((nint)self + 16) == 0)
            empty = 1;
        else
            empty = 0;
        bool result = empty != 0;
        return result;
    }

    /// <summary>
    /// Destroying the function impl runs azl, the same step FunctionAssign takes before replacing
    /// the impl.
    /// </summary>
    internal static void FunctionImplDestruct(std.ci* self)
    {
        azl(self);
    }

    internal static void DequeConstIteratorDestruct(std.ck* self)
    {
        IteratorBaseDestruct((std._Iterator_base12*)self);
    }

    internal static void DequeIteratorDestruct(std.cl* self)
    {
        DequeConstIteratorDestruct((std.ck*)self);
    }

    internal static void DequeValDestruct(std.cn* self)
    {
        ContainerBaseSwapProxy((std._Container_base12*)self);
    }

    [SpecialName]
    internal static std.cl* DequeIteratorConstruct(std.cl* self, std.cl* other)
    {
        azo((std.ck*)self, (std.ck*)other);
        return self;
    }

    /// <summary>
    /// Takes over _Right's storage. After ContainerBaseAllocProxy, the words at 4, 8 and 12 and the
    /// count at 16 are copied and then zeroed in _Right, so afterwards only self refers to that
    /// storage and _Right reports size 0.
    /// </summary>
    internal static void DequeAllocTakeContents(std.cf* self, std.cf* _Right, std.aw tag)
    {
        ContainerBaseAllocProxy((std._Container_base12*)self, (std._Container_base12*)_Right);
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)self + 8) = *(int*)((nint)_Right + 8);
        *(int*)((nint)self + 12) = *(int*)((nint)_Right + 12);
        *(int*)((nint)self + 16) = *(int*)((nint)_Right + 16);
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
        *(int*)((nint)_Right + 12) = 0;
        *(int*)((nint)_Right + 16) = 0;
    }

    internal static void DequeAllocDestruct(std.cf* self)
    {
        azf(self);
    }

    /// <summary>
    /// Allocator construction and ContainerBaseFreeProxy do nothing, because this allocator type
    /// has no state to set up or release.
    /// </summary>
    internal static std.co* AllocatorConstruct(std.co* self)
    {
        return self;
    }

    internal static void ContainerBaseFreeProxy(std.ch* self, std.cq* allocator)
    {
        return;
    }

    /// <summary>
    /// Rebinding builds the target allocator in place through AllocatorCopyConstruct and returns
    /// it.
    /// </summary>
    internal static std.cq* AllocatorRebind(std.ch* self, std.cq* target)
    {
        AllocatorCopyConstruct(target);
        std.cq* result = target;
        return result;
    }

    internal static DsCanDriverKvaser.CanMessage* MessageAllocate(std.cq* self, uint _Count)
    {
        DsCanDriverKvaser.CanMessage* result = MessageAllocatorAllocate((std.co*)self, _Count);
        return result;
    }

    internal static void MessageDeallocate(std.cq* self, DsCanDriverKvaser.CanMessage* _Ptr, uint _Count)
    {
        MessageAllocatorDeallocate((std.co*)self, _Ptr, _Count);
    }

    internal static void MessagePointerDeallocate(std.cv* self, DsCanDriverKvaser.CanMessage** _Ptr, uint _Count)
    {
        MessagePointerAllocatorDeallocate((std.cy*)self, _Ptr, _Count);
    }

    /// <summary>
    /// Masks the offset with map size minus one, which works as a modulo when the map size at
    /// offset 8 is a power of two. For example, map size 8 and offset 13 give 13 &amp; 7 = 5.
    /// </summary>
    internal static uint DequeValGetBlock(std.cn* self, uint _Off)
    {
        uint result = _Off & (uint)(*(int*)((nint)self + 8) - 1);
        return result;
    }

    /// <summary>
    /// Writing the impl pointer is the only step FunctionImplReset needs in order to make a
    /// function object empty.
    /// </summary>
    internal static void FunctionImplSetImpl(std.ci* self, std.cw* _Ptr)
    {
        *(std.cw**)((nint)self + 16) = _Ptr;
    }

    /// <summary>
    /// A stored impl pointer equal to the object's own address means the callable is stored inside
    /// the object itself. The pointer is read as 4 bytes and widened before the compare.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool FunctionImplIsLocal(std.ci* self)
    {
        int local;
        if (!((nint)(nuint)(uint)(*(int*)((nint)self + 16)) != (nint)self))
            local = 1;
        else
            local = 0;
        bool result = local != 0;
        return result;
    }

    internal static DsCanDriverKvaser.CanMessage* DequeIteratorDereference(std.cl* self)
    {
        DsCanDriverKvaser.CanMessage* result = bak((std.ck*)self);
        return result;
    }

    internal static void MessageAllocatorDeallocate(std.co* self, DsCanDriverKvaser.CanMessage* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Allocation passes a null type-tag pointer; AllocateMessages uses only the count.
    /// </summary>
    internal static DsCanDriverKvaser.CanMessage* MessageAllocatorAllocate(std.co* self, uint _Count)
    {
        DsCanDriverKvaser.CanMessage* result = AllocateMessages(_Count, null);
        return result;
    }

    internal static std.cq* AllocatorCopyConstruct(std.cq* self)
    {
        AllocatorConstruct((std.co*)self);
        return self;
    }

    internal static std.cq* AllocatorCopyConstruct(std.cq* self, std.co* _Right)
    {
        AllocatorConstruct((std.co*)self, _Right);
        return self;
    }

    /// <summary>
    /// Converting copy: AllocatorConvert builds self from _Al and hands self back.
    /// </summary>
    internal static std.co* AllocatorCopyFrom(std.co* self, std.co* _Al)
    {
        AllocatorConvert(_Al, self);
        std.co* result = self;
        return result;
    }

    internal static DsCanDriverKvaser.CanMessage** MessagePointerAllocate(std.cv* self, uint _Count)
    {
        DsCanDriverKvaser.CanMessage** result = MessagePointerAllocatorAllocate((std.cy*)self, _Count);
        return result;
    }

    /// <summary>
    /// The pointer-array block is freed whole and the count is ignored, the same as for message
    /// blocks.
    /// </summary>
    internal static void MessagePointerAllocatorDeallocate(std.cy* self, DsCanDriverKvaser.CanMessage** _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Deque iterators keep their element offset at byte 8. Advancing moves that offset by _Off and
    /// does nothing else, and DequeConstIteratorRetreat reuses it with the negated offset.
    /// </summary>
    internal static std.ck* DequeConstIteratorAdvance(std.ck* self, int _Off)
    {
        *(int*)((nint)self + 8) = *(int*)((nint)self + 8) + _Off;
        std.ck* result = self;
        return result;
    }

    internal static std.ck* DequeConstIteratorRetreat(std.ck* self, int _Off)
    {
        std.ck* result = DequeConstIteratorAdvance(self, -_Off);
        return result;
    }

    /// <summary>
    /// Forwards to azo with the offset and the deque's container base, which this iterator is tied
    /// to.
    /// </summary>
    internal static std.cl* DequeIteratorConstruct(std.cl* self, uint _Off, std._Container_base12* _Pdeque)
    {
        azo((std.ck*)self, _Off, _Pdeque);
        return self;
    }

    internal static std.cl* DequeIteratorRetreat(std.cl* self, int _Off)
    {
        std.cl* result = DequeIteratorAdvance(self, -_Off);
        return result;
    }

    /// <summary>
    /// The mutable iterator measures distance through the const version on the same address.
    /// </summary>
    internal static int DequeIteratorDistance(std.cl* self, std.ck* _Right)
    {
        int result = DequeConstIteratorDistance((std.ck*)self, _Right);
        return result;
    }

    /// <summary>
    /// Proxy allocators are stateless as well, so ProxyAllocatorInit just returns self.
    /// </summary>
    internal static std.cz* ProxyAllocatorConstruct(std.cz* self)
    {
        ProxyAllocatorInit((std.db*)self);
        return self;
    }

    /// <summary>
    /// Proxies are freed whole through ProxyAllocatorFree, which ignores the count.
    /// </summary>
    internal static void ProxyAllocatorDeallocate(std.cz* self, std._Container_proxy* _Ptr, uint _Count)
    {
        ProxyAllocatorFree((std.db*)self, _Ptr, _Count);
    }

    /// <summary>
    /// The wrapper's destructor forwards down the chain to IteratorBaseDestruct, which does
    /// nothing.
    /// </summary>
    internal static void DequeIteratorWrapperDestruct(std.da* self)
    {
        DequeIteratorDestruct((std.cl*)self);
    }

    [SpecialName]
    internal static std.da* DequeIteratorWrapperCopy(std.da* self, std.da* other)
    {
        DequeIteratorConstruct((std.cl*)self, (std.cl*)other);
        return self;
    }

    /// <summary>
    /// Builds target as a copy of self and returns target, the reverse argument order of
    /// AllocatorCopyFrom.
    /// </summary>
    internal static std.co* AllocatorConvert(std.co* self, std.co* target)
    {
        AllocatorConstruct(target, self);
        std.co* result = target;
        return result;
    }

    [SpecialName]
    internal static std.co* AllocatorConstruct(std.co* self, std.co* other)
    {
        return self;
    }

    /// <summary>
    /// The maximum goes through the traits layer to MessageAllocatorMaxSize, a fixed count.
    /// </summary>
    internal static uint MessageAllocMaxSize(std.cq* self)
    {
        uint result = MessageAllocatorTraitsMaxSize((std.co*)self);
        return result;
    }

    internal static DsCanDriverKvaser.CanMessage** MessagePointerAllocatorAllocate(std.cy* self, uint _Count)
    {
        DsCanDriverKvaser.CanMessage** result = AllocateMessagePointers(_Count, null);
        return result;
    }

    /// <summary>
    /// DequeIteratorCompat does nothing, so any two iterators can be compared. The result is self
    /// minus _Right either way: offsets 10 and 3 give 7, and offsets 3 and 10 give -(10 - 3) = -7.
    /// The unsigned compare only picks which subtraction is done.
    /// </summary>
    internal static int DequeConstIteratorDistance(std.ck* self, std.ck* _Right)
    {
        DequeIteratorCompat(self, _Right);
        int distance;
        if ((uint)(*(int*)((nint)_Right + 8)) <= (uint)(*(int*)((nint)self + 8)))
            distance = *(int*)((nint)self + 8) - *(int*)((nint)_Right + 8);
        else
            distance = -(*(int*)((nint)_Right + 8) - *(int*)((nint)self + 8));
        int result = distance;
        return result;
    }

    /// <summary>
    /// Attaches the iterator to the deque's proxy through IteratorBaseAdopt; a null deque leaves it
    /// unattached.
    /// </summary>
    internal static void DequeConstIteratorAdopt(std.ck* self, std.cn* _Pdeque)
    {
        IteratorBaseAdopt((std._Iterator_base12*)self, (std._Container_base12*)_Pdeque);
    }

    internal static std.cl* DequeIteratorAdvance(std.cl* self, int _Off)
    {
        *(int*)((nint)self + 8) = *(int*)((nint)self + 8) + _Off;
        std.cl* result = self;
        return result;
    }

    /// <summary>
    /// Proxy allocation goes through ProxyAllocatorAllocate to AllocateProxies with 8-byte
    /// elements.
    /// </summary>
    internal static std._Container_proxy* ProxyAllocate(std.cz* self, uint _Count)
    {
        std._Container_proxy* result = ProxyAllocatorAllocate((std.db*)self, _Count);
        return result;
    }

    internal static std.db* ProxyAllocatorInit(std.db* self)
    {
        return self;
    }

    internal static void ProxyAllocatorFree(std.db* self, std._Container_proxy* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Allocator traits simply ask the allocator, with no size computation of their own.
    /// </summary>
    internal static uint MessageAllocatorTraitsMaxSize(std.co* _Al)
    {
        uint result = MessageAllocatorMaxSize(_Al);
        return result;
    }

    internal static void DequeIteratorCompat(std.ck* self, std.ck* other)
    {
    }

    internal static std._Container_proxy* ProxyAllocatorAllocate(std.db* self, uint _Count)
    {
        std._Container_proxy* result = AllocateProxies(_Count, null);
        return result;
    }

    /// <summary>
    /// 48806446 is the largest message count whose byte size at 88 bytes each still fits in 32
    /// bits: 48806446 × 88 = 4,294,967,248, while one more gives 4,294,967,336. AllocateMessages
    /// uses the same limit.
    /// </summary>
    internal static uint MessageAllocatorMaxSize(std.co* self)
    {
        uint result = 48806446U;
        return result;
    }

    /// <summary>
    /// This and the other Move and Forward helpers return their argument unchanged. The receiving
    /// method alone decides what happens to the source.
    /// </summary>
    internal static std.cf* MoveDeque(std.cf* _Arg)
    {
        std.cf* result = _Arg;
        return result;
    }

    internal static DsCanDriverKvaser.CanMessage* MoveMessage(DsCanDriverKvaser.CanMessage* _Arg)
    {
        DsCanDriverKvaser.CanMessage* result = _Arg;
        return result;
    }

    /// <summary>
    /// A swap goes down through SwapDequeVal to bed with both deque addresses.
    /// </summary>
    internal static void SwapDeque(std.cf* _Left, std.cf* _Right)
    {
        SwapDequeVal(_Left, _Right);
    }

    internal static std.cf* ForwardDeque(std.cf* _Arg)
    {
        std.cf* result = _Arg;
        return result;
    }

    /// <summary>
    /// The allocators count as different when bdf returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AllocatorsDiffer(std.cq* _Left, std.cq* _Right)
    {
        int differ;
        if (!bdf(_Left, _Right))
            differ = 1;
        else
            differ = 0;
        bool result = differ != 0;
        return result;
    }

    internal static DsCanDriverKvaser.CanMessage* ForwardMessage(DsCanDriverKvaser.CanMessage* _Arg)
    {
        DsCanDriverKvaser.CanMessage* result = _Arg;
        return result;
    }

    /// <summary>
    /// Construction passes the value through ForwardMessage unchanged to the traits layer, which
    /// hands it to ben.
    /// </summary>
    internal static void MessageAllocConstruct(std.cq* self, DsCanDriverKvaser.CanMessage* _Ptr, DsCanDriverKvaser.CanMessage* value)
    {
        MessageTraitsConstruct((std.co*)self, _Ptr, ForwardMessage(value));
    }

    /// <summary>
    /// Destroying an element goes through the traits to MessageAllocatorDestroy, which runs the
    /// destructor without freeing memory.
    /// </summary>
    internal static void MessageAllocDestroy(std.cq* self, DsCanDriverKvaser.CanMessage* _Ptr)
    {
        MessageTraitsDestroy((std.co*)self, _Ptr);
    }

    internal static void MessageAllocConstructMove(std.cq* self, DsCanDriverKvaser.CanMessage* _Ptr, DsCanDriverKvaser.CanMessage* value)
    {
        MessageTraitsConstructMove((std.co*)self, _Ptr, MoveMessageArgument(value));
    }

    /// <summary>
    /// Builds a pointer allocator from a message allocator, and MessagePointerAllocatorFrom copies
    /// nothing because neither allocator has state.
    /// </summary>
    internal static std.cv* MessagePointerAllocConstruct(std.cv* self, std.cq* _Right)
    {
        MessagePointerAllocatorFrom((std.cy*)self, (std.co*)_Right);
        return self;
    }

    internal static void MessagePointerAllocDestroy(std.cq* self, DsCanDriverKvaser.CanMessage** _Ptr)
    {
        MessagePointerTraitsDestroy((std.co*)self, _Ptr);
    }

    /// <summary>
    /// Calls bdx with a null fill value from GetNullMessagePointer and the scalar-pointer tag.
    /// </summary>
    internal static void UninitializedDefaultFill(DsCanDriverKvaser.CanMessage** _First, uint _Count, std.cv* _Al)
    {
        std._Scalar_ptr_iterator_tag tag = GetScalarPointerTag(_First, _First);
        bdx(_First, _Count, _Al, GetNullMessagePointer(_First), tag);
    }

    /// <summary>
    /// The tag picks the scalar-pointer overload of DestroyRange, which has nothing to destroy.
    /// </summary>
    internal static void DestroyRange(DsCanDriverKvaser.CanMessage** _First, DsCanDriverKvaser.CanMessage** _Last, std.cv* _Al)
    {
        std._Scalar_ptr_iterator_tag tag = GetScalarPointerTag(_First, _Last);
        DestroyRange(_First, _Last, _Al, tag);
    }

    internal static void ProxyAllocatorDestroy(std.cz* self, std._Container_proxy* _Ptr)
    {
        ProxyTraitsDestroy((std.db*)self, _Ptr);
    }

    /// <summary>
    /// Allocators of this kind hold no state, so any two compare equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AllocatorsEqual(std.co* left, std.co* right)
    {
        bool result = true;
        return result;
    }

    internal static DsCanDriverKvaser.CanMessage* AllocateMessages(uint _Count, DsCanDriverKvaser.CanMessage* typeTag)
    {
        void* memory = null;
        if (_Count != 0U)
        {
            if (48806446U >= _Count)
                memory = @new(_Count * 88U);
            if (memory == null)
                ThrowLengthError();
        }
        DsCanDriverKvaser.CanMessage* result = (DsCanDriverKvaser.CanMessage*)memory;
        return result;
    }

    internal static void ProxyAllocatorConstructAt(std.cz* self, std._Container_proxy* _Ptr, std._Container_proxy* value)
    {
        ProxyTraitsConstruct((std.db*)self, _Ptr, ForwardProxy(value));
    }

    /// <summary>
    /// The same pattern for 4-byte pointers: 1073741823 × 4 = 4,294,967,292 is the last product
    /// below 2^32.
    /// </summary>
    internal static DsCanDriverKvaser.CanMessage** AllocateMessagePointers(uint _Count, DsCanDriverKvaser.CanMessage** typeTag)
    {
        void* memory = null;
        if (_Count != 0U)
        {
            if (1073741823U >= _Count)
                memory = @new(_Count * 4U);
            if (memory == null)
                ThrowLengthError();
        }
        DsCanDriverKvaser.CanMessage** result = (DsCanDriverKvaser.CanMessage**)memory;
        return result;
    }

    /// <summary>
    /// The same pattern for 8-byte proxies: 536870911 × 8 = 4,294,967,288 is the last product below
    /// 2^32.
    /// </summary>
    internal static std._Container_proxy* AllocateProxies(uint _Count, std._Container_proxy* typeTag)
    {
        void* memory = null;
        if (_Count != 0U)
        {
            if (536870911U >= _Count)
                memory = @new(_Count * 8U);
            if (memory == null)
                ThrowLengthError();
        }
        std._Container_proxy* result = (std._Container_proxy*)memory;
        return result;
    }

    /// <summary>
    /// Stepping forward adds one to the offset at byte 8, with no map or block bookkeeping.
    /// </summary>
    internal static std.ck* DequeConstIteratorIncrement(std.ck* self)
    {
        *(int*)((nint)self + 8) = *(int*)((nint)self + 8) + 1;
        std.ck* result = self;
        return result;
    }

    /// <summary>
    /// Two deque iterators are equal when their offsets at byte 8 match; the container is not
    /// compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DequeConstIteratorEquals(std.ck* self, std.ck* _Right)
    {
        DequeIteratorCompat(self, _Right);
        int equal;
        if (*(int*)((nint)self + 8) == *(int*)((nint)_Right + 8))
            equal = 1;
        else
            equal = 0;
        bool result = equal != 0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DequeConstIteratorNotEquals(std.ck* self, std.ck* _Right)
    {
        int differ;
        if (!DequeConstIteratorEquals(self, _Right))
            differ = 1;
        else
            differ = 0;
        bool result = differ != 0;
        return result;
    }

    /// <summary>
    /// Returns the element address from DequeIteratorDereference, passed through MoveMessage
    /// unchanged.
    /// </summary>
    internal static DsCanDriverKvaser.CanMessage* DequeIteratorArrow(std.da* self)
    {
        DsCanDriverKvaser.CanMessage* result = MoveMessage(DequeIteratorDereference((std.cl*)self));
        return result;
    }

    internal static std.da* DequeIteratorWrapperIncrement(std.da* self)
    {
        DequeIteratorIncrement((std.cl*)self);
        std.da* result = self;
        return result;
    }

    /// <summary>
    /// The mutable increment reuses the const increment on the same address.
    /// </summary>
    internal static std.cl* DequeIteratorIncrement(std.cl* self)
    {
        DequeConstIteratorIncrement((std.ck*)self);
        std.cl* result = self;
        return result;
    }

    internal static void SwapDequeVal(std.cf* _Left, std.cf* _Right)
    {
        bed(_Left, _Right);
    }

    /// <summary>
    /// The construct path ends in ben, and the move path below ends in bee, both with the value
    /// passed through unchanged.
    /// </summary>
    internal static void MessageTraitsConstruct(std.co* _Al, DsCanDriverKvaser.CanMessage* _Ptr, DsCanDriverKvaser.CanMessage* value)
    {
        ben(_Al, _Ptr, ForwardMessage(value));
    }

    /// <summary>
    /// Offsetting an iterator is left to beg with the iterator and the offset value.
    /// </summary>
    internal static std.cl* DequeIteratorAdd(std.cl* _Iter, std.ay _Right)
    {
        std.cl* result = beg(_Iter, _Right);
        return result;
    }

    internal static void MessageTraitsDestroy(std.co* _Al, DsCanDriverKvaser.CanMessage* _Ptr)
    {
        MessageAllocatorDestroy(_Al, _Ptr);
    }

    internal static DsCanDriverKvaser.CanMessage* MoveMessageArgument(DsCanDriverKvaser.CanMessage* _Arg)
    {
        DsCanDriverKvaser.CanMessage* result = _Arg;
        return result;
    }

    internal static void MessageTraitsConstructMove(std.co* _Al, DsCanDriverKvaser.CanMessage* _Ptr, DsCanDriverKvaser.CanMessage* value)
    {
        bee(_Al, _Ptr, MoveMessageArgument(value));
    }

    internal static std.cy* MessagePointerAllocatorFrom(std.cy* self, std.co* other)
    {
        return self;
    }

    internal static void MessagePointerTraitsDestroy(std.co* _Al, DsCanDriverKvaser.CanMessage** _Ptr)
    {
        MessagePointerAllocatorDestroy(_Al, _Ptr);
    }

    /// <summary>
    /// Tag helpers return a tag value that is never filled in; only the tag's type differs between
    /// GetDequeIteratorTag, GetVectorIteratorTag and GetScalarPointerTag.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag GetDequeIteratorTag(std.cl* first, std.cl* last)
    {
        std._Nonscalar_ptr_iterator_tag result, tag;
        result = tag;
        return result;
    }

    internal static DsCanDriverKvaser.CanMessage** GetUncheckedPointer(DsCanDriverKvaser.CanMessage** _Src)
    {
        DsCanDriverKvaser.CanMessage** result = _Src;
        return result;
    }

    /// <summary>
    /// The scalar tag routes the move to MoveMessagePointers, a single memmove of the pointer
    /// values.
    /// </summary>
    internal static DsCanDriverKvaser.CanMessage** UninitializedMove(DsCanDriverKvaser.CanMessage** _First, DsCanDriverKvaser.CanMessage** _Last, DsCanDriverKvaser.CanMessage** _Dest, std.cv* _Al)
    {
        DsCanDriverKvaser.CanMessage** result;
        std._Scalar_ptr_iterator_tag tag = GetScalarPointerTag(_First, _Dest);
        result = MoveMessagePointers(_First, _Last, _Dest, _Al, tag);
        return result;
    }

    /// <summary>
    /// Writes the pointer into the destination slot and returns that slot, the form a
    /// construct-in-place call returns.
    /// </summary>
    internal static DsCanDriverKvaser.CanMessage*** StorePointer(DsCanDriverKvaser.CanMessage*** _Dest, DsCanDriverKvaser.CanMessage** _Src)
    {
        *_Dest = _Src;
        DsCanDriverKvaser.CanMessage*** result = _Dest;
        return result;
    }

    internal static DsCanDriverKvaser.CanMessage** GetNullMessagePointer(DsCanDriverKvaser.CanMessage** pointer)
    {
        DsCanDriverKvaser.CanMessage** result = null;
        return result;
    }

    internal static std._Scalar_ptr_iterator_tag GetScalarPointerTag(DsCanDriverKvaser.CanMessage** first, DsCanDriverKvaser.CanMessage** last)
    {
        std._Scalar_ptr_iterator_tag result, tag;
        result = tag;
        return result;
    }

    /// <summary>
    /// Plain pointers need no destruction, so the scalar-pointer overload is empty.
    /// </summary>
    internal static void DestroyRange(DsCanDriverKvaser.CanMessage** _First, DsCanDriverKvaser.CanMessage** _Last, std.cv* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Destroying a proxy goes through ProxyAllocatorDestroyAt, which does nothing.
    /// </summary>
    internal static void ProxyTraitsDestroy(std.db* _Al, std._Container_proxy* _Ptr)
    {
        ProxyAllocatorDestroyAt(_Al, _Ptr);
    }

    /// <summary>
    /// Two wrapped iterators differ when bft reports them unequal through ProxyIteratorsEqual.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ProxyIteratorsDiffer(std.da* _Left, std.da* _Right)
    {
        int differ;
        if (!ProxyIteratorsEqual(_Left, _Right))
            differ = 1;
        else
            differ = 0;
        bool result = differ != 0;
        return result;
    }

    internal static std._Container_proxy* ForwardProxy(std._Container_proxy* _Arg)
    {
        std._Container_proxy* result = _Arg;
        return result;
    }

    /// <summary>
    /// The proxy value passes through ForwardProxy unchanged to bfa, which builds it at _Ptr.
    /// </summary>
    internal static void ProxyTraitsConstruct(std.db* _Al, std._Container_proxy* _Ptr, std._Container_proxy* value)
    {
        bfa(_Al, _Ptr, ForwardProxy(value));
    }

    /// <summary>
    /// Unwraps a deque iterator into the plain two-word form: the container pointer from awv goes
    /// to offset 0, and the element offset at byte 8 goes to offset 4.
    /// </summary>
    internal static std.az* DequeConstIteratorUnwrap(std.ck* self, std.az* target)
    {
        VectorConstIteratorConstruct(target, (uint)(*(int*)((nint)self + 8)), awv((std._Iterator_base12*)self));
        std.az* result = target;
        return result;
    }

    internal static std.ay* DequeIteratorUnwrap(std.cl* self, std.ay* target)
    {
        VectorIteratorConstruct(target, (uint)(*(int*)((nint)self + 8)), awv((std._Iterator_base12*)self));
        std.ay* result = target;
        return result;
    }

    /// <summary>
    /// Stepping back subtracts one from the offset at byte 8 through the const version.
    /// </summary>
    internal static std.cl* DequeIteratorDecrement(std.cl* self)
    {
        DequeConstIteratorDecrement((std.ck*)self);
        std.cl* result = self;
        return result;
    }

    /// <summary>
    /// The proxy pointers of the two containers are swapped by bfw through SwapProxyPointerValues.
    /// </summary>
    internal static void SwapProxyPointers(std.ch* self, std.ch* _Right)
    {
        SwapProxyPointerValues((std._Container_proxy**)self, (std._Container_proxy**)_Right);
    }

    internal static std.ck* DequeConstIteratorDecrement(std.ck* self)
    {
        *(int*)((nint)self + 8) = *(int*)((nint)self + 8) - 1;
        std.ck* result = self;
        return result;
    }

    /// <summary>
    /// Plain iterators store the container pointer at offset 0 and the element offset at 4, and the
    /// mutable form shares this layout.
    /// </summary>
    internal static std.az* VectorConstIteratorConstruct(std.az* self, uint _Off, std._Container_base12* _Pdeque)
    {
        *(std._Container_base12**)self = _Pdeque;
        *(int*)((nint)self + 4) = (int)_Off;
        return self;
    }

    internal static std.ay* VectorIteratorConstruct(std.ay* self, uint _Off, std._Container_base12* _Pdeque)
    {
        VectorConstIteratorConstruct((std.az*)self, _Off, _Pdeque);
        return self;
    }

    internal static std._Nonscalar_ptr_iterator_tag GetVectorIteratorTag(std.az* first, std.ay* last)
    {
        std._Nonscalar_ptr_iterator_tag result, tag;
        result = tag;
        return result;
    }

    /// <summary>
    /// Hands bfq the three iterators plus null distance and value pointers from
    /// GetNullDistancePointer and GetNullValuePointer.
    /// </summary>
    internal static void RotateRange(std.ay _First, std.ay _Mid, std.ay _Last, std.random_access_iterator_tag tag)
    {
        bfq(_First, _Mid, _Last, GetNullDistancePointer(_First), GetNullValuePointer(_First));
    }

    /// <summary>
    /// Flags 0 makes CanMessageScalarDelete run only the destructor, so the memory stays with the
    /// allocator, which frees it through MessageAllocatorDeallocate.
    /// </summary>
    internal static void MessageAllocatorDestroy(std.co* self, DsCanDriverKvaser.CanMessage* _Ptr)
    {
        CanMessageScalarDelete(_Ptr, 0U);
    }

    internal static void MessagePointerAllocatorDestroy(std.co* self, DsCanDriverKvaser.CanMessage** _Ptr)
    {
    }

    /// <summary>
    /// Counts elements as the byte distance shifted right by 2, copies them with memmove so
    /// overlapping ranges stay intact, and returns the address just past the last copied slot. For
    /// three pointers, 12 bytes move and the result is _Dest plus 12 bytes.
    /// </summary>
    internal static DsCanDriverKvaser.CanMessage** MoveMessagePointers(DsCanDriverKvaser.CanMessage** _First, DsCanDriverKvaser.CanMessage** _Last, DsCanDriverKvaser.CanMessage** _Dest, std.cv* allocator, std._Scalar_ptr_iterator_tag tag)
    {
        uint count = (uint)(int)((nint)_Last - (nint)_First >> 2);
        DsCanDriverKvaser.CanMessage** result = (DsCanDriverKvaser.CanMessage**)((nint)memmove((void*)_Dest, (void*)_First, count * 4U) + (int)(count * 4U));
        return result;
    }

    /// <summary>
    /// Writes the pointer held at *_Val into each of _Count slots, 4 bytes at a time, and returns
    /// the slot after the last one written. A count of 0 writes nothing and returns _Dest.
    /// </summary>
    internal static DsCanDriverKvaser.CanMessage** FillMessagePointers(DsCanDriverKvaser.CanMessage** _Dest, uint _Count, DsCanDriverKvaser.CanMessage** _Val)
    {
        while (0U < _Count)
        {
            *(int*)_Dest = *(int*)_Val;
            _Count = _Count - 1U;
            _Dest = (DsCanDriverKvaser.CanMessage**)((nint)_Dest + 4);
        }
        DsCanDriverKvaser.CanMessage** result = _Dest;
        return result;
    }

    internal static void ProxyAllocatorDestroyAt(std.db* self, std._Container_proxy* _Ptr)
    {
    }

    /// <summary>
    /// Equality of wrapped iterators is left entirely to bft.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ProxyIteratorsEqual(std.da* _Left, std.da* _Right)
    {
        bool result = bft(_Left, _Right);
        return result;
    }

    internal static void SwapMessagePointerPointers(DsCanDriverKvaser.CanMessage*** _Left, DsCanDriverKvaser.CanMessage*** _Right)
    {
        bfu(_Left, _Right);
    }

    internal static void SwapProxyPointerValues(std._Container_proxy** _Left, std._Container_proxy** _Right)
    {
        bfw(_Left, _Right);
    }

    /// <summary>
    /// Bit 0 of flags decides whether delete frees the memory after the destructor. The pointer is
    /// returned in both cases, and after a free it no longer points at live memory.
    /// </summary>
    internal static void* CanMessageScalarDelete(DsCanDriverKvaser.CanMessage* self, uint flags)
    {
        CanMessageDestruct(self);
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }
        void* result = (void*)self;
        return result;
    }

    /// <summary>
    /// Plain iterators move by changing the offset at byte 4 only.
    /// </summary>
    internal static std.az* VectorConstIteratorIncrement(std.az* self)
    {
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 1;
        std.az* result = self;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool VectorConstIteratorNotEquals(std.az* self, std.az* _Right)
    {
        int differ;
        if (!VectorConstIteratorEquals(self, _Right))
            differ = 1;
        else
            differ = 0;
        bool result = differ != 0;
        return result;
    }

    /// <summary>
    /// Dereferencing is left to bff on the same address, seen as the const form.
    /// </summary>
    internal static DsCanDriverKvaser.CanMessage* VectorIteratorDereference(std.ay* self)
    {
        DsCanDriverKvaser.CanMessage* result = bff((std.az*)self);
        return result;
    }

    internal static std.ay* VectorIteratorIncrement(std.ay* self)
    {
        VectorConstIteratorIncrement((std.az*)self);
        std.ay* result = self;
        return result;
    }

    internal static std.ay* VectorIteratorDecrement(std.ay* self)
    {
        VectorConstIteratorDecrement((std.az*)self);
        std.ay* result = self;
        return result;
    }

    internal static std.az* VectorConstIteratorDecrement(std.az* self)
    {
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) - 1;
        std.az* result = self;
        return result;
    }

    /// <summary>
    /// Two plain iterators are equal when the offsets at byte 4 match; the container word at 0 is
    /// not compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool VectorConstIteratorEquals(std.az* self, std.az* _Right)
    {
        int equal;
        if (*(int*)((nint)self + 4) == *(int*)((nint)_Right + 4))
            equal = 1;
        else
            equal = 0;
        bool result = equal != 0;
        return result;
    }

    /// <summary>
    /// These return typed null pointers for RotateRange to pass to bfq.
    /// </summary>
    internal static int* GetNullDistancePointer(std.ay iterator)
    {
        int* result = null;
        return result;
    }

    internal static DsCanDriverKvaser.CanMessage* GetNullValuePointer(std.ay iterator)
    {
        DsCanDriverKvaser.CanMessage* result = null;
        return result;
    }

    /// <summary>
    /// Random-access advance is a single offset change through DequeIteratorAdvance.
    /// </summary>
    internal static void AdvanceDequeIterator(std.cl* _Where, int _Off, std.random_access_iterator_tag tag)
    {
        DequeIteratorAdvance(_Where, _Off);
    }

    internal static uint* ForwardSize(uint* _Arg)
    {
        uint* result = _Arg;
        return result;
    }

    internal static int VectorIteratorDistance(std.ay* self, std.az* _Right)
    {
        int result = VectorConstIteratorDistance((std.az*)self, _Right);
        return result;
    }

    /// <summary>
    /// Same rule as the deque version, but on offset 4: 8 and 2 give 6, and 2 and 8 give -6.
    /// </summary>
    internal static int VectorConstIteratorDistance(std.az* self, std.az* _Right)
    {
        int distance;
        if ((uint)(*(int*)((nint)_Right + 4)) <= (uint)(*(int*)((nint)self + 4)))
            distance = *(int*)((nint)self + 4) - *(int*)((nint)_Right + 4);
        else
            distance = -(*(int*)((nint)_Right + 4) - *(int*)((nint)self + 4));
        int result = distance;
        return result;
    }

    /// <summary>
    /// The mutable advance forwards to the const advance on the same address.
    /// </summary>
    internal static std.ay* VectorIteratorAdvance(std.ay* self, int _Off)
    {
        VectorConstIteratorAdvance((std.az*)self, _Off);
        std.ay* result = self;
        return result;
    }

    internal static std.az* VectorConstIteratorAdvance(std.az* self, int _Off)
    {
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + _Off;
        std.az* result = self;
        return result;
    }

    internal static DsCanDriverKvaser.CanMessage*** ForwardMessagePointerPair(DsCanDriverKvaser.CanMessage*** _Arg)
    {
        DsCanDriverKvaser.CanMessage*** result = _Arg;
        return result;
    }

    internal static std._Container_proxy** ForwardProxyPointer(std._Container_proxy** _Arg)
    {
        std._Container_proxy** result = _Arg;
        return result;
    }

    internal static DsCanDriverKvaser.CanMessage* ForwardMessageValue(DsCanDriverKvaser.CanMessage* _Arg)
    {
        DsCanDriverKvaser.CanMessage* result = _Arg;
        return result;
    }

    /// <summary>
    /// Placement delete has nothing to release, and placement new returns _Where unchanged, so
    /// construction happens in storage the caller supplies.
    /// </summary>
    internal static void delete(void* pointer, void* place)
    {
    }

    internal static void* @new(uint size, void* _Where)
    {
        void* result = _Where;
        return result;
    }

    /// <summary>
    /// Registers the category name through bgh with flag 8192, the same value
    /// ExceptionTraceCategoryFlag returns.
    /// </summary>
    internal static ATL.gy* ExceptionTraceCategoryConstruct(ATL.gy* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 8192U);
        return self;
    }

    /// <summary>
    /// Zeroes all 88 bytes of a message: six words at offsets 64 to 84, then the first 64 bytes
    /// with memset. 88 is the same element size AllocateMessages uses.
    /// </summary>
    internal static DsCanDriverKvaser.CanMessage* CanMessageClear(DsCanDriverKvaser.CanMessage* self)
    {
        *(int*)((nint)self + 64) = 0;
        *(int*)((nint)self + 68) = 0;
        *(int*)((nint)self + 72) = 0;
        *(int*)((nint)self + 76) = 0;
        *(int*)((nint)self + 80) = 0;
        *(int*)((nint)self + 84) = 0;
        memset((void*)self, 0, 64U);
        return self;
    }

    /// <summary>
    /// Returns the pointer stored at offset 20 as an untyped pointer.
    /// </summary>
    internal static void* CanIoGetReceiveMessage(DsCanDriverKvaser.CanIo* self)
    {
        void* result = *(void**)((nint)self + 20);
        return result;
    }

    /// <summary>
    /// A negative value at offset 0 is returned unchanged as the timestamp. Otherwise the value
    /// goes to canReadTimer, and the unsigned result is reinterpreted as int.
    /// </summary>
    internal static int CanIoGetReceiveTimestamp(DsCanDriverKvaser.CanIo* self)
    {
        int timestamp;
        if (*(int*)self < 0)
            timestamp = *(int*)self;
        else
            timestamp = (int)canReadTimer(*(int*)self);
        int result = timestamp;
        return result;
    }

    /// <summary>
    /// The general category flag is 1, the same flag GeneralTraceCategoryConstruct passes to bgh.
    /// </summary>
    internal static uint GeneralTraceCategoryFlag(ATL.hi* self)
    {
        uint result = 1U;
        return result;
    }

    internal static ATL.hi* GeneralTraceCategoryConstruct(ATL.hi* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 1U);
        return self;
    }

    /// <summary>
    /// Each trace category constructor below calls bgh with its name and one distinct power-of-two
    /// flag from 1 up to 4194304.
    /// </summary>
    internal static ATL.hn* StringTraceCategoryConstruct(ATL.hn* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 131072U);
        return self;
    }

    /// <summary>
    /// A trace buffer holds only a pointer to its heap block at offset 0, and a zero there means no
    /// buffer.
    /// </summary>
    internal static ATL.gv* TraceBufferConstruct(ATL.gv* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static ATL.ae* CharTraceBufferConstruct(ATL.ae* self)
    {
        TraceBufferConstruct((ATL.gv*)self);
        return self;
    }

    internal static void TraceBufferFreeMemory(void* p)
    {
        free(p);
    }

    /// <summary>
    /// Frees the block and then zeroes the pointer, so a later free or destructor passes null to
    /// free instead of the released block.
    /// </summary>
    internal static void TraceBufferFree(ATL.gv* self)
    {
        TraceBufferFreeMemory(*(void**)self);
        *(int*)self = 0;
    }

    internal static void TraceBufferDestruct(ATL.gv* self)
    {
        TraceBufferFree(self);
    }

    internal static void CharTraceBufferDestruct(ATL.ae* self)
    {
        TraceBufferDestruct((ATL.gv*)self);
    }

    /// <summary>
    /// Values that are zero or negative when read as signed pass through unchanged, so 0 and codes
    /// that already have the top bit set come back as they are. Positive codes keep their low 16
    /// bits and gain 0x70000 and the sign bit, so 534 becomes 0x80070216, which as int is
    /// -2147024362.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x)
    {
        uint code;
        if ((int)x <= 0)
            code = x;
        else
            code = (x & 65535U) | 458752U | 2147483648U;
        int result = (int)code;
        return result;
    }

    /// <summary>
    /// Multiplies in 64 bits so the overflow test is exact. 65536 × 65536 = 4,294,967,296 exceeds
    /// uint.MaxValue, so the call returns the error built from 534 and leaves *piResult unwritten,
    /// while 1000 × 1000 stores 1,000,000 and returns 0.
    /// </summary>
    internal static int UIntMultiply(uint* piResult, uint iLeft, uint iRight)
    {
        int result;
        ulong product = (ulong)iLeft * (ulong)iRight;
        if (product > 4294967295UL)
            result = HRESULT_FROM_WIN32(534U);
        else
        {
            *piResult = (uint)product;
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Allocates with plain malloc, so the block has to be released with free, as
    /// TraceBufferFreeMemory does.
    /// </summary>
    internal static void* ThreadLocalAllocate(uint nBytes)
    {
        void* result = malloc(nBytes);
        return result;
    }

    internal static char* TraceBufferGetBuffer(ATL.gv* self)
    {
        char* result = *(char**)self;
        return result;
    }

    /// <summary>
    /// Stores the file name pointer as is, not a copy, so the caller has to keep that string alive
    /// as long as this info is used.
    /// </summary>
    internal static ATL.CTraceFileAndLineInfo* TraceFileAndLineInfoConstruct(ATL.CTraceFileAndLineInfo* self, sbyte* pszFileName, int nLineNo)
    {
        *(sbyte**)self = pszFileName;
        *(int*)((nint)self + 4) = nLineNo;
        return self;
    }

    /// <summary>
    /// The base-0 iterator keeps no container link: adopting does nothing and the container is
    /// always null, so ListIteratorUnwrap passes a null list pointer.
    /// </summary>
    internal static void IteratorBase0Adopt(std._Iterator_base0* self, void* container)
    {
        return;
    }

    internal static std._Container_base0* IteratorBase0GetContainer(std._Iterator_base0* self)
    {
        std._Container_base0* result = null;
        return result;
    }

    /// <summary>
    /// Accepts messages only while the thread state at offset 140 is 1. In any other state the
    /// message is not queued and false is returned, and accepted messages go to the queue at offset
    /// 68 through bic.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ThreadDataQueueMessage(DsCanDriverKvaser.CanThreadData* self, DsCanDriverKvaser.CanMessage* msg)
    {
        bool result;
        if (*(int*)((nint)self + 140) != 1)
        {
            result = false;
        }
        else
        {
            bic((DsCanDriverKvaser.CThreadSafeMessageQueue*)((nint)self + 68), msg);
            result = true;
        }
        return result;
    }

    /// <summary>
    /// The send count comes from bib on the same queue at offset 68 that ThreadDataQueueMessage
    /// fills.
    /// </summary>
    internal static uint ThreadDataGetSendMessageCount(DsCanDriverKvaser.CanThreadData* self)
    {
        uint result = bib((DsCanDriverKvaser.CThreadSafeMessageQueue*)((nint)self + 68));
        return result;
    }

    /// <summary>
    /// Each lambda object holds one captured pointer at offset 0, and invoking it passes that
    /// pointer and the function object to bja.
    /// </summary>
    internal static DsCanDriverKvaser.k.__l5.hp* MessageLambdaConstruct(DsCanDriverKvaser.k.__l5.hp* self, DsCanDriverKvaser.CanMessage* __cm)
    {
        *(DsCanDriverKvaser.CanMessage**)self = __cm;
        return self;
    }

    internal static void MessageLambdaInvoke(DsCanDriverKvaser.k.__l5.hp* self, std.bz* v)
    {
        bja((std.ci*)v, *(DsCanDriverKvaser.CanMessage**)self);
    }

    internal static DsCanDriverKvaser.i.__l7.hs* ReceiveLambdaConstruct(DsCanDriverKvaser.i.__l7.hs* self, DsCanDriverKvaser.CanMessage* __cm)
    {
        *(DsCanDriverKvaser.CanMessage**)self = __cm;
        return self;
    }

    internal static void ReceiveLambdaInvoke(DsCanDriverKvaser.i.__l7.hs* self, std.bz* v)
    {
        bja((std.ci*)v, *(DsCanDriverKvaser.CanMessage**)self);
    }

    internal static DsCanDriverKvaser.i.__l8.ht* FilterLambdaConstruct(DsCanDriverKvaser.i.__l8.ht* self, DsCanDriverKvaser.CanMessage* __cm)
    {
        *(DsCanDriverKvaser.CanMessage**)self = __cm;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool FilterLambdaInvoke(DsCanDriverKvaser.i.__l8.ht* self, std.bz* v)
    {
        bool result = bja((std.ci*)v, *(DsCanDriverKvaser.CanMessage**)self);
        return result;
    }

    /// <summary>
    /// Reads the word at offset 168 of the thread data and passes it to bgy to get the count.
    /// </summary>
    internal static uint ThreadDataGetMessageQueueSize(DsCanDriverKvaser.CanThreadData* self)
    {
        uint result = bgy(*(int*)((nint)self + 168));
        return result;
    }

    internal static DsCanDriverKvaser.j.__l3.hu* CallbackLambdaConstruct(DsCanDriverKvaser.j.__l3.hu* self, std.bz* __cb)
    {
        *(std.bz**)self = __cb;
        return self;
    }

    /// <summary>
    /// Two callbacks match when bkj gives the same address for both, so the test compares those
    /// addresses, not the callables themselves.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CallbackLambdaInvoke(DsCanDriverKvaser.j.__l3.hu* self, std.bz* v)
    {
        int same;
        if ((nint)bkj(v) == (nint)bkj(*(std.bz**)self))
            same = 1;
        else
            same = 0;
        bool result = same != 0;
        return result;
    }

    /// <summary>
    /// Assigning null runs azl and then clears the impl pointer, so FunctionHasTarget reports false
    /// afterwards.
    /// </summary>
    internal static std.bz* FunctionAssign(std.bz* self, void* nothing)
    {
        azl((std.ci*)self);
        FunctionImplReset((std.ci*)self);
        std.bz* result = self;
        return result;
    }

    /// <summary>
    /// A list keeps a pointer to its head node at offset 0 and its size at 4. Begin is the head's
    /// next node and end is the head itself, so an empty list, whose head links to itself, has
    /// begin equal to end.
    /// </summary>
    internal static std.hq* ListBegin(std.hx* self, std.hq* target)
    {
        ListIteratorConstruct(
          target,
          *ListNextNode(*(std.id**)self),
          (std.ic*)self);
        std.hq* result = target;
        return result;
    }

    internal static std.hq* ListEnd(std.hx* self, std.hq* target)
    {
        ListIteratorConstruct(target, *(std.id**)self, (std.ic*)self);
        std.hq* result = target;
        return result;
    }

    /// <summary>
    /// Destroying the list hands its head pointer to bjq through ListBuyDestruct.
    /// </summary>
    internal static void ListDestruct(std.hy* self)
    {
        ListBuyDestruct((std.ib*)self);
    }

    internal static void FunctionImplReset(std.ci* self)
    {
        FunctionImplSetImpl(self, null);
    }

    internal static std.hz* ListConstEnd(std.hx* self, std.hz* target)
    {
        ListConstIteratorConstruct(target, *(std.id**)self, (std.ic*)self);
        std.hz* result = target;
        return result;
    }

    /// <summary>
    /// Releasing the list just clears it, and the head node stays allocated.
    /// </summary>
    internal static void ListRelease(std.hx* self)
    {
        ListClear(self);
    }

    internal static std.hy* ListConstruct(std.hy* self, std.ia* _Al)
    {
        ListBuyConstruct((std.ib*)self, _Al);
        return self;
    }

    internal static std.ia* ListGetAllocator(std.ia* self)
    {
        return self;
    }

    /// <summary>
    /// Passes the head node pointer at offset 0 to bjq.
    /// </summary>
    internal static void ListBuyDestruct(std.ib* self)
    {
        bjq(self, *(std.id**)self);
    }

    /// <summary>
    /// Node layout: next pointer at offset 0, previous pointer at 4 and the stored std.bz value at
    /// 8, in the 32 bytes per node that AllocateListNodes reserves.
    /// </summary>
    internal static std.id** ListNextNode(std.id* _Pnode)
    {
        std.id** result = (std.id**)_Pnode;
        return result;
    }

    internal static std.hq* ListIteratorConstruct(std.hq* self, std.id* _Pnode, std.ic* _Plist)
    {
        ListUncheckedIteratorConstruct((std.hv*)self, _Pnode, _Plist);
        return self;
    }

    /// <summary>
    /// Unlinks first and frees afterwards. The head is pointed back at itself and the size zeroed
    /// before any node is freed, so the list is already a valid empty list while bjt releases the
    /// detached chain. The walk stops on reaching the head, because the last detached node still
    /// links to it; for head→A→B→head, A and then B are freed.
    /// </summary>
    internal static void ListClear(std.hx* self)
    {
        std.id* head = *(std.id**)self;
        std.id* node = *ListNextNode(head);
        *ListNextNode(head) = head;
        *ListPrevNode(head) = head;
        *(int*)((nint)self + 4) = 0;
        while ((nint)node != (nint)*(std.id**)self)
        {
            std.id* next = *ListNextNode(node);
            bjt((std.hy*)self, node);
            node = next;
        }
    }

    /// <summary>
    /// Clears both words, then allocates the head through bjz with null links and stores it at
    /// offset 0.
    /// </summary>
    internal static std.ib* ListBuyConstruct(std.ib* self, std.ia* allocator)
    {
        ListValConstruct((std.ic*)self);
        *(std.id**)self = ListBuyHeadNode(self);
        return self;
    }

    /// <summary>
    /// Stores the node pointer; adopting the list is a no-op for this iterator kind.
    /// </summary>
    internal static std.hv* ListUncheckedIteratorConstruct(std.hv* self, std.id* _Pnode, std.ic* _Plist)
    {
        *(std.id**)self = _Pnode;
        IteratorBase0Adopt((std._Iterator_base0*)self, (void*)_Plist);
        return self;
    }

    internal static std.hz* ListConstIteratorConstruct(
      std.hz* self,
      std.id* _Pnode,
      std.ic* _Plist)
    {
        ListUncheckedIteratorConstruct((std.hv*)self, _Pnode, _Plist);
        return self;
    }

    /// <summary>
    /// The head node comes from bjz with both link arguments null.
    /// </summary>
    internal static std.id* ListBuyHeadNode(std.ib* self)
    {
        std.id* result = bjz(self, null, null);
        return result;
    }

    internal static std.ie* ListNodeAllocatorRebind(std.ib* self, std.ie* target)
    {
        ListNodeAllocatorConstruct(target);
        std.ie* result = target;
        return result;
    }

    internal static void ListNodeDeallocate(std.ie* self, std.id* _Ptr, uint _Count)
    {
        ListNodeAllocatorDeallocate((std.ig*)self, _Ptr, _Count);
    }

    internal static std.ic* ListValConstruct(std.ic* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    internal static std.id** ListPrevNode(std.id* _Pnode)
    {
        std.id** result = (std.id**)((nint)_Pnode + 4);
        return result;
    }

    internal static std.ie* ListNodeAllocatorConstruct(std.ie* self)
    {
        ListNodeAllocatorInit((std.ig*)self);
        return self;
    }

    /// <summary>
    /// List nodes go back through delete and the count is ignored.
    /// </summary>
    internal static void ListNodeAllocatorDeallocate(std.ig* self, std.id* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// The value slot starts 8 bytes into the node, after the two links.
    /// </summary>
    internal static std.bz* ListNodeValue(std.id* _Pnode)
    {
        std.bz* result = (std.bz*)((nint)_Pnode + 8);
        return result;
    }

    internal static std.id* ListNodeAllocate(std.ie* self, uint _Count)
    {
        std.id* result = ListNodeAllocatorAllocate((std.ig*)self, _Count);
        return result;
    }

    /// <summary>
    /// Node allocators are stateless, so initialisation does nothing.
    /// </summary>
    internal static std.ig* ListNodeAllocatorInit(std.ig* self)
    {
        return self;
    }

    internal static std.id* ListNodeAllocatorAllocate(std.ig* self, uint _Count)
    {
        std.id* result = AllocateListNodes(_Count, null);
        return result;
    }

    internal static std.id** ForwardNodePointer(std.id** _Val)
    {
        std.id** result = _Val;
        return result;
    }

    /// <summary>
    /// Destroying a link is a no-op, because links are plain pointers.
    /// </summary>
    internal static void ListNodeDestroyLink(std.ie* self, std.id** _Ptr)
    {
        ListNodeTraitsDestroyLink((std.ig*)self, _Ptr);
    }

    internal static std.bz* ForwardFunction(std.bz* _Val)
    {
        std.bz* result = _Val;
        return result;
    }

    internal static void ListNodeDestroyValue(std.ie* self, std.bz* _Ptr)
    {
        ListNodeTraitsDestroyValue((std.ig*)self, _Ptr);
    }

    /// <summary>
    /// The link passes through ForwardNodeLink unchanged into bmg, which writes it in place.
    /// </summary>
    internal static void ListNodeConstructLink(std.ie* self, std.id** _Ptr, std.id** value)
    {
        ListNodeTraitsConstructLink((std.ig*)self, _Ptr, ForwardNodeLink(value));
    }

    /// <summary>
    /// 32-byte nodes: 134217727 × 32 = 4,294,967,264 is the last product under 2^32, the same limit
    /// ListNodeAllocatorMaxSize reports.
    /// </summary>
    internal static std.id* AllocateListNodes(uint _Count, std.id* typeTag)
    {
        void* memory = null;
        if (_Count != 0U)
        {
            if (134217727U >= _Count)
                memory = @new(_Count * 32U);
            if (memory == null)
                ThrowLengthError();
        }
        std.id* result = (std.id*)memory;
        return result;
    }

    /// <summary>
    /// The mutable begin and end use the same head-based rule as the const forms.
    /// </summary>
    internal static std.ih* ListBegin(std.hx* self, std.ih* target)
    {
        ListMutableIteratorConstruct(
          target,
          *ListNextNode(*(std.id**)self),
          (std.ic*)self);
        std.ih* result = target;
        return result;
    }

    internal static std.ih* ListEnd(std.hx* self, std.ih* target)
    {
        ListMutableIteratorConstruct(target, *(std.id**)self, (std.ic*)self);
        std.ih* result = target;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ListIteratorNotEquals(std.hq* self, std.hq* _Right)
    {
        int differ;
        if (!ListConstIteratorEquals(self, _Right))
            differ = 1;
        else
            differ = 0;
        bool result = differ != 0;
        return result;
    }

    /// <summary>
    /// The node pointer is the only word an unchecked list iterator holds.
    /// </summary>
    internal static std.id* ListIteratorGetNode(std.hv* self)
    {
        std.id* result = *(std.id**)self;
        return result;
    }

    internal static std.bz* ListIteratorDereference(std.ih* self)
    {
        std.bz* result = ListConstIteratorDereference((std.hq*)self);
        return result;
    }

    internal static std.ih* ListIteratorIncrement(std.ih* self)
    {
        ListConstIteratorIncrement((std.hq*)self);
        std.ih* result = self;
        return result;
    }

    internal static std.bz* ListConstIteratorDereference(std.hq* self)
    {
        std.bz* result = ListNodeValue(*(std.id**)self);
        return result;
    }

    /// <summary>
    /// Advancing follows the next pointer of the current node, so stepping past the last node lands
    /// on the head, which is end.
    /// </summary>
    internal static std.hq* ListConstIteratorIncrement(std.hq* self)
    {
        *(std.id**)self = *ListNextNode(*(std.id**)self);
        std.hq* result = self;
        return result;
    }

    /// <summary>
    /// Two list iterators are equal when their node pointers match; the owning list is not
    /// compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ListConstIteratorEquals(std.hq* self, std.hq* _Right)
    {
        int equal;
        if (*(int*)self == *(int*)_Right)
            equal = 1;
        else
            equal = 0;
        bool result = equal != 0;
        return result;
    }

    internal static std.ih* ListMutableIteratorConstruct(std.ih* self, std.id* _Pnode, std.ic* _Plist)
    {
        ListIteratorConstruct((std.hq*)self, _Pnode, _Plist);
        return self;
    }

    internal static uint ListMaxSize(std.ie* self)
    {
        uint result = ListNodeTraitsMaxSize((std.ig*)self);
        return result;
    }

    internal static uint ListNodeTraitsMaxSize(std.ig* _Al)
    {
        uint result = ListNodeAllocatorMaxSize(_Al);
        return result;
    }

    internal static uint ListNodeAllocatorMaxSize(std.ig* self)
    {
        uint result = 134217727U;
        return result;
    }

    internal static DsCanDriverKvaser.k.__l5.hp* ForwardMessageLambda(DsCanDriverKvaser.k.__l5.hp* _Arg)
    {
        DsCanDriverKvaser.k.__l5.hp* result = _Arg;
        return result;
    }

    internal static DsCanDriverKvaser.i.__l7.hs* ForwardReceiveLambda(DsCanDriverKvaser.i.__l7.hs* _Arg)
    {
        DsCanDriverKvaser.i.__l7.hs* result = _Arg;
        return result;
    }

    /// <summary>
    /// Rewrapping hands the unchecked iterator to blx together with the target iterator.
    /// </summary>
    internal static std.hq* ListIteratorRewrap(std.hq* _Iter, std.hv _Right)
    {
        std.hq* result = blx(_Iter, _Right);
        return result;
    }

    internal static std.bz* ForwardFunctionValue(std.bz* _Arg)
    {
        std.bz* result = _Arg;
        return result;
    }

    internal static void ListNodeTraitsDestroyLink(std.ig* _Al, std.id** _Ptr)
    {
        ListNodeAllocatorDestroyLink(_Al, _Ptr);
    }

    internal static void ListNodeTraitsDestroyValue(std.ig* _Al, std.bz* _Ptr)
    {
        ListNodeAllocatorDestroyValue(_Al, _Ptr);
    }

    internal static std.id** ForwardNodeLink(std.id** _Arg)
    {
        std.id** result = _Arg;
        return result;
    }

    internal static void ListNodeTraitsConstructLink(std.ig* _Al, std.id** _Ptr, std.id** value)
    {
        bmg(_Al, _Ptr, ForwardNodeLink(value));
    }

    /// <summary>
    /// Builds an unchecked iterator from the node pointer, with the list pointer taken from
    /// IteratorBase0GetContainer, which is always null.
    /// </summary>
    internal static std.hv* ListIteratorUnwrap(std.hq* self, std.hv* target)
    {
        ListUncheckedIteratorConstruct(
          target,
          *(std.id**)self,
          (std.ic*)IteratorBase0GetContainer((std._Iterator_base0*)self));
        std.hv* result = target;
        return result;
    }

    internal static std.bz* ListUncheckedIteratorDereference(std.hv* self)
    {
        std.bz* result = ListNodeValue(*(std.id**)self);
        return result;
    }

    /// <summary>
    /// The unchecked increment follows the same next link as the checked one.
    /// </summary>
    internal static std.hv* ListUncheckedIteratorIncrement(std.hv* self)
    {
        *(std.id**)self = *ListNextNode(*(std.id**)self);
        std.hv* result = self;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ListUncheckedIteratorNotEquals(std.hv* self, std.hv* _Right)
    {
        int differ;
        if (!ListUncheckedIteratorEquals(self, _Right))
            differ = 1;
        else
            differ = 0;
        bool result = differ != 0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ListUncheckedIteratorEquals(std.hv* self, std.hv* _Right)
    {
        int equal;
        if (*(int*)self == *(int*)_Right)
            equal = 1;
        else
            equal = 0;
        bool result = equal != 0;
        return result;
    }

    /// <summary>
    /// The value passes through ForwardFunctionValue unchanged to the traits layer, which builds it
    /// through bmj.
    /// </summary>
    internal static void ListNodeConstructValue(std.ie* self, std.bz* _Ptr, std.bz* value)
    {
        ListNodeTraitsConstructValue((std.ig*)self, _Ptr, ForwardFunctionValue(value));
    }

    internal static void ListNodeAllocatorDestroyLink(std.ig* self, std.id** _Ptr)
    {
    }

    /// <summary>
    /// Flags 0 means the stored std.bz is destroyed through ayu but its memory, which belongs to
    /// the node, is not freed here.
    /// </summary>
    internal static void ListNodeAllocatorDestroyValue(std.ig* self, std.bz* _Ptr)
    {
        FunctionScalarDelete(_Ptr, 0U);
    }

    /// <summary>
    /// As with CanMessageScalarDelete, bit 0 of flags alone decides whether the memory is freed
    /// after ayu runs.
    /// </summary>
    internal static void* FunctionScalarDelete(std.bz* self, uint flags)
    {
        ayu(self);
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }
        void* result = (void*)self;
        return result;
    }

    internal static void ListNodeTraitsConstructValue(std.ig* _Al, std.bz* _Ptr, std.bz* value)
    {
        bmj(_Al, _Ptr, ForwardFunctionValue(value));
    }

    /// <summary>
    /// The same 64-bit overflow test as UIntMultiply: 70000 × 70000 = 4,900,000,000 fails, and 4 ×
    /// 1000 stores 4000.
    /// </summary>
    internal static int SizeMultiply(uint* piResult, uint iLeft, uint iRight)
    {
        int result;
        ulong product = (ulong)iLeft * (ulong)iRight;
        if (product > 4294967295UL)
            result = HRESULT_FROM_WIN32(534U);
        else
        {
            *piResult = (uint)product;
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Raises a structured exception with no arguments, so control passes to whichever handler
    /// takes that code.
    /// </summary>
    internal static void AtlThrowException(uint dwExceptionCode, uint dwExceptionFlags)
    {
        RaiseException(dwExceptionCode, dwExceptionFlags, 0U, null);
    }

    /// <summary>
    /// Zeroes the 24-byte critical section block that InitializeCriticalSectionAndSpinCount later
    /// fills and DeleteCriticalSection releases.
    /// </summary>
    internal static ATL.CComCriticalSection* ComCriticalSectionConstruct(ATL.CComCriticalSection* self)
    {
        memset((void*)self, 0, 24U);
        return self;
    }

    /// <summary>
    /// Destruction does nothing, and releasing the section is left to ComCriticalSectionTerm.
    /// </summary>
    internal static void ComCriticalSectionDestruct(ATL.CComCriticalSection* self)
    {
        return;
    }

    /// <summary>
    /// Returns 0 on success. When the native init reports 0, the last Win32 error is turned into an
    /// HRESULT through HRESULT_FROM_WIN32.
    /// </summary>
    internal static int ComCriticalSectionInit(ATL.CComCriticalSection* self)
    {
        int status = 0;
        if (InitializeCriticalSectionAndSpinCount((_RTL_CRITICAL_SECTION*)self, 0U, 0U) == 0)
        {
            status = HRESULT_FROM_WIN32(GetLastError());
        }
        int result = status;
        return result;
    }

    /// <summary>
    /// Deletes the section and always reports 0; UnregisterWindowClasses calls this for the
    /// module's section at offset 4.
    /// </summary>
    internal static int ComCriticalSectionTerm(ATL.CComCriticalSection* self)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
        int result = 0;
        return result;
    }

    /// <summary>
    /// The module instance handle is read from offset 4.
    /// </summary>
    internal static HINSTANCE__* BaseModuleGetInstance(ATL.CAtlBaseModule* self)
    {
        HINSTANCE__* result = *(HINSTANCE__**)((nint)self + 4);
        return result;
    }

    /// <summary>
    /// The Win32 heap handle is the word at offset 4, and both allocation and size queries pass
    /// flags 0.
    /// </summary>
    internal static void* HeapAllocate(ATL.CWin32Heap* self, uint nBytes)
    {
        void* result = HeapAlloc(*(void**)((nint)self + 4), 0u, nBytes);
        return result;
    }

    internal static uint HeapGetSize(ATL.CWin32Heap* self, void* p)
    {
        uint result = HeapSize(*(void**)((nint)self + 4), 0u, p);
        return result;
    }

    /// <summary>
    /// Passes the int at offset 0 of lp to brb, so only the source's stored pointer is used.
    /// </summary>
    [SpecialName]
    internal static ATL.io* StreamPointerAssign(ATL.io* self, ATL.io* lp)
    {
        brb((ATL.kl*)self, *(int*)lp);
        return self;
    }

    /// <summary>
    /// Raw assignment runs through UnknownPointerAssignRaw, which hands the pointer to brk.
    /// </summary>
    [SpecialName]
    internal static ATL.ip* UnknownPointerAssign(ATL.ip* self, ATL.ip* lp)
    {
        UnknownPointerAssignRaw((ATL.iq*)self, *(IUnknown**)lp);
        return self;
    }

    internal static void UnknownPointerDestruct(ATL.iq* self)
    {
        bre((ATL.km*)self);
    }

    /// <summary>
    /// Copies first and then checks: a non-null source with a null copy means allocation failed,
    /// and in that case bnj is called with a fixed failure code.
    /// </summary>
    [SpecialName]
    internal static ATL.CComBSTR* BstrAssign(ATL.CComBSTR* self, ATL.CComBSTR* src)
    {
        *(char**)self = BstrCopy(src);
        if (!BstrIsNull(src) && BstrIsNull(self))
        {
            bnj(-2147024882);
        }
        ATL.CComBSTR* result = self;
        return result;
    }

    /// <summary>
    /// A null BSTR copies to null. Otherwise the copy is made by byte length, so it has the same
    /// byte count as the source instead of stopping at a null character.
    /// </summary>
    internal static char* BstrCopy(ATL.CComBSTR* self)
    {
        char* result;
        if (BstrIsNull(self))
            result = null;
        else if (*(int*)self != 0)
            result = SysAllocStringByteLen(*(sbyte**)self, SysStringByteLen(*(char**)self));
        else
            result = SysAllocStringByteLen(null, 0U);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool BstrIsNull(ATL.CComBSTR* self)
    {
        int isNull;
        if (*(int*)self == 0)
            isNull = 1;
        else
            isNull = 0;
        bool result = isNull != 0;
        return result;
    }

    /// <summary>
    /// The type tag is zeroed first, so VariantCopy, which clears the destination before copying,
    /// has nothing to release from whatever self held.
    /// </summary>
    [SpecialName]
    internal static ATL.CComVariant* VariantAssign(ATL.CComVariant* self, ATL.CComVariant* varSrc)
    {
        *(short*)self = 0;
        VariantInternalCopy(self, (tagVARIANT*)varSrc);
        return self;
    }

    internal static int VariantCopyFrom(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
        int result = VariantCopy((tagVARIANT*)self, pSrc);
        return result;
    }

    /// <summary>
    /// On failure the type tag becomes 10 and the failing status is stored at offset 8 before bnj
    /// is called with that status, so the variant records the status that was raised.
    /// </summary>
    internal static void VariantInternalCopy(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
        int status = VariantCopyFrom(self, pSrc);
        if (status < 0)
        {
            *(short*)self = 10;
            *(int*)((nint)self + 8) = status;
            bnj(status);
        }
    }

    /// <summary>
    /// Sets the words at 0, 4 and 8 to zero and the word at 12 to 2, and zeroes both 16-bit slots
    /// at 16 and 18, so a wide-character read from offset 16 finds an immediate terminator.
    /// </summary>
    internal static ATL.CNilStringData* NilStringDataConstruct(ATL.CNilStringData* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 12) = 2;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        *(short*)((nint)self + 16 + 2 * 0) = 0;
        *(short*)((nint)self + 18) = 0;
        return self;
    }

    /// <summary>
    /// Copies the whole 64-bit span value in one store.
    /// </summary>
    [SpecialName]
    internal static ATL.CFileTimeSpan* FileTimeSpanAssign(ATL.CFileTimeSpan* self, ATL.CFileTimeSpan* span)
    {
        *(long*)self = *(long*)span;
        return self;
    }

    /// <summary>
    /// Managed initialisation has no work here and reports 0.
    /// </summary>
    internal static int _AfxInitManaged()
    {
        int result = 0;
        return result;
    }

    /// <summary>
    /// self is zeroed before the attach so bpq finds no earlier handle, and HandleDetach zeroes the
    /// source, so only self holds the handle afterwards.
    /// </summary>
    [SpecialName]
    internal static ATL.CHandle* HandleMoveConstruct(ATL.CHandle* self, ATL.CHandle* other)
    {
        *(int*)self = 0;
        bpq(self, HandleDetach(other));
        return self;
    }

    /// <summary>
    /// Returns the handle and leaves the source holding 0, so the source no longer refers to it.
    /// </summary>
    internal static void* HandleDetach(ATL.CHandle* self)
    {
        void* result;
        void* handle = *(void**)self;
        *(int*)self = 0;
        result = handle;
        return result;
    }

    internal static ATL.CAtlReleaseManagedClassFactories* ReleaseManagedClassFactoriesDestruct(ATL.CAtlReleaseManagedClassFactories* self)
    {
        return self;
    }

    /// <summary>
    /// The source's samWow64 and transaction manager are saved before RegKeyDetach, because it
    /// zeroes all three source fields. After bqh attaches the key they are written into self, so
    /// self gets the source's full state and the source ends empty.
    /// </summary>
    [SpecialName]
    internal static ATL.CRegKey* RegKeyMoveConstruct(ATL.CRegKey* self, ATL.CRegKey* key)
    {
        *(int*)self = 0;
        ATL.CAtlTransactionManager* transactionManager;
        uint samWow64 = (uint)(*(int*)((nint)key + 4));
        transactionManager = *(ATL.CAtlTransactionManager**)((nint)key + 8);
        bqh(self, RegKeyDetach(key));
        *(int*)((nint)self + 4) = (int)samWow64;
        *(ATL.CAtlTransactionManager**)((nint)self + 8) = transactionManager;
        return self;
    }

    internal static HKEY__* RegKeyDetach(ATL.CRegKey* self)
    {
        HKEY__* result;
        HKEY__* key = *(HKEY__**)self;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        result = key;
        return result;
    }

    /// <summary>
    /// A null module gives a fixed error code. A first word of 0, which is also the state after a
    /// successful call, returns 0, and any first word other than 44 gives the same error. Otherwise
    /// every class name in the array at offset 32 is unregistered, the array emptied, the section
    /// at offset 4 deleted and the first word reset, so a second call returns 0 and changes
    /// nothing.
    /// </summary>
    internal static int UnregisterWindowClasses(ATL._ATL_WIN_MODULE70* pWinModule, HINSTANCE__* hInst)
    {
        int index, result;
        if (pWinModule == null)
        {
            result = -2147024809;
        }
        else if (*(int*)pWinModule == 0)
        {
            result = 0;
        }
        else if (*(int*)pWinModule != 44)
        {
            result = -2147024809;
        }
        else
        {
            for (index = 0; index < WndClassArrayGetSize((ATL.ks*)((nint)pWinModule + 32)); index = index + 1)
            {
                UnregisterClassW(*bri((ATL.ks*)((nint)pWinModule + 32), index), hInst);
            }
            WndClassArrayRemoveAll((ATL.ks*)((nint)pWinModule + 32));
            ComCriticalSectionTerm((ATL.CComCriticalSection*)((nint)pWinModule + 4));
            *(int*)pWinModule = 0;
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Calls bpl on the nil string data at offset 8 before returning that same address.
    /// </summary>
    internal static ATL.CStringData* StringMgrGetNilString(ATL.CAtlStringMgr* self)
    {
        bpl((ATL.CStringData*)((nint)self + 8));
        ATL.CStringData* result = (ATL.CStringData*)((nint)self + 8);
        return result;
    }

    /// <summary>
    /// The string manager object itself is the interface pointer, with no offset applied.
    /// </summary>
    internal static ATL.IAtlStringMgr* StringMgrGetInterface(ATL.CAtlStringMgr* self)
    {
        ATL.IAtlStringMgr* result = (ATL.IAtlStringMgr*)self;
        return result;
    }

    /// <summary>
    /// Reports true in every case after calling bqm.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool InitializeCriticalSectionEx()
    {
        bqm();
        bool result = true;
        return result;
    }

    /// <summary>
    /// Stores the result of InitializeCriticalSectionEx, always true, in arx.
    /// </summary>
    internal static void InitializeModuleStatics()
    {
        arx = InitializeCriticalSectionEx();
    }

    /// <summary>
    /// Point assignment copies through PointCopy, which moves one word and then calls brl.
    /// </summary>
    [SpecialName]
    internal static jy* PointAssign(jy* self, jy* cp)
    {
        PointCopy((lq*)self, (lq*)cp);
        return self;
    }

    /// <summary>
    /// The fixed flags returned by these getters match those passed to bgh by the matching
    /// constructors: 2 for COM, 32 for windowing and 8192 for exceptions.
    /// </summary>
    internal static uint ComTraceCategoryFlag(ATL.ka* self)
    {
        uint result = 2u;
        return result;
    }

    internal static uint WindowingTraceCategoryFlag(ATL.ke* self)
    {
        uint result = 32u;
        return result;
    }

    internal static uint ExceptionTraceCategoryFlag(ATL.gy* self)
    {
        uint result = 8192u;
        return result;
    }

    internal static ATL.iq* UnknownPointerAssignRaw(ATL.iq* self, IUnknown* lp)
    {
        brk((ATL.km*)self, lp);
        return self;
    }

    /// <summary>
    /// Array layout: data pointer at 0, element count at 4 and a third word at 8, all zero when
    /// empty.
    /// </summary>
    internal static ATL.ks* WndClassArrayConstruct(ATL.ks* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static int WndClassArrayGetSize(ATL.ks* self)
    {
        int result = *(int*)((nint)self + 4);
        return result;
    }

    /// <summary>
    /// Frees the data block only when one exists, then zeroes the count and the word at 8 in every
    /// case, so emptying an already empty array does nothing harmful.
    /// </summary>
    internal static void WndClassArrayRemoveAll(ATL.ks* self)
    {
        if (*(int*)self != 0)
        {
            free(*(void**)self);
            *(int*)self = 0;
        }
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    [SpecialName]
    internal static lq* PointCopy(lq* self, lq* cp)
    {
        *(int*)self = *(int*)cp;
        brl(self);
        return self;
    }

    /// <summary>
    /// Tests uint.MaxValue - tLeft &lt; tRight instead of adding first, so the test itself cannot
    /// wrap. 4294967290 + 10 fails because only 5 is left, while 4294967290 + 5 stores 4294967295.
    /// </summary>
    internal static int UIntAdd(uint* ptResult, uint tLeft, uint tRight)
    {
        int result;
        if (uint.MaxValue - tLeft < tRight)
            result = HRESULT_FROM_WIN32(534U);
        else
        {
            *(int*)ptResult = (int)(tLeft + tRight);
            result = 0;
        }
        return result;
    }

    internal static ATL.lw* UtilTraceCategoryConstruct(ATL.lw* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 524288u);
        return self;
    }

    internal static ATL.ka* ComTraceCategoryConstruct(ATL.ka* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 2u);
        return self;
    }

    internal static ATL.ly* QiTraceCategoryConstruct(ATL.ly* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 4u);
        return self;
    }

    internal static ATL.kc* RegistrarTraceCategoryConstruct(ATL.kc* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 8u);
        return self;
    }

    internal static ATL.ma* RefcountTraceCategoryConstruct(ATL.ma* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 16u);
        return self;
    }

    internal static ATL.ke* WindowingTraceCategoryConstruct(ATL.ke* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 32u);
        return self;
    }

    internal static ATL.mc* ControlsTraceCategoryConstruct(ATL.mc* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 64u);
        return self;
    }

    internal static ATL.me* HostingTraceCategoryConstruct(ATL.me* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 128u);
        return self;
    }

    internal static ATL.mg* DbClientTraceCategoryConstruct(ATL.mg* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 256u);
        return self;
    }

    internal static ATL.mi* DbProviderTraceCategoryConstruct(ATL.mi* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 512u);
        return self;
    }

    internal static ATL.mk* SnapinTraceCategoryConstruct(ATL.mk* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 1024u);
        return self;
    }

    internal static ATL.kg* NotImplTraceCategoryConstruct(ATL.kg* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 2048u);
        return self;
    }

    internal static ATL.mm* AllocationTraceCategoryConstruct(ATL.mm* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 4096u);
        return self;
    }

    internal static ATL.ki* TimeTraceCategoryConstruct(ATL.ki* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 16384u);
        return self;
    }

    internal static ATL.mo* CacheTraceCategoryConstruct(ATL.mo* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 32768u);
        return self;
    }

    internal static ATL.mq* StencilTraceCategoryConstruct(ATL.mq* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 65536u);
        return self;
    }

    internal static ATL.ms* MapTraceCategoryConstruct(ATL.ms* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 262144u);
        return self;
    }

    internal static ATL.mu* SecurityTraceCategoryConstruct(ATL.mu* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 1048576u);
        return self;
    }

    internal static ATL.mw* SyncTraceCategoryConstruct(ATL.mw* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 2097152u);
        return self;
    }

    internal static ATL.my* IsapiTraceCategoryConstruct(ATL.my* self, char* pszCategoryName)
    {
        bgh(pszCategoryName, 4194304u);
        return self;
    }

    /// <summary>
    /// The same check as UIntAdd. The result is written as int, but the stored bits are the
    /// unsigned sum.
    /// </summary>
    internal static int UIntAddChecked(uint* ptResult, uint tLeft, uint tRight)
    {
        int result;
        if (uint.MaxValue - tLeft < tRight)
            result = HRESULT_FROM_WIN32(534U);
        else
        {
            *(int*)ptResult = (int)(tLeft + tRight);
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// The same headroom test against int.MaxValue: 2147483000 + 1000 fails because only 647 is
    /// left, and 100 + 200 stores 300.
    /// </summary>
    internal static int IntAdd(int* ptResult, int tLeft, int tRight)
    {
        int result;
        if (int.MaxValue - tLeft < tRight)
            result = HRESULT_FROM_WIN32(534U);
        else
        {
            *ptResult = tLeft + tRight;
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Destroying the array empties it through WndClassArrayRemoveAll.
    /// </summary>
    internal static void WndClassArrayDestruct(ATL.ks* self)
    {
        WndClassArrayRemoveAll(self);
    }

    /// <summary>
    /// In C# + binds tighter than &amp;, so this computes (n + nAlign - 1) masked by ~(nAlign - 1),
    /// which rounds up only when nAlign is a power of two. For n = 13 and nAlign = 8 this gives 20
    /// &amp; ~7 = 16, and n = 16 stays 16.
    /// </summary>
    internal static int AlignUp(int n, uint nAlign)
    {
        int result = n + ((int)nAlign - 1) & ~((int)nAlign - 1);
        return result;
    }

    internal static void PointDestruct(lq* self)
    {
        brm(self);
    }

    /// <summary>
    /// Reasons of 1 or 0 give true here, and only uint.MaxValue gives false.
    /// IsNonwritableModuleForDllMainCompletion answers true at once in that case.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNonMixedAssembly()
    {
        int nonMixed;
        if (__native_dllmain_reason != uint.MaxValue)
            nonMixed = 1;
        else
            nonMixed = 0;
        bool result = nonMixed != 0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNonDllProcessAttach()
    {
        int attach;
        if (__native_dllmain_reason == 1u)
            attach = 1;
        else
            attach = 0;
        bool result = attach != 0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNonDllProcessDetach()
    {
        int detach;
        if (__native_dllmain_reason == 0u)
            detach = 1;
        else
            detach = 0;
        bool result = detach != 0;
        return result;
    }

    /// <summary>
    /// True when the reason is uint.MaxValue, and otherwise true only when it is neither 1 nor 0. A
    /// reason of 2 gives true, and 1 or 0 gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNonwritableModuleForDllMainCompletion()
    {
        int completed;
        bool result;
        if (!IsNonMixedAssembly())
        {
            result = true;
        }
        else
        {
            if (!IsNonDllProcessAttach() && !IsNonDllProcessDetach())
                completed = 1;
            else
                completed = 0;
            result = completed != 0;
        }
        return result;
    }

    /// <summary>
    /// Wraps both the original load failure and the failure raised while cleaning up after it, so
    /// neither is lost.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
    {
        throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n",
          innerException,
          nestedException);
    }

    /// <summary>
    /// Both overloads always throw, so callers never continue past them.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new b.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
    {
        throw new b.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// RegisterUnloadEvents uses this to hook OnDomainUnload into the uninitializer from namespace
    /// b.
    /// </summary>
    internal static void RegisterModuleUninitializer(EventHandler handler)
    {
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Rebuilds a managed Guid field by field from the native layout: a 4-byte value at 0, two
    /// 2-byte values at 4 and 6, and eight single bytes at 8 to 15. Reading each field one at a
    /// time means no struct layout has to match.
    /// </summary>
    [SecuritySafeCritical]
    internal static Guid ConvertGuid(_GUID* guid)
    {
        Guid result;
        Guid converted = new Guid((uint)(*(int*)guid),
          *(ushort*)((nint)guid + 4),
          *(ushort*)((nint)guid + 6),
          *(byte*)((nint)guid + 8 + 1 * 0),
          *(byte*)((nint)guid + 9),
          *(byte*)((nint)guid + 8 + 1 * 2),
          *(byte*)((nint)guid + 8 + 1 * 3),
          *(byte*)((nint)guid + 8 + 1 * 4),
          *(byte*)((nint)guid + 8 + 1 * 5),
          *(byte*)((nint)guid + 8 + 1 * 6),
          *(byte*)((nint)guid + 8 + 1 * 7));
        result = converted;
        return result;
    }

    /// <summary>
    /// Keeps a boxed value alive through GC.KeepAlive and reports 0, with no other work.
    /// </summary>
    [SecuritySafeCritical]
    internal static int UninitDll(void* cookie)
    {
        GC.KeepAlive((object)int.MaxValue);
        int result = 0;
        return result;
    }

    /// <summary>
    /// True when bsy holds and avl is false, or when bsz holds, avn is false and native startup is
    /// still uninitialized.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsAppDomainInitializeCompleted()
    {
        int completed;
        if ((bsy() && !avl) || (bsz() && !avn && __native_startup_state == __enative_startup_state.__uninitialized))
            completed = 1;
        else
            completed = 0;
        bool result = completed != 0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsModuleUninitialized()
    {
        bool result = avm;
        return result;
    }

    /// <summary>
    /// These resets return guard fields to their starting values. ResetModuleInitialized makes
    /// OnDomainUnload do nothing, and ResetUnloadGuard lets its teardown run once more.
    /// </summary>
    internal static void ResetModuleInitialized()
    {
        moduleInitialized = 0;
    }

    internal static void ResetUnloadGuard()
    {
        unloadGuard = 0;
    }

    internal static void ResetMixedEntryPointInvoked()
    {
        mixedEntryPointInvoked = false;
    }

    internal static void ResetPrimaryAppDomainSetup()
    {
        primaryAppDomainSetupState = Progress.State.NotStarted;
    }

    internal static void ResetUnmanagedInitializerInvoked()
    {
        unmanagedInitializerInvokedState = Progress.State.NotStarted;
    }

    internal static void ResetUnknownAppDomainInitializeCompleted()
    {
        unknownAppDomainInitializeState = Progress.State.NotStarted;
    }

    internal static void ResetUnmanagedInitializerReturned()
    {
        unmanagedInitializerReturnedState = Progress.State.NotStarted;
    }

    /// <summary>
    /// Records this phase's failure text before btc, so any later ThrowModuleLoadException built
    /// from LanguageSupportGetMessage carries it.
    /// </summary>
    [SecurityCritical]
    internal static void TryInitializeDefaultAppDomain(LanguageSupport* self)
    {
        LanguageSupportSetMessage((tk*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        btc();
    }

    /// <summary>
    /// Records its phase message first, so a failure while creating or registering the handler
    /// reports this phase, and then registers OnDomainUnload with the uninitializer.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void RegisterUnloadEvents(LanguageSupport* self)
    {
        EventHandler eventHandler = null;
        LanguageSupportSetMessage((tk*)self, "The C++ module failed to load during registration for the unload events.\n");
        eventHandler = new EventHandler(OnDomainUnload);
        RegisterModuleUninitializer(eventHandler);
    }

    /// <summary>
    /// A forced unload is just the app exit callback; the caller decides separately whether btt
    /// runs.
    /// </summary>
    [SecurityCritical]
    internal static void OnForcedModuleUnload()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Asserts the default domain, runs _exit_callback and clears avl. Only if avw is set does it
    /// run _cexit, reset native startup to uninitialized and clear avw. avn is cleared in every
    /// case, and the result is 0.
    /// </summary>
    [SecurityCritical]
    internal static int UninitDso(void* cookie)
    {
        Debug.Assert(AppDomain.CurrentDomain.IsDefaultAppDomain(),
          "This function must be called in the default domain");
        _exit_callback();
        avl = false;
        if (avw)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            avw = false;
        }
        avn = false;
        int result = 0;
        return result;
    }

    /// <summary>
    /// Runs only after moduleInitialized is set, and at most once per unloadGuard reset, because
    /// Interlocked.Exchange lets exactly one caller see 0. avo is decremented atomically, and btt
    /// runs only for the caller that brings it to 0, after OnForcedModuleUnload; with avo at 2, the
    /// first unload leaves 1 and skips btt.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [PrePrepareMethod]
    [SecurityCritical]
    internal static void OnDomainUnload(object source, EventArgs arguments)
    {
        if (moduleInitialized != 0 && Interlocked.Exchange(ref unloadGuard, 1) == 0)
        {
            int last;
            if (Interlocked.Decrement(ref avo) == 0)
            {
                last = 1;
            }
            else
            {
                last = 0;
            }
            bool isLast = last != 0;
            OnForcedModuleUnload();
            if (isLast)
            {
                btt();
            }
        }
    }

    /// <summary>
    /// Undoes the avo increment from TryInitializeManagedUnit after an initializer failure, with
    /// the same rule as OnDomainUnload that btt runs only when the count reaches 0. If this cleanup
    /// throws, the original and the new failure are both wrapped in a nested load exception, and
    /// the bare catch wraps anything not caught as Exception, with no nested exception.
    /// </summary>
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    internal static void CleanupAfterInitializerException(LanguageSupport* self, Exception innerException)
    {
        Exception nestedException = null;
        bool isLast;
        try
        {
            int last;
            if (Interlocked.Decrement(ref avo) == 0)
            {
                last = 1;
            }
            else
            {
                last = 0;
            }
            isLast = last != 0;
            OnForcedModuleUnload();
            if (isLast)
            {
                btt();
            }
        }
        catch (Exception caught)
        {
            nestedException = caught;
            ThrowNestedModuleLoadException(innerException, nestedException);
        }
        catch
        {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    /// <summary>
    /// The guard owns one LanguageSupport message slot: construction allocates its handle and
    /// destruction frees it.
    /// </summary>
    [SecurityCritical]
    internal static LanguageSupport* StackContextGuardConstruct(LanguageSupport* self)
    {
        LanguageSupportConstruct((tk*)self);
        return self;
    }

    [SecurityCritical]
    internal static void StackContextGuardDestruct(LanguageSupport* self)
    {
        LanguageSupportDestruct((tk*)self);
    }

    /// <summary>
    /// The increment of avo sits in the finally of an empty try inside a constrained region, so a
    /// thread abort cannot land between the increment and setting counted. counted tells the
    /// handlers whether there is an increment to undo: only then do they call
    /// CleanupAfterInitializerException, before throwing ModuleLoadException with the message of
    /// the last phase reached.
    /// </summary>
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal static void TryInitializeManagedUnit(LanguageSupport* self)
    {
        bool counted;
        Exception exception = null;
        counted = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            LanguageSupportSetMessage((tk*)self, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref avo);
                counted = true;
            }
            // btq runs with the phase message already set to the general load failure text, so any
            // failure inside it that sets no message of its own reports that text.
            btq(self);
        }
        catch (Exception caught)
        {
            exception = caught;
            if (counted)
            {
                CleanupAfterInitializerException(self, exception);
            }
            ThrowModuleLoadException(LanguageSupportGetMessage((tk*)self), exception);
        }
        catch
        {
            if (counted)
            {
                CleanupAfterInitializerException(self, null);
            }
            ThrowModuleLoadException(LanguageSupportGetMessage((tk*)self), (Exception)null);
        }
    }

    /// <summary>
    /// The message slot is a GCHandle created with no target and stored in the first word.
    /// LanguageSupportSetMessage retargets it, LanguageSupportGetMessage reads it, and
    /// LanguageSupportDestruct frees it, with the handle value read back as 4 bytes.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static tk* LanguageSupportConstruct(tk* self)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc((object)null);
        *(void**)self = handle.ToPointer();
        return self;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void LanguageSupportDestruct(tk* self)
    {
        // Frees the handle and leaves the word at 0, so each construction must be paired with
        // exactly one destruction.
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// Retargets the existing handle instead of allocating a new one, so each phase overwrites the
    /// previous message.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static tk* LanguageSupportSetMessage(tk* self, string message)
    {
        tk* result;
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Target = (object)message;
        result = self;
        return result;
    }

    /// <summary>
    /// Returns whatever string the handle targets, which is null if no message was ever set.
    /// </summary>
    [SecuritySafeCritical]
    internal static string LanguageSupportGetMessage(tk* self)
    {
        string result;
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        result = (string)handle.Target;
        return result;
    }

    /// <summary>
    /// Reads the exception record from the first word of EXCEPTION_POINTERS and calls terminate
    /// when the record's code equals the fixed value checked here. For any other code it returns 0,
    /// which for a structured exception filter passes the search on to outer handlers.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [SecurityPermission(SecurityAction.Assert, UnmanagedCode = true)]
    internal static int NativeExceptionFilter(_EXCEPTION_POINTERS* pExPtrs)
    {
        int result;
        EHExceptionRecord* exceptionRecord = *(EHExceptionRecord**)pExPtrs;
        if (*(int*)exceptionRecord != -529697949)
        {
        }
        else
        {
            terminate();
        }
        result = 0;
        return result;
    }

    /// <summary>
    /// Returns the GCHandle itself, boxed as a ValueType, not its target; with no stored pointer
    /// the result is null.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static ValueType GetThreadInitializationException()
    {
        ValueType result;
        if (threadInitializationException != null)
        {
            IntPtr handle = new IntPtr(threadInitializationException);
            result = (ValueType)GCHandle.FromIntPtr(handle);
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Clears the stored handle pointer before handing the new value to bug.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void SetThreadInitializationException(object value)
    {
        threadInitializationException = null;
        bug(value);
    }

    /// <summary>
    /// The lock counts as set up whenever buh returns a non-null object, and the enter and leave
    /// helpers lock on that same object with Monitor.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GuardedInitIsInitialized()
    {
        int initialized;
        if (buh() != null)
            initialized = 1;
        else
            initialized = 0;
        bool result = initialized != 0;
        return result;
    }

    /// <summary>
    /// When buh has no lock object, this installs a new object and starts the count again at 0;
    /// each call then adds one. Two locks followed by two unlocks take the count through 1, 2, 1
    /// and 0, and only the last unlock calls bui.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void GuardedInitLock()
    {
        if (!GuardedInitIsInitialized())
        {
            SetThreadInitializationException(new object());
            guardedInitReferenceCount = 0;
        }
        guardedInitReferenceCount = guardedInitReferenceCount + 1;
    }

    /// <summary>
    /// Asserts a positive count and decrements it. At 0 it asserts that the lock object still
    /// exists before calling bui.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void GuardedInitUnlock()
    {
        byte positive;
        if (guardedInitReferenceCount > 0)
        {
            positive = 1;
        }
        else
        {
            positive = 0;
        }
        Debug.Assert(0 != positive, "Reference count must be greater than zero");
        guardedInitReferenceCount = guardedInitReferenceCount - 1;
        if (guardedInitReferenceCount == 0)
        {
            Debug.Assert(GuardedInitIsInitialized(), "Lock must be initialized");
            bui();
        }
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void GuardedInitEnterCriticalSection()
    {
        Monitor.Enter(buh());
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void GuardedInitLeaveCriticalSection()
    {
        Monitor.Exit(buh());
    }

    /// <summary>
    /// Enters only when the lock object exists and returns false otherwise. _atexit_helper depends
    /// on that false result to skip registration and return -1.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GuardedInitTryEnterCriticalSection()
    {
        bool entered = false;
        if (GuardedInitIsInitialized())
        {
            GuardedInitEnterCriticalSection();
            entered = true;
        }
        bool result = entered;
        return result;
    }

    /// <summary>
    /// Leaves only when the lock object exists, so a call without a matching enter on a missing
    /// lock is a no-op.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GuardedInitTryLeaveCriticalSection()
    {
        bool left = false;
        if (GuardedInitIsInitialized())
        {
            GuardedInitLeaveCriticalSection();
            left = true;
        }
        bool result = left;
        return result;
    }

    /// <summary>
    /// Takes a reference through GuardedInitLock and reports whether the lock object now exists.
    /// The atexit initializers allocate their lists only when it does.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool FiberLocalDataAddReference()
    {
        GuardedInitLock();
        bool result = GuardedInitIsInitialized();
        return result;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FiberLocalDataReleaseReference()
    {
        GuardedInitUnlock();
    }

    /// <summary>
    /// Appends func to an atexit list whose begin and end are stored encoded. A null func returns
    /// -1 at once, and so does a call while the guarded lock is unavailable or when memory runs
    /// out, because registered stays null on those paths. On success the entry is written at end,
    /// end moves one 4-byte slot, both pointers are re-encoded and the result is 0.
    /// </summary>
    [SecurityCritical]
    internal static int _atexit_helper(delegate*<void> func, uint* __pexit_list_size,
        delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e)
    {
        bool entered = true;
        delegate*<void>* end, begin;
        uint increment, growth;
        int result;
        delegate*<void> registered = null;
        if (func == null)
            result = -1;
        else
        {
            if (GuardedInitTryEnterCriticalSection() == entered)
            {
                try
                {
                    try
                    {
                        begin = (delegate*<void>*)DecodePointer((void*)*__ponexitbegin_e);
                        end = (delegate*<void>*)DecodePointer((void*)*__ponexitend_e);
                        // Grows only when the list is full. With a capacity of 32, a list of 32
                        // entries gives 31 < 32 and is resized, while 31 or fewer entries leave
                        // the block alone.
                        if (!((uint)(*(int*)__pexit_list_size - 1) >= (nuint)((nint)end - (nint)begin) / (nuint)4))
                        {
                            nint fallbackSize, fallbackBlock, oldBlock, newSize;
                            IntPtr fallbackResized;
                            try
                            {
                                // The new block adds min(capacity × 4, 2048) bytes. Capacity 32
                                // (128 bytes) grows to 256 bytes and 64 entries, and capacity 600
                                // (2400 bytes) grows by 2048 to 4448 bytes and 1112 entries,
                                // because the entry increment is capped at 512 to match.
                                if ((uint)(*(int*)__pexit_list_size * 4) < 2048U)
                                {
                                    growth = (uint)(*(int*)__pexit_list_size * 4);
                                }
                                else
                                {
                                    growth = 2048U;
                                }
                                newSize = new IntPtr(*(int*)__pexit_list_size * 4 + (int)growth);
                                oldBlock = new IntPtr((void*)begin);
                                IntPtr resized = Marshal.ReAllocHGlobal(oldBlock, newSize);
                                // end is moved onto the new block by its byte distance from the
                                // old begin, so this has to be computed before begin is replaced.
                                end = (delegate*<void>*)((nint)resized.ToPointer() + (nint)end - (nint)begin);
                                begin = (delegate*<void>*)resized.ToPointer();
                                if (512u < (uint)*(int*)__pexit_list_size)
                                {
                                    increment = 512U;
                                }
                                else
                                {
                                    increment = (uint)(*(int*)__pexit_list_size);
                                }
                                *(int*)__pexit_list_size = *(int*)__pexit_list_size + (int)increment;
                            }
                            catch (OutOfMemoryException)
                            {
                                // If the larger block cannot be allocated, a second ReAllocHGlobal
                                // asks for only 8 more bytes than the current capacity. If that
                                // also throws, the outer catch leaves registered null and the call
                                // returns -1.
                                fallbackSize = new IntPtr(*(int*)__pexit_list_size * 4 + 8);
                                fallbackBlock = new IntPtr((void*)begin);
                                fallbackResized = Marshal.ReAllocHGlobal(fallbackBlock, fallbackSize);
                                end = (delegate*<void>*)((nint)fallbackResized.ToPointer() + (nint)end - (nint)begin);
                                begin = (delegate*<void>*)fallbackResized.ToPointer();
                                *(int*)__pexit_list_size = *(int*)__pexit_list_size + 4;
                            }
                        }
                        *end = func;
                        end = (delegate*<void>*)((nint)end + 4);
                        registered = func;
                        *__ponexitbegin_e = (delegate*<void>*)EncodePointer((void*)begin);
                        *__ponexitend_e = (delegate*<void>*)EncodePointer((void*)end);
                    }
                    catch (OutOfMemoryException)
                    {
                    }
                }
                finally
                {
                    // The guarded section is left in finally, so it is released even when
                    // something other than OutOfMemoryException escapes the append.
                    GuardedInitTryLeaveCriticalSection();
                }
            }
            if (registered == null)
            {
                result = -1;
            }
            else
            {
                result = 0;
            }
        }
        return result;
    }

    /// <summary>
    /// Allocates 128 bytes, room for 32 four-byte entries, stores the encoded start in awb, sets
    /// awc to the same value for an empty list and sets awa to 32. The result is 1 only when
    /// FiberLocalDataAddReference reports the lock; otherwise nothing is allocated and the result
    /// is 0.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static int _initatexit_m()
    {
        bool expected = true;
        Debug.Assert(AppDomain.CurrentDomain.IsDefaultAppDomain(),
          "This function must be called in the default domain");
        int initialized = 0;
        int result;
        if (FiberLocalDataAddReference() == expected)
        {
            IntPtr block = Marshal.AllocHGlobal(128);
            awb = (delegate*<void>*)EncodePointer(block.ToPointer());
            awc = awb;
            awa = 32U;
            initialized = 1;
        }
        result = initialized;
        return result;
    }

    /// <summary>
    /// The same setup for the app-domain list and its three fields, but the result is 1 on both
    /// paths, whether or not the list was allocated.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static int _initatexit_app_domain()
    {
        bool expected = true;
        int result;
        if (FiberLocalDataAddReference() == expected)
        {
            IntPtr block = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(block.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        result = 1;
        return result;
    }

    /// <summary>
    /// Returns the handle of the module containing ThisModule, which ResolveVarargMethod uses to
    /// resolve tokens.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetImageBase()
    {
        ModuleHandle result = typeof(ThisModule).Module.ModuleHandle;
        return result;
    }

    /// <summary>
    /// Treats the incoming function-pointer value as a metadata token, resolves it to a method
    /// handle in this module and returns that method's native entry point from GetFunctionPointer.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static delegate*<void*> ResolveVarargMethod(delegate*<void*> methodToken)
    {
        delegate*<void*> result;
        IntPtr pointer;
        RuntimeMethodHandle handle;
        ModuleHandle module = GetImageBase();
        handle = module.ResolveMethodHandle((int)(void*)methodToken);
        pointer = handle.GetFunctionPointer();
        result = (delegate*<void*>)pointer.ToPointer();
        return result;
    }
}
