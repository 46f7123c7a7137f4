/*
 * Connects a native data-export module to the managed runtime. DataHostCatCtor keeps a
 * BigDataServerLib.TCPServer behind a GCHandle stored in native memory. CSWTcpServerStart copies
 * the address, port, logging and timeouts into the server's static settings before StartServer,
 * and CSWTcpServerStop and the destructors tear it down. Around that sit pointer-cast helpers for
 * native strings, containers, variants and COM types, checked arithmetic that returns failure
 * HRESULTs instead of wrapping, and allocators whose Deallocate* byte counts must match Allocate*.
 * Start-up and shutdown share a reference-counted lock object, encoded at-exit tables and a
 * GCHandle-held failure message, so load failures are reported and unload cleanup runs once.
 */
using ModuleSupport;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using ATL;
using NativeLayouts;
using Gdiplus;

#nullable disable
internal partial class Module1
{
    /// <summary>
    /// End of the app-domain at-exit table. _initatexit_app_domain sets it equal to the begin
    /// pointer, so begin equal to end means no callbacks are registered yet. FixedAddressValueType
    /// keeps this static at one address for its whole lifetime, so native pointers to it stay
    /// valid.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Pointer form of a GCHandle. GetManagedHandleTarget rebuilds the handle from it and returns
    /// null while it is null. SetManagedHandleTarget clears it before storing a new target.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* ManagedHandle;

    /// <summary>
    /// Counts InitManagedHandle/ReleaseManagedHandle pairs. IncrementInitCount resets it to 0
    /// whenever no lock object exists, and DecrementInitCount clears the lock object when it falls
    /// back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int InitCounter;

    /// <summary>
    /// Capacity of the app-domain at-exit table in entries. It is 32 because the table is a
    /// 256-byte block of 8-byte function pointers, and 256 / 8 = 32.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// Start of the app-domain at-exit table. It is stored through EncodePointer, so it must go
    /// through DecodePointer before it is dereferenced.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// One-shot latch for OnAppDomainUnload. Interlocked.Exchange sets it to 1, and only the caller
    /// that saw 0 runs the exit work. ResetExitCallbackFlag rearms it.
    /// </summary>
    [FixedAddressValueType]
    internal static int ExitCallbackFlag;

    /// <summary>
    /// Start-up progress marker. It and the three other Progress fields are returned to
    /// Progress.NotStarted by their Reset* helpers.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress ProgressState;

    [FixedAddressValueType]
    internal static Progress ProgressStateB;

    /// <summary>
    /// Gate for OnAppDomainUnload: while it is 0 the unload handler does nothing. ResetFlagHzo sets
    /// it back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int DomainUnloadFlag;

    /// <summary>
    /// Shutdown flag. ResetShutdownPending clears it.
    /// </summary>
    [FixedAddressValueType]
    internal static bool ShutdownPending;

    [FixedAddressValueType]
    internal static Progress ProgressStateC;

    [FixedAddressValueType]
    internal static Progress ProgressStateD;

    /// <summary>
    /// Windows pointer decoding, the inverse of EncodePointer. The at-exit table pointers stored by
    /// _initatexit_m and _initatexit_app_domain can be used as addresses only after passing through
    /// it.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    public unsafe static extern void* DecodePointer(void* _Ptr);

    /// <summary>
    /// Windows pointer encoding. The at-exit begin pointers are stored in this form, so the raw
    /// field values cannot be used directly as addresses.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    public unsafe static extern void* EncodePointer(void* _Ptr);

    /// <summary>
    /// Native critical-section initialiser behind InitCriticalSectionObject. A zero return means
    /// failure, with the reason left in GetLastError.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int InitCriticalSectionEx(_RTL_CRITICAL_SECTION* nativeCPtr, uint nativeCPtr2, uint nativeCPtr3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CAtlComModule* InitComModule(CAtlComModule* pRet);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void TermComModule(CAtlComModule* pLock);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void RegisterComModule(CAtlComModule* pLock);

    [DllImport("libucrt0d.lib", EntryPoint = "__acrt_iob_func", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern _Cvtvec* LocaleGetCvt(NativeLayouts._Locinfo* A_0, _Cvtvec* A_1);

    [DllImport("libucrt0d.lib", EntryPoint = "__acrt_locale_get_ctype_array_value", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* LocaleQueryA(NativeLayouts._Locinfo* Right);

    [DllImport("libucrt0d.lib", EntryPoint = "__acrt_locale_get_ctype_array_value", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* LocaleQueryB(NativeLayouts._Locinfo* Left);

    [DllImport("libucrt0d.lib", EntryPoint = "__acrt_locale_get_ctype_array_value", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ushort* LocaleQueryWideA(NativeLayouts._Locinfo* Right);

    [DllImport("libucrt0d.lib", EntryPoint = "__acrt_locale_get_ctype_array_value", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ushort* LocaleQueryWideB(NativeLayouts._Locinfo* Left);

    [DllImport("global_id.obj", EntryPoint = "?global_id@locale@std@@0Vid@12@A", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern NativeLayouts.locale.id* LocaleIdAt(NativeLayouts.locale.id* A_0, ulong A_1);

    [DllImport("malloc.obj", EntryPoint = "?new_Clavis@@YAPEAUClavis@@PEAU1@PEAVCClavis@@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CClavisPODOwnerInterface* CreateClavis(CClavisPODOwnerInterface* A_0, SClavis* A_1);

    [DllImport("Clavis_constructors.obj", EntryPoint = "?__dtor__@Clavis@@QEAAXW4fExteriorFree@@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyClavis(CClavisPODOwnerInterface* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1);

    [DllImport("Clavis_constructors.obj", EntryPoint = "?Clavis@@QEAA@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ConstructClavis(CClavisPODOwnerInterface* A_0);

    [DllImport("localtree.obj", EntryPoint = "?MyNilNode@CLake@@2VCNode@1@A", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ReleaseNode(CLake.CNode* A_0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlString* StringFromWide(AtlString* A_0, char* A_1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ReleaseString(AtlString* A_0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlString* ConstructString(AtlString* A_0, char* A_1);

    [DllImport("StringT$.obj", EntryPoint = "?operator_CStringT@ATL@@QEBAPEBDXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlString* ConstructString(AtlString* A_0, AtlString* A_1);

    [DllImport("StringT$.obj", EntryPoint = "?operator_CStringT@ATL@@QEBAPEBDXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlString* ConstructString(AtlString* A_0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetStringLength(AtlSimpleString* A_0);

    [DllImport("ATLStrA$.(1CStringT@DU$StrTraitATL@DV?$ChTraitsOS@D@ATL@@@2@@ATL@@@.obj", EntryPoint = "?GetString@CSimpleStringT@ATL@@QEBAPEBDXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* GetStringBuffer(AtlSimpleString* A_0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CompareString(AtlString* A_0, char* A_1);

    [DllImport("StringT$.obj", EntryPoint = "?operator_CStringT@ATL@@QEBAPEBDXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern IAtlStringMgr* GetStringManagerOf(AtlString* A_0);

    [DllImport("StringT$.obj", EntryPoint = "?operator_CStringT@ATL@@QEBAPEBDXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlString* ConstructString(AtlString* A_0, IAtlStringMgr* A_1);

    [DllImport("StringT$.obj", EntryPoint = "?GetString@CSimpleStringT@ATL@@QEBAPEBDXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ConcatenateStrings(AtlSimpleString* A_0, char* A_1, int A_2, char* A_3, int A_4);

    [DllImport("ATLStrA$.(3CSimpleStringT@DU$StrTraitATL@DV?$ChTraitsOS@D@ATL@@@2@@ATL@@@.obj", EntryPoint = "?GetSize@CSimpleStringT@ATL@@QEBAHPEBD@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int StringLength(char* A_0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ReleaseStringData(AtlSimpleString* A_0);

    [DllImport("StringT$.obj", EntryPoint = "?Create@CSimpleStringT@ATL@@CA?AV12@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlSimpleString* InitEmptyString(AtlSimpleString* A_0, IAtlStringMgr* A_1);

    [DllImport("CPointD.obj", EntryPoint = "?addPt@@YA?AVCPoint@@PEBVCPoint@@0@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern QVIpTrackPolygon* CopyConstruct(QVIpTrackPolygon* _Arg1, QVIpTrackPolygon* _Arg2);

    [DllImport("CPointD.obj", EntryPoint = "?addPt@@YA?AVCPoint@@PEBVCPoint@@0@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern QVIpCurvePolygon* CopyConstruct(QVIpCurvePolygon* _Arg1, QVIpCurvePolygon* _Arg2);

    [DllImport("CPointD.obj", EntryPoint = "?addPt@@YA?AVCPoint@@PEBVCPoint@@0@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern QVIpSvCurve* CopyConstruct(QVIpSvCurve* _Arg1, QVIpSvCurve* _Arg2);

    [DllImport("CPointD.obj", EntryPoint = "?addPt@@YA?AVCPoint@@PEBVCPoint@@0@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern QVIpTrackTransform* CopyConstruct(QVIpTrackTransform* _Arg1, QVIpTrackTransform* _Arg2);

    [DllImport("CPointD.obj", EntryPoint = "?addPt@@YA?AVCPoint@@PEBVCPoint@@0@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern QVIpTrackRegression* CopyConstruct(QVIpTrackRegression* _Arg1, QVIpTrackRegression* _Arg2);

    [DllImport("localtree.obj", EntryPoint = "?_new_Node_without_alloc@CLake@@SA@PEAVCNode@1@PEAV21@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CLake.CNode* CopyNode(CLake.CNode* A_0, CLake.CNode* A_1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CLake.CNode* CopyNodeB(CLake.CNode* A_0, CLake.CNode* A_1);

    [DllImport("Datenhaltung3.obj", EntryPoint = "?_invalid_parameter_noinfo_noreturn@@YAXXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    [DllImport("McHelpers.obj", EntryPoint = "?McGetBaseType@CEvalDataStruct@@QEAA?AVCString@@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlString* McGetBaseType(AtlString* A_0);

    [DllImport("McHelpers.obj", EntryPoint = "?McGetSerial@CEvalDataStruct@@QEAA?AVCString@@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlString* McGetSerial(AtlString* A_0);

    [DllImport("ChannelData.obj", EntryPoint = "?McEqualStrings@CEvalDataStruct@@AEA_NPEB_W0_K@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool StringsEqualN(char* A_0, char* A_1, ulong A_2);

    [DllImport("McHelpers.obj", EntryPoint = "?McGetPlatformName@CEvalDataStruct@@QEBA?AVCString@@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlString* McGetPlatformName(AtlString* A_0);

    /// <summary>
    /// Length in UTF-16 units, not counting the terminator. DuplicateWideString adds one for it.
    /// </summary>
    [DllImport("localecon.obj", EntryPoint = "wcslen", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ulong wcslen(char* _Str);

    /// <summary>
    /// Sets a VARIANT to the empty state. CopyVariantT calls it before copying, so the destination
    /// holds no stale value.
    /// </summary>
    [DllImport("VariantInit.obj", EntryPoint = "VariantInit", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void VariantInit(tagVARIANT* pvarg);

    /// <summary>
    /// C runtime memset. ClearCriticalSection uses it to zero a 40-byte block before
    /// initialisation.
    /// </summary>
    [DllImport("msvcrt.obj", EntryPoint = "memset", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* memset(void* _Dst, int _Val, ulong _Size);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* GetProcessHeap();

    /// <summary>
    /// Releases the resources of an initialised critical section. TermCriticalSectionObject is its
    /// only caller here.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* nativeCPtr);

    [DllImport("msvcrt.obj", EntryPoint = "free", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void free(void* A_0);

    [DllImport("McHelpers.obj", EntryPoint = "?McGetTestPropertyFlags@CChannelCommon@@SAHXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int McGetTestPropertyFlags();

    [DllImport("libcpmt_pgobootrun.lib", EntryPoint = "___CxxQueryExceptionSize", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* LocalFree(void* nativeCPtr);

    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int UnregisterClassW(char* nativeCPtr, HINSTANCE__* nativeCPtr2);

    [DllImport("ucrt.lib", EntryPoint = "_time64", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long _time64(long* A_0);

    [DllImport("VCRUNTIME140D.dll", EntryPoint = "_CxxThrowException", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _CxxThrowException(void* A_0, _s__ThrowInfo* A_1);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int HeapDestroy(void* h);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* HeapAlloc(void* nativeCPtr, uint nativeCPtr2, ulong nativeCPtr3);

    /// <summary>
    /// MFC archive exception. ReadExactly raises it with cause code 3 and no file name when a read
    /// comes up short.
    /// </summary>
    [DllImport("mfc140d.lib", EntryPoint = "?AfxThrowArchiveException@@YAXW4ArchiveExceptionCause@CArchiveException@@PEBDH@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void AfxThrowArchiveException(int A_0, char* A_1);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void RaiseException(uint nativeCPtr, uint nativeCPtr2, uint nativeCPtr3, ulong* nativeCPtr4);

    [DllImport("vcruntimeD.lib", EntryPoint = "___CxxDetectRethrow", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxDetectRethrow(void* A_0);

    [DllImport("vcruntimeD.lib", EntryPoint = "___CxxUnregisterExceptionObject", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __CxxUnregisterExceptionObject(void* A_0, int A_1);

    /// <summary>
    /// MFC memory exception. ThrowIfFailed raises it for 0x8007000E.
    /// </summary>
    [DllImport("GlobalMemoryStatus.obj", EntryPoint = "?AfxThrowMemoryException@@YAXXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowMemoryException();

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* HeapReAlloc(void* nativeCPtr, uint nativeCPtr2, void* nativeCPtr3, ulong nativeCPtr4);

    [DllImport("ucrt.lib", EntryPoint = "strlen", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ulong strlen(sbyte* A_0);

    /// <summary>
    /// BSTR length in bytes. DuplicateBstr uses it so the copy keeps the exact byte count.
    /// </summary>
    [DllImport("OLEAUT32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint SysStringByteLen(char* nativeCPtr);

    [DllImport("McHelpers.obj", EntryPoint = "?McGetType@CEvalDataStruct@@QEBA?AVCString@@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlString* McGetType(AtlString* A_0);

    [DllImport("ucrtbased.dll", EntryPoint = "__CxxExceptionFilter", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxExceptionFilter(void* _ExceptionPointers, void* _ThrowInfo, int _CatchStateIf, void* _Frame);

    /// <summary>
    /// MFC OLE exception carrying an HRESULT. ThrowIfFailed raises it for every code other than
    /// 0x8007000E.
    /// </summary>
    [DllImport("mfc140d.dll", EntryPoint = "AfxThrowOleException", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowOleException(int A_0);

    /// <summary>
    /// Allocates a BSTR of the given byte count, copying that many bytes from the source.
    /// DuplicateBstr is its caller.
    /// </summary>
    [DllImport("OLEAUT32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* SysAllocStringByteLen(sbyte* nativeCPtr, uint nativeCPtr2);

    [DllImport("mfc140d.dll", EntryPoint = "?AfxThrowInvalidArgException@@YAXXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowInvalidArgException();

    /// <summary>
    /// The thread's last Win32 error code. It must be read right after a failed call, as
    /// InitCriticalSectionObject does, before another API call can overwrite it.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "GetLastError", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetLastError();

    [DllImport("ucrtbased.dll", EntryPoint = "__ExceptionPtrDestroy", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __ExceptionPtrDestroy(void* _P);

    [DllImport("AtlVariant.obj", EntryPoint = "VariantCopy", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int VariantCopy(tagVARIANT* A_0, tagVARIANT* A_1);

    /// <summary>
    /// Sized operator delete. The deleting destructors below pass the object's byte size, one of 8,
    /// 16, 24, 32, 40 or 168, as the second argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void delete(void* A_0, ulong A_1);

    /// <summary>
    /// Unsized operator delete, reached through DeleteBlock.
    /// </summary>
    [DllImport("libcpmt_pgobootrun.lib", EntryPoint = "??3@YAXPEAX@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void delete(void* A_0);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ulong HeapSize(void* nativeCPtr, uint nativeCPtr2, void* nativeCPtr3);

    [DllImport("gdi32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int DeleteDC(HDC__* nativeCPtr);

    [DllImport("msvcrt.obj", EntryPoint = "?__std_exception_copy@@YAXPEAU__std_exception_data@@0@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __std_exception_copy(__std_exception_data* A_0, __std_exception_data* A_1);

    [DllImport("libgdiplus.lib", EntryPoint = "GdiplusShutdown", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void GdiplusShutdown(ulong A_0);

    [DllImport("gdiplus.dll", EntryPoint = "GdipCloneStringFormat", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Status GdipCloneStringFormat(GpStringFormat* A_0, GpStringFormat** A_1);

    [DllImport("gdiplus.dll", EntryPoint = "GdipClonePath", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Status GdipClonePath(GpPath* A_0, GpPath** A_1);

    /// <summary>
    /// Returns the number of bytes actually read. ReadExactly compares it with the request.
    /// </summary>
    [DllImport("cstore.obj", EntryPoint = "?Read@CArchive@@QEAAIPEAXI@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint ArchiveRead(CArchive* A_0, void* A_1, uint A_2);

    [DllImport("cstore.obj", EntryPoint = "?Write@CArchive@@QEAAXPEBXI@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ArchiveWrite(CArchive* A_0, void* A_1, uint A_2);

    [DllImport("cstore.obj", EntryPoint = "?GetPosition@CArchive@@QEAA_KXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ulong ArchiveGetPosition(CArchive* A_0);

    [DllImport("cstore.obj", EntryPoint = "?Seek@CArchive@@QEAA_K_J@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ArchiveSetPosition(CArchive* A_0, ulong A_1);

    /// <summary>
    /// Default ATL string manager, returned by GetStringManager.
    /// </summary>
    [DllImport("AtlBaseManager.obj", EntryPoint = "?GetStringManager@AtlGetDefaultInternalState@ATL@@YAPEAVIAtlStringMgr@2@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern IAtlStringMgr* AfxGetStringManager();

    [DllImport("msvcrt.obj", EntryPoint = "free", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void FreeNarrowString(sbyte* _Block);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ThrowMemoryFailure();

    [DllImport("vcruntimeD.lib", EntryPoint = "__ExceptionPtrCopy", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __ExceptionPtrCopy(void* _Ptr, void* _Rhs);

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void LeaveCriticalSection(_RTL_CRITICAL_SECTION* nativeCPtr);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern QVSpecIntervalEntry.Definition* CopyIntervalDefinition(QVSpecIntervalEntry.Definition* A_0);

    /// <summary>
    /// Global operator new taking only a size. AllocateBytes uses it, and AllocateChecked sends
    /// only requests of 1 to 4095 bytes that way.
    /// </summary>
    [DllImport("libcpmt_pgobootrun.lib", EntryPoint = "??2@YAPEAX_K@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* @new(ulong A_0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlString* CreateStringA(int A_0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlString* CreateStringB(int A_0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _com_issue_error(int A_0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxRegisterExceptionObject(void* A_0, void* A_1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CPlex* CreatePlex(CPlex** A_0, ulong A_1, ulong A_2);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void FreePlexChain(CPlex* A_0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void EnterCriticalSection(_RTL_CRITICAL_SECTION* A_0);

    /// <summary>
    /// Byte copy with no overlap handling. The wide and narrow copy helpers scale their element
    /// counts to bytes before calling it.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* memcpy(void* A_0, void* A_1, ulong A_2);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int McGetArtDerMessung();

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int HeapFree(void* A_0, uint A_1, void* A_2);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* memmove(void* A_0, void* A_1, ulong A_2);

    /// <summary>
    /// Zero-filled allocation of count × size bytes, used by DuplicateWideString. A null return is
    /// treated as out of memory.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* calloc(ulong A_0, ulong A_1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int _Mbrtowc(char* A_0, sbyte* A_1, ulong A_2, _Mbstatet* A_3, _Cvtvec* A_4);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void FreeMemoryBlock(void* A_0, ulong A_1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __std_exception_destroy(__std_exception_data* A_0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* A_0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_wait(uint A_0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_notify();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_unlock();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_lock();

    [DllImport("vcruntimeD.lib", EntryPoint = "__current_exception_context", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void** __current_exception_context();

    [DllImport("ucrtbased.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void** __current_exception();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* _getFiberPtrId();

    /// <summary>
    /// C runtime cleanup that runs termination routines without ending the process.
    /// ManagedModuleExitCallback calls it only when native start-up had completed.
    /// </summary>
    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [DllImport("KERNEL32.dll", EntryPoint = "Sleep", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint A_0);

    [DllImport("libcpmt_pgobootrun.lib", EntryPoint = "?abort@@YAXXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    /// <summary>
    /// Placement form of operator new. It returns _Where untouched and ignores the size and tag, so
    /// the caller's storage becomes the object. The Construct* and Emplace* helpers build their
    /// values this way.
    /// </summary>
    internal unsafe new static void* @new
        (ulong __unnamed000, 
          void* _Where, 
          PlacementSupport.__clr_placement_new_t __unnamed002)
    {
        void* _V = _Where;
        return _V;
    }

    /// <summary>
    /// Matching placement delete. It releases nothing because the storage belongs to whoever
    /// supplied _Where.
    /// </summary>
    internal unsafe new static void delete
        (void* A_0, 
          void* A_1, 
          PlacementSupport.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Two-argument placement new, used with sizes 4, 8, 16, 24, 32, 40 or 168. The size is not
    /// checked against the storage, so the caller must supply at least that many bytes.
    /// </summary>
    internal unsafe new static void* @new
        (ulong _Size, 
          void* _Where)
    {
        void* _V = _Where;
        return _V;
    }

    /// <summary>
    /// Maps a Win32 error code to an HRESULT. Zero and values whose top bit is already set pass
    /// through. Any other value keeps its low 16 bits and gains facility 7 (458752 = 7 &lt;&lt; 16)
    /// and the failure bit. Example: 534 becomes 0x80070216, returned as -2147024362, and 14
    /// becomes 0x8007000E.
    /// </summary>
    internal new static int HRESULT_FROM_WIN32(uint x)
    {
        uint _W;
        // The cast to int makes codes with the top bit set negative, so an existing HRESULT is not
        // wrapped a second time. 0 stays 0, meaning success.
        if ((int) x <= 0)
        {
            _W = x;
        }
        else
        {
            _W = x & 65535u | 458752u | 2147483648u;
        }

        int _V = (int) _W;
        return _V;
    }

    internal unsafe new static char* CopyWideChars
        (char* _S1, 
          char* _S2, 
          ulong _N)
    {
        // memcpy counts bytes, so _N UTF-16 units become _N × 2 bytes; 5 units give 10 bytes. The
        // ranges must not overlap, and the destination pointer that memcpy returns is passed back.
        char* _V = (char*) memcpy((void*) _S1, (void*) _S2, _N * 2ul);
        return _V;
    }

    /// <summary>
    /// Multiplies two 32-bit values without wrapping. On overflow it returns the HRESULT built from
    /// 534 and leaves *piResult unchanged; otherwise it stores the product and returns 0.
    /// </summary>
    internal unsafe new static int MultiplyUIntChecked
        (uint* piResult, 
          uint iLeft, 
          uint iRight)
    {
        int _V;
        // The product is formed in 64 bits, where two 32-bit factors cannot wrap. Example: 65536 ×
        // 65536 = 4294967296 exceeds 4294967295 and fails, while 65535 × 65537 = 4294967295 fits
        // exactly.
        ulong _Tmp = (ulong) iLeft * (ulong) iRight;
        if (_Tmp > 4294967295ul)
        {
            _V = HRESULT_FROM_WIN32(534u);
        }
        else
        {
            *piResult = (uint) _Tmp;
            _V = 0;
        }

        return _V;
    }

    internal unsafe new static void RaiseSehException
        (uint dwExceptionCode, 
          uint dwExceptionFlags)
    {
        // Raises a structured exception with no arguments: the argument count is 0 and the array
        // is null.
        RaiseException(dwExceptionCode, dwExceptionFlags, 0u, null);
    }

    /// <summary>
    /// Turns a failure HRESULT into an MFC exception. It does not test for success, so callers pass
    /// only failure codes; both branches hand off to MFC throw helpers.
    /// </summary>
    internal new static void ThrowIfFailed(int hr)
    {
        // 2147942414 is 0x8007000E, the value HRESULT_FROM_WIN32(14) produces. Only that value
        // goes to AfxThrowMemoryException; every other code goes to AfxThrowOleException, which
        // carries the code.
        if (hr == unchecked((int) 2147942414u))
        {
            AfxThrowMemoryException();
        }
        else
        {
            AfxThrowOleException(hr);
        }
    }

    internal unsafe new static CComCriticalSection* ClearCriticalSection(CComCriticalSection* _V)
    {
        // Zeroes 40 bytes, the span this code treats as the whole critical-section object, so a
        // later InitCriticalSectionObject starts from a cleared block.
        memset((void*) _V, 0, 40ul);
        return _V;
    }

    /// <summary>
    /// Does nothing. The operating-system object is released only by TermCriticalSectionObject,
    /// which callers must run before this.
    /// </summary>
    internal unsafe new static void DestroyCriticalSectionObject(CComCriticalSection* _M_thisptr)
    {
    }

    /// <summary>
    /// Initialises the critical section at the start of the object with zero spin count and flags.
    /// Returns 0 on success, or on failure the last Win32 error as an HRESULT.
    /// </summary>
    internal unsafe new static int InitCriticalSectionObject(CComCriticalSection* _M_thisptr)
    {
        int _Result = 0;
        // A zero return from the native initialiser signals failure, and GetLastError is read at
        // once, before another call can change it. Example: error 8 would come back as 0x80070008.
        if (InitCriticalSectionEx((_RTL_CRITICAL_SECTION*) _M_thisptr, 0u, 0u) == 0)
        {
            _Result = HRESULT_FROM_WIN32(GetLastError());
        }

        return _Result;
    }

    internal unsafe new static int TermCriticalSectionObject(CComCriticalSection* _M_thisptr)
    {
        // Deletes the native critical section and always reports 0. It must run exactly once, only
        // on a section that InitCriticalSectionObject set up, and the section must not be entered
        // afterwards.
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*) _M_thisptr);
        int _Result = 0;
        return _Result;
    }

    internal unsafe new static AtlStateRefA* CopyStateRefA(AtlStateRefA* _V, AtlStateRefA* lp)
    {
        // Reads the source's first 8 bytes as a pointer and attaches it to the destination through
        // AttachFrameE. What the attach does with the pointer is decided there.
        AttachFrameE((AtlFrameE*) _V, *(long*) lp);
        return _V;
    }

    internal unsafe new static AtlStateRefB* CopyStateRefB(AtlStateRefB* _V, AtlStateRefB* lp)
    {
        // Passes the source's stored pointer, viewed as an IUnknown, to InitStateRefG, which
        // attaches it through AttachFrameM.
        InitStateRefG((AtlStateRefG*) _V, (IUnknown*) *(long*) lp);
        return _V;
    }

    internal unsafe new static void ReleaseStateRefG(AtlStateRefG* _M_thisptr)
    {
        // Releases through ReleaseFrameM, the counterpart of the AttachFrameM call made when the
        // object was set up.
        ReleaseFrameM((AtlFrameM*) _M_thisptr);
    }

    /// <summary>
    /// Copy-constructs a BSTR wrapper. The destination receives a fresh duplicate instead of
    /// sharing the source string, so each wrapper frees its own copy.
    /// </summary>
    internal unsafe new static CComBSTR* CopyBstr(CComBSTR* _V, CComBSTR* src)
    {
        *(long*) _V = (long) DuplicateBstr(src);
        // A non-null source with a null copy means the duplicate could not be allocated.
        // -2147024882 has the same bit pattern as 0x8007000E, so ThrowIfFailed raises the MFC
        // memory exception. A null source gives a null copy and no throw.
        if (!IsBstrNull(src) && IsBstrNull(_V))
        {
            ThrowIfFailed(-2147024882);
        }

        return _V;
    }

    /// <summary>
    /// Duplicates a BSTR. Null gives null; otherwise the byte length is read and exactly that many
    /// bytes are copied, so embedded zeros and odd byte counts survive.
    /// </summary>
    internal unsafe new static char* DuplicateBstr(CComBSTR* _M_thisptr)
    {
        char* _V;
        if (IsBstrNull(_M_thisptr))
        {
            _V = null;
        }
        else if (*(long*) _M_thisptr != 0)
        {
            // SysStringByteLen reports bytes, not characters. A 3-character string gives 6, and
            // SysAllocStringByteLen copies those 6 bytes.
            uint _Tmp = SysStringByteLen((char*) *(long*) _M_thisptr);
            _V = SysAllocStringByteLen((sbyte*) *(long*) _M_thisptr, _Tmp);
        }
        else
        {
            _V = SysAllocStringByteLen((sbyte*) null, 0u);
        }

        return _V;
    }

    /// <summary>
    /// True when the wrapper's first 8 bytes, the BSTR pointer, are zero. An allocated but empty
    /// string counts as not null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe new static bool IsBstrNull(CComBSTR* _M_thisptr)
    {
        int _V;
        if (*(long*) _M_thisptr == 0)
        {
            _V = 1;
        }
        else
        {
            _V = 0;
        }

        return _V != 0;
    }

    /// <summary>
    /// Copy-constructs a CComVariant. It first sets the destination's 16-bit type field to 0, so
    /// the copy routine sees an empty destination with nothing to clear, then copies from the
    /// source.
    /// </summary>
    internal unsafe new static CComVariant* CopyVariant(CComVariant* _V, CComVariant* varSrc)
    {
        *(short*) _V = 0;
        CopyVariantFrom(_V, (tagVARIANT*) varSrc);
        return _V;
    }

    /// <summary>
    /// Passes the native call's result code back unchanged and does not throw, so callers must
    /// check it.
    /// </summary>
    internal unsafe new static int VariantCopyFrom(CComVariant* _M_thisptr, tagVARIANT* pSrc)
    {
        int _V = VariantCopy((tagVARIANT*) _M_thisptr, pSrc);
        return _V;
    }

    /// <summary>
    /// Stores the string manager pointer in the object's first 8 bytes. Nothing is
    /// reference-counted here.
    /// </summary>
    internal unsafe new static void SetNilStringManager(CNilStringData* _M_thisptr, IAtlStringMgr* pMgr)
    {
        *(long*) _M_thisptr = (long) pMgr;
    }

    /// <summary>
    /// Copies the 8-byte span value bit for bit.
    /// </summary>
    internal unsafe new static CFileTimeSpan* CopyFileTimeSpan(CFileTimeSpan* _V, CFileTimeSpan* span)
    {
        *(long*) _V = *(long*) span;
        return _V;
    }

    /// <summary>
    /// Managed-side MFC initialisation hook. It has nothing to set up and always reports 0.
    /// </summary>
    internal new static int _AfxInitManaged()
    {
        int _V = 0;
        return _V;
    }

    /// <summary>
    /// CObject construction adds no state, so the pointer comes back as given. The destructor,
    /// serialiser, validity check and dump below are likewise empty.
    /// </summary>
    internal unsafe new static CObject* ObjectCtor(CObject* _M_thisptr)
    {
        return _M_thisptr;
    }

    internal unsafe new static void ObjectDtor(CObject* _M_thisptr)
    {
    }

    internal unsafe new static void ObjectSerialize(CObject* _M_thisptr, CArchive* ar)
    {
    }

    /// <summary>
    /// Frees a block with unsized operator delete. The block must have come from the matching
    /// operator new.
    /// </summary>
    internal unsafe new static void DeleteBlock(void* p)
    {
        delete(p);
    }

    internal unsafe new static void ObjectAssertValid(CObject* _M_thisptr)
    {
    }

    internal unsafe new static void ObjectDump(CObject* _M_thisptr, CDumpContext* dc)
    {
    }

    /// <summary>
    /// Reads exactly nCount bytes or throws. Any short read raises an archive exception with cause
    /// code 3 and no file name.
    /// </summary>
    internal unsafe new static void ReadExactly(CArchive* _M_thisptr, void* lpBuf, uint nCount)
    {
        // ArchiveRead returns how many bytes it delivered. Example: asking for 16 and receiving 10
        // throws, with those 10 bytes already written into lpBuf.
        uint _Tmp = ArchiveRead(_M_thisptr, lpBuf, nCount);
        if (_Tmp != nCount)
        {
            AfxThrowArchiveException(3, (char*) null);
        }
    }

    /// <summary>
    /// Copying a dump context transfers nothing; the destination is returned as it was.
    /// </summary>
    internal unsafe new static CDumpContext* CopyDumpContext(CDumpContext* _M_thisptr, CDumpContext* dcSrc)
    {
        return _M_thisptr;
    }

    /// <summary>
    /// Move-style copy of a handle wrapper. Ownership passes from h to the destination and h is
    /// left holding 0, so only one wrapper closes the handle.
    /// </summary>
    internal unsafe new static CHandle* CopyHandle(CHandle* _V, CHandle* h)
    {
        *(long*) _V = 0;
        // The destination is zeroed first so it never holds uninitialised memory. DetachHandle
        // then zeroes the source as it hands over the value.
        AttachHandle(_V, DetachHandle(h));
        return _V;
    }

    /// <summary>
    /// Overwrites the stored handle without closing any previous one, so attach only to an empty
    /// wrapper.
    /// </summary>
    internal unsafe new static void AttachHandle(CHandle* _M_thisptr, void* h)
    {
        *(long*) _M_thisptr = (long) h;
    }

    /// <summary>
    /// Returns the stored handle and zeroes the slot, which gives ownership to the caller.
    /// Detaching an empty wrapper returns null.
    /// </summary>
    internal unsafe new static void* DetachHandle(CHandle* _M_thisptr)
    {
        void* _V;
        void* _Tmp = (void*) *(long*) _M_thisptr;
        *(long*) _M_thisptr = 0;
        _V = _Tmp;
        return _V;
    }

    /// <summary>
    /// The release-factories helper has nothing to construct; the pointer is returned as given.
    /// </summary>
    internal unsafe new static CAtlReleaseManagedClassFactories* ReleaseFactoriesCtor(CAtlReleaseManagedClassFactories* _M_thisptr)
    {
        return _M_thisptr;
    }

    /// <summary>
    /// The string manager's interface sits at offset 0, so the interface pointer is the same
    /// address.
    /// </summary>
    internal unsafe new static IAtlStringMgr* AsStringManager(CAtlStringMgr* _M_thisptr)
    {
        return (IAtlStringMgr*) _M_thisptr;
    }

    /// <summary>
    /// Constructing the static initializer runs InitStringManager. The object itself holds no
    /// state.
    /// </summary>
    internal unsafe new static ATLImplementationDetails.CAtlStringMgrStaticInitializer* StringMgrInitializerCtor(ATLImplementationDetails.CAtlStringMgrStaticInitializer* _V)
    {
        InitStringManager();
        return _V;
    }

    /// <summary>
    /// Returns the initializer's own address, untyped.
    /// </summary>
    internal unsafe new static void* StringMgrInitializerPtr(ATLImplementationDetails.CAtlStringMgrStaticInitializer* _M_thisptr)
    {
        return _M_thisptr;
    }

    /// <summary>
    /// Copies the TokenHandleC at the start of the record, which shares its pointer and adds a
    /// reference.
    /// </summary>
    internal unsafe new static DataRecord29* CopyDataRecord29(DataRecord29* _V, DataRecord29* cp)
    {
        CopyTokenHandleC((TokenHandleC*) _V, (TokenHandleC*) cp);
        return _V;
    }

    /// <summary>
    /// Stores the native GDI+ path pointer in the wrapper's first slot without cloning or releasing
    /// anything.
    /// </summary>
    internal unsafe new static void SetNativePath(GraphicsPath* _M_thisptr, GpPath* nativePath)
    {
        *(long*) _M_thisptr = (long) nativePath;
    }

    /// <summary>
    /// Runs InitImageA and then InitImageB when the image static initializer is constructed. The
    /// object holds no state.
    /// </summary>
    internal unsafe new static ATLImplementationDetails.CImageStaticInitializer* ImageInitializerCtor(ATLImplementationDetails.CImageStaticInitializer* _V)
    {
        InitImageA();
        InitImageB();
        return _V;
    }

    /// <summary>
    /// The GDI+ helper's teardown is left entirely to ReleaseGdiPlus.
    /// </summary>
    internal unsafe new static void InitGdiPlusDtor(CImage.CInitGDIPlus* _M_thisptr)
    {
        ReleaseGdiPlus(_M_thisptr);
    }

    /// <summary>
    /// Raises a COM error only for failure HRESULTs, which are negative. Success codes, including
    /// positive ones such as 1, return normally.
    /// </summary>
    internal new static void CheckComResult(int hr)
    {
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
    }

    /// <summary>
    /// Copying a _bstr_t shares the source's data block and adds a reference to it, so both objects
    /// refer to one string.
    /// </summary>
    internal unsafe new static _bstr_t* CopyBstrT(_bstr_t* _V, _bstr_t* s)
    {
        *(long*) _V = *(long*) s;
        AddRefBstrT(_V);
        return _V;
    }

    /// <summary>
    /// A null data pointer means an empty _bstr_t, which has no block to reference-count.
    /// </summary>
    internal unsafe new static void AddRefBstrT(_bstr_t* _M_thisptr)
    {
        if (*(long*) _M_thisptr != 0)
        {
            AddRefBstrData((void*) *(long*) _M_thisptr);
        }
    }

    /// <summary>
    /// Copy-constructs a _variant_t. The destination is emptied first so the copy never treats
    /// garbage as a value to release, and a failure code from the copy is raised through
    /// CheckComResult.
    /// </summary>
    internal unsafe new static _variant_t* CopyVariantT(_variant_t* _V, _variant_t* varSrc)
    {
        VariantInit((tagVARIANT*) _V);
        CheckComResult(VariantCopy((tagVARIANT*) _V, (tagVARIANT*) varSrc));
        return _V;
    }

    /// <summary>
    /// Largest 64-bit signed value, 9223372036854775807.
    /// </summary>
    internal new static long MaxInt64Value()
    {
        long _V = long.MaxValue;
        return _V;
    }

    /// <summary>
    /// The standard exception destructors here form chains that end in ExceptionDtor.
    /// bad_array_new_length runs through bad_alloc, and ios_base::failure runs through
    /// system_error, _System_error and runtime_error.
    /// </summary>
    internal unsafe new static void BadAllocDtor(NativeLayouts.bad_alloc* _M_thisptr)
    {
        ExceptionDtor((NativeLayouts.exception*) _M_thisptr);
    }

    internal unsafe new static void BadArrayNewLengthDtor(NativeLayouts.bad_array_new_length* _M_thisptr)
    {
        BadAllocDtor((NativeLayouts.bad_alloc*) _M_thisptr);
    }

    /// <summary>
    /// Releases the reference an exception_ptr holds through the runtime helper. CopyExceptionPtr
    /// uses __ExceptionPtrCopy, so each copy holds its own reference.
    /// </summary>
    internal unsafe new static void ExceptionPtrDtor(NativeLayouts.exception_ptr* _M_thisptr)
    {
        __ExceptionPtrDestroy((void*) _M_thisptr);
    }

    internal unsafe new static NativeLayouts.exception_ptr* CopyExceptionPtr(NativeLayouts.exception_ptr* _V, NativeLayouts.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy((void*) _V, (void*) _Rhs);
        return _V;
    }

    /// <summary>
    /// Plain operator new for a byte count. AllocateChecked sends it only requests of 1 to 4095
    /// bytes.
    /// </summary>
    internal unsafe new static void* AllocateBytes(ulong _Bytes)
    {
        void* _V = @new(_Bytes);
        return _V;
    }

    /// <summary>
    /// The base container keeps no iterator registry, so orphaning, swapping and proxy allocation
    /// below all do nothing.
    /// </summary>
    internal unsafe new static void ContainerOrphanAll(_Container_base0* _M_thisptr)
    {
    }

    internal unsafe new static void ContainerSwap(_Container_base0* _M_thisptr, _Container_base0* A_0)
    {
    }

    internal unsafe new static void ContainerAllocProxy(_Container_base0* _M_thisptr, _Fake_allocator* A_0)
    {
    }

    /// <summary>
    /// Adopting records nothing, so IteratorGetContainer always returns null.
    /// </summary>
    internal unsafe new static void IteratorAdopt(_Iterator_base0* _M_thisptr, void* A_0)
    {
    }

    /// <summary>
    /// Always null, because IteratorAdopt stores no container.
    /// </summary>
    internal unsafe new static _Container_base0* IteratorGetContainer(_Iterator_base0* _M_thisptr)
    {
        _Container_base0* _V = null;
        return _V;
    }

    /// <summary>
    /// Copies the first 8 bytes, the iterator's proxy pointer, from the right-hand side.
    /// </summary>
    internal unsafe new static _Iterator_base12* CopyIteratorBase12(_Iterator_base12* _V, _Iterator_base12* _Right)
    {
        *(long*) _V = *(long*) _Right;
        return _V;
    }

    /// <summary>
    /// The fake proxy allocates nothing, so construction returns the pointer and release does
    /// nothing.
    /// </summary>
    internal unsafe new static _Fake_proxy_ptr_impl* FakeProxyCtor(_Fake_proxy_ptr_impl* _V, _Fake_allocator* A_0, _Container_base0* A_1)
    {
        return _V;
    }

    internal unsafe new static void FakeProxyRelease(_Fake_proxy_ptr_impl* _M_thisptr)
    {
    }

    /// <summary>
    /// Empty tag type; copying carries no data.
    /// </summary>
    internal unsafe new static EmptyTag* CopyEmptyTag(EmptyTag* _V, EmptyTag* A_0)
    {
        return _V;
    }

    internal unsafe new static void BadCastDtor(NativeLayouts.bad_cast* _M_thisptr)
    {
        ExceptionDtor((NativeLayouts.exception*) _M_thisptr);
    }

    internal unsafe new static void BadWeakPtrDtor(NativeLayouts.bad_weak_ptr* _M_thisptr)
    {
        ExceptionDtor((NativeLayouts.exception*) _M_thisptr);
    }

    /// <summary>
    /// Destroys the holder through the function base, whose destructor releases the callable
    /// through FunctionTidy.
    /// </summary>
    internal unsafe new static void FunctionHolderDtor(FunctionHolder* _M_thisptr)
    {
        FunctionBaseDtor((FunctionBase*) _M_thisptr);
    }

    /// <summary>
    /// Copies through the CopyableBaseA at the same address.
    /// </summary>
    internal unsafe new static CopyableA* CopyCopyableA(CopyableA* _V, CopyableA* A_0)
    {
        CopyCopyableBaseA((CopyableBaseA*) _V, (CopyableBaseA*) A_0);
        return _V;
    }

    internal unsafe new static void RuntimeErrorDtor(NativeLayouts.runtime_error* _M_thisptr)
    {
        ExceptionDtor((NativeLayouts.exception*) _M_thisptr);
    }

    internal unsafe new static void RangeErrorDtor(NativeLayouts.range_error* _M_thisptr)
    {
        RuntimeErrorDtor((NativeLayouts.runtime_error*) _M_thisptr);
    }

    internal unsafe new static void SystemErrorBaseDtor(NativeLayouts._System_error* _M_thisptr)
    {
        RuntimeErrorDtor((NativeLayouts.runtime_error*) _M_thisptr);
    }

    internal unsafe new static void SystemErrorDtor(NativeLayouts.system_error* _M_thisptr)
    {
        SystemErrorBaseDtor((NativeLayouts._System_error*) _M_thisptr);
    }

    internal unsafe new static void IosFailureDtor(NativeLayouts.ios_base.failure* _M_thisptr)
    {
        SystemErrorDtor((NativeLayouts.system_error*) _M_thisptr);
    }

    /// <summary>
    /// Returns a heap copy of a null-terminated UTF-16 string. It is allocated with calloc, so the
    /// caller owns it and releases it with free. _Ptr must not be null.
    /// </summary>
    internal unsafe new static char* DuplicateWideString(char* _Ptr)
    {
        char* _V;
        // One extra unit holds the terminator. Example: for abc, wcslen gives 3, so _Ch is 4 and
        // calloc is asked for 4 × 2 = 8 bytes.
        ulong _Ch = wcslen(_Ptr) + 1ul;
       
        // calloc takes the element count and a 2-byte element size separately and returns zeroed
        // memory.
        _V = (char*) calloc(_Ch, 2ul);

        // A null block means the allocation failed; it is reported through ThrowMemoryFailure.
        if (_V == null)
        {
            ThrowMemoryFailure();
        }

        // All _Ch units are copied, terminator included, so the copy ends in a null.
        CopyWideChars(_V, _Ptr, _Ch);
        return _V;
    }

    /// <summary>
    /// The serializable base destructor does nothing. Record32Dtor and Record40ADtor reach it
    /// through their chains.
    /// </summary>
    internal unsafe new static void SerializableDtor(CSerializable* _M_thisptr)
    {
    }

    internal unsafe new static void Record32Dtor(Record32* _M_thisptr)
    {
        SerializableDtor((CSerializable*) _M_thisptr);
    }

    /// <summary>
    /// Destroys a QIdx1 by running the QValueBase destructor at the same address. This destructor
    /// and the many one-line ones after it add no teardown of their own; their cleanup is whatever
    /// the base destructor does.
    /// </summary>
    internal unsafe new static void QIdx1Dtor(QIdx1* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QIdx2Dtor(QIdx2* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QIdx3Dtor(QIdx3* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QIdx4Dtor(QIdx4* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QIdx5Dtor(QIdx5* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QIdx6Dtor(QIdx6* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    /// <summary>
    /// QClavis is torn down through QIdx6Dtor, so its teardown is QIdx6's and ends in
    /// ValueBaseDtor.
    /// </summary>
    internal unsafe new static void QClavisDtor(QClavis* _M_thisptr)
    {
        QIdx6Dtor((QIdx6*) _M_thisptr);
    }

    internal unsafe new static void QIdx7Dtor(QIdx7* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QIdx8Dtor(QIdx8* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void SegmentOneDtor(SegmentOne* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void IndexInterfaceDtor(IndexInterface* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QIdxNameDtor(QIdxName* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVRefIdxDtor(QVRefIdx* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVClassIdNameDtor(QVClassIdName* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVChannelPropertyDtor(QVChannelProperty* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVModePropsDtor(QVModeProps* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVRotorSpeedsDtor(QVRotorSpeeds* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVBaseOrderDtor(QVBaseOrder* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVGearDiameterDtor(QVGearDiameter* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVSpecIntervalEntryDtor(QVSpecIntervalEntry* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVSensorGroupListDtor(QVSensorGroupList* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVResamplingDtor(QVResampling* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVAppSignalPropertyDtor(QVAppSignalProperty* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVSensorConfigurationDtor(QVSensorConfiguration* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVSignalDispatchDtor(QVSignalDispatch* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVTriggerDtor(QVTrigger* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVTriggerParamsDtor(QVTriggerParams* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVAutoModeParamOrderDtor(QVAutoModeParamOrder* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVAutoModeParamsDtor(QVAutoModeParams* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVAutoModeSequenceDtor(QVAutoModeSequence* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVIpParamAndStoreDtor(QVIpParamAndStore* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVInstrumentParamDtor(QVInstrumentParam* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    /// <summary>
    /// The limit-value types forward to LimitBaseDtor, not ValueBaseDtor.
    /// </summary>
    internal unsafe new static void QVLimSValueDtor(QVLimSValue* _M_thisptr)
    {
        LimitBaseDtor((QVLimitBase*) _M_thisptr);
    }

    internal unsafe new static void QVLimCValueDtor(QVLimCValue* _M_thisptr)
    {
        LimitBaseDtor((QVLimitBase*) _M_thisptr);
    }

    internal unsafe new static void QVLimAreaDtor(QVLimArea* _M_thisptr)
    {
        LimitBaseDtor((QVLimitBase*) _M_thisptr);
    }

    /// <summary>
    /// QVRelativeLimit forwards to ValueBaseDtor, unlike the three limit types above.
    /// </summary>
    internal unsafe new static void QVRelativeLimitDtor(QVRelativeLimit* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void IpYDtor(IpY* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVIpPolygonPropertyDtor(QVIpPolygonProperty* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVIpSvOfSpecDtor(QVIpSvOfSpec* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void DbIpCalcValueDtor(DbIpCalcValue* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVIpHoelderDtor(QVIpHoelder* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVIpSimple2ndLevelDtor(QVIpSimple2ndLevel* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVIpSignalGuardDtor(QVIpSignalGuard* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVIpHoelderTrackDtor(QVIpHoelderTrack* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVIpTrendDtor(QVIpTrend* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void IpSetPointDtor(IpSetPoint* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVIpSgAreaDtor(QVIpSgArea* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVIpSgSectionDtor(QVIpSgSection* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVIpSpectrogramDeviationDtor(QVIpSpectrogramDeviation* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVIpSchlauchTrackDtor(QVIpSchlauchTrack* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVIpSgAreaTrackDtor(QVIpSgAreaTrack* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVIpCatCurveDtor(QVIpCatCurve* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVIpSpectrumDtor(QVIpSpectrum* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVLocationPropertyDtor(QVLocationProperty* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVErrorCodeDtor(QVErrorCode* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVLearnProceduresDtor(QVLearnProcedures* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVIpLearnParameterDtor(QVIpLearnParameter* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVIpRunTestDtor(QVIpRunTest* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVExternalErrorDtor(QVExternalError* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    /// <summary>
    /// QVErrorEntry chains through QVExternalErrorDtor to ValueBaseDtor.
    /// </summary>
    internal unsafe new static void QVErrorEntryDtor(QVErrorEntry* _M_thisptr)
    {
        QVExternalErrorDtor((QVExternalError*) _M_thisptr);
    }

    internal unsafe new static void QVErrorGroupDtor(QVErrorGroup* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVShadowGroupPropertyDtor(QVShadowGroupProperty* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVClavisUserNamesDtor(QVClavisUserNames* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVExternalNameDtor(QVExternalName* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void QVAuxStringsDtor(QVAuxStrings* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void CVTEMeasurementDtor(CVTEMeasurement* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    internal unsafe new static void CVTEOperationDtor(CVTEOperation* _M_thisptr)
    {
        ValueBaseDtor((QValueBase*) _M_thisptr);
    }

    /// <summary>
    /// Returns a pointer to the larger value, not a copy; on a tie it returns _Left. Example: 3 and
    /// 7 give _Right, and 5 and 5 give _Left.
    /// </summary>
    internal unsafe new static ulong* MaxOf(ulong* _Left, ulong* _Right)
    {
        ulong* _V;
        if (*_Left < *_Right)
        {
            _V = _Right;
        }
        else
        {
            _V = _Left;
        }

        return _V;
    }

    /// <summary>
    /// The 40-byte tree value starts with a wide string, so destroying the value means destroying
    /// that string.
    /// </summary>
    internal unsafe new static void UnsafeBlockDtor(UnsafeBlock40N22* _M_thisptr)
    {
        WideStringDtor((WideString*) _M_thisptr);
    }

    /// <summary>
    /// A map owner is destroyed by destroying the tree container at its start.
    /// </summary>
    internal unsafe new static void MapOwnerDtor(MapOwner* _M_thisptr)
    {
        TreeContainerDtor((TreeContainer*) _M_thisptr);
    }

    /// <summary>
    /// bad_variant_access adds nothing to destroy beyond the base exception.
    /// </summary>
    internal unsafe new static void BadVariantAccessDtor(NativeLayouts.bad_variant_access* _M_thisptr)
    {
        ExceptionDtor((NativeLayouts.exception*) _M_thisptr);
    }

    /// <summary>
    /// Returns the address of the int alternative. Every alternative starts at offset 0, and
    /// nothing here checks which one is active, so the caller must already know the variant's
    /// index. The getters that follow work the same way.
    /// </summary>
    internal unsafe new static int* VariantGetInt(VariantStorage* _Obj)
    {
        int* _V = VariantAltInt(_Obj);
        return _V;
    }

    internal unsafe new static uint* VariantGetUInt(VariantStorage* _Obj)
    {
        uint* _V = VariantAltUInt((VariantUIntAlt*) _Obj);
        return _V;
    }

    internal unsafe new static long* VariantGetLong(VariantStorage* _Obj)
    {
        long* _V = VariantAltLong((VariantLongAlt*) _Obj);
        return _V;
    }

    internal unsafe new static ulong* VariantGetULong(VariantStorage* _Obj)
    {
        ulong* _V = VariantAltULong((VariantULongAlt*) _Obj);
        return _V;
    }

    internal unsafe new static float* VariantGetFloat(VariantStorage* _Obj)
    {
        float* _V = VariantAltFloat((VariantFloatAlt*) _Obj);
        return _V;
    }

    internal unsafe new static double* VariantGetDouble(VariantStorage* _Obj)
    {
        double* _V = VariantAltDouble((VariantDoubleAlt*) _Obj);
        return _V;
    }

    /// <summary>
    /// Destroys through the learn-item kernel at the same address.
    /// </summary>
    internal unsafe new static void LearnItemBaseDtor(QEvLearnItemBase* _M_thisptr)
    {
        LearnItemKernelDtor((QEvLearnItemBaseKernel*) _M_thisptr);
    }

    /// <summary>
    /// CTriggerInfo chains through Record40ADtor to the serializable base.
    /// </summary>
    internal unsafe new static void TriggerInfoDtor(CTriggerInfo* _M_thisptr)
    {
        Record40ADtor((Record40A*) _M_thisptr);
    }

    internal unsafe new static void Record40ADtor(Record40A* _M_thisptr)
    {
        SerializableDtor((CSerializable*) _M_thisptr);
    }

    /// <summary>
    /// The address string is stored at offset 0 of ServiceSettings, so the settings pointer doubles
    /// as the string's address.
    /// </summary>
    internal unsafe new static AtlString* SettingsAddress(big_data.ServiceSettings* _M_thisptr)
    {
        AtlString* _Tmp = (AtlString*) _M_thisptr;
        return _Tmp;
    }

    /// <summary>
    /// Creates the managed TCP server as a SpotFileDataManager and stores a GCHandle to it in the
    /// host's 8 bytes. The handle keeps the server reachable from native memory until
    /// FreeServerHandle releases it.
    /// </summary>
    internal unsafe new static FDataExp.CSWTcpServer.DataHostCat* DataHostCatCtor(FDataExp.CSWTcpServer.DataHostCat* _V)
    {
        CreateServerHandle((HandleWrapper*) _V, new BigDataServerLib.TCPServer(BigDataClientLib.eServerType.SpotFileDataManager));
        return _V;
    }

    /// <summary>
    /// The server object's first field points at its DataHostCat; a null pointer means there is
    /// nothing to free.
    /// </summary>
    internal unsafe new static void CSWTcpServerDtor(FDataExp.CSWTcpServer* _M_thisptr)
    {
        FDataExp.CSWTcpServer.DataHostCat* _V1 = (FDataExp.CSWTcpServer.DataHostCat*) *(long*) _M_thisptr;
        if (_V1 != null)
        {
            // Flag 1 asks the deleting destructor to free the 8-byte host block after destroying
            // it. The field is not cleared, so the server object must not be used afterwards.
            DataHostCatDeletingDtor(_V1, 1u);
        }
    }

    /// <summary>
    /// Destroys the host and, when bit 0 of A_0 is set, frees its 8 bytes; flag 0 destroys in place
    /// only. Once freed, the returned pointer no longer refers to live memory.
    /// </summary>
    internal unsafe new static void* DataHostCatDeletingDtor(FDataExp.CSWTcpServer.DataHostCat* _M_thisptr, uint A_0)
    {
        DataHostCatDtor(_M_thisptr);
        if ((A_0 & 1u) != 0)
        {
            delete((void*) _M_thisptr, 8ul);
        }

        void* _V = _M_thisptr;
        return _V;
    }

    /// <summary>
    /// Starts the export server. Each setting is copied from the native ServiceSettings into the
    /// TCPServer settings, and then StartServer runs, so the server opens with those values. The
    /// DataHostCat pointer must already be set, since every GetServer call dereferences it.
    /// </summary>
    internal unsafe new static void CSWTcpServerStart(FDataExp.CSWTcpServer* _M_thisptr, big_data.ServiceSettings* service_settings)
    {
        // Logging is assigned to a static member of the message delegate, so it applies
        // process-wide and not to this server alone.
        FDataExp.MessageDelegate.Logging = (big_data.ServiceSettings.Logging) (*SettingsLogging(service_settings));
        // The GetServer results before each assignment are not used. The settings are reached
        // through the TCPServer type, so they are shared by every server instance in the process.
        GetServer((HandleWrapper*) *(long*) _M_thisptr);
        // The address buffer is read as a null-terminated UTF-16 string and copied into a managed
        // string.
        string @string = new string(GetStringBuffer((AtlSimpleString*) SettingsAddress(service_settings)));
        BigDataServerLib.TCPServer.Settings.IpAdress = @string;
        GetServer((HandleWrapper*) *(long*) _M_thisptr);
        // The port, the client end-of-transmission wait and the request wait are copied as plain
        // ints with no range checks, in the units the server expects.
        int _Tmp2 = *(int*) SettingsPort(service_settings);
        BigDataServerLib.TCPServer.Settings.IpPort = _Tmp2;
        GetServer((HandleWrapper*) *(long*) _M_thisptr);
        int _Tmp5 = *(int*) SettingsEotTimeout(service_settings);
        BigDataServerLib.TCPServer.Settings.WaitForClientEotCom = _Tmp5;
        GetServer((HandleWrapper*) *(long*) _M_thisptr);
        int _Tmp6 = *(int*) SettingsRequestTimeout(service_settings);
        BigDataServerLib.TCPServer.Settings.WaitForClientRequests = _Tmp6;
        // Only this call uses the returned instance. It comes last so the server starts with the
        // settings assigned above.
        GetServer((HandleWrapper*) *(long*) _M_thisptr).StartServer();
    }

    /// <summary>
    /// Stops the server without releasing its GCHandle or its host block.
    /// </summary>
    internal unsafe new static void CSWTcpServerStop(FDataExp.CSWTcpServer* _M_thisptr)
    {
        GetServer((HandleWrapper*) *(long*) _M_thisptr).StopServer();
    }

    /// <summary>
    /// The key is an ATL string at offset 0, released through ReleaseString.
    /// </summary>
    internal unsafe new static void StringKeyADtor(StringKeyA* _M_thisptr)
    {
        ReleaseString((AtlString*) _M_thisptr);
    }

    /// <summary>
    /// Recovers the managed server from the GCHandle stored as a pointer in the wrapper's first 8
    /// bytes. If the handle has been freed and zeroed, GCHandle.FromIntPtr throws.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe new static BigDataServerLib.TCPServer GetServer(HandleWrapper* _M_thisptr)
    {
        BigDataServerLib.TCPServer _Result = (BigDataServerLib.TCPServer) GCHandle.FromIntPtr(new IntPtr(*(long*) _M_thisptr)).Target;
        return _Result;
    }

    /// <summary>
    /// Same lookup as GetServer, for const callers.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe new static BigDataServerLib.TCPServer GetServerConst(HandleWrapper* _M_thisptr)
    {
        BigDataServerLib.TCPServer _Result = (BigDataServerLib.TCPServer) GCHandle.FromIntPtr(new IntPtr(*(long*) _M_thisptr)).Target;
        return _Result;
    }

    /// <summary>
    /// Frees the GCHandle and zeroes the slot, so the server can be collected and a later GetServer
    /// fails instead of reading a stale handle. A second free throws on the zero value.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe new static void FreeServerHandle(HandleWrapper* _M_thisptr)
    {
        GCHandle.FromIntPtr(new IntPtr(*(long*) _M_thisptr)).Free();
        *(long*) _M_thisptr = 0;
    }

    /// <summary>
    /// Allocates a normal (strong, unpinned) GCHandle to the server and stores its pointer form.
    /// Each call creates a new handle, which must be released exactly once with FreeServerHandle.
    /// </summary>
    internal unsafe new static HandleWrapper* CreateServerHandle(HandleWrapper* _V, BigDataServerLib.TCPServer t)
    {
        *(long*) _V = (long) GCHandle.ToIntPtr(GCHandle.Alloc(t)).ToPointer();
        return _V;
    }

    /// <summary>
    /// Constructs the base first and then copies from _Other, so the copy always writes into an
    /// initialised object. The next two copy helpers follow the same order.
    /// </summary>
    internal unsafe new static SizedBlock16N35* CopySizedBlock35(SizedBlock16N35* _V, SizedBlock16N35* _Other)
    {
        SizedBase35Ctor((SizedBlockBase35*) _V);
        SizedBase35CopyFrom((SizedBlockBase35*) _V, _Other);
        return _V;
    }

    internal unsafe new static SizedBlock16N34* CopySizedBlock34(SizedBlock16N34* _V, SizedBlock16N34* _Other)
    {
        SizedBase34Ctor((SizedBlockBase34*) _V);
        SizedBase34CopyFrom((SizedBlockBase34*) _V, _Other);
        return _V;
    }

    /// <summary>
    /// Releases the float vector's storage through FloatVectorTidy.
    /// </summary>
    internal unsafe new static void FloatVectorDtor(Blob24_13* _M_thisptr)
    {
        FloatVectorTidy(_M_thisptr);
    }

    /// <summary>
    /// Reports a fixed 32 whatever the contents. Record32Size likewise reports a fixed 24.
    /// </summary>
    internal unsafe new static ulong Record40ASize(Record40A* _M_thisptr)
    {
        ulong _V = 32ul;
        return _V;
    }

    internal unsafe new static SizedBlock16N33* CopySizedBlock33(SizedBlock16N33* _V, SizedBlock16N33* _Other)
    {
        SizedBase33Ctor((SizedBlockBase33*) _V);
        SizedBase33CopyFrom((SizedBlockBase33*) _V, _Other);
        return _V;
    }

    /// <summary>
    /// The variant base and its storage share one address, so this is only a cast. The VariantAlt*
    /// helpers below likewise return offset 0, typed as each alternative.
    /// </summary>
    internal unsafe new static VariantStorage* VariantBaseStorage(VariantBase* _M_thisptr)
    {
        VariantStorage* _V = (VariantStorage*) _M_thisptr;
        return _V;
    }

    internal unsafe new static int* VariantAltInt(VariantStorage* _M_thisptr)
    {
        int* _V = (int*) _M_thisptr;
        return _V;
    }

    internal unsafe new static uint* VariantAltUInt(VariantUIntAlt* _M_thisptr)
    {
        uint* _V = (uint*) _M_thisptr;
        return _V;
    }

    internal unsafe new static long* VariantAltLong(VariantLongAlt* _M_thisptr)
    {
        long* _V = (long*) _M_thisptr;
        return _V;
    }

    internal unsafe new static ulong* VariantAltULong(VariantULongAlt* _M_thisptr)
    {
        ulong* _V = (ulong*) _M_thisptr;
        return _V;
    }

    internal unsafe new static float* VariantAltFloat(VariantFloatAlt* _M_thisptr)
    {
        float* _V = (float*) _M_thisptr;
        return _V;
    }

    internal unsafe new static double* VariantAltDouble(VariantDoubleAlt* _M_thisptr)
    {
        double* _V = (double*) _M_thisptr;
        return _V;
    }

    internal unsafe new static void IteratorVectorDtor(Blob24_14* _M_thisptr)
    {
        IteratorVectorTidy(_M_thisptr);
    }

    /// <summary>
    /// Frees the tree's head node with the tree's own node allocator. TreeValueOfB returns the
    /// container address itself.
    /// </summary>
    internal unsafe new static void TreeContainerDtor(TreeContainer* _M_thisptr)
    {
        NativeBlock16Slot36* _Tmp = TreeValueOfB(_M_thisptr);
        TreeFreeHeadNode(_Tmp, TreeNodeAllocatorOf(_M_thisptr));
    }

    /// <summary>
    /// Destroying a list means tidying it: every node and then the head are freed.
    /// </summary>
    internal unsafe new static void ListContainerDtor(ListContainer* _M_thisptr)
    {
        ListTidy(_M_thisptr);
    }

    internal unsafe new static ulong Record32Size(Record32* _M_thisptr)
    {
        ulong _V = 24ul;
        return _V;
    }

    internal unsafe new static void FunctionBaseDtor(FunctionBase* _M_thisptr)
    {
        FunctionTidy(_M_thisptr);
    }

    /// <summary>
    /// The wide-char allocator has no state to construct.
    /// </summary>
    internal unsafe new static WideCharAllocator* WideCharAllocatorCtor(WideCharAllocator* _V)
    {
        return _V;
    }

    /// <summary>
    /// Copies the 8-byte pointer and then adds a reference to it, so every copy must later be
    /// released through TokenHandleCDtor.
    /// </summary>
    internal unsafe new static TokenHandleC* CopyTokenHandleC(TokenHandleC* _V, TokenHandleC* cp)
    {
        *(long*) _V = *(long*) cp;
        AddRefTokenHandleC(_V);
        return _V;
    }

    /// <summary>
    /// Attaches lp through AttachFrameM and returns the same object.
    /// </summary>
    internal unsafe new static AtlStateRefG* InitStateRefG(AtlStateRefG* _V, IUnknown* lp)
    {
        AttachFrameM((AtlFrameM*) _V, lp);
        return _V;
    }

    /// <summary>
    /// ListIterator, its const base and the unchecked iterator share one layout. Construction
    /// passes down the chain until ListUncheckedIteratorCtor stores the node pointer.
    /// </summary>
    internal unsafe new static ListIterator* ListIteratorCtor(ListIterator* _V, ListNode* A_0, ListValue* A_1)
    {
        ListConstIteratorCtor((ListConstIterator*) _V, A_0, A_1);
        return _V;
    }

    /// <summary>
    /// Both string-pair destructors end in an empty buffer destructor, so no heap buffer is
    /// released on this path.
    /// </summary>
    internal unsafe new static void WideStringPairDtor(WideStringPair* _M_thisptr)
    {
        WideStringValDtor((WideStringVal*) _M_thisptr);
    }

    /// <summary>
    /// Narrow counterpart of WideStringPairDtor, also ending in an empty buffer destructor.
    /// </summary>
    internal unsafe new static void NarrowStringPairDtor(NarrowStringPair* _M_thisptr)
    {
        NarrowStringValDtor((NarrowStringVal*) _M_thisptr);
    }

    internal unsafe new static ListConstIterator* ListConstIteratorCtor(ListConstIterator* _V, ListNode* A_0, ListValue* A_1)
    {
        ListUncheckedIteratorCtor((ListUncheckedIterator*) _V, A_0, A_1);
        return _V;
    }

    internal unsafe new static void WideStringValDtor(WideStringVal* _M_thisptr)
    {
        WideBufferDtor((WideStringVal._Bxty*) _M_thisptr);
    }

    internal unsafe new static void NarrowStringValDtor(NarrowStringVal* _M_thisptr)
    {
        NarrowBufferDtor((NarrowStringVal._Bxty*) _M_thisptr);
    }

    /// <summary>
    /// Null-safe. Only the pointed-to vector's contents are released, through FloatVectorTidy, and
    /// the pointer slot keeps its value.
    /// </summary>
    internal unsafe new static void HolderADtor(HolderA* _M_thisptr)
    {
        if (*(long*) _M_thisptr != 0)
        {
            FloatVectorTidy((Blob24_13*) *(long*) _M_thisptr);
        }
    }

    /// <summary>
    /// Null-safe release of the held object through HolderBRelease.
    /// </summary>
    internal unsafe new static void HolderBDtor(HolderB* _M_thisptr)
    {
        if (*(long*) _M_thisptr != 0)
        {
            HolderBRelease((void*) *(long*) _M_thisptr);
        }
    }

    /// <summary>
    /// Gets the node allocator from the list's compressed pair through
    /// FloatVectorNodeAllocatorFromPair.
    /// </summary>
    internal unsafe new static FloatVectorNodeAllocator* FloatVectorListAllocator(FloatVectorList* _M_thisptr)
    {
        FloatVectorNodeAllocator* _V = FloatVectorNodeAllocatorFromPair((FloatVectorListPair*) _M_thisptr);
        return _V;
    }

    /// <summary>
    /// Builds an iterator on the node pointer stored in the list object's first 8 bytes, with no
    /// owning list recorded.
    /// </summary>
    internal unsafe new static FloatVectorListIterator* FloatVectorListBegin(FloatVectorList* _M_thisptr, FloatVectorListIterator* _V)
    {
        FloatVectorListIteratorCtor(_V, (FloatVectorListNode*) *(long*) _M_thisptr, null);
        return _V;
    }

    /// <summary>
    /// The allocators here are stateless, so copying one copies nothing and the destination is
    /// returned as given. The other Copy*Allocator helpers work the same way.
    /// </summary>
    internal unsafe new static FloatVectorNodeAllocator* CopyFloatVectorNodeAllocator(FloatVectorNodeAllocator* _V, FloatVectorNodeAllocator* _Al)
    {
        return _V;
    }

    internal unsafe new static EvalModeAllocator* EvalModeAllocatorOf(Blob24_12* _M_thisptr)
    {
        EvalModeAllocator* _V = EvalModeAllocatorFromPair((EvalModeVectorPair*) _M_thisptr);
        return _V;
    }

    internal unsafe new static EvalModeAllocator* CopyEvalModeAllocator(EvalModeAllocator* _V, EvalModeAllocator* _Al)
    {
        return _V;
    }

    internal unsafe new static FloatAllocator* FloatAllocatorOf(Blob24_13* _M_thisptr)
    {
        FloatAllocator* _V = FloatAllocatorFromPair((FloatVectorPair*) _M_thisptr);
        return _V;
    }

    internal unsafe new static FloatAllocator* CopyFloatAllocator(FloatAllocator* _V, FloatAllocator* _Al)
    {
        return _V;
    }

    /// <summary>
    /// Stores the node pointer in the iterator's first 8 bytes. The adopt call records nothing.
    /// </summary>
    internal unsafe new static ListUncheckedIterator* ListUncheckedIteratorCtor(ListUncheckedIterator* _V, ListNode* _Pnode, ListValue* _Plist)
    {
        *(long*) _V = (long) _Pnode;
        IteratorAdopt((_Iterator_base0*) _V, (void*) _Plist);
        return _V;
    }

    internal unsafe new static IteratorAllocator* IteratorAllocatorOf(Blob24_14* _M_thisptr)
    {
        IteratorAllocator* _V = IteratorAllocatorFromPair((IteratorVectorPair*) _M_thisptr);
        return _V;
    }

    /// <summary>
    /// Iterators need no destruction, so the range helper does nothing for any range.
    /// </summary>
    internal unsafe new static void DestroyIteratorRange(Blob24_14* _M_thisptr, ListIterator* _First, ListIterator* _Last)
    {
        DestroyIteratorRangeImpl(_First, _Last, IteratorAllocatorOf(_M_thisptr));
    }

    /// <summary>
    /// Destroying a tree node value is a no-op at this level.
    /// </summary>
    internal unsafe new static void TreeDestroyNodeValue(NativeBlock16Slot36* _M_thisptr, NativeBlock72Slot02* _Ptr)
    {
    }

    /// <summary>
    /// Returns the tree's value holder, which sits at the container's own address.
    /// </summary>
    internal unsafe new static NativeBlock16Slot36* TreeValueOf(TreeContainer* _M_thisptr)
    {
        NativeBlock16Slot36* _V = PassTreeValueHolder((NativeBlock16Slot36*) _M_thisptr);
        return _V;
    }

    internal unsafe new static NativeBlock16Slot36* TreeValueOfB(TreeContainer* _M_thisptr)
    {
        NativeBlock16Slot36* _V = PassTreeValueHolderB((NativeBlock16Slot36*) _M_thisptr);
        return _V;
    }

    internal unsafe new static TreeNodeAllocator* TreeNodeAllocatorOf(TreeContainer* _M_thisptr)
    {
        TreeNodeAllocator* _V = TreeNodeAllocatorFromPair((TreeAllocPair*) _M_thisptr);
        return _V;
    }

    internal unsafe new static ListNodeAllocator* ListNodeAllocatorOf(ListContainer* _M_thisptr)
    {
        ListNodeAllocator* _V = ListNodeAllocatorFromPair((ListAllocPair*) _M_thisptr);
        return _V;
    }

    internal unsafe new static ListNodeAllocator* ListNodeAllocatorOfB(ListContainer* _M_thisptr)
    {
        ListNodeAllocator* _V = ListNodeAllocatorFromPairB((ListAllocPair*) _M_thisptr);
        return _V;
    }

    /// <summary>
    /// Frees every node and then the head node, both found through the head pointer at the start of
    /// the list. The head is freed last, after ListFreeNodes has been given the same head pointer.
    /// The list is left pointing at freed memory, so this is only for destruction.
    /// </summary>
    internal unsafe new static void ListTidy(ListContainer* _M_thisptr)
    {
        ListValue* _V1;
        ListNodeAllocator* _Al = ListNodeAllocatorOfB(_M_thisptr);
        _V1 = (ListValue*) _M_thisptr;
        // Orphaning iterators does nothing, since the container base keeps no iterator list.
        ContainerOrphanAll((_Container_base0*) _V1);
        ListFreeNodes(_Al, (ListNode*) *(long*) _V1);
        ListFreeHead(_Al, (ListNode*) *(long*) _V1);
    }

    /// <summary>
    /// Works like FloatVectorListBegin for the node list: the list's first 8 bytes become the
    /// iterator's node pointer.
    /// </summary>
    internal unsafe new static ListUncheckedIterator* ListBegin(ListContainer* _M_thisptr, ListUncheckedIterator* _V)
    {
        ListUncheckedIteratorCtor(_V, (ListNode*) *(long*) _M_thisptr, null);
        return _V;
    }

    internal unsafe new static ListNodeAllocator* CopyListNodeAllocator(ListNodeAllocator* _V, ListNodeAllocator* _Al)
    {
        return _V;
    }

    /// <summary>
    /// A null implementation pointer is the empty state, which FunctionIsEmpty reports as true.
    /// </summary>
    internal unsafe new static FunctionBase* FunctionBaseCtor(FunctionBase* _V)
    {
        FunctionSetImpl(_V, null);
        return _V;
    }

    internal unsafe new static WideCharAllocator* WideCharAllocatorOf(WideString* _M_thisptr)
    {
        WideCharAllocator* _V = WideCharAllocatorFromPair((WideStringPair*) _M_thisptr);
        return _V;
    }

    internal unsafe new static WideCharAllocator* WideCharAllocatorOfB(WideString* _M_thisptr)
    {
        WideCharAllocator* _V = WideCharAllocatorFromPairB((WideStringPair*) _M_thisptr);
        return _V;
    }

    /// <summary>
    /// Moves a wide string's contents by copying its whole 32-byte representation and then
    /// resetting the source to empty. The reset must come second, or both strings would own the
    /// same heap buffer.
    /// </summary>
    internal unsafe new static void WideStringTakeContents(WideString* _M_thisptr, WideString* _Right)
    {
        WideStringMemcpyVal(_M_thisptr, _Right);
        WideStringBecomeEmpty(_Right);
    }

    /// <summary>
    /// The buffer union has nothing to destroy and frees no heap buffer.
    /// </summary>
    internal unsafe new static void WideBufferDtor(WideStringVal._Bxty* _M_thisptr)
    {
    }

    /// <summary>
    /// Returns the character data. For a small string that is the inline storage at the object's
    /// start; for a large one it is the pointer in its first 8 bytes. IsWideLarge decides which.
    /// </summary>
    internal unsafe new static char* GetBufferPointer(WideStringVal* _M_thisptr)
    {
        char* _V = (char*) _M_thisptr;
        if (IsWideLarge(_M_thisptr))
        {
            _V = UnfancyWide((char*) *(long*) _M_thisptr);
        }

        return _V;
    }

    internal unsafe new static WideCharAllocator* CopyWideCharAllocator(WideCharAllocator* _V, WideCharAllocator* _Al)
    {
        return _V;
    }

    internal unsafe new static CharAllocator* CharAllocatorOf(NarrowString* _M_thisptr)
    {
        CharAllocator* _V = CharAllocatorFromPair((NarrowStringPair*) _M_thisptr);
        return _V;
    }

    internal unsafe new static CharAllocator* CharAllocatorOfB(NarrowString* _M_thisptr)
    {
        CharAllocator* _V = CharAllocatorFromPairB((NarrowStringPair*) _M_thisptr);
        return _V;
    }

    /// <summary>
    /// Narrow counterpart of WideStringTakeContents, with the same copy-then-empty order.
    /// </summary>
    internal unsafe new static void NarrowStringTakeContents(NarrowString* _M_thisptr, NarrowString* _Right)
    {
        NarrowStringMemcpyVal(_M_thisptr, _Right);
        NarrowStringBecomeEmpty(_Right);
    }

    internal unsafe new static void NarrowBufferDtor(NarrowStringVal._Bxty* _M_thisptr)
    {
    }

    /// <summary>
    /// Narrow counterpart of GetBufferPointer, choosing inline storage or the stored pointer
    /// through IsNarrowLarge.
    /// </summary>
    internal unsafe new static sbyte* GetNarrowBufferPointer(NarrowStringVal* _M_thisptr)
    {
        sbyte* _V = (sbyte*) _M_thisptr;
        if (IsNarrowLarge(_M_thisptr))
        {
            _V = UnfancyNarrow((sbyte*) *(long*) _M_thisptr);
        }

        return _V;
    }

    internal unsafe new static CharAllocator* CopyCharAllocator(CharAllocator* _V, CharAllocator* _Al)
    {
        return _V;
    }

    /// <summary>
    /// Copies _Count bytes, since narrow characters are one byte each, and returns the destination.
    /// </summary>
    internal unsafe new static sbyte* CopyNarrowRange(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        memcpy(_First1, _First2, _Count);
        return _First1;
    }

    /// <summary>
    /// Copies _Count UTF-16 units as _Count × 2 bytes; 3 units give 6 bytes. The ranges must not
    /// overlap.
    /// </summary>
    internal unsafe new static char* CopyWideRange(char* _First1, char* _First2, ulong _Count)
    {
        memcpy(_First1, _First2, _Count * 2ul);
        return _First1;
    }

    /// <summary>
    /// Returns the default ATL string manager.
    /// </summary>
    internal unsafe new static IAtlStringMgr* GetStringManager()
    {
        IAtlStringMgr* _V = AfxGetStringManager();
        return _V;
    }

    /// <summary>
    /// Stores the node pointer. The owning list is passed to IteratorAdopt, which records nothing.
    /// </summary>
    internal unsafe new static FloatVectorListIterator* FloatVectorListIteratorCtor(FloatVectorListIterator* _V, FloatVectorListNode* _Pnode, FloatVectorListValue* _Plist)
    {
        *(long*) _V = (long) _Pnode;
        IteratorAdopt((_Iterator_base0*) _V, (void*) _Plist);
        return _V;
    }

    internal unsafe new static BlockAllocator* BlockAllocatorOf(Blob24_74* _M_thisptr)
    {
        BlockAllocator* _V = BlockAllocatorFromPair((BlockVectorPair*) _M_thisptr);
        return _V;
    }

    internal unsafe new static BlockAllocator* BlockAllocatorOfB(Blob24_74* _M_thisptr)
    {
        BlockAllocator* _V = BlockAllocatorFromPairB((BlockVectorPair*) _M_thisptr);
        return _V;
    }

    /// <summary>
    /// Block elements need no destruction, so this does nothing for any range.
    /// </summary>
    internal unsafe new static void DestroyBlockRange(Blob24_74* _M_thisptr, NativeBlock69* _First, NativeBlock69* _Last)
    {
        DestroyBlockRangeImpl(_First, _Last, BlockAllocatorOfB(_M_thisptr));
    }

    /// <summary>
    /// Frees _Count 8-byte blocks. _Count must equal the count given to AllocateBlocks so the byte
    /// total matches the allocation. Each Deallocate* helper below likewise recomputes count ×
    /// element size.
    /// </summary>
    internal unsafe new static void DeallocateBlocks(BlockAllocator* _M_thisptr, NativeBlock69* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*) _Ptr, _Count * 8ul);
    }

    /// <summary>
    /// The allocator is stateless and sits at the start of the compressed pair, so its address is
    /// the pair's address. Every *FromPair and *FromPairB helper here is this same cast.
    /// </summary>
    internal unsafe new static FloatVectorNodeAllocator* FloatVectorNodeAllocatorFromPair(FloatVectorListPair* _M_thisptr)
    {
        FloatVectorNodeAllocator* _V = (FloatVectorNodeAllocator*) _M_thisptr;
        return _V;
    }

    internal unsafe new static FloatVectorNodeAllocator* FloatVectorListAllocatorB(FloatVectorList* _M_thisptr)
    {
        FloatVectorNodeAllocator* _V = FloatVectorNodeAllocatorFromPairB((FloatVectorListPair*) _M_thisptr);
        return _V;
    }

    /// <summary>
    /// Allocates _Count 40-byte list nodes. ComputeCountBytes40 rejects counts whose byte size
    /// would overflow, and a count of zero gives null.
    /// </summary>
    internal unsafe new static FloatVectorListNode* AllocateFloatVectorNodes(FloatVectorNodeAllocator* _M_thisptr, ulong _Count)
    {
        FloatVectorListNode* _V = (FloatVectorListNode*) AllocateChecked(ComputeCountBytes40(_Count));
        return _V;
    }

    internal unsafe new static EvalModeAllocator* EvalModeAllocatorFromPair(EvalModeVectorPair* _M_thisptr)
    {
        EvalModeAllocator* _V = (EvalModeAllocator*) _M_thisptr;
        return _V;
    }

    internal unsafe new static EvalModeAllocator* EvalModeAllocatorOfB(Blob24_12* _M_thisptr)
    {
        EvalModeAllocator* _V = EvalModeAllocatorFromPairB((EvalModeVectorPair*) _M_thisptr);
        return _V;
    }

    internal unsafe new static void DestroyEvalModeRange(Blob24_12* _M_thisptr, QVLimitBase.eval_mode_t* _First, QVLimitBase.eval_mode_t* _Last)
    {
        DestroyEvalModeRangeImpl(_First, _Last, EvalModeAllocatorOfB(_M_thisptr));
    }

    /// <summary>
    /// Allocates _Count 4-byte evaluation modes. DeallocateEvalModes frees them with the same
    /// 4-byte factor.
    /// </summary>
    internal unsafe new static QVLimitBase.eval_mode_t* AllocateEvalModes(EvalModeAllocator* _M_thisptr, ulong _Count)
    {
        QVLimitBase.eval_mode_t* _V = (QVLimitBase.eval_mode_t*) AllocateChecked(ComputeCountBytes4(_Count));
        return _V;
    }

    internal unsafe new static void DeallocateEvalModes(EvalModeAllocator* _M_thisptr, QVLimitBase.eval_mode_t* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*) _Ptr, _Count * 4ul);
    }

    internal unsafe new static FloatAllocator* FloatAllocatorFromPair(FloatVectorPair* _M_thisptr)
    {
        FloatAllocator* _V = (FloatAllocator*) _M_thisptr;
        return _V;
    }

    internal unsafe new static FloatAllocator* FloatAllocatorOfB(Blob24_13* _M_thisptr)
    {
        FloatAllocator* _V = FloatAllocatorFromPairB((FloatVectorPair*) _M_thisptr);
        return _V;
    }

    internal unsafe new static void DestroyFloatRange(Blob24_13* _M_thisptr, float* _First, float* _Last)
    {
        DestroyFloatRangeImpl(_First, _Last, FloatAllocatorOfB(_M_thisptr));
    }

    /// <summary>
    /// Allocates _Count 4-byte floats. DeallocateFloats frees them with the same factor.
    /// </summary>
    internal unsafe new static float* AllocateFloats(FloatAllocator* _M_thisptr, ulong _Count)
    {
        float* _V = (float*) AllocateChecked(ComputeCountBytes4(_Count));
        return _V;
    }

    internal unsafe new static void DeallocateFloats(FloatAllocator* _M_thisptr, float* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*) _Ptr, _Count * 4ul);
    }

    internal unsafe new static IteratorAllocator* IteratorAllocatorFromPair(IteratorVectorPair* _M_thisptr)
    {
        IteratorAllocator* _V = (IteratorAllocator*) _M_thisptr;
        return _V;
    }

    internal unsafe new static void DeallocateIterators(IteratorAllocator* _M_thisptr, ListIterator* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*) _Ptr, _Count * 8ul);
    }

    internal unsafe new static TreeNodeAllocator* TreeNodeAllocatorFromPair(TreeAllocPair* _M_thisptr)
    {
        TreeNodeAllocator* _V = (TreeNodeAllocator*) _M_thisptr;
        return _V;
    }

    internal unsafe new static ListNodeAllocator* ListNodeAllocatorFromPair(ListAllocPair* _M_thisptr)
    {
        ListNodeAllocator* _V = (ListNodeAllocator*) _M_thisptr;
        return _V;
    }

    internal unsafe new static ListNodeAllocator* ListNodeAllocatorFromPairB(ListAllocPair* _M_thisptr)
    {
        ListNodeAllocator* _V = (ListNodeAllocator*) _M_thisptr;
        return _V;
    }

    /// <summary>
    /// Allocates _Count 184-byte list nodes. 184 is 16 bytes of links plus the 168-byte CNode that
    /// ConstructNodeCopy builds at offset 16.
    /// </summary>
    internal unsafe new static ListNode* AllocateListNodes(ListNodeAllocator* _M_thisptr, ulong _Count)
    {
        ListNode* _V = (ListNode*) AllocateChecked(ComputeCountBytes184(_Count));
        return _V;
    }

    /// <summary>
    /// True when the stored implementation pointer points at the function object itself, meaning
    /// the callable lives inside the object's own storage.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe new static bool FunctionIsLocal(FunctionBase* _M_thisptr)
    {
        int _V;
        if ((void*) FunctionGetImpl(_M_thisptr) == (void*) _M_thisptr)
        {
            _V = 1;
        }
        else
        {
            _V = 0;
        }

        return _V != 0;
    }

    /// <summary>
    /// True when no implementation is stored, the state FunctionBaseCtor sets up.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe new static bool FunctionIsEmpty(FunctionBase* _M_thisptr)
    {
        int _V;
        if (FunctionGetImpl(_M_thisptr) == null)
        {
            _V = 1;
        }
        else
        {
            _V = 0;
        }

        return _V != 0;
    }

    internal unsafe new static WideCharAllocator* WideCharAllocatorFromPair(WideStringPair* _M_thisptr)
    {
        WideCharAllocator* _V = (WideCharAllocator*) _M_thisptr;
        return _V;
    }

    internal unsafe new static WideCharAllocator* WideCharAllocatorFromPairB(WideStringPair* _M_thisptr)
    {
        WideCharAllocator* _V = (WideCharAllocator*) _M_thisptr;
        return _V;
    }

    /// <summary>
    /// Swapping proxies does nothing, because the container base has none.
    /// </summary>
    internal unsafe new static void WideStringSwapProxy(WideString* _M_thisptr, WideString* _Right)
    {
        ContainerSwap((_Container_base0*) _M_thisptr, (_Container_base0*) _Right);
    }

    /// <summary>
    /// Copies the whole 32-byte representation without touching any heap buffer it refers to.
    /// </summary>
    internal unsafe new static void WideStringMemcpyVal(WideString* _M_thisptr, WideString* _Right)
    {
        byte* ptr1 = (byte*) PassWideStringVal((WideStringVal*) _M_thisptr);
        byte* ptr2 = (byte*) PassWideStringValB((WideStringVal*) _Right);
        memcpy(ptr1, ptr2, 32ul);
    }

    /// <summary>
    /// Allocates _Count UTF-16 units of 2 bytes each, after ComputeCountBytes2's overflow check.
    /// </summary>
    internal unsafe new static char* AllocateWideChars(WideCharAllocator* _M_thisptr, ulong _Count)
    {
        char* _V = (char*) AllocateChecked(ComputeCountBytes2(_Count));
        return _V;
    }

    internal unsafe new static void DeallocateWideChars(WideCharAllocator* _M_thisptr, char* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*) _Ptr, _Count * 2ul);
    }

    internal unsafe new static CharAllocator* CharAllocatorFromPair(NarrowStringPair* _M_thisptr)
    {
        CharAllocator* _V = (CharAllocator*) _M_thisptr;
        return _V;
    }

    internal unsafe new static CharAllocator* CharAllocatorFromPairB(NarrowStringPair* _M_thisptr)
    {
        CharAllocator* _V = (CharAllocator*) _M_thisptr;
        return _V;
    }

    internal unsafe new static void NarrowStringSwapProxy(NarrowString* _M_thisptr, NarrowString* _Right)
    {
        ContainerSwap((_Container_base0*) _M_thisptr, (_Container_base0*) _Right);
    }

    internal unsafe new static void NarrowStringMemcpyVal(NarrowString* _M_thisptr, NarrowString* _Right)
    {
        byte* ptr1 = (byte*) PassNarrowStringVal((NarrowStringVal*) _M_thisptr);
        byte* ptr2 = (byte*) PassNarrowStringValB((NarrowStringVal*) _Right);
        memcpy(ptr1, ptr2, 32ul);
    }

    /// <summary>
    /// Allocates _Count bytes. One-byte elements cannot overflow, so there is no limit check.
    /// </summary>
    internal unsafe new static sbyte* AllocateChars(CharAllocator* _M_thisptr, ulong _Count)
    {
        sbyte* _V = (sbyte*) AllocateChecked(ComputeCountBytes1(_Count));
        return _V;
    }

    internal unsafe new static void DeallocateChars(CharAllocator* _M_thisptr, sbyte* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*) _Ptr, _Count);
    }

    /// <summary>
    /// Assigns a single narrow character.
    /// </summary>
    internal unsafe new static void AssignChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Assigns one UTF-16 unit as a 16-bit copy.
    /// </summary>
    internal unsafe new static void AssignWideChar(char* _Left, char* _Right)
    {
        *(ushort*) _Left = *(ushort*) _Right;
    }

    internal unsafe new static BlockAllocator* BlockAllocatorFromPair(BlockVectorPair* _M_thisptr)
    {
        BlockAllocator* _V = (BlockAllocator*) _M_thisptr;
        return _V;
    }

    internal unsafe new static BlockAllocator* BlockAllocatorFromPairB(BlockVectorPair* _M_thisptr)
    {
        BlockAllocator* _V = (BlockAllocator*) _M_thisptr;
        return _V;
    }

    internal unsafe new static FloatVectorNodeAllocator* FloatVectorNodeAllocatorFromPairB(FloatVectorListPair* _M_thisptr)
    {
        FloatVectorNodeAllocator* _V = (FloatVectorNodeAllocator*) _M_thisptr;
        return _V;
    }

    internal unsafe new static EvalModeAllocator* EvalModeAllocatorFromPairB(EvalModeVectorPair* _M_thisptr)
    {
        EvalModeAllocator* _V = (EvalModeAllocator*) _M_thisptr;
        return _V;
    }

    internal unsafe new static FloatAllocator* FloatAllocatorFromPairB(FloatVectorPair* _M_thisptr)
    {
        FloatAllocator* _V = (FloatAllocator*) _M_thisptr;
        return _V;
    }

    /// <summary>
    /// Largest wide-string size, 2^63 − 1 units, so that size × 2 bytes still fits in 64 bits.
    /// </summary>
    internal unsafe new static ulong MaxSizeWide(WideCharAllocator* A_0)
    {
        ulong _V = 9223372036854775807ul;
        return _V;
    }

    /// <summary>
    /// Largest narrow size, 2^64 − 1 bytes.
    /// </summary>
    internal unsafe new static ulong MaxSizeNarrow(CharAllocator* A_0)
    {
        ulong _V = ulong.MaxValue;
        return _V;
    }

    /// <summary>
    /// Adds without wrapping, using a subtraction test that cannot overflow itself. Example: with
    /// left = 2^64 − 2 and right = 2 the room is 1 &lt; 2, so the HRESULT built from 534 comes back
    /// and *ptResult is untouched.
    /// </summary>
    internal unsafe new static int AddULongChecked(ulong* ptResult, ulong tLeft, ulong tRight)
    {
        int _V;
        if (ulong.MaxValue - tLeft < tRight)
        {
            _V = HRESULT_FROM_WIN32(534u);
        }
        else
        {
            *ptResult = tLeft + tRight;
            _V = 0;
        }

        return _V;
    }

    /// <summary>
    /// The trace-category constructors ignore the category name and create nothing. This one and
    /// the 22 after it only return the object.
    /// </summary>
    internal unsafe new static AtlTraceCategory01* TraceCategoryCtor(AtlTraceCategory01* _V, char* pszCategoryName)
    {
        return _V;
    }

    internal unsafe new static AtlTraceCategory02* TraceCategoryCtor(AtlTraceCategory02* _V, char* pszCategoryName)
    {
        return _V;
    }

    internal unsafe new static AtlTraceCategory03* TraceCategoryCtor(AtlTraceCategory03* _V, char* pszCategoryName)
    {
        return _V;
    }

    internal unsafe new static AtlTraceCategory04* TraceCategoryCtor(AtlTraceCategory04* _V, char* pszCategoryName)
    {
        return _V;
    }

    internal unsafe new static AtlTraceCategory05* TraceCategoryCtor(AtlTraceCategory05* _V, char* pszCategoryName)
    {
        return _V;
    }

    internal unsafe new static AtlTraceCategory06* TraceCategoryCtor(AtlTraceCategory06* _V, char* pszCategoryName)
    {
        return _V;
    }

    internal unsafe new static AtlTraceCategory07* TraceCategoryCtor(AtlTraceCategory07* _V, char* pszCategoryName)
    {
        return _V;
    }

    internal unsafe new static AtlTraceCategory08* TraceCategoryCtor(AtlTraceCategory08* _V, char* pszCategoryName)
    {
        return _V;
    }

    internal unsafe new static AtlTraceCategory09* TraceCategoryCtor(AtlTraceCategory09* _V, char* pszCategoryName)
    {
        return _V;
    }

    internal unsafe new static AtlTraceCategory10* TraceCategoryCtor(AtlTraceCategory10* _V, char* pszCategoryName)
    {
        return _V;
    }

    internal unsafe new static AtlTraceCategory11* TraceCategoryCtor(AtlTraceCategory11* _V, char* pszCategoryName)
    {
        return _V;
    }

    internal unsafe new static AtlTraceCategory12* TraceCategoryCtor(AtlTraceCategory12* _V, char* pszCategoryName)
    {
        return _V;
    }

    internal unsafe new static AtlTraceCategory13* TraceCategoryCtor(AtlTraceCategory13* _V, char* pszCategoryName)
    {
        return _V;
    }

    internal unsafe new static AtlTraceCategory14* TraceCategoryCtor(AtlTraceCategory14* _V, char* pszCategoryName)
    {
        return _V;
    }

    internal unsafe new static AtlTraceCategory15* TraceCategoryCtor(AtlTraceCategory15* _V, char* pszCategoryName)
    {
        return _V;
    }

    internal unsafe new static AtlTraceCategory16* TraceCategoryCtor(AtlTraceCategory16* _V, char* pszCategoryName)
    {
        return _V;
    }

    internal unsafe new static AtlTraceCategory17* TraceCategoryCtor(AtlTraceCategory17* _V, char* pszCategoryName)
    {
        return _V;
    }

    internal unsafe new static AtlTraceCategory18* TraceCategoryCtor(AtlTraceCategory18* _V, char* pszCategoryName)
    {
        return _V;
    }

    internal unsafe new static AtlTraceCategory19* TraceCategoryCtor(AtlTraceCategory19* _V, char* pszCategoryName)
    {
        return _V;
    }

    internal unsafe new static AtlTraceCategory20* TraceCategoryCtor(AtlTraceCategory20* _V, char* pszCategoryName)
    {
        return _V;
    }

    internal unsafe new static AtlTraceCategory21* TraceCategoryCtor(AtlTraceCategory21* _V, char* pszCategoryName)
    {
        return _V;
    }

    internal unsafe new static AtlTraceCategory22* TraceCategoryCtor(AtlTraceCategory22* _V, char* pszCategoryName)
    {
        return _V;
    }

    internal unsafe new static AtlTraceCategory23* TraceCategoryCtor(AtlTraceCategory23* _V, char* pszCategoryName)
    {
        return _V;
    }

    /// <summary>
    /// Multiplies 64-bit values without wrapping. Returns 0 on success, or the HRESULT built from
    /// 534, in which case *ptResult is unchanged.
    /// </summary>
    internal unsafe new static int MultiplyULongChecked(ulong* ptResult, ulong tLeft, ulong tRight)
    {
        int _V;
        // A zero left factor is handled first, because the overflow test divides by it; the
        // product is then 0.
        if (tLeft == 0)
        {
            *ptResult = 0;
            _V = 0;
        }
        else if (ulong.MaxValue / tLeft < tRight)
        {
            // Overflow is found by division. Example: 2^32 × 2^32 fails, since (2^64 − 1) / 2^32 =
            // 2^32 − 1 is less than 2^32.
            _V = HRESULT_FROM_WIN32(534u);
        }
        else
        {
            *ptResult = tLeft * tRight;
            _V = 0;
        }

        return _V;
    }

    /// <summary>
    /// Adds two ints and reports overflow past int.MaxValue. Example: 2147483600 + 100 fails, since
    /// the room of 47 is less than 100.
    /// </summary>
    internal unsafe new static int AddIntChecked(int* ptResult, int tLeft, int tRight)
    {
        int _V;
        if (int.MaxValue - tLeft < tRight)
        {
            _V = HRESULT_FROM_WIN32(534u);
        }
        else
        {
            *ptResult = tLeft + tRight;
            _V = 0;
        }

        return _V;
    }

    /// <summary>
    /// Destroying a handle wrapper closes its handle.
    /// </summary>
    internal unsafe new static void HandleBaseDtor(AtlHandleBase* _M_thisptr)
    {
        HandleBaseClose(_M_thisptr);
    }

    /// <summary>
    /// Rounds n up to a multiple of nAlign, which must be a power of two. Addition binds before
    /// &amp;. Example: n = 13 with nAlign = 8 gives 20 &amp; ~7 = 16, and n = 16 stays 16.
    /// </summary>
    internal new static int AlignUp(int n, uint nAlign)
    {
        int _V = n + ((int) nAlign - 1) & ~((int) nAlign - 1);
        return _V;
    }

    /// <summary>
    /// Unsigned 32-bit counterpart of AddULongChecked. The sum is stored through an int pointer,
    /// which writes the same 32 bits.
    /// </summary>
    internal unsafe new static int AddUIntChecked(uint* ptResult, uint tLeft, uint tRight)
    {
        int _V;
        if (uint.MaxValue - tLeft < tRight)
        {
            _V = HRESULT_FROM_WIN32(534u);
        }
        else
        {
            *(int*) ptResult = (int) (tLeft + tRight);
            _V = 0;
        }

        return _V;
    }

    /// <summary>
    /// Releases the reference taken by CopyTokenHandleC.
    /// </summary>
    internal unsafe new static void TokenHandleCDtor(TokenHandleC* _M_thisptr)
    {
        ReleaseTokenHandleC(_M_thisptr);
    }

    /// <summary>
    /// Returns a pointer to the smaller value; on a tie it returns _Left, as MaxOf does. Example: 7
    /// and 3 give _Right.
    /// </summary>
    internal unsafe new static ulong* MinOf(ulong* _Left, ulong* _Right)
    {
        ulong* _V;
        if (*_Right < *_Left)
        {
            _V = _Right;
        }
        else
        {
            _V = _Left;
        }

        return _V;
    }

    /// <summary>
    /// Converts by unwrapping; the offset argument is ignored.
    /// </summary>
    internal unsafe new static ListIteratorB* ListIteratorConvert(ListIteratorB* _V, ListIterator* _It, int _Off)
    {
        ListIteratorUnwrap(_It, _V);
        return _V;
    }

    /// <summary>
    /// The string alternative also starts at offset 0, like the numeric ones.
    /// </summary>
    internal unsafe new static WideString* VariantGetWideString(VariantStorage* _Obj)
    {
        WideString* _V = VariantStringAltValue((VariantStringAlt*) _Obj);
        return _V;
    }

    /// <summary>
    /// Inserts a key through StringTreeAEmplace, which writes its result into _V. StringMapBInsert
    /// does the same for the B tree.
    /// </summary>
    internal unsafe new static NativeBlock75* StringMapAInsert(StringMapA* _M_thisptr, NativeBlock75* _V, StringKeyA* _Val)
    {
        StringTreeAEmplace((StringTreeA*) _M_thisptr, _V, PassStringKeyA(_Val));
        return _V;
    }

    internal unsafe new static NativeBlock74* StringMapBInsert(StringMapB* _M_thisptr, NativeBlock74* _V, StringKeyB* _Val)
    {
        StringTreeBEmplace((StringTreeB*) _M_thisptr, _V, PassStringKeyB(_Val));
        return _V;
    }

    /// <summary>
    /// Pair constructors discard the stateless allocator argument and construct the value part at
    /// the pair's address.
    /// </summary>
    internal unsafe new static FloatVectorListPair* FloatVectorListPairCtor(FloatVectorListPair* _V, _One_then_variadic_args_t __unnamed000, FloatVectorNodeAllocator* _Val1)
    {
        PassFloatVectorNodeAllocator(_Val1);
        FloatVectorListValueCtor((FloatVectorListValue*) _V);
        return _V;
    }

    internal unsafe new static EvalModeVectorPair* EvalModeVectorPairCtor(EvalModeVectorPair* _V, _One_then_variadic_args_t __unnamed000, EvalModeAllocator* _Val1)
    {
        PassEvalModeAllocator(_Val1);
        EvalModeVectorValueCtor((RawLayout24Bytes08*) _V);
        return _V;
    }

    /// <summary>
    /// Copies [_First, _Last) into uninitialised storage at _Dest with the vector's allocator,
    /// returning what EvalModeCopyRange returns.
    /// </summary>
    internal unsafe new static QVLimitBase.eval_mode_t* EvalModeUninitializedCopy(Blob24_12* _M_thisptr, QVLimitBase.eval_mode_t* _First, QVLimitBase.eval_mode_t* _Last, QVLimitBase.eval_mode_t* _Dest)
    {
        QVLimitBase.eval_mode_t* _V = EvalModeCopyRange(_First, _Last, _Dest, EvalModeAllocatorOfB(_M_thisptr));
        return _V;
    }

    internal unsafe new static FloatVectorPair* FloatVectorPairCtor(FloatVectorPair* _V, _One_then_variadic_args_t __unnamed000, FloatAllocator* _Val1)
    {
        PassFloatAllocator(_Val1);
        FloatVectorValueCtor((RawLayout24Bytes09*) _V);
        return _V;
    }

    internal unsafe new static float* FloatUninitializedCopy(Blob24_13* _M_thisptr, float* _First, float* _Last, float* _Dest)
    {
        float* _V = FloatCopyRange(_First, _Last, _Dest, FloatAllocatorOfB(_M_thisptr));
        return _V;
    }

    /// <summary>
    /// Identity pass-through, as are all Pass* helpers in this class: the argument comes back
    /// unchanged, with no copy and no change of ownership.
    /// </summary>
    internal unsafe new static ListIterator* PassIterator(ListIterator* _Ptr)
    {
        ListIterator* _V = _Ptr;
        return _V;
    }

    internal unsafe new static ListValue* PassListValue(ListValue* _Val)
    {
        ListValue* _V = _Val;
        return _V;
    }

    internal unsafe new static CLake.CNode* PassNode(CLake.CNode* _Arg)
    {
        CLake.CNode* _V = _Arg;
        return _V;
    }

    internal unsafe new static ListAllocPair* ListAllocPairCtor(ListAllocPair* _V, _One_then_variadic_args_t __unnamed000, ListNodeAllocator* _Val1)
    {
        PassListNodeAllocator(_Val1);
        ListValueCtor((ListValue*) _V);
        return _V;
    }

    internal unsafe new static FunctionHolder* PassFunctionHolder(FunctionHolder* _Arg)
    {
        FunctionHolder* _V = _Arg;
        return _V;
    }

    internal unsafe new static WideCharAllocator* PassWideCharAllocator(WideCharAllocator* _Arg)
    {
        WideCharAllocator* _V = _Arg;
        return _V;
    }

    internal unsafe new static WideStringPair* WideStringPairCtor(WideStringPair* _V, _One_then_variadic_args_t __unnamed000, WideCharAllocator* _Val1)
    {
        PassWideCharAllocatorB(_Val1);
        WideStringValCtor((WideStringVal*) _V);
        return _V;
    }

    /// <summary>
    /// Default pair construction: the allocator and then the value, both at the pair's address.
    /// </summary>
    internal unsafe new static WideStringPair* WideStringPairDefaultCtor(WideStringPair* _V, _Zero_then_variadic_args_t A_0)
    {
        WideCharAllocatorCtor((WideCharAllocator*) _V);
        WideStringValCtor((WideStringVal*) _V);
        return _V;
    }

    internal unsafe new static CharAllocator* PassCharAllocator(CharAllocator* _Arg)
    {
        CharAllocator* _V = _Arg;
        return _V;
    }

    internal unsafe new static NarrowStringPair* NarrowStringPairCtor(NarrowStringPair* _V, _One_then_variadic_args_t __unnamed000, CharAllocator* _Val1)
    {
        PassCharAllocatorB(_Val1);
        NarrowStringValCtor((NarrowStringVal*) _V);
        return _V;
    }

    internal unsafe new static CLake.CNode* PassNodeB(CLake.CNode* _Val)
    {
        CLake.CNode* _V = _Val;
        return _V;
    }

    internal unsafe new static UnsafeBlock40N22* PassTreeValue(UnsafeBlock40N22* _Val)
    {
        UnsafeBlock40N22* _V = _Val;
        return _V;
    }

    /// <summary>
    /// Constructs a node pointer in an uninitialised 8-byte slot by placement new and copies the
    /// source pointer value into it. The other Construct*Ptr helpers do the same for their pointer
    /// types.
    /// </summary>
    internal unsafe new static void ConstructFloatVectorNodePtr(FloatVectorListNode** _Obj, FloatVectorListNode** A_0)
    {
        *(long*) @new(8ul, FloatVectorNodePtrAddress(PassFloatVectorNodePtr(_Obj))) = *(long*) PassFloatVectorNodePtrB(A_0);
    }

    /// <summary>
    /// Iterators need no destruction.
    /// </summary>
    internal unsafe new static void DestroyIteratorRangeImpl(ListIterator* _First, ListIterator* _Last, IteratorAllocator* _Al)
    {
    }

    internal unsafe new static NativeBlock16Slot36* PassTreeValueHolder(NativeBlock16Slot36* _Val)
    {
        NativeBlock16Slot36* _V = _Val;
        return _V;
    }

    internal unsafe new static NativeBlock16Slot36* PassTreeValueHolderB(NativeBlock16Slot36* _Val)
    {
        NativeBlock16Slot36* _V = _Val;
        return _V;
    }

    internal unsafe new static void ConstructListNodePtr(ListNode** _Obj, ListNode** A_0)
    {
        *(long*) @new(8ul, ListNodePtrAddress(PassListNodePtr(_Obj))) = *(long*) PassListNodePtrB(A_0);
    }

    /// <summary>
    /// Raw pointers need no destruction, so every Destroy*Ptr helper is empty.
    /// </summary>
    internal unsafe new static void DestroyWidePtr(char** _Obj)
    {
    }

    /// <summary>
    /// Raw pointers need no unwrapping, so the Unfancy* helpers return their argument.
    /// </summary>
    internal unsafe new static char* UnfancyWide(char* _Ptr)
    {
        char* _V = _Ptr;
        return _V;
    }

    internal unsafe new static void ConstructWidePtr(char** _Obj, char** A_0)
    {
        *(long*) @new(8ul, WidePtrAddress(PassWidePtr(_Obj))) = *(long*) PassWidePtrB(A_0);
    }

    internal unsafe new static void ConstructWidePtrB(char** _Obj, char** A_0)
    {
        *(long*) @new(8ul, WidePtrAddress(PassWidePtr(_Obj))) = *(long*) PassWidePtrC(A_0);
    }

    internal unsafe new static void DestroyNarrowPtr(sbyte** _Obj)
    {
    }

    internal unsafe new static void ConstructNarrowPtr(sbyte** _Obj, sbyte** A_0)
    {
        *(long*) @new(8ul, NarrowPtrAddress(PassNarrowPtr(_Obj))) = *(long*) PassNarrowPtrB(A_0);
    }

    internal unsafe new static sbyte* UnfancyNarrow(sbyte* _Ptr)
    {
        sbyte* _V = _Ptr;
        return _V;
    }

    internal unsafe new static void ConstructNarrowPtrB(sbyte** _Obj, sbyte** A_0)
    {
        *(long*) @new(8ul, NarrowPtrAddress(PassNarrowPtr(_Obj))) = *(long*) PassNarrowPtrC(A_0);
    }

    /// <summary>
    /// Turns an element count into bytes for 40-byte elements, first rejecting any count whose
    /// product would not fit in 64 bits.
    /// </summary>
    internal new static ulong ComputeCountBytes40(ulong _Count)
    {
        ulong _V;
        // 461168601842738790 is (2^64 − 1) / 40 rounded down. That count gives
        // 18446744073709551600 bytes, and one more would wrap. Larger counts go to
        // ThrowBadArrayLength before the multiply.
        if (_Count > 461168601842738790ul)
        {
            ThrowBadArrayLength();
        }

        _V = _Count * 40ul;
        return _V;
    }

    /// <summary>
    /// Shared allocation path. Zero bytes give null with no allocation, 1 to 4095 bytes go to
    /// operator new, and 4096 or more go to AllocateAligned. The Deallocate* helpers recompute the
    /// same byte total from the element count.
    /// </summary>
    internal unsafe new static void* AllocateChecked(ulong _Bytes)
    {
        void* _V;
        if (_Bytes >= 4096ul)
        {
            _V = AllocateAligned(_Bytes);
        }
        else if (_Bytes != 0)
        {
            _V = AllocateBytes(_Bytes);
        }
        else
        {
            _V = null;
        }

        return _V;
    }

    /// <summary>
    /// Range destruction for blocks, evaluation modes and floats does nothing, since these elements
    /// need no teardown.
    /// </summary>
    internal unsafe new static void DestroyBlockRangeImpl(NativeBlock69* _First, NativeBlock69* _Last, BlockAllocator* _Al)
    {
    }

    internal unsafe new static void DestroyEvalModeRangeImpl(QVLimitBase.eval_mode_t* _First, QVLimitBase.eval_mode_t* _Last, EvalModeAllocator* _Al)
    {
    }

    /// <summary>
    /// For 4-byte elements the limit 4611686018427387903 is (2^64 − 1) / 4 rounded down.
    /// </summary>
    internal new static ulong ComputeCountBytes4(ulong _Count)
    {
        ulong _V;
        if (_Count > 4611686018427387903ul)
        {
            ThrowBadArrayLength();
        }

        _V = _Count * 4ul;
        return _V;
    }

    internal unsafe new static void DestroyFloatRangeImpl(float* _First, float* _Last, FloatAllocator* _Al)
    {
    }

    /// <summary>
    /// For 184-byte elements, 100254043878856258 × 184 = 18446744073709551472 is the largest such
    /// product in 64 bits. ListMaxSize reports the same limit.
    /// </summary>
    internal new static ulong ComputeCountBytes184(ulong _Count)
    {
        ulong _V;
        if (_Count > 100254043878856258ul)
        {
            ThrowBadArrayLength();
        }

        _V = _Count * 184ul;
        return _V;
    }

    /// <summary>
    /// For 48-byte elements, 384307168202282325 × 48 = 18446744073709551600. The string-node max
    /// sizes use the same limit.
    /// </summary>
    internal new static ulong ComputeCountBytes48(ulong _Count)
    {
        ulong _V;
        if (_Count > 384307168202282325ul)
        {
            ThrowBadArrayLength();
        }

        _V = _Count * 48ul;
        return _V;
    }

    internal unsafe new static WideStringVal* PassWideStringVal(WideStringVal* _Val)
    {
        WideStringVal* _V = _Val;
        return _V;
    }

    internal unsafe new static WideStringVal* PassWideStringValB(WideStringVal* _Val)
    {
        WideStringVal* _V = _Val;
        return _V;
    }

    /// <summary>
    /// For 2-byte elements the limit is 2^63 − 1 units, the value MaxSizeWide reports.
    /// </summary>
    internal new static ulong ComputeCountBytes2(ulong _Count)
    {
        ulong _V;
        if (_Count > 9223372036854775807ul)
        {
            ThrowBadArrayLength();
        }

        _V = _Count * 2ul;
        return _V;
    }

    internal unsafe new static NarrowStringVal* PassNarrowStringVal(NarrowStringVal* _Val)
    {
        NarrowStringVal* _V = _Val;
        return _V;
    }

    internal unsafe new static NarrowStringVal* PassNarrowStringValB(NarrowStringVal* _Val)
    {
        NarrowStringVal* _V = _Val;
        return _V;
    }

    /// <summary>
    /// For 1-byte elements the count is already the byte size and cannot overflow.
    /// </summary>
    internal new static ulong ComputeCountBytes1(ulong _Count)
    {
        ulong _V;
        _V = _Count;
        return _V;
    }

    /// <summary>
    /// The restored tab info starts with an ATL string, released through ReleaseString.
    /// </summary>
    internal unsafe new static void RestoredTabInfoDtor(CMFCRestoredTabInfo* _M_thisptr)
    {
        ReleaseString((AtlString*) _M_thisptr);
    }

    /// <summary>
    /// Pre-increment: moves the iterator and returns it. ListIteratorDecrement mirrors it.
    /// </summary>
    internal unsafe new static ListIteratorB* ListIteratorIncrement(ListIteratorB* _V)
    {
        ListUncheckedIncrement((ListUncheckedIterator*) _V);
        return _V;
    }

    internal unsafe new static ListIteratorB* ListIteratorDecrement(ListIteratorB* _V)
    {
        ListUncheckedDecrement((ListUncheckedIterator*) _V);
        return _V;
    }

    /// <summary>
    /// Frees 40-byte float-vector list nodes; _Count must match the allocation.
    /// </summary>
    internal unsafe new static void DeallocateFloatVectorNodes(FloatVectorNodeAllocator* _Al, FloatVectorListNode* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*) _Ptr, _Count * 40ul);
    }

    internal unsafe new static WideString* VariantStringAltValue(VariantStringAlt* _M_thisptr)
    {
        WideString* _V = (WideString*) _M_thisptr;
        return _V;
    }

    /// <summary>
    /// Rebuilds the iterator as a ListIteratorB from its node pointer and container. The container
    /// is always null, because IteratorGetContainer returns null.
    /// </summary>
    internal unsafe new static ListIteratorB* ListIteratorUnwrap(ListIterator* _M_thisptr, ListIteratorB* _V)
    {
        ListIteratorB* _V1;
        _Container_base0* _Cont = IteratorGetContainer((_Iterator_base0*) _M_thisptr);
        long ptr = *(long*) _M_thisptr;
        ListIteratorBCtor(_V, (ListNode*) ptr, (ListValue*) _Cont);
        _V1 = _V;
        return _V1;
    }

    /// <summary>
    /// Allocates _Count 8-byte iterators.
    /// </summary>
    internal unsafe new static ListIterator* AllocateIterators(IteratorAllocator* _M_thisptr, ulong _Count)
    {
        ListIterator* _V = (ListIterator*) AllocateChecked(ComputeCountBytes8(_Count));
        return _V;
    }

    /// <summary>
    /// Allocates _Count 72-byte tree nodes, the size DeallocateTreeNodes frees.
    /// </summary>
    internal unsafe new static NativeBlock72Slot02* AllocateTreeNodes(TreeNodeAllocator* _M_thisptr, ulong _Count)
    {
        NativeBlock72Slot02* _V = (NativeBlock72Slot02*) AllocateChecked(ComputeCountBytes72(_Count));
        return _V;
    }

    /// <summary>
    /// Frees 184-byte list nodes. DeallocateListNodesB is identical.
    /// </summary>
    internal unsafe new static void DeallocateListNodes(ListNodeAllocator* _Al, ListNode* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*) _Ptr, _Count * 184ul);
    }

    internal unsafe new static ListIteratorB* ListIteratorBCtor(ListIteratorB* _V, ListNode* _Pnode, ListValue* _Plist)
    {
        ListUncheckedIteratorCtor((ListUncheckedIterator*) _V, _Pnode, _Plist);
        return _V;
    }

    /// <summary>
    /// Null-safe release through HolderCRelease.
    /// </summary>
    internal unsafe new static void HolderCDtor(HolderC* _M_thisptr)
    {
        if (*(long*) _M_thisptr != 0)
        {
            HolderCRelease((void*) *(long*) _M_thisptr);
        }
    }

    internal unsafe new static Blob40Allocator* Blob40AllocatorOf(Blob24_75* _M_thisptr)
    {
        Blob40Allocator* _V = Blob40AllocatorFromPair((Blob40VectorPair*) _M_thisptr);
        return _V;
    }

    internal unsafe new static Blob40Allocator* CopyBlob40Allocator(Blob40Allocator* _V, Blob40Allocator* _Al)
    {
        return _V;
    }

    internal unsafe new static IteratorAllocator* IteratorAllocatorOfB(Blob24_14* _M_thisptr)
    {
        IteratorAllocator* _V = IteratorAllocatorFromPairB((IteratorVectorPair*) _M_thisptr);
        return _V;
    }

    /// <summary>
    /// Largest list size, the limit ComputeCountBytes184 enforces.
    /// </summary>
    internal unsafe new static ulong ListMaxSize(ListNodeAllocator* A_0)
    {
        ulong _V = 100254043878856258ul;
        return _V;
    }

    /// <summary>
    /// Zeroes the first 8 bytes of the buffer union, so it starts with no heap pointer and an empty
    /// inline start.
    /// </summary>
    internal unsafe new static WideStringVal._Bxty* WideBufferCtor(WideStringVal._Bxty* _V)
    {
        *(long*) _V = 0;
        return _V;
    }

    /// <summary>
    /// Narrow counterpart of WideBufferCtor.
    /// </summary>
    internal unsafe new static NarrowStringVal._Bxty* NarrowBufferCtor(NarrowStringVal._Bxty* _V)
    {
        *(long*) _V = 0;
        return _V;
    }

    internal unsafe new static Blob40Allocator* Blob40AllocatorFromPair(Blob40VectorPair* _M_thisptr)
    {
        Blob40Allocator* _V = (Blob40Allocator*) _M_thisptr;
        return _V;
    }

    internal unsafe new static Blob40Allocator* Blob40AllocatorOfB(Blob24_75* _M_thisptr)
    {
        Blob40Allocator* _V = Blob40AllocatorFromPairB((Blob40VectorPair*) _M_thisptr);
        return _V;
    }

    internal unsafe new static void DestroyBlob40Range(Blob24_75* _M_thisptr, Blob40_9* _First, Blob40_9* _Last)
    {
        DestroyBlob40RangeImpl(_First, _Last, Blob40AllocatorOfB(_M_thisptr));
    }

    /// <summary>
    /// Allocates _Count 40-byte Blob40_9 elements.
    /// </summary>
    internal unsafe new static Blob40_9* AllocateBlob40(Blob40Allocator* _M_thisptr, ulong _Count)
    {
        Blob40_9* _V = (Blob40_9*) AllocateChecked(ComputeCountBytes40(_Count));
        return _V;
    }

    internal unsafe new static void DeallocateBlob40(Blob40Allocator* _M_thisptr, Blob40_9* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*) _Ptr, _Count * 40ul);
    }

    internal unsafe new static IteratorAllocator* IteratorAllocatorFromPairB(IteratorVectorPair* _M_thisptr)
    {
        IteratorAllocator* _V = (IteratorAllocator*) _M_thisptr;
        return _V;
    }

    internal unsafe new static void DeallocateListNodesB(ListNodeAllocator* _M_thisptr, ListNode* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*) _Ptr, _Count * 184ul);
    }

    internal unsafe new static Blob40Allocator* Blob40AllocatorFromPairB(Blob40VectorPair* _M_thisptr)
    {
        Blob40Allocator* _V = (Blob40Allocator*) _M_thisptr;
        return _V;
    }

    internal unsafe new static float* PassFloat(float* _Arg)
    {
        float* _V = _Arg;
        return _V;
    }

    internal unsafe new static ListIterator* PassIteratorB(ListIterator* _Arg)
    {
        ListIterator* _V = _Arg;
        return _V;
    }

    internal unsafe new static WideString* PassWideString(WideString* _Arg)
    {
        WideString* _V = _Arg;
        return _V;
    }

    internal unsafe new static ListIterator* PassIteratorC(ListIterator* _Arg)
    {
        ListIterator* _V = _Arg;
        return _V;
    }

    internal unsafe new static ListIteratorB* PassListIteratorB(ListIteratorB* _Arg)
    {
        ListIteratorB* _V = _Arg;
        return _V;
    }

    internal unsafe new static float* PassFloatB(float* _Arg)
    {
        float* _V = _Arg;
        return _V;
    }

    internal unsafe new static bool* PassBool(bool* _Arg)
    {
        bool* _V = _Arg;
        return _V;
    }

    internal unsafe new static AtlString* PassString(AtlString* _Arg)
    {
        AtlString* _V = _Arg;
        return _V;
    }

    internal unsafe new static big_data.ClientRespond* PassClientRespond(big_data.ClientRespond* _Arg)
    {
        big_data.ClientRespond* _V = _Arg;
        return _V;
    }

    internal unsafe new static StringKeyA* PassStringKeyA(StringKeyA* _Arg)
    {
        StringKeyA* _V = _Arg;
        return _V;
    }

    internal unsafe new static StringKeyB* PassStringKeyB(StringKeyB* _Arg)
    {
        StringKeyB* _V = _Arg;
        return _V;
    }

    internal unsafe new static FloatVectorNodeAllocator* PassFloatVectorNodeAllocator(FloatVectorNodeAllocator* _Arg)
    {
        FloatVectorNodeAllocator* _V = _Arg;
        return _V;
    }

    internal unsafe new static EvalModeAllocator* PassEvalModeAllocator(EvalModeAllocator* _Arg)
    {
        EvalModeAllocator* _V = _Arg;
        return _V;
    }

    /// <summary>
    /// Reads the element pointer stored in the iterator.
    /// </summary>
    internal unsafe new static QVLimitBase.eval_mode_t* UnwrapEvalModeIterator(QVLimitBase.eval_mode_t** _It)
    {
        QVLimitBase.eval_mode_t* _V = (QVLimitBase.eval_mode_t*) *(long*) _It;
        return _V;
    }

    internal unsafe new static FloatAllocator* PassFloatAllocator(FloatAllocator* _Arg)
    {
        FloatAllocator* _V = _Arg;
        return _V;
    }

    internal unsafe new static float* UnwrapFloatIterator(float** _It)
    {
        float* _V = (float*) *(long*) _It;
        return _V;
    }

    internal unsafe new static float* UnwrapFloatPtr(float** _Val)
    {
        float* _V = (float*) *(long*) _Val;
        return _V;
    }

    internal unsafe new static void* IteratorAddress(ListIterator* _It)
    {
        void* _V = _It;
        return _V;
    }

    /// <summary>
    /// Exchange: stores the new node pointer and returns the old one. Example: if the slot holds A
    /// and the new value is B, the slot ends up holding B and A is returned. The other Exchange*
    /// helpers work the same way.
    /// </summary>
    internal unsafe new static NativeBlock72Slot02* ExchangeTreeNode(NativeBlock72Slot02** _Val, NativeBlock72Slot02** _New_val)
    {
        NativeBlock72Slot02* _V;
        NativeBlock72Slot02* _Tmp = (NativeBlock72Slot02*) *(long*) _Val;
        *(long*) _Val = *(long*) _New_val;
        _V = _Tmp;
        return _V;
    }

    /// <summary>
    /// Flag 0 destroys the node in place without freeing its 168 bytes. The memory of the list node
    /// around it is freed separately with DeallocateListNodes.
    /// </summary>
    internal unsafe new static void DestroyListNode(ListNodeAllocator* __unnamed000, CLake.CNode* _Ptr)
    {
        NodeDeletingDtor(_Ptr, 0u);
    }

    internal unsafe new static CLake.CNode* PassNodeC(CLake.CNode* _Arg)
    {
        CLake.CNode* _V = _Arg;
        return _V;
    }

    internal unsafe new static ListNodeAllocator* PassListNodeAllocator(ListNodeAllocator* _Arg)
    {
        ListNodeAllocator* _V = _Arg;
        return _V;
    }

    internal unsafe new static WideCharAllocator* PassWideCharAllocatorB(WideCharAllocator* _Arg)
    {
        WideCharAllocator* _V = _Arg;
        return _V;
    }

    internal unsafe new static CharAllocator* PassCharAllocatorB(CharAllocator* _Arg)
    {
        CharAllocator* _V = _Arg;
        return _V;
    }

    internal unsafe new static FloatVectorListNode** PassFloatVectorNodePtr(FloatVectorListNode** _Val)
    {
        FloatVectorListNode** _V = _Val;
        return _V;
    }

    internal unsafe new static void* FloatVectorNodePtrAddress(FloatVectorListNode** _It)
    {
        void* _V = _It;
        return _V;
    }

    internal unsafe new static FloatVectorListNode** PassFloatVectorNodePtrB(FloatVectorListNode** _Arg)
    {
        FloatVectorListNode** _V = _Arg;
        return _V;
    }

    internal unsafe new static void DestroyFloatVectorNodePtr(FloatVectorListNode** _Obj)
    {
    }

    internal unsafe new static ListNode** PassListNodePtr(ListNode** _Val)
    {
        ListNode** _V = _Val;
        return _V;
    }

    internal unsafe new static void* ListNodePtrAddress(ListNode** _It)
    {
        void* _V = _It;
        return _V;
    }

    internal unsafe new static ListNode** PassListNodePtrB(ListNode** _Arg)
    {
        ListNode** _V = _Arg;
        return _V;
    }

    internal unsafe new static void DestroyListNodePtr(ListNode** _Obj)
    {
    }

    internal unsafe new static char** PassWidePtr(char** _Val)
    {
        char** _V = _Val;
        return _V;
    }

    internal unsafe new static void* WidePtrAddress(char** _It)
    {
        void* _V = _It;
        return _V;
    }

    internal unsafe new static char** PassWidePtrB(char** _Arg)
    {
        char** _V = _Arg;
        return _V;
    }

    internal unsafe new static char** PassWidePtrC(char** _Arg)
    {
        char** _V = _Arg;
        return _V;
    }

    internal unsafe new static sbyte** PassNarrowPtr(sbyte** _Val)
    {
        sbyte** _V = _Val;
        return _V;
    }

    internal unsafe new static void* NarrowPtrAddress(sbyte** _It)
    {
        void* _V = _It;
        return _V;
    }

    internal unsafe new static sbyte** PassNarrowPtrB(sbyte** _Arg)
    {
        sbyte** _V = _Arg;
        return _V;
    }

    internal unsafe new static sbyte** PassNarrowPtrC(sbyte** _Arg)
    {
        sbyte** _V = _Arg;
        return _V;
    }

    internal unsafe new static void ConstructTreeNodePtr(NativeBlock72Slot02** _Obj, NativeBlock72Slot02** A_0)
    {
        *(long*) @new(8ul, TreeNodePtrAddress(PassTreeNodePtr(_Obj))) = *(long*) PassTreeNodePtrB(A_0);
    }

    internal unsafe new static _One_then_variadic_args_t* PassArgsTag(_One_then_variadic_args_t* _Arg)
    {
        _One_then_variadic_args_t* _V = _Arg;
        return _V;
    }

    internal unsafe new static void ConstructListNodePtrB(ListNode** _Obj, ListNode** A_0)
    {
        *(long*) @new(8ul, ListNodePtrAddress(PassListNodePtr(_Obj))) = *(long*) PassListNodePtrC(A_0);
    }

    internal unsafe new static ListNode* ExchangeListNode(ListNode** _Val, ListNode** _New_val)
    {
        ListNode* _V;
        ListNode* _Tmp = (ListNode*) *(long*) _Val;
        *(long*) _Val = *(long*) _New_val;
        _V = _Tmp;
        return _V;
    }

    internal unsafe new static void ConstructListNodePtrC(ListNode** _Obj, ListNode** A_0)
    {
        *(long*) @new(8ul, ListNodePtrAddress(PassListNodePtr(_Obj))) = *(long*) PassListNodePtrD(A_0);
    }

    internal unsafe new static void ConstructFloatVectorNodePtrB(FloatVectorListNode** _Obj, FloatVectorListNode** A_0)
    {
        *(long*) @new(8ul, FloatVectorNodePtrAddress(PassFloatVectorNodePtr(_Obj))) = *(long*) PassFloatVectorNodePtrC(A_0);
    }

    internal unsafe new static FloatVectorListNode* ExchangeFloatVectorNode(FloatVectorListNode** _Val, FloatVectorListNode** _New_val)
    {
        FloatVectorListNode* _V;
        FloatVectorListNode* _Tmp = (FloatVectorListNode*) *(long*) _Val;
        *(long*) _Val = *(long*) _New_val;
        _V = _Tmp;
        return _V;
    }

    internal unsafe new static Blob40VectorPair* Blob40VectorPairCtor(Blob40VectorPair* _V, _One_then_variadic_args_t __unnamed000, Blob40Allocator* _Val1)
    {
        PassBlob40Allocator(_Val1);
        Blob40VectorValueCtor((RawLayout24Bytes72*) _V);
        return _V;
    }

    internal unsafe new static Blob40_9* Blob40UninitializedCopy(Blob24_75* _M_thisptr, Blob40_9* _First, Blob40_9* _Last, Blob40_9* _Dest)
    {
        Blob40_9* _V = Blob40CopyRange(_First, _Last, _Dest, Blob40AllocatorOfB(_M_thisptr));
        return _V;
    }

    internal unsafe new static ListIterator* UnwrapIteratorPtr(ListIterator** _It)
    {
        ListIterator* _V = (ListIterator*) *(long*) _It;
        return _V;
    }

    internal new static ulong ComputeCountBytes8(ulong _Count)
    {
        ulong _V;
        if (_Count > 2305843009213693951ul)
        {
            ThrowBadArrayLength();
        }

        _V = _Count * 8ul;
        return _V;
    }

    internal new static ulong ComputeCountBytes72(ulong _Count)
    {
        ulong _V;
        if (_Count > 256204778801521550ul)
        {
            ThrowBadArrayLength();
        }

        _V = _Count * 72ul;
        return _V;
    }

    internal unsafe new static StringTreeIteratorA* StringTreeIteratorACtor(StringTreeIteratorA* _V, StringTreeNodeA* A_0, NativeBlock16Slot22* A_1)
    {
        StringTreeUncheckedIteratorACtor((StringTreeUncheckedIteratorA*) _V, A_0, A_1);
        return _V;
    }

    internal unsafe new static StringTreeIteratorB* StringTreeIteratorBCtor(StringTreeIteratorB* _V, StringTreeNodeB* A_0, NativeBlock16Slot21* A_1)
    {
        StringTreeUncheckedIteratorBCtor((StringTreeUncheckedIteratorB*) _V, A_0, A_1);
        return _V;
    }

    /// <summary>
    /// Releases the node, then frees its 168 bytes only when bit 0 of A_0 is set.
    /// </summary>
    internal unsafe new static void* NodeDeletingDtor(CLake.CNode* _M_thisptr, uint A_0)
    {
        ReleaseNode(_M_thisptr);
        if ((A_0 & 1u) != 0)
        {
            delete((void*) _M_thisptr, 168ul);
        }

        void* _V = _M_thisptr;
        return _V;
    }

    internal unsafe new static StringTreeUncheckedIteratorA* StringTreeUncheckedIteratorACtor(StringTreeUncheckedIteratorA* _V, StringTreeNodeA* A_0, NativeBlock16Slot22* A_1)
    {
        StringTreeAIteratorBaseCtor((NativeBlock8Slot03*) _V, A_0, A_1);
        return _V;
    }

    internal unsafe new static StringTreeUncheckedIteratorB* StringTreeUncheckedIteratorBCtor(StringTreeUncheckedIteratorB* _V, StringTreeNodeB* A_0, NativeBlock16Slot21* A_1)
    {
        StringTreeBIteratorBaseCtor((NativeBlock8Slot02*) _V, A_0, A_1);
        return _V;
    }

    /// <summary>
    /// Iterators compare by node pointer alone.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe new static bool FloatVectorListIteratorNotEqual(FloatVectorListIterator* _M_thisptr, FloatVectorListIterator* _Right)
    {
        int _V;
        if (!FloatVectorListIteratorEqual(_M_thisptr, _Right))
        {
            _V = 1;
        }
        else
        {
            _V = 0;
        }

        return _V != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe new static bool FloatVectorListIteratorEqual(FloatVectorListIterator* _M_thisptr, FloatVectorListIterator* _Right)
    {
        int _V;
        if (*(long*) _M_thisptr == *(long*) _Right)
        {
            _V = 1;
        }
        else
        {
            _V = 0;
        }

        return _V != 0;
    }

    /// <summary>
    /// The value lies 16 bytes into the node, after the links. 16 + the 24-byte vector = 40, the
    /// node size AllocateFloatVectorNodes uses.
    /// </summary>
    internal unsafe new static Blob24_13* FloatVectorListIteratorValue(FloatVectorListIterator* _M_thisptr)
    {
        Blob24_13* _V = (Blob24_13*) (*(long*) _M_thisptr + 16L);
        return _V;
    }

    /// <summary>
    /// Stores the node pointer in the iterator base. The tree argument goes to IteratorAdopt, which
    /// records nothing.
    /// </summary>
    internal unsafe new static NativeBlock8Slot02* StringTreeBIteratorBaseCtor(NativeBlock8Slot02* _V, StringTreeNodeB* _Pnode, NativeBlock16Slot21* _Plist)
    {
        *(long*) _V = (long) _Pnode;
        IteratorAdopt((_Iterator_base0*) _V, (void*) _Plist);
        return _V;
    }

    internal unsafe new static NativeBlock16Slot21* StringTreeBValue(StringTreeB* _M_thisptr)
    {
        NativeBlock16Slot21* _V = PassStringTreeBValue((NativeBlock16Slot21*) _M_thisptr);
        return _V;
    }

    internal unsafe new static NativeBlock8Slot03* StringTreeAIteratorBaseCtor(NativeBlock8Slot03* _V, StringTreeNodeA* _Pnode, NativeBlock16Slot22* _Plist)
    {
        *(long*) _V = (long) _Pnode;
        IteratorAdopt((_Iterator_base0*) _V, (void*) _Plist);
        return _V;
    }

    internal unsafe new static NativeBlock16Slot22* StringTreeAValue(StringTreeA* _M_thisptr)
    {
        NativeBlock16Slot22* _V = PassStringTreeAValue((NativeBlock16Slot22*) _M_thisptr);
        return _V;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe new static bool ListUncheckedIteratorNotEqual(ListUncheckedIterator* _M_thisptr, ListUncheckedIterator* _Right)
    {
        int _V;
        if (!ListUncheckedIteratorEqual(_M_thisptr, _Right))
        {
            _V = 1;
        }
        else
        {
            _V = 0;
        }

        return _V != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe new static bool ListUncheckedIteratorEqual(ListUncheckedIterator* _M_thisptr, ListUncheckedIterator* _Right)
    {
        int _V;
        if (*(long*) _M_thisptr == *(long*) _Right)
        {
            _V = 1;
        }
        else
        {
            _V = 0;
        }

        return _V != 0;
    }

    /// <summary>
    /// The CNode value lies 16 bytes into the list node, and 16 + 168 = 184, the list node size.
    /// </summary>
    internal unsafe new static CLake.CNode* ListUncheckedIteratorValue(ListUncheckedIterator* _M_thisptr)
    {
        CLake.CNode* _V = (CLake.CNode*) (*(long*) _M_thisptr + 16L);
        return _V;
    }

    /// <summary>
    /// The tree's comparator is stateless and shares the container's address.
    /// </summary>
    internal unsafe new static TreeCompare* TreeCompareOf(TreeContainer* _M_thisptr)
    {
        TreeCompare* _V = TreeCompareFromPair((TreeComparePair*) _M_thisptr);
        return _V;
    }

    /// <summary>
    /// Frees 72-byte tree nodes; _Count must match the allocation.
    /// </summary>
    internal unsafe new static void DeallocateTreeNodes(TreeNodeAllocator* _Al, NativeBlock72Slot02* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*) _Ptr, _Count * 72ul);
    }

    internal unsafe new static void DeallocateFloatVectorNodesB(FloatVectorNodeAllocator* _Al, FloatVectorListNode* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*) _Ptr, _Count * 40ul);
    }

    internal unsafe new static TreeCompare* TreeCompareFromPair(TreeComparePair* _M_thisptr)
    {
        TreeCompare* _V = (TreeCompare*) _M_thisptr;
        return _V;
    }

    /// <summary>
    /// Allocates _Count 8-byte blocks.
    /// </summary>
    internal unsafe new static NativeBlock69* AllocateBlocks(BlockAllocator* _M_thisptr, ulong _Count)
    {
        NativeBlock69* _V = (NativeBlock69*) AllocateChecked(ComputeCountBytes8(_Count));
        return _V;
    }

    internal unsafe new static TreeNodeAllocator* TreeNodeAllocatorOfB(TreeContainer* _M_thisptr)
    {
        TreeNodeAllocator* _V = TreeNodeAllocatorFromPairB((TreeAllocPair*) _M_thisptr);
        return _V;
    }

    internal unsafe new static void DeallocateTreeNodesB(TreeNodeAllocator* _M_thisptr, NativeBlock72Slot02* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*) _Ptr, _Count * 72ul);
    }

    internal unsafe new static TreeNodeAllocator* TreeNodeAllocatorFromPairB(TreeAllocPair* _M_thisptr)
    {
        TreeNodeAllocator* _V = (TreeNodeAllocator*) _M_thisptr;
        return _V;
    }

    internal unsafe new static bool* PassBoolB(bool* _Arg)
    {
        bool* _V = _Arg;
        return _V;
    }

    internal unsafe new static ListIteratorB* PassListIteratorC(ListIteratorB* _Arg)
    {
        ListIteratorB* _V = _Arg;
        return _V;
    }

    internal unsafe new static Blob24_13* PassFloatVector(Blob24_13* _Val)
    {
        Blob24_13* _V = _Val;
        return _V;
    }

    /// <summary>
    /// Copy-constructs a 24-byte float vector into uninitialised storage at _Ptr.
    /// </summary>
    internal unsafe new static void ConstructFloatVector(FloatVectorNodeAllocator* __unnamed000, Blob24_13* _Ptr, Blob24_13* A_0)
    {
        CopyFloatVector((Blob24_13*) @new(24ul, FloatVectorAddress(_Ptr)), PassFloatVectorB(A_0));
    }

    internal unsafe new static FloatVectorListNode* ExchangeFloatVectorNodeB(FloatVectorListNode** _Val, FloatVectorListNode** _New_val)
    {
        FloatVectorListNode* _V;
        FloatVectorListNode* _Tmp = (FloatVectorListNode*) *(long*) _Val;
        *(long*) _Val = *(long*) _New_val;
        _V = _Tmp;
        return _V;
    }

    /// <summary>
    /// Exchange for a 64-bit value: stores the new one and returns the old.
    /// </summary>
    internal unsafe new static ulong ExchangeULong(ulong* _Val, ulong* _New_val)
    {
        ulong _V;
        ulong _Tmp = (ulong) *(long*) _Val;
        *(long*) _Val = *(long*) _New_val;
        _V = _Tmp;
        return _V;
    }

    internal unsafe new static void ConstructFloatVectorNodePtrC(FloatVectorListNode** _Obj, FloatVectorListNode** A_0)
    {
        *(long*) @new(8ul, FloatVectorNodePtrAddress(PassFloatVectorNodePtr(_Obj))) = *(long*) PassFloatVectorNodePtrD(A_0);
    }

    internal unsafe new static QVLimitBase.eval_mode_t* UnfancyEvalMode(QVLimitBase.eval_mode_t* _Ptr)
    {
        QVLimitBase.eval_mode_t* _V = _Ptr;
        return _V;
    }

    internal unsafe new static QVLimitBase.eval_mode_t* UnwrapEvalModePtr(QVLimitBase.eval_mode_t** _Val)
    {
        QVLimitBase.eval_mode_t* _V = (QVLimitBase.eval_mode_t*) *(long*) _Val;
        return _V;
    }

    internal unsafe new static float* UnfancyFloat(float* _Ptr)
    {
        float* _V = _Ptr;
        return _V;
    }

    /// <summary>
    /// Destroys the 40-byte tree value in place with flag 0, so its storage is not freed here.
    /// </summary>
    internal unsafe new static void DestroyTreeValue(TreeNodeAllocator* __unnamed000, UnsafeBlock40N22* _Ptr)
    {
        TreeValueDeletingDtor(_Ptr, 0u);
    }

    internal unsafe new static void DestroyTreeNodePtr(NativeBlock72Slot02** _Obj)
    {
    }

    /// <summary>
    /// Copy-constructs a 168-byte CNode at _Ptr with CopyNode. ConstructNodeCopyB does the same
    /// with CopyNodeB.
    /// </summary>
    internal unsafe new static void ConstructNodeCopy(ListNodeAllocator* __unnamed000, CLake.CNode* _Ptr, CLake.CNode* A_0)
    {
        CopyNode((CLake.CNode*) @new(168ul, NodeAddress(_Ptr)), PassNodeC(A_0));
    }

    internal unsafe new static void ConstructNodeCopyB(ListNodeAllocator* __unnamed000, CLake.CNode* _Ptr, CLake.CNode* A_0)
    {
        CopyNodeB((CLake.CNode*) @new(168ul, NodeAddress(_Ptr)), PassNodeD(A_0));
    }

    internal unsafe new static ListNode* ExchangeListNodeB(ListNode** _Val, ListNode** _New_val)
    {
        ListNode* _V;
        ListNode* _Tmp = (ListNode*) *(long*) _Val;
        *(long*) _Val = *(long*) _New_val;
        _V = _Tmp;
        return _V;
    }

    /// <summary>
    /// Copies [_First, _Last) into uninitialised storage at _Dest.
    /// </summary>
    internal unsafe new static NativeBlock69* BlockUninitializedCopy(Blob24_74* _M_thisptr, NativeBlock69* _First, NativeBlock69* _Last, NativeBlock69* _Dest)
    {
        NativeBlock69* _V = BlockCopyRange(_First, _Last, _Dest, BlockAllocatorOfB(_M_thisptr));
        return _V;
    }

    /// <summary>
    /// Destroys in place without freeing, flag 0.
    /// </summary>
    internal unsafe new static void DestroyFloatVector(FloatVectorNodeAllocator* __unnamed000, Blob24_13* _Ptr)
    {
        FloatVectorDeletingDtor(_Ptr, 0u);
    }

    internal unsafe new static NativeBlock72Slot02** PassTreeNodePtr(NativeBlock72Slot02** _Val)
    {
        NativeBlock72Slot02** _V = _Val;
        return _V;
    }

    internal unsafe new static void* TreeNodePtrAddress(NativeBlock72Slot02** _It)
    {
        void* _V = _It;
        return _V;
    }

    internal unsafe new static NativeBlock72Slot02** PassTreeNodePtrB(NativeBlock72Slot02** _Arg)
    {
        NativeBlock72Slot02** _V = _Arg;
        return _V;
    }

    internal unsafe new static ListNode** PassListNodePtrC(ListNode** _Arg)
    {
        ListNode** _V = _Arg;
        return _V;
    }

    internal unsafe new static ListNode** PassListNodePtrD(ListNode** _Arg)
    {
        ListNode** _V = _Arg;
        return _V;
    }

    internal unsafe new static FloatVectorListNode** PassFloatVectorNodePtrC(FloatVectorListNode** _Arg)
    {
        FloatVectorListNode** _V = _Arg;
        return _V;
    }

    internal unsafe new static Blob40Allocator* PassBlob40Allocator(Blob40Allocator* _Arg)
    {
        Blob40Allocator* _V = _Arg;
        return _V;
    }

    internal unsafe new static Blob40_9* UnwrapBlob40Ptr(Blob40_9** _It)
    {
        Blob40_9* _V = (Blob40_9*) *(long*) _It;
        return _V;
    }

    internal unsafe new static Blob40_9* UnfancyBlob40(Blob40_9* _Ptr)
    {
        Blob40_9* _V = _Ptr;
        return _V;
    }

    /// <summary>
    /// Destroys in place without freeing, flag 0.
    /// </summary>
    internal unsafe new static void DestroyBlob40(Blob40Allocator* __unnamed000, Blob40_9* _Ptr)
    {
        Blob40DeletingDtor(_Ptr, 0u);
    }

    internal unsafe new static FloatVectorListNode* ExchangeFloatVectorNodeVoid(FloatVectorListNode** _Val, void** _New_val)
    {
        FloatVectorListNode* _V;
        FloatVectorListNode* _Tmp = (FloatVectorListNode*) *(long*) _Val;
        *(long*) _Val = *(long*) _New_val;
        _V = _Tmp;
        return _V;
    }

    internal unsafe new static NativeBlock72Slot02* ExchangeTreeNodeVoid(NativeBlock72Slot02** _Val, void** _New_val)
    {
        NativeBlock72Slot02* _V;
        NativeBlock72Slot02* _Tmp = (NativeBlock72Slot02*) *(long*) _Val;
        *(long*) _Val = *(long*) _New_val;
        _V = _Tmp;
        return _V;
    }

    internal unsafe new static ListNode* ExchangeListNodeVoid(ListNode** _Val, void** _New_val)
    {
        ListNode* _V;
        ListNode* _Tmp = (ListNode*) *(long*) _Val;
        *(long*) _Val = *(long*) _New_val;
        _V = _Tmp;
        return _V;
    }

    internal unsafe new static NativeBlock16Slot21* PassStringTreeBValue(NativeBlock16Slot21* _Val)
    {
        NativeBlock16Slot21* _V = _Val;
        return _V;
    }

    internal unsafe new static NativeBlock16Slot22* PassStringTreeAValue(NativeBlock16Slot22* _Val)
    {
        NativeBlock16Slot22* _V = _Val;
        return _V;
    }

    /// <summary>
    /// Destroys the 40-byte value and frees it only when bit 0 of A_0 is set. The float-vector and
    /// Blob40 deleting destructors below follow the same pattern with 24 and 40 bytes.
    /// </summary>
    internal unsafe new static void* TreeValueDeletingDtor(UnsafeBlock40N22* _M_thisptr, uint A_0)
    {
        UnsafeBlockDtor(_M_thisptr);
        if ((A_0 & 1u) != 0)
        {
            delete((void*) _M_thisptr, 40ul);
        }

        void* _V = _M_thisptr;
        return _V;
    }

    internal unsafe new static void* FloatVectorDeletingDtor(Blob24_13* _M_thisptr, uint A_0)
    {
        FloatVectorDtor(_M_thisptr);
        if ((A_0 & 1u) != 0)
        {
            delete((void*) _M_thisptr, 24ul);
        }

        void* _V = _M_thisptr;
        return _V;
    }

    internal unsafe new static void* Blob40DeletingDtor(Blob40_9* _M_thisptr, uint A_0)
    {
        Blob40Dtor(_M_thisptr);
        if ((A_0 & 1u) != 0)
        {
            delete((void*) _M_thisptr, 40ul);
        }

        void* _V = _M_thisptr;
        return _V;
    }

    /// <summary>
    /// Alternate copy through CopyCopyableBaseAAlt.
    /// </summary>
    internal unsafe new static CopyableA* CopyCopyableAAlt(CopyableA* _V, CopyableA* A_0)
    {
        CopyCopyableBaseAAlt((CopyableBaseA*) _V, (CopyableBaseA*) A_0);
        return _V;
    }

    /// <summary>
    /// Destruction chains through four base layers to VariantStorageBaseDtor.
    /// </summary>
    internal unsafe new static void Blob40Dtor(Blob40_9* _M_thisptr)
    {
        Blob40Base1Dtor((Blob40Base1*) _M_thisptr);
    }

    internal unsafe new static void Blob40Base1Dtor(Blob40Base1* _M_thisptr)
    {
        Blob40Base2Dtor((Blob40Base2*) _M_thisptr);
    }

    internal unsafe new static void Blob40Base2Dtor(Blob40Base2* _M_thisptr)
    {
        Blob40Base3Dtor((Blob40Base3*) _M_thisptr);
    }

    internal unsafe new static void Blob40Base3Dtor(Blob40Base3* _M_thisptr)
    {
        Blob40Base4Dtor((Blob40Base4*) _M_thisptr);
    }

    internal unsafe new static void Blob40Base4Dtor(Blob40Base4* _M_thisptr)
    {
        VariantStorageBaseDtor((VariantStorageBase*) _M_thisptr);
    }

    /// <summary>
    /// The key is an ATL string at offset 0.
    /// </summary>
    internal unsafe new static AtlString* StringKeyBAsString(StringKeyB* _Val)
    {
        AtlString* _V = (AtlString*) _Val;
        return _V;
    }

    internal unsafe new static AtlString* StringKeyAAsString(StringKeyA* _Val)
    {
        AtlString* _V = (AtlString*) _Val;
        return _V;
    }

    internal unsafe new static StringNodeAllocatorB* StringNodeAllocatorBOf(StringTreeB* _M_thisptr)
    {
        StringNodeAllocatorB* _V = StringNodeAllocatorBFromPair((StringTreePairB*) _M_thisptr);
        return _V;
    }

    internal unsafe new static StringNodeAllocatorA* StringNodeAllocatorAOf(StringTreeA* _M_thisptr)
    {
        StringNodeAllocatorA* _V = StringNodeAllocatorAFromPair((StringTreePairA*) _M_thisptr);
        return _V;
    }

    internal unsafe new static void NativeBlock11Dtor(NativeBlock16Slot11* _M_thisptr)
    {
        NativeBase11Dtor((NativeBase11*) _M_thisptr);
    }

    internal unsafe new static void NativeBlock12Dtor(NativeBlock16Slot12* _M_thisptr)
    {
        NativeBase12Dtor((NativeBase12*) _M_thisptr);
    }

    internal unsafe new static void VariantBaseDtor(VariantBase* _M_thisptr)
    {
        VariantStorageDtor((VariantStorage*) _M_thisptr);
    }

    /// <summary>
    /// Null-safe: tidies the storage of the pointed-to iterator vector.
    /// </summary>
    internal unsafe new static void HolderDDtor(HolderD* _M_thisptr)
    {
        if (*(long*) _M_thisptr != 0)
        {
            IteratorVectorTidy((Blob24_14*) *(long*) _M_thisptr);
        }
    }

    internal unsafe new static StringNodeAllocatorB* StringNodeAllocatorBFromPair(StringTreePairB* _M_thisptr)
    {
        StringNodeAllocatorB* _V = (StringNodeAllocatorB*) _M_thisptr;
        return _V;
    }

    internal unsafe new static StringNodeAllocatorA* StringNodeAllocatorAFromPair(StringTreePairA* _M_thisptr)
    {
        StringNodeAllocatorA* _V = (StringNodeAllocatorA*) _M_thisptr;
        return _V;
    }

    internal unsafe new static int* VariantGetIntB(VariantStorage* _Obj)
    {
        int* _V = VariantAltIntB(_Obj);
        return _V;
    }

    internal unsafe new static uint* VariantGetUIntB(VariantStorage* _Obj)
    {
        uint* _V = VariantAltUIntB((VariantUIntAlt*) _Obj);
        return _V;
    }

    internal unsafe new static long* VariantGetLongB(VariantStorage* _Obj)
    {
        long* _V = VariantAltLongB((VariantLongAlt*) _Obj);
        return _V;
    }

    internal unsafe new static ulong* VariantGetULongB(VariantStorage* _Obj)
    {
        ulong* _V = VariantAltULongB((VariantULongAlt*) _Obj);
        return _V;
    }

    internal unsafe new static float* VariantGetFloatB(VariantStorage* _Obj)
    {
        float* _V = VariantAltFloatB((VariantFloatAlt*) _Obj);
        return _V;
    }

    internal unsafe new static double* VariantGetDoubleB(VariantStorage* _Obj)
    {
        double* _V = VariantAltDoubleB((VariantDoubleAlt*) _Obj);
        return _V;
    }

    internal unsafe new static WideString* VariantGetWideStringB(VariantStorage* _Obj)
    {
        WideString* _V = VariantStringAltValueB((VariantStringAlt*) _Obj);
        return _V;
    }

    /// <summary>
    /// Visitor setup stores nothing.
    /// </summary>
    internal unsafe new static void VariantVisitorInit(VisitScope.Lambda3.VariantVisitor* _M_this, VariantSource _Ref)
    {
    }

    /// <summary>
    /// Variant storage itself has nothing to destroy.
    /// </summary>
    internal unsafe new static void VariantStorageDtor(VariantStorage* _M_thisptr)
    {
    }

    internal unsafe new static IteratorAllocator* CopyIteratorAllocator(IteratorAllocator* _V, IteratorAllocator* _Al)
    {
        return _V;
    }

    internal unsafe new static TreeNodeAllocator* CopyTreeNodeAllocator(TreeNodeAllocator* _V, TreeNodeAllocator* _Al)
    {
        return _V;
    }

    internal unsafe new static StringNodeAllocatorB* StringNodeAllocatorBOfB(StringTreeB* _M_thisptr)
    {
        StringNodeAllocatorB* _V = StringNodeAllocatorBFromPairB((StringTreePairB*) _M_thisptr);
        return _V;
    }

    /// <summary>
    /// Largest string-node count for the B tree, the limit ComputeCountBytes48 enforces.
    /// </summary>
    internal unsafe new static ulong StringNodeBMaxSize(StringNodeAllocatorB* A_0)
    {
        ulong _V = 384307168202282325ul;
        return _V;
    }

    /// <summary>
    /// Frees 48-byte string-tree nodes; the A-tree version below is identical.
    /// </summary>
    internal unsafe new static void DeallocateStringNodesB(StringNodeAllocatorB* _M_thisptr, StringTreeNodeB* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*) _Ptr, _Count * 48ul);
    }

    internal unsafe new static StringNodeAllocatorA* StringNodeAllocatorAOfB(StringTreeA* _M_thisptr)
    {
        StringNodeAllocatorA* _V = StringNodeAllocatorAFromPairB((StringTreePairA*) _M_thisptr);
        return _V;
    }

    internal unsafe new static ulong StringNodeAMaxSize(StringNodeAllocatorA* A_0)
    {
        ulong _V = 384307168202282325ul;
        return _V;
    }

    internal unsafe new static void DeallocateStringNodesA(StringNodeAllocatorA* _M_thisptr, StringTreeNodeA* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*) _Ptr, _Count * 48ul);
    }

    internal unsafe new static VariantStorage* VariantBaseStorageB(VariantBase* _M_thisptr)
    {
        VariantStorage* _V = (VariantStorage*) _M_thisptr;
        return _V;
    }

    internal unsafe new static int* VariantAltIntB(VariantStorage* _M_thisptr)
    {
        int* _V = (int*) _M_thisptr;
        return _V;
    }

    internal unsafe new static uint* VariantAltUIntB(VariantUIntAlt* _M_thisptr)
    {
        uint* _V = (uint*) _M_thisptr;
        return _V;
    }

    internal unsafe new static long* VariantAltLongB(VariantLongAlt* _M_thisptr)
    {
        long* _V = (long*) _M_thisptr;
        return _V;
    }

    internal unsafe new static ulong* VariantAltULongB(VariantULongAlt* _M_thisptr)
    {
        ulong* _V = (ulong*) _M_thisptr;
        return _V;
    }

    internal unsafe new static float* VariantAltFloatB(VariantFloatAlt* _M_thisptr)
    {
        float* _V = (float*) _M_thisptr;
        return _V;
    }

    internal unsafe new static double* VariantAltDoubleB(VariantDoubleAlt* _M_thisptr)
    {
        double* _V = (double*) _M_thisptr;
        return _V;
    }

    internal unsafe new static WideString* VariantStringAltValueB(VariantStringAlt* _M_thisptr)
    {
        WideString* _V = (WideString*) _M_thisptr;
        return _V;
    }

    /// <summary>
    /// Returns the destination as given. The comparator lookup result is not used, since the
    /// comparator is stateless.
    /// </summary>
    internal unsafe new static TreeCompare* TreeCompareCopy(TreeContainer* _M_thisptr, TreeCompare* _V)
    {
        TreeCompareOf(_M_thisptr);
        return _V;
    }

    internal unsafe new static StringNodeAllocatorB* StringNodeAllocatorBFromPairB(StringTreePairB* _M_thisptr)
    {
        StringNodeAllocatorB* _V = (StringNodeAllocatorB*) _M_thisptr;
        return _V;
    }

    internal unsafe new static StringNodeAllocatorA* StringNodeAllocatorAFromPairB(StringTreePairA* _M_thisptr)
    {
        StringNodeAllocatorA* _V = (StringNodeAllocatorA*) _M_thisptr;
        return _V;
    }

    internal unsafe new static NativeBlock72Slot02** PassTreeNodePtrC(NativeBlock72Slot02** _Arg)
    {
        NativeBlock72Slot02** _V = _Arg;
        return _V;
    }

    internal unsafe new static void ConstructTreeNodePtrB(NativeBlock72Slot02** _Obj, NativeBlock72Slot02** A_0)
    {
        *(long*) @new(8ul, TreeNodePtrAddress(PassTreeNodePtr(_Obj))) = *(long*) PassTreeNodePtrC(A_0);
    }

    internal unsafe new static StringTreeIteratorA* PassStringTreeIteratorA(StringTreeIteratorA* _Arg)
    {
        StringTreeIteratorA* _V = _Arg;
        return _V;
    }

    internal unsafe new static StringTreeIteratorB* PassStringTreeIteratorB(StringTreeIteratorB* _Arg)
    {
        StringTreeIteratorB* _V = _Arg;
        return _V;
    }

    internal unsafe new static void* FloatVectorAddress(Blob24_13* _It)
    {
        void* _V = _It;
        return _V;
    }

    internal unsafe new static Blob24_13* PassFloatVectorB(Blob24_13* _Arg)
    {
        Blob24_13* _V = _Arg;
        return _V;
    }

    internal unsafe new static FloatVectorListNode** PassFloatVectorNodePtrD(FloatVectorListNode** _Arg)
    {
        FloatVectorListNode** _V = _Arg;
        return _V;
    }

    internal unsafe new static QVLimitBase.eval_mode_t* PassEvalMode(QVLimitBase.eval_mode_t* _Arg)
    {
        QVLimitBase.eval_mode_t* _V = _Arg;
        return _V;
    }

    /// <summary>
    /// Constructs a 4-byte evaluation mode in place by copying its bits as an int.
    /// </summary>
    internal unsafe new static void ConstructEvalMode(EvalModeAllocator* __unnamed000, QVLimitBase.eval_mode_t* _Ptr, QVLimitBase.eval_mode_t* A_0)
    {
        *(int*) @new(4ul, EvalModeAddress(_Ptr)) = *(int*) PassEvalMode(A_0);
    }

    /// <summary>
    /// Constructs a float in place by copy.
    /// </summary>
    internal unsafe new static void ConstructFloat(FloatAllocator* __unnamed000, float* _Ptr, float* A_0)
    {
        *(float*) @new(4ul, FloatAddress(_Ptr)) = *PassFloatB(A_0);
    }

    internal unsafe new static void* NodeAddress(CLake.CNode* _It)
    {
        void* _V = _It;
        return _V;
    }

    internal unsafe new static CLake.CNode* PassNodeD(CLake.CNode* _Arg)
    {
        CLake.CNode* _V = _Arg;
        return _V;
    }

    internal unsafe new static NativeBlock69* UnwrapBlockPtr(NativeBlock69** _It)
    {
        NativeBlock69* _V = (NativeBlock69*) *(long*) _It;
        return _V;
    }

    internal unsafe new static void DestroyStringNodeBPtr(StringTreeNodeB** _Obj)
    {
    }

    internal unsafe new static StringEntryB* PassStringEntryB(StringEntryB* _Val)
    {
        StringEntryB* _V = _Val;
        return _V;
    }

    /// <summary>
    /// Destroys the entry in place, flag 0.
    /// </summary>
    internal unsafe new static void DestroyStringEntryB(StringNodeAllocatorB* __unnamed000, StringEntryB* _Ptr)
    {
        StringEntryBDeletingDtor(_Ptr, 0u);
    }

    internal unsafe new static StringTreeNodeB* ExchangeStringNodeB(StringTreeNodeB** _Val, void** _New_val)
    {
        StringTreeNodeB* _V;
        StringTreeNodeB* _Tmp = (StringTreeNodeB*) *(long*) _Val;
        *(long*) _Val = *(long*) _New_val;
        _V = _Tmp;
        return _V;
    }

    internal unsafe new static void DestroyStringNodeAPtr(StringTreeNodeA** _Obj)
    {
    }

    internal unsafe new static StringEntryA* PassStringEntryA(StringEntryA* _Val)
    {
        StringEntryA* _V = _Val;
        return _V;
    }

    internal unsafe new static void DestroyStringEntryA(StringNodeAllocatorA* __unnamed000, StringEntryA* _Ptr)
    {
        StringEntryADeletingDtor(_Ptr, 0u);
    }

    internal unsafe new static StringTreeNodeA* ExchangeStringNodeA(StringTreeNodeA** _Val, void** _New_val)
    {
        StringTreeNodeA* _V;
        StringTreeNodeA* _Tmp = (StringTreeNodeA*) *(long*) _Val;
        *(long*) _Val = *(long*) _New_val;
        _V = _Tmp;
        return _V;
    }

    /// <summary>
    /// Iterator-vector pair constructor: the allocator argument is dropped and the 24-byte value
    /// part is constructed.
    /// </summary>
    internal unsafe new static IteratorVectorPair* IteratorVectorPairCtor(IteratorVectorPair* _V, _One_then_variadic_args_t __unnamed000, IteratorAllocator* _Val1)
    {
        PassIteratorAllocator(_Val1);
        IteratorVectorValueCtor((RawLayout24Bytes10*) _V);
        return _V;
    }

    /// <summary>
    /// Copies the iterator range into uninitialised storage with the vector's allocator.
    /// </summary>
    internal unsafe new static ListIterator* IteratorUninitializedCopy(Blob24_14* _M_thisptr, ListIterator* _First, ListIterator* _Last, ListIterator* _Dest)
    {
        ListIterator* _V = IteratorCopyRange(_First, _Last, _Dest, IteratorAllocatorOf(_M_thisptr));
        return _V;
    }

    /// <summary>
    /// Scalar alternatives need no destruction, so DestroyUInt through DestroyDouble below are also
    /// empty.
    /// </summary>
    internal unsafe new static void DestroyInt(int* _Obj)
    {
    }

    /// <summary>
    /// Moves the alternative index on by one and dispatches VisitAt with the visitor before the
    /// storage. Example: _Idx 2 visits alternative 3.
    /// </summary>
    internal unsafe new static void VisitNext(ulong _Idx, VariantStorage* _Obj, VisitScope.Lambda3.VariantVisitor* _Func)
    {
        _Idx = _Idx + 1ul;
        VisitAt(_Idx, _Func, _Obj);
    }

    internal unsafe new static void DestroyUInt(uint* _Obj)
    {
    }

    internal unsafe new static void DestroyLong(long* _Obj)
    {
    }

    internal unsafe new static void DestroyULong(ulong* _Obj)
    {
    }

    internal unsafe new static void DestroyFloat(float* _Obj)
    {
    }

    internal unsafe new static void DestroyDouble(double* _Obj)
    {
    }

    /// <summary>
    /// The string alternative is the only one with real teardown; it is destroyed in place with
    /// flag 0.
    /// </summary>
    internal unsafe new static void DestroyWideString(WideString* _Obj)
    {
        WideStringDeletingDtor(_Obj, 0u);
    }

    /// <summary>
    /// Drops the stateless comparator and builds the allocator-and-value pair behind it with the
    /// forwarded tag.
    /// </summary>
    internal unsafe new static TreeComparePair* TreeComparePairCtor(TreeComparePair* _V, _One_then_variadic_args_t __unnamed000, TreeCompare* _Val1, _One_then_variadic_args_t* __unnamed001, TreeNodeAllocator* _Val2)
    {
        PassTreeCompare(_Val1);
        TreeNodeAllocator* _Tmp = PassTreeNodeAllocator(_Val2);
        TreeAllocPairCtor((TreeAllocPair*) _V, *PassArgsTag(__unnamed001), _Tmp);
        return _V;
    }

    /// <summary>
    /// Destroys the 16-byte entry and frees it only when bit 0 is set.
    /// </summary>
    internal unsafe new static void* StringEntryBDeletingDtor(StringEntryB* _M_thisptr, uint A_0)
    {
        StringEntryBDtor(_M_thisptr);
        if ((A_0 & 1u) != 0)
        {
            delete((void*) _M_thisptr, 16ul);
        }

        void* _V = _M_thisptr;
        return _V;
    }

    internal unsafe new static void* StringEntryADeletingDtor(StringEntryA* _M_thisptr, uint A_0)
    {
        StringEntryADtor(_M_thisptr);
        if ((A_0 & 1u) != 0)
        {
            delete((void*) _M_thisptr, 16ul);
        }

        void* _V = _M_thisptr;
        return _V;
    }

    /// <summary>
    /// Destroys the 32-byte wide string and frees the object only when bit 0 is set.
    /// </summary>
    internal unsafe new static void* WideStringDeletingDtor(WideString* _M_thisptr, uint A_0)
    {
        WideStringDtor(_M_thisptr);
        if ((A_0 & 1u) != 0)
        {
            delete((void*) _M_thisptr, 32ul);
        }

        void* _V = _M_thisptr;
        return _V;
    }

    /// <summary>
    /// The entry starts with an ATL string, released through ReleaseString.
    /// </summary>
    internal unsafe new static void StringEntryADtor(StringEntryA* _M_thisptr)
    {
        ReleaseString((AtlString*) _M_thisptr);
    }

    internal unsafe new static NativeBlock16Slot21* StringTreeBValueB(StringTreeB* _M_thisptr)
    {
        NativeBlock16Slot21* _V = PassStringTreeBValueB((NativeBlock16Slot21*) _M_thisptr);
        return _V;
    }

    internal unsafe new static StringLessCompare* StringTreeBCompare(StringTreeB* _M_thisptr)
    {
        StringLessCompare* _V = StringCompareFromPairB((StringComparePairB*) _M_thisptr);
        return _V;
    }

    /// <summary>
    /// Ordering predicate for the string trees, forwarded to CompareStringsLess.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe new static bool StringLessCall(StringLessCompare* _M_thisptr, AtlString* _Left, AtlString* _Right)
    {
        bool _V = CompareStringsLess(_Left, _Right);
        return _V;
    }

    internal unsafe new static NativeBlock16Slot22* StringTreeAValueB(StringTreeA* _M_thisptr)
    {
        NativeBlock16Slot22* _V = PassStringTreeAValueB((NativeBlock16Slot22*) _M_thisptr);
        return _V;
    }

    internal unsafe new static StringLessCompare* StringTreeACompare(StringTreeA* _M_thisptr)
    {
        StringLessCompare* _V = StringCompareFromPairA((StringComparePairA*) _M_thisptr);
        return _V;
    }

    internal unsafe new static void HolderEDtor(HolderE* _M_thisptr)
    {
        if (*(long*) _M_thisptr != 0)
        {
            HolderERelease((void*) *(long*) _M_thisptr);
        }
    }

    internal unsafe new static StringLessCompare* StringCompareFromPairB(StringComparePairB* _M_thisptr)
    {
        StringLessCompare* _V = (StringLessCompare*) _M_thisptr;
        return _V;
    }

    internal unsafe new static StringLessCompare* StringCompareFromPairA(StringComparePairA* _M_thisptr)
    {
        StringLessCompare* _V = (StringLessCompare*) _M_thisptr;
        return _V;
    }

    internal unsafe new static BlockAllocator* CopyBlockAllocator(BlockAllocator* _V, BlockAllocator* _Al)
    {
        return _V;
    }

    /// <summary>
    /// Strict ordering for map keys: true only when str1 sorts before str2. Equal strings are
    /// therefore not less, and a key is stored once.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe new static bool CompareStringsLess(AtlString* str1, AtlString* str2)
    {
        int _V;
        // A negative result from CompareString against str2's buffer means less; zero or positive
        // means not less.
        if (CompareString(str1, GetStringBuffer((AtlSimpleString*) str2)) < 0)
        {
            _V = 1;
        }
        else
        {
            _V = 0;
        }

        return _V != 0;
    }

    /// <summary>
    /// Allocates _Count 48-byte string-tree nodes after ComputeCountBytes48's overflow check.
    /// </summary>
    internal unsafe new static StringTreeNodeB* AllocateStringNodesB(StringNodeAllocatorB* _M_thisptr, ulong _Count)
    {
        StringTreeNodeB* _V = (StringTreeNodeB*) AllocateChecked(ComputeCountBytes48(_Count));
        return _V;
    }

    internal unsafe new static StringTreeNodeA* AllocateStringNodesA(StringNodeAllocatorA* _M_thisptr, ulong _Count)
    {
        StringTreeNodeA* _V = (StringTreeNodeA*) AllocateChecked(ComputeCountBytes48(_Count));
        return _V;
    }

    internal unsafe new static TreeAllocPair* TreeAllocPairCtor(TreeAllocPair* _V, _One_then_variadic_args_t __unnamed000, TreeNodeAllocator* _Val1)
    {
        PassTreeNodeAllocator(_Val1);
        TreeValueCtor((NativeBlock16Slot36*) _V);
        return _V;
    }

    internal unsafe new static void* TreeValueAddress(UnsafeBlock40N22* _It)
    {
        void* _V = _It;
        return _V;
    }

    internal unsafe new static AtlString* StringEntryAAsString(StringEntryA* _Val)
    {
        AtlString* _V = (AtlString*) _Val;
        return _V;
    }

    internal unsafe new static StringTreeNodeA** PassStringNodeAPtr(StringTreeNodeA** _Arg)
    {
        StringTreeNodeA** _V = _Arg;
        return _V;
    }

    /// <summary>
    /// Constructs a 16-byte entry from the key at _Ptr by placement new.
    /// </summary>
    internal unsafe new static void ConstructStringEntryA(StringNodeAllocatorA* __unnamed000, StringEntryA* _Ptr, StringKeyA* A_0)
    {
        StringEntryACtor((StringEntryA*) @new(16ul, StringEntryAAddress(_Ptr)), PassStringKeyA(A_0));
    }

    internal unsafe new static void ConstructStringNodeAPtr(StringTreeNodeA** _Obj, StringTreeNodeA** A_0)
    {
        *(long*) @new(8ul, StringNodeAPtrAddress(PassStringNodeAPtrC(_Obj))) = *(long*) PassStringNodeAPtr(A_0);
    }

    internal unsafe new static StringTreeNodeA** PassStringNodeAPtrB(StringTreeNodeA** _Arg)
    {
        StringTreeNodeA** _V = _Arg;
        return _V;
    }

    internal unsafe new static AtlString* StringEntryBAsString(StringEntryB* _Val)
    {
        AtlString* _V = (AtlString*) _Val;
        return _V;
    }

    internal unsafe new static StringTreeNodeB** PassStringNodeBPtr(StringTreeNodeB** _Arg)
    {
        StringTreeNodeB** _V = _Arg;
        return _V;
    }

    internal unsafe new static void ConstructStringEntryB(StringNodeAllocatorB* __unnamed000, StringEntryB* _Ptr, StringKeyB* A_0)
    {
        StringEntryBCtor((StringEntryB*) @new(16ul, StringEntryBAddress(_Ptr)), PassStringKeyB(A_0));
    }

    internal unsafe new static void ConstructStringNodeBPtr(StringTreeNodeB** _Obj, StringTreeNodeB** A_0)
    {
        *(long*) @new(8ul, StringNodeBPtrAddress(PassStringNodeBPtrC(_Obj))) = *(long*) PassStringNodeBPtr(A_0);
    }

    internal unsafe new static StringTreeNodeB** PassStringNodeBPtrB(StringTreeNodeB** _Arg)
    {
        StringTreeNodeB** _V = _Arg;
        return _V;
    }

    internal unsafe new static void* EvalModeAddress(QVLimitBase.eval_mode_t* _It)
    {
        void* _V = _It;
        return _V;
    }

    internal unsafe new static void* FloatAddress(float* _It)
    {
        void* _V = _It;
        return _V;
    }

    internal unsafe new static Blob40_9* PassBlob40(Blob40_9* _Arg)
    {
        Blob40_9* _V = _Arg;
        return _V;
    }

    /// <summary>
    /// Copy-constructs a 40-byte Blob40_9 at _Ptr.
    /// </summary>
    internal unsafe new static void ConstructBlob40(Blob40Allocator* __unnamed000, Blob40_9* _Ptr, Blob40_9* A_0)
    {
        CopyBlob40((Blob40_9*) @new(40ul, Blob40Address(_Ptr)), PassBlob40(A_0));
    }

    /// <summary>
    /// The copy and hint tags do not change the work, which is done by TreeBuyNodeImpl.
    /// </summary>
    internal unsafe new static NativeBlock72Slot02* TreeBuyNode(TreeContainer* _M_thisptr, UnsafeBlock40N22* _Val, TreeContainer.CopyTag __unnamed001, CopyHint __unnamed002)
    {
        NativeBlock72Slot02* _V = TreeBuyNodeImpl(_M_thisptr, _Val);
        return _V;
    }

    internal unsafe new static IteratorAllocator* PassIteratorAllocator(IteratorAllocator* _Arg)
    {
        IteratorAllocator* _V = _Arg;
        return _V;
    }

    internal unsafe new static TreeNodeAllocator* PassTreeNodeAllocator(TreeNodeAllocator* _Arg)
    {
        TreeNodeAllocator* _V = _Arg;
        return _V;
    }

    internal unsafe new static TreeCompare* PassTreeCompare(TreeCompare* _Arg)
    {
        TreeCompare* _V = _Arg;
        return _V;
    }

    internal unsafe new static NativeBlock16Slot21* PassStringTreeBValueB(NativeBlock16Slot21* _Val)
    {
        NativeBlock16Slot21* _V = _Val;
        return _V;
    }

    internal unsafe new static NativeBlock16Slot22* PassStringTreeAValueB(NativeBlock16Slot22* _Val)
    {
        NativeBlock16Slot22* _V = _Val;
        return _V;
    }

    internal unsafe new static BlockVectorPair* BlockVectorPairCtor(BlockVectorPair* _V, _One_then_variadic_args_t __unnamed000, BlockAllocator* _Val1)
    {
        PassBlockAllocator(_Val1);
        BlockVectorValueCtor((RawLayout24Bytes70*) _V);
        return _V;
    }

    /// <summary>
    /// The copy chains through four base layers to CopyBlob40Base4.
    /// </summary>
    internal unsafe new static Blob40_9* CopyBlob40(Blob40_9* _V, Blob40_9* A_0)
    {
        CopyBlob40Base1((Blob40Base1*) _V, (Blob40Base1*) A_0);
        return _V;
    }

    internal unsafe new static Blob40Base1* CopyBlob40Base1(Blob40Base1* _V, Blob40Base1* A_0)
    {
        CopyBlob40Base2((Blob40Base2*) _V, (Blob40Base2*) A_0);
        return _V;
    }

    internal unsafe new static Blob40Base2* CopyBlob40Base2(Blob40Base2* _V, Blob40Base2* A_0)
    {
        CopyBlob40Base3((Blob40Base3*) _V, (Blob40Base3*) A_0);
        return _V;
    }

    internal unsafe new static Blob40Base3* CopyBlob40Base3(Blob40Base3* _V, Blob40Base3* A_0)
    {
        CopyBlob40Base4((Blob40Base4*) _V, (Blob40Base4*) A_0);
        return _V;
    }

    /// <summary>
    /// Constructs the storage base through VariantBaseCtor.
    /// </summary>
    internal unsafe new static VariantStorageBase* VariantStorageBaseCtor(VariantStorageBase* _V)
    {
        VariantBaseCtor((VariantBase*) _V);
        return _V;
    }

    internal unsafe new static VariantStorage* VariantStorageCtor(VariantStorage* _V)
    {
        return _V;
    }

    internal unsafe new static void* StringEntryAAddress(StringEntryA* _It)
    {
        void* _V = _It;
        return _V;
    }

    internal unsafe new static StringTreeNodeA** PassStringNodeAPtrC(StringTreeNodeA** _Val)
    {
        StringTreeNodeA** _V = _Val;
        return _V;
    }

    internal unsafe new static void* StringNodeAPtrAddress(StringTreeNodeA** _It)
    {
        void* _V = _It;
        return _V;
    }

    internal unsafe new static void* StringEntryBAddress(StringEntryB* _It)
    {
        void* _V = _It;
        return _V;
    }

    internal unsafe new static StringTreeNodeB** PassStringNodeBPtrC(StringTreeNodeB** _Val)
    {
        StringTreeNodeB** _V = _Val;
        return _V;
    }

    internal unsafe new static void* StringNodeBPtrAddress(StringTreeNodeB** _It)
    {
        void* _V = _It;
        return _V;
    }

    internal unsafe new static NativeBlock69* UnfancyBlock(NativeBlock69* _Ptr)
    {
        NativeBlock69* _V = _Ptr;
        return _V;
    }

    internal unsafe new static NativeBlock69* PassBlock(NativeBlock69* _Arg)
    {
        NativeBlock69* _V = _Arg;
        return _V;
    }

    internal unsafe new static void* Blob40Address(Blob40_9* _It)
    {
        void* _V = _It;
        return _V;
    }

    /// <summary>
    /// Allocates and fills a tree node for _Val. It passes TreeBuyNodeWith the container's
    /// allocator and the head pointer read from the first 8 bytes of the tree value.
    /// </summary>
    internal unsafe new static NativeBlock72Slot02* TreeBuyNodeImpl(TreeContainer* _M_thisptr, UnsafeBlock40N22* _Val)
    {
        NativeBlock72Slot02* _V;
        UnsafeBlock40N22* _Tmp = PassTreeValueB(_Val);
        long ptr = *(long*) TreeValueOfB(_M_thisptr);
        _V = TreeBuyNodeWith(TreeNodeAllocatorOf(_M_thisptr), (NativeBlock72Slot02*) ptr, _Tmp);
        return _V;
    }

    internal unsafe new static BlockAllocator* PassBlockAllocator(BlockAllocator* _Arg)
    {
        BlockAllocator* _V = _Arg;
        return _V;
    }

    /// <summary>
    /// Same as VisitNext, for the second visitor type.
    /// </summary>
    internal unsafe new static void VisitNextB(ulong _Idx, VariantStorage* _Obj, VariantVisitorB* _Func)
    {
        _Idx = _Idx + 1ul;
        VisitAtB(_Idx, _Func, _Obj);
    }

    internal unsafe new static void* BlockAddress(NativeBlock69* _It)
    {
        void* _V = _It;
        return _V;
    }

    internal unsafe new static UnsafeBlock40N22* PassTreeValueB(UnsafeBlock40N22* _Arg)
    {
        UnsafeBlock40N22* _V = _Arg;
        return _V;
    }

    internal unsafe new static void VariantVisitorBInit(VariantVisitorB* _M_thisptr, VariantSourceB _Source)
    {
    }

    /// <summary>
    /// Copy-constructs the 40-byte tree value at _Ptr.
    /// </summary>
    internal unsafe new static void ConstructTreeValue(TreeNodeAllocator* __unnamed000, UnsafeBlock40N22* _Ptr, UnsafeBlock40N22* A_0)
    {
        CopyTreeValue((UnsafeBlock40N22*) @new(40ul, TreeValueAddress(_Ptr)), PassTreeValueB(A_0));
    }

    /// <summary>
    /// Placement new over the full 32-byte storage, then the int alternative is written at offset
    /// 0; the index tag only picks the constructor overload. The other Emplace* helpers do the same
    /// for their types.
    /// </summary>
    internal unsafe new static void EmplaceVariantInt(VariantStorage* _Obj, IndexTag0* A_0, int* __unnamed001)
    {
        void* _Mem = @new(32ul, VariantStorageAddress(PassVariantStorage(_Obj)));
        int* _Val = PassInt(__unnamed001);
        VariantIntCtor((VariantStorage*) _Mem, *PassIndexTag(A_0), _Val);
    }

    internal unsafe new static void EmplaceVariantUInt(VariantStorage* _Obj, IndexTag1* A_0, uint* __unnamed001)
    {
        void* _Mem = @new(32ul, VariantStorageAddress(PassVariantStorage(_Obj)));
        uint* _Val = PassUInt(__unnamed001);
        VariantUIntCtor((VariantStorage*) _Mem, *PassIndexTag(A_0), _Val);
    }

    internal unsafe new static void EmplaceVariantLong(VariantStorage* _Obj, IndexTag2* A_0, long* __unnamed001)
    {
        void* _Mem = @new(32ul, VariantStorageAddress(PassVariantStorage(_Obj)));
        long* _Val = PassLong(__unnamed001);
        VariantLongCtor((VariantStorage*) _Mem, *PassIndexTag(A_0), _Val);
    }

    internal unsafe new static void EmplaceVariantULong(VariantStorage* _Obj, IndexTag3* A_0, ulong* __unnamed001)
    {
        void* _Mem = @new(32ul, VariantStorageAddress(PassVariantStorage(_Obj)));
        ulong* _Val = PassULong(__unnamed001);
        VariantULongCtor((VariantStorage*) _Mem, *PassIndexTag(A_0), _Val);
    }

    internal unsafe new static void EmplaceVariantFloat(VariantStorage* _Obj, IndexTag4* A_0, float* __unnamed001)
    {
        void* _Mem = @new(32ul, VariantStorageAddress(PassVariantStorage(_Obj)));
        float* _Val = PassFloat(__unnamed001);
        VariantFloatCtor((VariantStorage*) _Mem, *PassIndexTag(A_0), _Val);
    }

    internal unsafe new static void EmplaceVariantDouble(VariantStorage* _Obj, IndexTag5* A_0, double* __unnamed001)
    {
        void* _Mem = @new(32ul, VariantStorageAddress(PassVariantStorage(_Obj)));
        double* _Val = PassDouble(__unnamed001);
        VariantDoubleCtor((VariantStorage*) _Mem, *PassIndexTag(A_0), _Val);
    }

    internal unsafe new static void EmplaceVariantString(VariantStorage* _Obj, IndexTag6* A_0, WideString* __unnamed001)
    {
        void* _Mem = @new(32ul, VariantStorageAddress(PassVariantStorage(_Obj)));
        WideString* _Val = PassWideString(__unnamed001);
        VariantStringCtor((VariantStorage*) _Mem, *PassIndexTag(A_0), _Val);
    }

    /// <summary>
    /// Writes the int at offset 0 and leaves the other bytes of the storage as they were.
    /// </summary>
    internal unsafe new static VariantStorage* VariantIntCtor(VariantStorage* _V, IndexTag0 __unnamed000, int* _Val)
    {
        *(int*) _V = *_Val;
        return _V;
    }

    internal unsafe new static VariantStorage* PassVariantStorage(VariantStorage* _Val)
    {
        VariantStorage* _V = _Val;
        return _V;
    }

    internal unsafe new static void* VariantStorageAddress(VariantStorage* _It)
    {
        void* _V = _It;
        return _V;
    }

    internal unsafe new static IndexTag0* PassIndexTag(IndexTag0* _Arg)
    {
        IndexTag0* _V = _Arg;
        return _V;
    }

    internal unsafe new static IndexTag1* PassIndexTag(IndexTag1* _Arg)
    {
        IndexTag1* _V = _Arg;
        return _V;
    }

    internal unsafe new static IndexTag2* PassIndexTag(IndexTag2* _Arg)
    {
        IndexTag2* _V = _Arg;
        return _V;
    }

    internal unsafe new static IndexTag3* PassIndexTag(IndexTag3* _Arg)
    {
        IndexTag3* _V = _Arg;
        return _V;
    }

    internal unsafe new static IndexTag4* PassIndexTag(IndexTag4* _Arg)
    {
        IndexTag4* _V = _Arg;
        return _V;
    }

    internal unsafe new static IndexTag5* PassIndexTag(IndexTag5* _Arg)
    {
        IndexTag5* _V = _Arg;
        return _V;
    }

    internal unsafe new static IndexTag6* PassIndexTag(IndexTag6* _Arg)
    {
        IndexTag6* _V = _Arg;
        return _V;
    }

    internal unsafe new static int* PassInt(int* _Arg)
    {
        int* _V = _Arg;
        return _V;
    }

    internal unsafe new static uint* PassUInt(uint* _Arg)
    {
        uint* _V = _Arg;
        return _V;
    }

    internal unsafe new static long* PassLong(long* _Arg)
    {
        long* _V = _Arg;
        return _V;
    }

    internal unsafe new static ulong* PassULong(ulong* _Arg)
    {
        ulong* _V = _Arg;
        return _V;
    }

    internal unsafe new static double* PassDouble(double* _Arg)
    {
        double* _V = _Arg;
        return _V;
    }

    internal unsafe new static void VariantUIntAltDtor(VariantUIntAlt* _M_thisptr)
    {
    }

    /// <summary>
    /// Copies the unsigned value through an int, which moves the same 32 bits.
    /// </summary>
    internal unsafe new static VariantUIntAlt* VariantUIntAltCtor(VariantUIntAlt* _V, IndexTag0 __unnamed000, uint* _Val)
    {
        *(int*) _V = *(int*) _Val;
        return _V;
    }

    internal unsafe new static void VariantLongAltDtor(VariantLongAlt* _M_thisptr)
    {
    }

    internal unsafe new static VariantLongAlt* VariantLongAltCtor(VariantLongAlt* _V, IndexTag0 __unnamed000, long* _Val)
    {
        *(long*) _V = *_Val;
        return _V;
    }

    internal unsafe new static void VariantULongAltDtor(VariantULongAlt* _M_thisptr)
    {
    }

    internal unsafe new static VariantULongAlt* VariantULongAltCtor(VariantULongAlt* _V, IndexTag0 __unnamed000, ulong* _Val)
    {
        *(long*) _V = *(long*) _Val;
        return _V;
    }

    internal unsafe new static void VariantFloatAltDtor(VariantFloatAlt* _M_thisptr)
    {
    }

    internal unsafe new static VariantFloatAlt* VariantFloatAltCtor(VariantFloatAlt* _V, IndexTag0 __unnamed000, float* _Val)
    {
        *(float*) _V = *_Val;
        return _V;
    }

    internal unsafe new static void VariantDoubleAltDtor(VariantDoubleAlt* _M_thisptr)
    {
    }

    internal unsafe new static VariantDoubleAlt* VariantDoubleAltCtor(VariantDoubleAlt* _V, IndexTag0 __unnamed000, double* _Val)
    {
        *(double*) _V = *_Val;
        return _V;
    }

    internal unsafe new static void VariantStringAltDtor(VariantStringAlt* _M_thisptr)
    {
    }

    /// <summary>
    /// Copies the wide string into the alternative's storage at offset 0.
    /// </summary>
    internal unsafe new static VariantStringAlt* VariantStringAltCtor(VariantStringAlt* _V, IndexTag0 __unnamed000, WideString* _Val)
    {
        CopyWideStringInto((WideString*) _V, _Val);
        return _V;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the stored native pointer and returns it boxed, or null when no
    /// handle is stored.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe new static ValueType GetManagedHandleTarget()
    {
        if (ManagedHandle != null)
        {
            return (ValueType) GCHandle.FromIntPtr(new IntPtr(ManagedHandle));
        }

        return null;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe new static void SetManagedHandleTarget(object value)
    {
        // The stored pointer is cleared before StoreManagedHandleTarget writes the new target.
        ManagedHandle = null;
        StoreManagedHandleTarget(value);
    }

    /// <summary>
    /// True when GetManagedHandleObject gives an object, the same object EnterInitLock locks on.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal new static bool HasManagedHandle()
    {
        byte _V = (byte) ((GetManagedHandleObject() == null) ? 0 : 1);
        return _V != 0;
    }

    /// <summary>
    /// Counts module users. The first call creates a fresh lock object and resets the counter, so
    /// the count reads 1 afterwards; later calls add one. Example: three calls leave 3.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal new static void IncrementInitCount()
    {
        if (!HasManagedHandle())
        {
            SetManagedHandleTarget(new object());
            InitCounter = 0;
        }

        InitCounter = InitCounter + 1;
    }

    /// <summary>
    /// Removes one user. At 0 the lock object is cleared, so the next IncrementInitCount creates a
    /// new one. Decrements must balance increments.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal new static void DecrementInitCount()
    {
        InitCounter = InitCounter - 1;

        if (InitCounter == 0)
        {
            ClearManagedHandle();
        }
    }

    /// <summary>
    /// Locks the shared object, which must exist, since Monitor.Enter throws on null.
    /// TryEnterInitLock checks first.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal new static void EnterInitLock()
    {
        Monitor.Enter(GetManagedHandleObject());
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal new static void ExitInitLock()
    {
        Monitor.Exit(GetManagedHandleObject());
    }

    /// <summary>
    /// Locks only when the shared object exists and reports whether it did. Call TryExitInitLock
    /// only after a true result.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal new static bool TryEnterInitLock()
    {
        bool _V = false;
        if (HasManagedHandle())
        {
            EnterInitLock();
            _V = true;
        }

        return _V;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal new static bool TryExitInitLock()
    {
        bool _V = false;
        if (HasManagedHandle())
        {
            ExitInitLock();
            _V = true;
        }

        return _V;
    }

    /// <summary>
    /// Adds a user and reports whether the lock object now exists.
    /// </summary>
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    [DebuggerStepThrough]
    internal new static bool InitManagedHandle()
    {
        IncrementInitCount();
        return HasManagedHandle();
    }

    /// <summary>
    /// Removes the user added by InitManagedHandle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal new static void ReleaseManagedHandle()
    {
        DecrementInitCount();
    }

    /// <summary>
    /// Sets up the module at-exit table. 256 unmanaged bytes hold 32 entries of 8 bytes, begin and
    /// end start equal so the table is empty, and begin is stored encoded. Returns 1 on success and
    /// 0 when the lock object is not there.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe new static int _initatexit_m()
    {
        bool boolVal = true;
        int num = 0;
        if (InitManagedHandle() == boolVal)
        {
            // Marshal.AllocHGlobal throws OutOfMemoryException on failure instead of returning
            // null, so the pointer is not tested.
            IntPtr NewPointer = Marshal.AllocHGlobal(256);
            AtExitBegin = (delegate*<void>*) EncodePointer(NewPointer.ToPointer());
            AtExitEnd = AtExitBegin;
            AtExitListSize = 32ul;
            num = 1;
        }

        return num;
    }

    /// <summary>
    /// App-domain counterpart of _initatexit_m with the same 256-byte, 32-entry layout, but it
    /// returns 1 whether or not setup happened.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe new static int _initatexit_app_domain()
    {
        bool boolVal = true;
        if (InitManagedHandle() == boolVal)
        {
            IntPtr NewPointer2 = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*) EncodePointer(NewPointer2.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32ul;
        }

        return 1;
    }

    /// <summary>
    /// Widens the int count to 64 bits and forwards to the overload that takes a 64-bit count.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal unsafe new static void __ehvec_copy_ctor
      (void* dst,
       void* src,
       ulong size,
       int count,
       delegate*<void*, void*, void> constructor,
       delegate*<void*, void> destructor)
    {
        __ehvec_copy_ctor(dst, src, size, (ulong) count, constructor, destructor);
    }

    /// <summary>
    /// The same widening, for the array destructor helper.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    internal unsafe new static void __ehvec_dtor
      (void* ptr, 
       ulong size, 
       int count, 
       delegate*<void*, void> destructor)
    {
        __ehvec_dtor(ptr, size, (ulong) count, destructor);
    }

    /// <summary>
    /// Throws a load exception carrying both the exception that failed the load and the one raised
    /// while cleaning up after it.
    /// </summary>
    internal new static void ThrowNestedLoadFailure(System.Exception innerException, System.Exception nestedException)
    {
        throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    /// <summary>
    /// Throws a module load exception with the given message; the overload below adds the inner
    /// exception.
    /// </summary>
    internal new static void ThrowLoadFailure(string errorMessage)
    {
        throw new ModuleLoadException(errorMessage);
    }

    internal new static void ThrowLoadFailure(string errorMessage, Exception innerException)
    {
        throw new ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Adds handler to the module uninitializer's list.
    /// </summary>
    internal new static void RegisterUninitializer(EventHandler handler)
    {
        ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// False while the recorded native DllMain reason is 0 or 1 (DLL_PROCESS_DETACH or
    /// DLL_PROCESS_ATTACH). Any other recorded value counts as safe for managed code.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal new static bool __scrt_is_safe_for_managed_code()
    {
        switch (__scrt_native_dllmain_reason)
        {
            case 0u:
            case 1u:
                return false;
            default:
                return true;
        }
    }

    /// <summary>
    /// Exit hook that only calls GC.KeepAlive on a boxed constant and returns 0.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe new static int ManagedExitCallback(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    [SecuritySafeCritical]
    internal new static bool ShouldRunManagedStartup()
    {
        byte _V;
        // True in two cases: the first check passes and the default domain is not yet initialised,
        // or the second check passes while native start-up has been neither requested nor begun.
        if ((CheckStartupA() && !DefaultDomainInitialized) || (CheckStartupB() && !NativeStartupRequested && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized))
        {
            _V = 1;
        }
        else
        {
            _V = 0;
        }

        return _V != 0;
    }

    /// <summary>
    /// Reports the ManagedStartupComplete flag.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal new static bool IsManagedStartupDone()
    {
        return ManagedStartupComplete;
    }

    /// <summary>
    /// Clearing this gate makes OnAppDomainUnload do nothing.
    /// </summary>
    internal new static void ResetFlagHzo()
    {
        DomainUnloadFlag = 0;
    }

    /// <summary>
    /// Rearms the one-shot latch used by OnAppDomainUnload.
    /// </summary>
    internal new static void ResetExitCallbackFlag()
    {
        ExitCallbackFlag = 0;
    }

    internal new static void ResetShutdownPending()
    {
        ShutdownPending = false;
    }

    /// <summary>
    /// Each Reset* helper here puts one flag or progress marker back to its starting value.
    /// </summary>
    internal new static void ResetProgressStateC()
    {
        ProgressStateC = Progress.NotStarted;
    }

    internal new static void ResetProgressState()
    {
        ProgressState = Progress.NotStarted;
    }

    internal new static void ResetProgressStateD()
    {
        ProgressStateD = Progress.NotStarted;
    }

    internal new static void ResetProgressStateB()
    {
        ProgressStateB = Progress.NotStarted;
    }

    /// <summary>
    /// The message is set before InitializeDefaultAppDomain runs, so if that call throws, the
    /// failure reported through GetFailureMessage names this stage.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe new static void InitializeDefaultDomain(LanguageSupport* _this)
    {
        SetFailureMessage((ValueBox*) _this, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeDefaultAppDomain();
    }

    /// <summary>
    /// Runs the app-exit callback.
    /// </summary>
    [SecurityCritical]
    internal new static void OnAppExit()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Module exit path. It runs the exit callbacks and marks the default domain uninitialised.
    /// Only if native start-up completed does it run _cexit and return native state to
    /// uninitialized. The start-up request flag is cleared in every case, and it always returns 0.
    /// </summary>
    [SecurityCritical]
    internal unsafe new static int ManagedModuleExitCallback(void* cookie)
    {
        _exit_callback();
        DefaultDomainInitialized = false;
        if (NativeInitialized)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            NativeInitialized = false;
        }

        NativeStartupRequested = false;
        return 0;
    }

    /// <summary>
    /// Unload handler. It does nothing unless the gate is set, and the exchange lets only the first
    /// caller through. App-exit work always runs for that caller; module cleanup runs only if it
    /// also brings the uninitialize count to 0.
    /// </summary>
    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    internal new static void OnAppDomainUnload(object A_0, EventArgs A_1)
    {
        if (DomainUnloadFlag != 0 && Interlocked.Exchange(ref ExitCallbackFlag, 1) == 0)
        {
            // The count is decremented before OnAppExit but acted on after it, so exit callbacks
            // finish before CleanupModule.
            bool _V = Interlocked.Decrement(ref UninitializeCount) == 0;
            OnAppExit();
            if (_V)
            {
                CleanupModule();
            }
        }
    }

    /// <summary>
    /// Undoes a partial load. It drops the count taken in InitLanguageSupport, runs the app-exit
    /// work and, at 0, cleans up the module. An exception from that cleanup is thrown again
    /// together with the original load failure.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal unsafe new static void HandleInitFailure(LanguageSupport* _this, Exception innerException)
    {
        try
        {
            bool last = Interlocked.Decrement(ref UninitializeCount) == 0;
            OnAppExit();
            if (last)
            {
                CleanupModule();
            }
        }
        catch (Exception ex)
        {
            ThrowNestedLoadFailure(innerException, ex);
        }
    }

    /// <summary>
    /// Allocates the failure-message handle. DestructLanguageSupport frees it.
    /// </summary>
    [SecurityCritical]
    internal unsafe new static LanguageSupport* ConstructLanguageSupport(LanguageSupport* _this)
    {
        AllocFailureHandle((ValueBox*) _this);
        return _this;
    }

    [SecurityCritical]
    internal unsafe new static void DestructLanguageSupport(LanguageSupport* _this)
    {
        FreeFailureHandle((ValueBox*) _this);
    }

    /// <summary>
    /// Module load entry. It sets a default failure message, counts this load, runs
    /// InitializeModule, and on any exception undoes what it counted and throws a load exception
    /// with the current message and the original as inner exception.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe new static void InitLanguageSupport(LanguageSupport* _this)
    {
        bool flag = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetFailureMessage((ValueBox*) _this, "The C++ module failed to load.\n");
            // The increment sits in the finally of an empty try inside a constrained region, so it
            // and the flag update finish together and a thread abort cannot separate them.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref UninitializeCount);
                flag = true;
            }

            InitializeModule(_this);
        }
        catch (Exception e)
        {
            // flag is true only once the count has been incremented, so HandleInitFailure's
            // decrement always matches a real increment.
            if (flag)
            {
                HandleInitFailure(_this, e);
            }

            // A later stage such as InitializeDefaultDomain may have replaced the message read
            // here, so it names the step that failed.
            ThrowLoadFailure(GetFailureMessage((ValueBox*) _this), e);
        }
    }

    /// <summary>
    /// Reads the message through the GCHandle stored in the box's first 8 bytes.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe new static string GetFailureMessage(ValueBox* _this)
    {
        return (string) GCHandle.FromIntPtr(new IntPtr(*(long*) _this)).Target;
    }

    /// <summary>
    /// GCHandle is a struct, but setting Target on this copy updates the shared handle, so every
    /// reader of the box sees the new message.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe new static ValueBox* SetFailureMessage(ValueBox* _this, string value)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*) _this));
        handle.Target = value;
        return _this;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot, so the box holds no stale handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe new static void FreeFailureHandle(ValueBox* _this)
    {
        GCHandle.FromIntPtr(new IntPtr(*(long*) _this)).Free();
        *(long*) _this = 0;
    }

    /// <summary>
    /// Allocates a strong handle with a null target, which SetFailureMessage fills in later.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal unsafe new static ValueBox* AllocFailureHandle(ValueBox* _this)
    {
        *(long*) _this = (long) GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToPointer();
        return _this;
    }

    /// <summary>
    /// Handle of the module containing ThisModule.
    /// </summary>
    [DebuggerStepThrough]
    internal new static ModuleHandle GetThisModuleHandle()
    {
        return typeof(ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the pointer value as a metadata method token, resolves it in this module and returns
    /// the method's native entry point.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe new static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        return (delegate*<void*>) GetThisModuleHandle().ResolveMethodHandle((int) (nint) methodToken).GetFunctionPointer().ToPointer();
    }
}
