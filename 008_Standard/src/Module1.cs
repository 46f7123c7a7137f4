using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using ATL;
using Quavoria.DsCanDecoderLib.DecoderSettings;
using Quavoria.Project;
using DsCanDecoder;
using DsCanDecoderRuntime;

internal partial class Module1
{
	/// <summary>
	/// One-shot flag for unload: OnAppDomainUnload swaps it to 1 with Interlocked.Exchange and only
	/// proceeds when the old value was 0, so a second unload notification does nothing.
	/// ResetExitInProgress puts it back to 0. FixedAddressValueType keeps this and the other
	/// statics below at one address for the field's whole lifetime, so the garbage collector never
	/// moves them.
	/// </summary>
	[FixedAddressValueType]
	internal static int AppExitInProgress;

	/// <summary>
	/// The startup, shutdown, init and unload progress markers are set back to value 0 by their
	/// matching Reset methods.
	/// </summary>
	[FixedAddressValueType]
	internal static ModuleLoading.Progress StartupProgress;

	[FixedAddressValueType]
	internal static ModuleLoading.Progress ShutdownProgress;

	/// <summary>
	/// Gate for OnAppDomainUnload: while this is 0 the unload handler skips the exit callback
	/// entirely. ResetExitCallbackCount sets it to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int ExitCallbackCount;

	/// <summary>
	/// Cleared by ResetNativeStartupDone.
	/// </summary>
	[FixedAddressValueType]
	internal static bool NativeStartupDone;

	[FixedAddressValueType]
	internal static ModuleLoading.Progress InitProgress;

	[FixedAddressValueType]
	internal static ModuleLoading.Progress UnloadProgress;

	/// <summary>
	/// End of the per-domain exit list. _initatexit_app_domain sets it to the same encoded value as
	/// the begin pointer, so a freshly initialised list has begin equal to end and holds no
	/// entries.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Raw GCHandle value kept as a native pointer. GetManagedHandleTarget treats null as "no
	/// handle" and returns null; SetManagedHandleTarget nulls it before allocating a new handle.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* ManagedHandleCookie;

	/// <summary>
	/// Nesting depth of the managed lock scope. EnterManagedLockScope resets it to 0 when no lock
	/// exists and then increments it; ExitManagedLockScope releases the lock when it falls back to
	/// 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int ManagedLockDepth;

	/// <summary>
	/// Capacity of the per-domain exit list in slots: 256 bytes from AllocHGlobal divided by 8
	/// bytes per function pointer gives the 32 stored by _initatexit_app_domain.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Start of the per-domain exit list, kept in EncodePointer form; it must go through
	/// DecodePointer before it can be used as an address.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Windows API that reverses EncodePointer; a value is only meaningful after decoding in the
	/// process that encoded it.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* DecodePointer(void* _Ptr);

	/// <summary>
	/// Windows API that transforms a pointer with a per-process value; both exit-list begin
	/// pointers are stored in this form.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public unsafe static extern void* EncodePointer(void* _Ptr);

	/// <summary>
	/// Tears down a decoder base. DisposeWaveEditorDecoder reaches it by casting a wave-editor
	/// decoder to its base type.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DisposeDecoderBase(CCanMessageDecoderBase* decoder);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CCanMessageDecoderBase* CopyConstructDecoderBase(CCanMessageDecoderBase* decoder, CCanMessageDecoderBase* source);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CCanMessageDecoderBase* AssignDecoderBase(CCanMessageDecoderBase* decoder, CCanMessageDecoderBase* source);

	/// <summary>
	/// Returns how many bytes were actually read; EnsureArchiveRead compares this with the
	/// requested count to detect a short read.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint ArchiveRead(CArchive* archive, void* buffer, uint count);

	/// <summary>
	/// Raises an archive exception; EnsureArchiveRead calls it with cause code 3 and a null file
	/// name.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AfxThrowArchiveException(int cause, char* fileName);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ArchiveWrite(CArchive* archive, void* buffer, uint count);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CPlex* AllocPlex(CPlex** head, ulong maxCount, ulong elementSize);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FreePlex(CPlex* plex);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong ArchiveGetPosition(CArchive* archive);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ArchiveSetPosition(CArchive* archive, ulong position);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseUnmanagedBuffer(void* buffer);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int AfxMessageBox(char* text, uint type, uint helpId);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetDecodedMessage(CCanMessageDecoderBase* decoder, CanMessageBlock_s* block);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetDecoderState(CCanMessageDecoderBase* decoder, int state);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetDecoderBase(CCanMessageDecoderBase* decoder);

	/// <summary>
	/// Native exception-object bookkeeping entry points used around C++ exception handling:
	/// register, unregister, rethrow detection, size query and filtering.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __CxxUnregisterExceptionObject(void* storage, int rethrow);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxDetectRethrow(void* exceptionPointers);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxRegisterExceptionObject(void* exceptionPointers, void* storage);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxExceptionFilter(void* exception, void* type, int adjectives, void* buildData);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void AfxThrowInvalidArgException();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern NativeHandle* AssignNativeString(NativeHandle* target, char* text);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern NativeHandle* CreateNativeString(NativeHandle* target, char* text);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CCanMessageDecoderBase* ConstructDecoderBase(CCanMessageDecoderBase* decoder);

	/// <summary>
	/// Unsized release; DeleteObject forwards to it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void* block);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern NativeHandle* AssignNativeString(NativeHandle* target, NativeHandle* source);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* CopyMemory(void* destination, void* source, ulong count);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern NativeHandle* CreateNativeString(NativeHandle* target, NativeHandle* source);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FinalizeDecoderBase(CCanMessageDecoderBase* decoder);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyNativeString(NativeHandle* target);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern NativeStringRef* CreateStringRef(NativeStringRef* target, IAtlStringMgr* manager);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern IAtlStringMgr* AfxGetStringManager();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyStringRef(NativeStringRef* target);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern NativeHandle* CreateNativeString(NativeHandle* target);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _invalid_parameter_noinfo_noreturn();

	/// <summary>
	/// Raw allocator behind AllocateBytes, which AllocateNodeBytes uses for nonzero requests below
	/// 4096 bytes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* AllocateMemory(ulong size);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void _CxxThrowException(void* exception, _s__ThrowInfo* throwInfo);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseSizedBuffer(void* buffer, ulong size);

	/// <summary>
	/// Sized release used by the deleting helpers, each passing the byte size of what it frees, for
	/// example 184 for a CDbcDecoder or 144 for a map item.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void* block, ulong size);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __std_exception_destroy(__std_exception_data* data);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __std_exception_copy(__std_exception_data* from, __std_exception_data* to);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ExitCrt();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* GetStringRefBuffer(NativeStringRef* target);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int FormatUnicodeBuffer(byte* buffer, uint size, int value, uint radix, byte flag);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int PostMessageW(HWND__* window, uint message, ulong wParam, long lParam);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int IsWindow(HWND__* window);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FreeNarrowString(sbyte* text);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int InitCriticalSectionEx(_RTL_CRITICAL_SECTION* section, uint spinCount, uint flags);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CAtlComModule* InitComModule(CAtlComModule* module);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void TermComModule(CAtlComModule* module);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void RegisterComModule(CAtlComModule* module);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* memset(void* destination, int value, ulong count);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FreeBlock(void* block);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int AfxIsModuleDll();

	/// <summary>
	/// Native DLL entry-point helpers; ConstructPostRawDllMain calls RawDllMain with reason 1 and
	/// RunRawDllMainDetach with reason 0, each with null instance and reserved pointers.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int InternalDllMain(HINSTANCE__* instance, uint reason, void* reserved);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HINSTANCE__* AfxGetInstanceHandleHelper();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int RawDllMain(HINSTANCE__* instance, uint reason, void* reserved);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* exceptionPointers);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void** __current_exception_context();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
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
	/// Runs native C runtime exit processing; RunExitCallback calls it only while NativeInitialized
	/// is set.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint milliseconds);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void abort();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	/// <summary>
	/// Tears a bad_alloc down by running the base exception cleanup on it through a cast; bad_alloc
	/// adds nothing of its own to release.
	/// </summary>
	internal unsafe static void ThrowBadAlloc(Standard.bad_alloc* self)
	{
		DestroyStdException((Standard.exception*)self);
	}

	/// <summary>
	/// Chains to ThrowBadAlloc by cast, so a bad_array_new_length ends in the same base exception
	/// cleanup.
	/// </summary>
	internal unsafe static void ThrowBadArrayLength(Standard.bad_array_new_length* self)
	{
		ThrowBadAlloc((Standard.bad_alloc*)self);
	}

	/// <summary>
	/// Plain allocation with no size checks. AllocateNodeBytes only routes nonzero sizes below 4096
	/// here and sends larger ones to AllocateLargeBlock.
	/// </summary>
	internal unsafe static void* AllocateBytes(ulong _Bytes)
	{
		void* block = AllocateMemory(_Bytes);
		return block;
	}

	/// <summary>
	/// Empty body: this container base keeps no iterator list, so orphaning and swapping proxies
	/// are no-ops.
	/// </summary>
	internal unsafe static void OrphanAll(Standard._Container_base0* self)
	{
	}

	internal unsafe static void SwapContainerProxies(Standard._Container_base0* self, Standard._Container_base0* other)
	{
	}

	/// <summary>
	/// Returns self without touching the allocator or container; creating and releasing the proxy
	/// costs nothing here.
	/// </summary>
	internal unsafe static Standard._Fake_proxy_ptr_impl* CreateFakeProxy(Standard._Fake_proxy_ptr_impl* self, Standard._Fake_allocator* allocator, Standard._Container_base0* container)
	{
		return self;
	}

	internal unsafe static void ReleaseFakeProxy(Standard._Fake_proxy_ptr_impl* self)
	{
	}

	/// <summary>
	/// Empty tuples carry no data, so assignment just returns the target.
	/// </summary>
	[SpecialName]
	internal unsafe static Standard.EmptyTuple* AssignEmptyTuple(Standard.EmptyTuple* self, Standard.EmptyTuple* other)
	{
		return self;
	}

	/// <summary>
	/// Returns self unchanged; no fields are written.
	/// </summary>
	internal unsafe static CanMessage* CopyCanMessage(CanMessage* self)
	{
		return self;
	}

	internal unsafe static void DestroyCanMessage(CanMessage* self)
	{
	}

	/// <summary>
	/// Destroys a callback wrapper by handing its 64-byte storage to DestroyCallbackStorage, which
	/// resets it.
	/// </summary>
	internal unsafe static void DestroyCallback(Standard.NativeBlock* self)
	{
		DestroyCallbackStorage((Standard.NativeBlock64R*)self);
	}

	/// <summary>
	/// Destroys a block list through its core list type, which frees every node using the list's
	/// allocator.
	/// </summary>
	internal unsafe static void DestroyBlockList(Standard.NativeBlock16AZ* self)
	{
		DestroyBlockListCore((Standard.NativeBlock16X*)self);
	}

	internal unsafe static void DestroyOwnedHandler(Standard.NativeBlock64AX* self)
	{
		DestroyFunctionHolder((Standard.NativeBlock64S*)self);
	}

	/// <summary>
	/// Scalar deleting helper: the destructor always runs, and bit 0 of flags also frees the
	/// 184-byte object. With flags 1 the storage is released; with flags 0 only the destructor runs
	/// and the caller keeps the memory. The same pointer is returned either way.
	/// </summary>
	internal unsafe static void* DeleteDbcDecoder(CDbcDecoder* self, uint flags)
	{
		DestructDbcDecoder(self);
		if ((flags & 1u) != 0)
		{
			delete(self, 184uL);
		}
		void* result = self;
		return result;
	}

	/// <summary>
	/// Copies the stored handler through the 24-byte implementation view and returns the target.
	/// </summary>
	internal unsafe static Standard.NativeBlock24C* CopyHandlerFunction(Standard.NativeBlock24C* self, Standard.NativeBlock24C* other)
	{
		CopyHandlerStorage((Standard.NativeBlock24I*)self, (Standard.NativeBlock24I*)other);
		return self;
	}

	/// <summary>
	/// Resets the decoder base before destroying the wave-editor members, so base state is cleared
	/// while the members still exist.
	/// </summary>
	internal unsafe static void DestructWaveEditorDecoder(CCanDecoder4WaveEditor* self)
	{
		ResetDecoderBase((CCanMessageDecoderBase*)self);
		DestructWaveEditorMembers(self);
	}

	internal unsafe static void DisposeWaveEditorDecoder(CCanDecoder4WaveEditor* self)
	{
		DisposeDecoderBase((CCanMessageDecoderBase*)self);
	}

	internal unsafe static void DestroyFunctionHolder(Standard.NativeBlock64S* self)
	{
		ReleaseFunctionHolder(self);
	}

	/// <summary>
	/// Move-constructs by forwarding the source unchanged to the core list; the core decides what
	/// is taken from _Right.
	/// </summary>
	internal unsafe static Standard.NativeBlock16AZ* MoveConstructBlockList(Standard.NativeBlock16AZ* self, Standard.NativeBlock16AZ* _Right)
	{
		MoveConstructBlockListCore((Standard.NativeBlock16X*)self, (Standard.NativeBlock16X*)ForwardBlockList(_Right));
		Standard.NativeBlock16AZ* result = self;
		return result;
	}

	internal unsafe static Standard.NativeBlock16AZ* CopyConstructBlockList(Standard.NativeBlock16AZ* self, Standard.NativeBlock16AZ* _Right)
	{
		CopyConstructBlockListCore((Standard.NativeBlock16X*)self, (Standard.NativeBlock16X*)ForwardBlockList(_Right));
		return self;
	}

	/// <summary>
	/// Move assignment routes straight to the core list without a forwarder; the result is the
	/// target.
	/// </summary>
	internal unsafe static Standard.NativeBlock16AZ* MoveAssignBlockList(Standard.NativeBlock16AZ* self, Standard.NativeBlock16AZ* _Right)
	{
		MoveAssignBlockListCore((Standard.NativeBlock16X*)self, (Standard.NativeBlock16X*)_Right);
		Standard.NativeBlock16AZ* result = self;
		return result;
	}

	/// <summary>
	/// Fetches the head and the allocator from the same list object and frees all nodes from the
	/// head using that allocator.
	/// </summary>
	internal unsafe static void DestroyBlockListCore(Standard.NativeBlock16X* self)
	{
		Standard.NativeBlock16AQ* head = GetListHead(self);
		FreeBlockListNodes(head, GetAllocatorRef(self));
	}

	/// <summary>
	/// Self-assignment guard: when _Right is the same object, the storage is neither reset nor
	/// moved, so a = a keeps its callable. Otherwise the old callable is reset first and then
	/// _Right's storage is moved in.
	/// </summary>
	internal unsafe static Standard.NativeBlock* AssignCallback(Standard.NativeBlock* self, Standard.NativeBlock* _Right)
	{
		if (self != AddressOfCallback(_Right))
		{
			ResetCallbackStorage((Standard.NativeBlock64R*)self);
			MoveCallbackStorage((Standard.NativeBlock64R*)self, (Standard.NativeBlock64R*)ForwardCallback(_Right));
		}
		Standard.NativeBlock* result = self;
		return result;
	}

	internal unsafe static void DestroyCallbackStorage(Standard.NativeBlock64R* self)
	{
		ResetCallbackStorage(self);
	}

	/// <summary>
	/// Swaps two function holders by swapping their 64-byte storage blocks.
	/// </summary>
	internal unsafe static void SwapFunctionHolder(Standard.NativeBlock64AX* self, Standard.NativeBlock64AX* _Right)
	{
		SwapFunctionStorage((Standard.NativeBlock64S*)self, (Standard.NativeBlock64S*)_Right);
	}

	/// <summary>
	/// Writes a null implementation pointer, which makes IsFunctionEmpty report true afterwards.
	/// </summary>
	internal unsafe static Standard.NativeBlock64S* ClearFunctionHolder(Standard.NativeBlock64S* self)
	{
		SetFunctionImpl(self, 0L);
		return self;
	}

	/// <summary>
	/// The head sits at offset 0 of the list, so the list address is reinterpreted as the head.
	/// </summary>
	internal unsafe static Standard.NativeBlock16AQ* GetListHead(Standard.NativeBlock16X* self)
	{
		Standard.NativeBlock16AQ* result = UnfancyListHead((Standard.NativeBlock16AQ*)self);
		return result;
	}

	/// <summary>
	/// The allocator shares the list's address, so this and GetAllocatorRef return the same
	/// pointer.
	/// </summary>
	internal unsafe static Standard.ListAllocator* GetAllocator(Standard.NativeBlock16X* self)
	{
		Standard.ListAllocator* result = GetAllocatorFromPair((Standard.NativeBlock16F*)self);
		return result;
	}

	internal unsafe static Standard.ListAllocator* GetAllocatorRef(Standard.NativeBlock16X* self)
	{
		Standard.ListAllocator* result = GetAllocatorFromPairRef((Standard.NativeBlock16F*)self);
		return result;
	}

	/// <summary>
	/// Returns self and ignores _Al; converting between these allocators carries no state.
	/// </summary>
	internal unsafe static Standard.ListAllocator* ConvertAllocator(Standard.ListAllocator* self, Standard.ListAllocator* _Al)
	{
		Standard.ListAllocator* result = self;
		return result;
	}

	/// <summary>
	/// Swaps two callbacks by swapping their 64-byte storage blocks.
	/// </summary>
	internal unsafe static void SwapCallback(Standard.NativeBlock* self, Standard.NativeBlock* _Right)
	{
		SwapCallbackStorage((Standard.NativeBlock64R*)self, (Standard.NativeBlock64R*)_Right);
	}

	/// <summary>
	/// Writes a null implementation pointer, which makes IsCallbackEmpty report true afterwards.
	/// </summary>
	internal unsafe static Standard.NativeBlock64R* ClearCallbackStorage(Standard.NativeBlock64R* self)
	{
		SetCallbackImpl(self, 0L);
		return self;
	}

	/// <summary>
	/// True only when the implementation pointer equals the holder's own address, meaning the
	/// callable was built inside the holder. An empty holder gives false because null never equals
	/// self.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsFunctionStoredLocally(Standard.NativeBlock64S* self)
	{
		bool result = (nint)GetFunctionImpl(self) == (nint)self;
		return result;
	}

	/// <summary>
	/// Empty means a null implementation pointer; HasFunctionHolder is the negation.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsFunctionEmpty(Standard.NativeBlock64S* self)
	{
		bool result = GetFunctionImpl(self) == null;
		return result;
	}

	internal unsafe static Standard.ListAllocator* GetAllocatorFromPair(Standard.NativeBlock16F* self)
	{
		Standard.ListAllocator* result = (Standard.ListAllocator*)self;
		return result;
	}

	internal unsafe static Standard.ListAllocator* GetAllocatorFromPairRef(Standard.NativeBlock16F* self)
	{
		Standard.ListAllocator* result = (Standard.ListAllocator*)self;
		return result;
	}

	/// <summary>
	/// Calls GetCompare on the list and discards the result; the value returned is the caller's
	/// compare pointer.
	/// </summary>
	internal unsafe static Standard.KeyCompare* CopyCompare(Standard.NativeBlock16X* self, Standard.KeyCompare* compare)
	{
		GetCompare(self);
		Standard.KeyCompare* result = compare;
		return result;
	}

	/// <summary>
	/// Copy assignment without allocator propagation: iterators into self are orphaned first, the
	/// allocator copy step is a no-op, and then nodes are copied from _Right. The compare lookups
	/// return values that are not used.
	/// </summary>
	internal unsafe static void CopyAssignList(Standard.NativeBlock16X* self, Standard.NativeBlock16X* _Right, Standard.FalseTag tag)
	{
		OrphanListIterators(self);
		GetCompare(_Right);
		GetCompareRef(self);
		Standard.ListAllocator* allocator = GetAllocator(_Right);
		Standard.NativeBlock16X._Copy_tag copyTag = default(Standard.NativeBlock16X._Copy_tag);
		AssignAllocatorOnCopy(GetAllocatorRef(self), allocator);
		CopyListNodes(self, _Right, copyTag);
	}

	/// <summary>
	/// Move assignment for equal allocators: after orphaning iterators, node ownership passes from
	/// _Right to self through TakeListNodes; MoveAllocatorOnAssign changes no state.
	/// </summary>
	internal unsafe static void MoveAssignListEqual(Standard.NativeBlock16X* self, Standard.NativeBlock16X* _Right, Standard._Equal_allocators tag)
	{
		OrphanListIterators(self);
		GetCompareRef(_Right);
		GetCompareRef(self);
		Standard.ListAllocator* allocator = GetAllocatorRef(_Right);
		Standard.ListAllocator* targetAllocator = GetAllocatorRef(self);
		MoveAllocatorOnAssign(targetAllocator, allocator);
		TakeListNodes(self, _Right);
	}

	/// <summary>
	/// Same rule as IsFunctionStoredLocally, for callback storage: true only when the
	/// implementation lives at the holder's own address.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsCallbackStoredLocally(Standard.NativeBlock64R* self)
	{
		bool result = (nint)GetCallbackImpl(self) == (nint)self;
		return result;
	}

	/// <summary>
	/// Empty means a null implementation pointer; HasCallback is the negation.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsCallbackEmpty(Standard.NativeBlock64R* self)
	{
		bool result = GetCallbackImpl(self) == null;
		return result;
	}

	/// <summary>
	/// The compare object shares the list's address; both getters reinterpret self.
	/// </summary>
	internal unsafe static Standard.KeyCompare* GetCompare(Standard.NativeBlock16X* self)
	{
		Standard.KeyCompare* result = GetCompareFromPair((Standard.NativeBlock16H*)self);
		return result;
	}

	internal unsafe static Standard.KeyCompare* GetCompareRef(Standard.NativeBlock16X* self)
	{
		Standard.KeyCompare* result = GetCompareFromPairRef((Standard.NativeBlock16H*)self);
		return result;
	}

	internal unsafe static Standard.KeyCompare* GetCompareFromPair(Standard.NativeBlock16H* self)
	{
		Standard.KeyCompare* result = (Standard.KeyCompare*)self;
		return result;
	}

	internal unsafe static Standard.KeyCompare* GetCompareFromPairRef(Standard.NativeBlock16H* self)
	{
		Standard.KeyCompare* result = (Standard.KeyCompare*)self;
		return result;
	}

	/// <summary>
	/// Empty: list nodes keep no iterator links to orphan.
	/// </summary>
	internal unsafe static void OrphanNode(Standard.NativeBlock16AQ* self, Standard.NativeBlock216AI* _Ptr)
	{
	}

	/// <summary>
	/// Forwards every argument unchanged to ConstructSignalHandler, which builds the bound handler
	/// inside the 24-byte block at self.
	/// </summary>
	internal unsafe static Standard.NativeBlock24C* CreateSignalHandler(Standard.NativeBlock24C* self, Callbacks.WaveEditorHandler* handler, CCanDecoder4WaveEditor** decoder, Standard.Placeholder1* arg1, Standard.Placeholder2* arg2, Standard.Placeholder3* arg3, Standard.Placeholder4* arg4)
	{
		Standard.NativeBlock24C* result;
		Standard.Placeholder4* forwarded4 = ForwardPlaceholder4(arg4);
		Standard.Placeholder3* forwarded3 = ForwardPlaceholder3(arg3);
		Standard.Placeholder2* forwarded2 = ForwardPlaceholder2(arg2);
		Standard.Placeholder1* forwarded1 = ForwardPlaceholder1(arg1);
		CCanDecoder4WaveEditor** forwardedDecoder = ForwardDecoderPointer(decoder);
		Callbacks.WaveEditorHandler* forwardedHandler = ForwardHandlerMember(handler);
		ConstructSignalHandler(self, forwardedHandler, forwardedDecoder, forwarded1, forwarded2, forwarded3, forwarded4);
		result = self;
		return result;
	}

	/// <summary>
	/// Identity forwarders from here on return their argument unchanged, so chains through them
	/// pass the same pointer along.
	/// </summary>
	internal unsafe static Standard.NativeBlock16AZ* ForwardBlockList(Standard.NativeBlock16AZ* _Arg)
	{
		Standard.NativeBlock16AZ* result = _Arg;
		return result;
	}

	internal unsafe static Standard.NativeBlock* AddressOfCallback(Standard.NativeBlock* _Val)
	{
		Standard.NativeBlock* result = _Val;
		return result;
	}

	internal unsafe static Standard.NativeBlock* ForwardCallback(Standard.NativeBlock* _Arg)
	{
		Standard.NativeBlock* result = _Arg;
		return result;
	}

	internal unsafe static Standard.NativeBlock16AQ* UnfancyListHead(Standard.NativeBlock16AQ* _Val)
	{
		Standard.NativeBlock16AQ* result = _Val;
		return result;
	}

	internal unsafe static Standard.NativeBlock16X* AddressOfList(Standard.NativeBlock16X* _Val)
	{
		Standard.NativeBlock16X* result = _Val;
		return result;
	}

	internal unsafe static Standard.NativeBlock16X* ForwardList(Standard.NativeBlock16X* _Val)
	{
		Standard.NativeBlock16X* result = _Val;
		return result;
	}

	internal unsafe static Standard.ListAllocator* ForwardAllocator(Standard.ListAllocator* _Arg)
	{
		Standard.ListAllocator* result = _Arg;
		return result;
	}

	/// <summary>
	/// Forwards the compare but stores nothing for it, then builds the allocator pair at the same
	/// address with the forwarded allocator, which initialises the list head.
	/// </summary>
	internal unsafe static Standard.NativeBlock16H* ConstructComparePair(Standard.NativeBlock16H* self, Standard._One_then_variadic_args_t tag, Standard.KeyCompare* _Val1, Standard._One_then_variadic_args_t* args, Standard.ListAllocator* allocator)
	{
		ForwardCompare(_Val1);
		Standard.ListAllocator* _Al = ForwardAllocatorRef(allocator);
		Standard._One_then_variadic_args_t _Val = *(ForwardOneArgsTag(args));
		ConstructAllocatorPair((Standard.NativeBlock16F*)self, _Val, _Al);
		return self;
	}

	internal unsafe static Standard.NativeBlock64S* ForwardFunctionHolder(Standard.NativeBlock64S* _Arg)
	{
		Standard.NativeBlock64S* result = _Arg;
		return result;
	}

	/// <summary>
	/// Empty: copying the list does not propagate the allocator.
	/// </summary>
	internal unsafe static void AssignAllocatorOnCopy(Standard.ListAllocator* _Left, Standard.ListAllocator* _Right)
	{
	}

	/// <summary>
	/// Swaps two node pointers through the core helper.
	/// </summary>
	internal unsafe static void SwapNodePointers(Standard.NativeBlock216AI** _Left, Standard.NativeBlock216AI** _Right)
	{
		SwapNodePointersCore(_Left, _Right);
	}

	/// <summary>
	/// Only forwards _Right; no allocator state moves.
	/// </summary>
	internal unsafe static void MoveAllocatorOnAssign(Standard.ListAllocator* _Left, Standard.ListAllocator* _Right)
	{
		ForwardAllocator(_Right);
	}

	internal unsafe static Standard.NativeBlock64R* ForwardCallbackStorage(Standard.NativeBlock64R* _Arg)
	{
		Standard.NativeBlock64R* result = _Arg;
		return result;
	}

	/// <summary>
	/// Adds the one-then-variadic tag and builds the bound handler in the 24-byte implementation
	/// view, keeping the handler, decoder pointer and four placeholders in that order.
	/// </summary>
	internal unsafe static Standard.NativeBlock24C* ConstructSignalHandler(Standard.NativeBlock24C* self, Callbacks.WaveEditorHandler* handler, CCanDecoder4WaveEditor** decoder, Standard.Placeholder1* arg1, Standard.Placeholder2* arg2, Standard.Placeholder3* arg3, Standard.Placeholder4* arg4)
	{
		Standard.Placeholder4* forwarded4 = ForwardPlaceholder4(arg4);
		Standard.Placeholder3* forwarded3 = ForwardPlaceholder3(arg3);
		Standard.Placeholder2* forwarded2 = ForwardPlaceholder2(arg2);
		Standard.Placeholder1* forwarded1 = ForwardPlaceholder1(arg1);
		CCanDecoder4WaveEditor** forwardedDecoder = ForwardDecoderPointer(decoder);
		Callbacks.WaveEditorHandler* forwardedHandler = ForwardHandlerMember(handler);
		Standard._One_then_variadic_args_t tag = default(Standard._One_then_variadic_args_t);
		ConstructSignalHandlerImpl((Standard.NativeBlock24I*)self, tag, forwardedHandler, forwardedDecoder, forwarded1, forwarded2, forwarded3, forwarded4);
		return self;
	}

	/// <summary>
	/// Same address as GetListHead, reached through the reference-form unwrapping.
	/// </summary>
	internal unsafe static Standard.NativeBlock16AQ* GetListHeadRef(Standard.NativeBlock16X* self)
	{
		Standard.NativeBlock16AQ* result = UnfancyListHeadRef((Standard.NativeBlock16AQ*)self);
		return result;
	}

	/// <summary>
	/// Checks and scales the count before allocating; for example 2 nodes give 2 × 216 = 432 bytes,
	/// which takes the AllocateBytes path.
	/// </summary>
	internal unsafe static Standard.NativeBlock216AI* AllocateListNodes(Standard.ListAllocator* self, ulong _Count)
	{
		Standard.NativeBlock216AI* result = (Standard.NativeBlock216AI*)AllocateNodeBytes(GetListNodeBytes(_Count));
		return result;
	}

	/// <summary>
	/// The allocator is forwarded but not stored; the only write is the list head initialisation at
	/// the pair's address.
	/// </summary>
	internal unsafe static Standard.NativeBlock16F* ConstructAllocatorPair(Standard.NativeBlock16F* self, Standard._One_then_variadic_args_t tag, Standard.ListAllocator* _Val1)
	{
		ForwardAllocatorRef(_Val1);
		InitListHead((Standard.NativeBlock16AQ*)self);
		return self;
	}

	internal unsafe static Callbacks.WaveEditorHandler* ForwardHandlerMember(Callbacks.WaveEditorHandler* _Arg)
	{
		Callbacks.WaveEditorHandler* result = _Arg;
		return result;
	}

	internal unsafe static CCanDecoder4WaveEditor** ForwardDecoderPointer(CCanDecoder4WaveEditor** _Arg)
	{
		CCanDecoder4WaveEditor** result = _Arg;
		return result;
	}

	internal unsafe static Standard.Placeholder1* ForwardPlaceholder1(Standard.Placeholder1* _Arg)
	{
		Standard.Placeholder1* result = _Arg;
		return result;
	}

	internal unsafe static Standard.Placeholder2* ForwardPlaceholder2(Standard.Placeholder2* _Arg)
	{
		Standard.Placeholder2* result = _Arg;
		return result;
	}

	internal unsafe static Standard.Placeholder3* ForwardPlaceholder3(Standard.Placeholder3* _Arg)
	{
		Standard.Placeholder3* result = _Arg;
		return result;
	}

	internal unsafe static Standard.Placeholder4* ForwardPlaceholder4(Standard.Placeholder4* _Arg)
	{
		Standard.Placeholder4* result = _Arg;
		return result;
	}

	internal unsafe static Standard.NativeBlock24C* ForwardSignalHandler(Standard.NativeBlock24C* _Arg)
	{
		Standard.NativeBlock24C* result = _Arg;
		return result;
	}

	internal unsafe static void StoreSignalHandler(Standard.NativeBlock64R* self, Standard.NativeBlock24C* _Val)
	{
		if (IsHandlerCallable(_Val))
		{
			void* place = @new(32uL, self);
			Standard.NativeBlock32T* impl = (Standard.NativeBlock32T*)place;
			SetCallbackImpl(self, (Standard.NativeBlock8N*)ConstructSignalHandlerFunc(impl, ForwardSignalHandlerRef(_Val)));
		}
	}

	internal unsafe static Standard.ListAllocator* ForwardAllocatorRef(Standard.ListAllocator* _Arg)
	{
		Standard.ListAllocator* result = _Arg;
		return result;
	}

	internal unsafe static Standard.KeyCompare* ForwardCompare(Standard.KeyCompare* _Arg)
	{
		Standard.KeyCompare* result = _Arg;
		return result;
	}

	internal unsafe static Standard._One_then_variadic_args_t* ForwardOneArgsTag(Standard._One_then_variadic_args_t* _Arg)
	{
		Standard._One_then_variadic_args_t* result = _Arg;
		return result;
	}

	/// <summary>
	/// Placement-constructs a node pointer at _Obj and copies the pointer value stored at source
	/// into it.
	/// </summary>
	internal unsafe static void ConstructNodePointer(Standard.NativeBlock216AI** _Obj, Standard.NativeBlock216AI** source)
	{
		Standard.NativeBlock216AI** slot = (Standard.NativeBlock216AI**)@new(8uL, VoidifyNodePointer(AddressOfNodePointer(_Obj)));
		*slot = *(ForwardNodePointerRef(source));
	}

	internal unsafe static ulong* ForwardSize(ulong* _Arg)
	{
		ulong* result = _Arg;
		return result;
	}

	/// <summary>
	/// Stores the new pointer and returns the old one; with *_Val = A and *_New_val = B, after the
	/// call *_Val is B and A is returned.
	/// </summary>
	internal unsafe static Standard.NativeBlock216AI* ExchangeNodePointer(Standard.NativeBlock216AI** _Val, Standard.NativeBlock216AI** _New_val)
	{
		Standard.NativeBlock216AI* result;
		Standard.NativeBlock216AI* previous = *_Val;
		*_Val = *(_New_val);
		result = previous;
		return result;
	}

	internal unsafe static Standard.NativeBlock16AQ* UnfancyListHeadRef(Standard.NativeBlock16AQ* _Val)
	{
		Standard.NativeBlock16AQ* result = _Val;
		return result;
	}

	/// <summary>
	/// Guards the byte count against overflow: 85401592933840516 × 216 = 18446744073709551456, the
	/// last product that fits in 64 bits, so any larger count raises the array-length error before
	/// multiplying.
	/// </summary>
	internal static ulong GetListNodeBytes(ulong _Count)
	{
		ulong result;
		if (_Count > 85401592933840516uL)
		{
			ThrowArrayLengthError();
		}
		result = _Count * 216uL;
		return result;
	}

	/// <summary>
	/// Picks the allocation path by size: 4096 bytes or more go to AllocateLargeBlock, 1 to 4095
	/// bytes to AllocateBytes, and 0 returns null without allocating.
	/// </summary>
	internal unsafe static void* AllocateNodeBytes(ulong _Bytes)
	{
		void* result;
		if (_Bytes >= 4096uL)
		{
			result = AllocateLargeBlock(_Bytes);
		}
		else if (_Bytes != 0)
		{
			result = AllocateBytes(_Bytes);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Deleting helper for the 32-byte app signal; the destructor always runs, and bit 0 of flags
	/// also frees the storage.
	/// </summary>
	internal unsafe static void* DeleteAppSignal(CAppSignal* self, uint flags)
	{
		DestructAppSignal(self);
		if ((flags & 1u) != 0)
		{
			delete(self, 32uL);
		}
		void* result = self;
		return result;
	}

	/// <summary>
	/// Frees the 32-byte block only when _Dealloc is true and calls no destructor.
	/// </summary>
	internal unsafe static void DeleteSignalHandlerImpl(Standard.NativeBlock32T* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		if (_Dealloc)
		{
			DeallocateBlock(self, 32uL);
		}
	}

	/// <summary>
	/// Uses the same 216-byte scaling as allocation, so callers must pass the count used when the
	/// block was allocated; this product is not overflow-checked.
	/// </summary>
	internal unsafe static void DeallocateListNodes(Standard.ListAllocator* _Al, Standard.NativeBlock216AI* _Ptr, ulong _Count)
	{
		DeallocateBytes(_Ptr, _Count * 216uL);
	}

	internal unsafe static int* ForwardInt(int* _Arg)
	{
		int* result = _Arg;
		return result;
	}

	internal unsafe static float* ForwardFloat(float* _Arg)
	{
		float* result = _Arg;
		return result;
	}

	/// <summary>
	/// Builds the 16-byte bound-argument tuple from the decoder pointer and the four placeholders
	/// with the exact-args tag.
	/// </summary>
	internal unsafe static Standard.NativeBlock16BK* ConstructBoundArgs(Standard.NativeBlock16BK* self, CCanDecoder4WaveEditor** _This_arg, Standard.Placeholder1* arg1, Standard.Placeholder2* arg2, Standard.Placeholder3* arg3, Standard.Placeholder4* arg4)
	{
		Standard.Placeholder4* forwarded4 = ForwardPlaceholder4(arg4);
		Standard.Placeholder3* forwarded3 = ForwardPlaceholder3(arg3);
		Standard.Placeholder2* forwarded2 = ForwardPlaceholder2(arg2);
		Standard.Placeholder1* forwarded1 = ForwardPlaceholder1(arg1);
		CCanDecoder4WaveEditor** forwardedDecoder = ForwardDecoderPointer(_This_arg);
		Standard._Exact_args_t tag = default(Standard._Exact_args_t);
		ConstructBoundArgsCore(self, tag, forwardedDecoder, forwarded1, forwarded2, forwarded3, forwarded4);
		return self;
	}

	internal unsafe static Standard.NativeBlock216AI** ForwardNodePointer(Standard.NativeBlock216AI** _Arg)
	{
		Standard.NativeBlock216AI** result = _Arg;
		return result;
	}

	/// <summary>
	/// Returns true for every handler, so StoreSignalHandler never skips storing.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsHandlerCallable(Standard.NativeBlock24C* _Arg)
	{
		bool result = true;
		return result;
	}

	internal unsafe static Standard.NativeBlock24C* ForwardSignalHandlerRef(Standard.NativeBlock24C* _Arg)
	{
		Standard.NativeBlock24C* result = _Arg;
		return result;
	}

	/// <summary>
	/// Empty: a raw node pointer needs no destruction.
	/// </summary>
	internal unsafe static void DestroyNodePointer(Standard.NativeBlock216AI** _Obj)
	{
	}

	internal unsafe static Standard.NativeBlock216AI** AddressOfNodePointer(Standard.NativeBlock216AI** _Val)
	{
		Standard.NativeBlock216AI** result = _Val;
		return result;
	}

	internal unsafe static void* VoidifyNodePointer(Standard.NativeBlock216AI** _It)
	{
		void* result = _It;
		return result;
	}

	internal unsafe static Standard.NativeBlock216AI** ForwardNodePointerRef(Standard.NativeBlock216AI** _Arg)
	{
		Standard.NativeBlock216AI** result = _Arg;
		return result;
	}

	/// <summary>
	/// Ignores both tags and inserts a node holding a copy of _Val through InsertListNode.
	/// </summary>
	internal unsafe static Standard.NativeBlock216AI* CopyInsertListNode(Standard.NativeBlock16X* self, Standard.NativeBlock184BB* _Val, Standard.NativeBlock16X._Copy_tag copyTag, Standard.FalseTag tag)
	{
		Standard.NativeBlock216AI* result = InsertListNode(self, _Val);
		return result;
	}

	internal unsafe static Standard.NativeBlock184BB* AddressOfListItem(Standard.NativeBlock184BB* _Val)
	{
		Standard.NativeBlock184BB* result = _Val;
		return result;
	}

	/// <summary>
	/// Calls the item's deleting helper with flags 0, so the destructor runs but the node memory
	/// stays for the list to free.
	/// </summary>
	internal unsafe static void DestroyListItem(Standard.ListAllocator* allocator, Standard.NativeBlock184BB* _Ptr)
	{
		DeleteListItem(_Ptr, 0u);
	}

	internal unsafe static Standard.NativeBlock24C* AddressOfSignalHandler(Standard.NativeBlock24C* _Val)
	{
		Standard.NativeBlock24C* result = _Val;
		return result;
	}

	/// <summary>
	/// Forwards the four argument pointers to the core, which calls the stored handler.
	/// </summary>
	internal unsafe static void InvokeSignalHandler(Standard.NativeBlock24C* _Func, int* dataId, int* appSignalId, float* value, int* time)
	{
		InvokeSignalHandlerCore(_Func, dataId, appSignalId, value, time);
	}

	internal unsafe static Standard.NativeBlock8N* GetCallbackBase(Standard.NativeBlock8N* self)
	{
		return self;
	}

	/// <summary>
	/// Deleting helper for the 184-byte list item; bit 0 of flags decides whether the storage is
	/// freed after destruction.
	/// </summary>
	internal unsafe static void* DeleteListItem(Standard.NativeBlock184BB* self, uint flags)
	{
		DestructListItem(self);
		if ((flags & 1u) != 0)
		{
			delete(self, 184uL);
		}
		void* result = self;
		return result;
	}

	/// <summary>
	/// Copy assignment goes through the 24-byte implementation view.
	/// </summary>
	[SpecialName]
	internal unsafe static Standard.NativeBlock24C* CopySignalHandler(Standard.NativeBlock24C* self, Standard.NativeBlock24C* other)
	{
		CopySignalHandlerCore((Standard.NativeBlock24I*)self, (Standard.NativeBlock24I*)other);
		return self;
	}

	/// <summary>
	/// Reads the first 8 bytes of the head as a 64-bit value and hands it, the allocator and the
	/// item to BuildListNode, which returns the new node.
	/// </summary>
	internal unsafe static Standard.NativeBlock216AI* InsertListNode(Standard.NativeBlock16X* self, Standard.NativeBlock184BB* item)
	{
		Standard.NativeBlock216AI* result;
		Standard.NativeBlock184BB* _Ptr = ForwardListItem(item);
		long head = *(long*)GetListHead(self);
		result = BuildListNode(GetAllocatorRef(self), head, _Ptr);
		return result;
	}

	internal unsafe static void InvokeSignalHandlerCore(Standard.NativeBlock24C* _Obj, int* _Arg1, int* arg2, float* arg3, int* arg4)
	{
		CallSignalHandler(_Obj, _Arg1, arg2, arg3, arg4);
	}

	internal unsafe static Standard.NativeBlock24C* ForwardSignalHandlerArg(Standard.NativeBlock24C* _Arg)
	{
		Standard.NativeBlock24C* result = _Arg;
		return result;
	}

	/// <summary>
	/// Copies the decoder pointer value, one dereference of _Arg, into the block, not the address
	/// of the caller's variable.
	/// </summary>
	internal unsafe static Standard.NativeBlock8AR* StoreDecoderPointer(Standard.NativeBlock8AR* self, CCanDecoder4WaveEditor** _Arg)
	{
		*(CCanDecoder4WaveEditor**)self = *(ForwardDecoderPointer(_Arg));
		return self;
	}

	internal unsafe static Standard.NativeBlock184BB* ForwardListItem(Standard.NativeBlock184BB* _Arg)
	{
		Standard.NativeBlock184BB* result = _Arg;
		return result;
	}

	/// <summary>
	/// The handler member sits at offset 0 of the implementation block.
	/// </summary>
	internal unsafe static Callbacks.WaveEditorHandler* GetHandlerMember(Standard.NativeBlock24I* self)
	{
		Callbacks.WaveEditorHandler* result = (Callbacks.WaveEditorHandler*)self;
		return result;
	}

	/// <summary>
	/// Same 216-byte scaling as DeallocateListNodes.
	/// </summary>
	internal unsafe static void DeallocateListNodeArray(Standard.ListAllocator* self, Standard.NativeBlock216AI* _Ptr, ulong _Count)
	{
		DeallocateBytes(_Ptr, _Count * 216uL);
	}

	/// <summary>
	/// Builds the call-argument tuple from the four argument pointers; the values themselves are
	/// not copied.
	/// </summary>
	internal unsafe static Standard.NativeBlock32BQ* BindCallArgs(Standard.NativeBlock32BQ* self, int* dataId, int* appSignalId, float* value, int* time)
	{
		Standard.NativeBlock32BQ* result;
		int* forwardedTime = ForwardInt(time);
		float* forwardedValue = ForwardFloat(value);
		int* forwardedSignal = ForwardInt(appSignalId);
		int* forwardedData = ForwardInt(dataId);
		ConstructCallArgs(self, forwardedData, forwardedSignal, forwardedValue, forwardedTime);
		result = self;
		return result;
	}

	/// <summary>
	/// Resolves each bound slot against the call arguments from slot 4 down to slot 0 and then
	/// invokes the member. Placeholders 1 to 4 pick dataId, appSignalId, value and time from _Ut;
	/// slot 0 is the bound decoder, which comes back unchanged whatever the call arguments are. The
	/// resolutions only read, so their order has no effect on the result.
	/// </summary>
	internal unsafe static void CallBoundHandler(Standard.InvokeTag tag, Standard.IndexSequence5 indices, Callbacks.WaveEditorHandler* _Obj, Standard.NativeBlock16BK* _Tpl, Standard.NativeBlock32BQ* _Ut)
	{
		Standard.NativeBlock32BQ* args4 = ForwardCallArgs(_Ut);
		int* time = ResolvePlaceholder4(GetPlaceholder4(_Tpl), args4);
		Standard.NativeBlock32BQ* args3 = ForwardCallArgs(_Ut);
		float* value = ResolvePlaceholder3(GetPlaceholder3(_Tpl), args3);
		Standard.NativeBlock32BQ* args2 = ForwardCallArgs(_Ut);
		int* appSignalId = ResolvePlaceholder2(GetPlaceholder2(_Tpl), args2);
		Standard.NativeBlock32BQ* args1 = ForwardCallArgs(_Ut);
		int* dataId = ResolvePlaceholder1(GetPlaceholder1(_Tpl), args1);
		Standard.NativeBlock32BQ* args0 = ForwardCallArgs(_Ut);
		CCanDecoder4WaveEditor** decoder = ResolveBoundDecoder(GetBoundDecoder(_Tpl), args0);
		InvokeHandlerMember(_Obj, decoder, dataId, appSignalId, value, time);
	}

	/// <summary>
	/// Placeholders hold no state, so nothing is written; the same holds for slots 2 to 4.
	/// </summary>
	internal unsafe static Standard.PlaceholderSlot1* ConstructPlaceholderSlot1(Standard.PlaceholderSlot1* self, Standard.Placeholder1* _Arg)
	{
		ForwardPlaceholder1(_Arg);
		return self;
	}

	/// <summary>
	/// Placement-constructs a 184-byte item at _Ptr as a copy of source; the caller supplies the
	/// memory.
	/// </summary>
	internal unsafe static void ConstructListItemCopy(Standard.ListAllocator* allocator, Standard.NativeBlock184BB* _Ptr, Standard.NativeBlock184BB* source)
	{
		Standard.NativeBlock184BB* item = (Standard.NativeBlock184BB*)@new(184uL, VoidifyListItem(_Ptr));
		Standard.NativeBlock184BB* forwarded = ForwardListItem(source);
		CopyConstructListItem(item, forwarded);
	}

	internal unsafe static void ConstructNodePointerCopy(Standard.NativeBlock216AI** _Obj, Standard.NativeBlock216AI** source)
	{
		Standard.NativeBlock216AI** slot = (Standard.NativeBlock216AI**)@new(8uL, VoidifyNodePointer(AddressOfNodePointer(_Obj)));
		*slot = *(ForwardConstNodePointer(source));
	}

	/// <summary>
	/// Same exchange as ExchangeNodePointer, but the new value is read from an untyped slot.
	/// </summary>
	internal unsafe static Standard.NativeBlock216AI* ExchangeNodePointerRaw(Standard.NativeBlock216AI** _Val, void** _New_val)
	{
		Standard.NativeBlock216AI* result;
		Standard.NativeBlock216AI* previous = *_Val;
		*_Val = (Standard.NativeBlock216AI*)*(_New_val);
		result = previous;
		return result;
	}

	internal unsafe static Standard.NativeBlock32BQ* ForwardCallArgs(Standard.NativeBlock32BQ* _Arg)
	{
		Standard.NativeBlock32BQ* result = _Arg;
		return result;
	}

	/// <summary>
	/// Routes the bound decoder through SelectBoundDecoder, which ignores the call arguments.
	/// </summary>
	internal unsafe static CCanDecoder4WaveEditor** ResolveBoundDecoder(CCanDecoder4WaveEditor** _Tid, Standard.NativeBlock32BQ* _Ut)
	{
		Standard.NativeBlock32BQ* args = ForwardCallArgs(_Ut);
		CCanDecoder4WaveEditor** result = SelectBoundDecoder(_Tid, args);
		return result;
	}

	internal unsafe static int* ResolvePlaceholder1(Standard.Placeholder1* _Tid, Standard.NativeBlock32BQ* _Ut)
	{
		Standard.NativeBlock32BQ* args = ForwardCallArgs(_Ut);
		int* result = SelectArg1(_Tid, args);
		return result;
	}

	internal unsafe static int* ResolvePlaceholder2(Standard.Placeholder2* _Tid, Standard.NativeBlock32BQ* _Ut)
	{
		Standard.NativeBlock32BQ* args = ForwardCallArgs(_Ut);
		int* result = SelectArg2(_Tid, args);
		return result;
	}

	internal unsafe static float* ResolvePlaceholder3(Standard.Placeholder3* _Tid, Standard.NativeBlock32BQ* _Ut)
	{
		Standard.NativeBlock32BQ* args = ForwardCallArgs(_Ut);
		float* result = SelectArg3(_Tid, args);
		return result;
	}

	/// <summary>
	/// Reinterprets the tuple's start as placeholder 4; placeholders are empty, so only the address
	/// matters.
	/// </summary>
	internal unsafe static Standard.Placeholder4* GetPlaceholder4(Standard.NativeBlock16BK* _Tuple)
	{
		Standard.Placeholder4* result = (Standard.Placeholder4*)_Tuple;
		return result;
	}

	internal unsafe static int* ResolvePlaceholder4(Standard.Placeholder4* _Tid, Standard.NativeBlock32BQ* _Ut)
	{
		Standard.NativeBlock32BQ* args = ForwardCallArgs(_Ut);
		int* result = SelectArg4(_Tid, args);
		return result;
	}

	internal unsafe static void InvokeHandlerMember(Callbacks.WaveEditorHandler* _Func, CCanDecoder4WaveEditor** decoder, int* dataId, int* appSignalId, float* value, int* time)
	{
		InvokeHandlerMemberCore(_Func, decoder, dataId, appSignalId, value, time);
	}

	/// <summary>
	/// Adds the exact-args tag and stores the four pointers in the 32-byte tuple.
	/// </summary>
	internal unsafe static Standard.NativeBlock32BQ* ConstructCallArgs(Standard.NativeBlock32BQ* self, int* dataId, int* appSignalId, float* value, int* time)
	{
		Standard.NativeBlock32BQ* result;
		int* forwardedTime = ForwardInt(time);
		float* forwardedValue = ForwardFloat(value);
		int* forwardedSignal = ForwardInt(appSignalId);
		int* forwardedData = ForwardInt(dataId);
		Standard._Exact_args_t tag = default(Standard._Exact_args_t);
		ConstructCallArgsCore(self, tag, forwardedData, forwardedSignal, forwardedValue, forwardedTime);
		result = self;
		return result;
	}

	internal unsafe static Standard.PlaceholderSlot2* ConstructPlaceholderSlot2(Standard.PlaceholderSlot2* self, Standard.Placeholder2* _Arg)
	{
		ForwardPlaceholder2(_Arg);
		return self;
	}

	internal unsafe static void* VoidifyListItem(Standard.NativeBlock184BB* _It)
	{
		void* result = _It;
		return result;
	}

	internal unsafe static Standard.NativeBlock216AI** ForwardConstNodePointer(Standard.NativeBlock216AI** _Arg)
	{
		Standard.NativeBlock216AI** result = _Arg;
		return result;
	}

	internal unsafe static CCanDecoder4WaveEditor** SelectBoundDecoder(CCanDecoder4WaveEditor** _Tid, Standard.NativeBlock32BQ* args)
	{
		CCanDecoder4WaveEditor** result = _Tid;
		return result;
	}

	/// <summary>
	/// Selects a call argument by position; the placeholder is used only for its type, and each
	/// SelectArg reads one field of the tuple.
	/// </summary>
	internal unsafe static int* SelectArg1(Standard.Placeholder1* placeholder, Standard.NativeBlock32BQ* _Ut)
	{
		Standard.NativeBlock32BQ* args = ForwardCallArgs(_Ut);
		int* result = GetCallArg1(args);
		return result;
	}

	internal unsafe static int* SelectArg2(Standard.Placeholder2* placeholder, Standard.NativeBlock32BQ* _Ut)
	{
		Standard.NativeBlock32BQ* args = ForwardCallArgs(_Ut);
		int* result = GetCallArg2(args);
		return result;
	}

	internal unsafe static float* SelectArg3(Standard.Placeholder3* placeholder, Standard.NativeBlock32BQ* _Ut)
	{
		Standard.NativeBlock32BQ* args = ForwardCallArgs(_Ut);
		float* result = GetCallArg3(args);
		return result;
	}

	internal unsafe static int* SelectArg4(Standard.Placeholder4* placeholder, Standard.NativeBlock32BQ* _Ut)
	{
		Standard.NativeBlock32BQ* args = ForwardCallArgs(_Ut);
		int* result = GetCallArg4(args);
		return result;
	}

	/// <summary>
	/// Builds the empty tuple base and the placeholder slot at the same address; neither writes any
	/// bytes.
	/// </summary>
	internal unsafe static Standard.PlaceholderTuple4* ConstructPlaceholderTuple4(Standard.PlaceholderTuple4* self, Standard._Exact_args_t tag, Standard.Placeholder4* _This_arg)
	{
		Standard._Exact_args_t baseTag = default(Standard._Exact_args_t);
		ConstructEmptyTuple((Standard.EmptyTuple*)self, baseTag);
		ConstructPlaceholderSlot4((Standard.PlaceholderSlot4*)self, ForwardPlaceholder4(_This_arg));
		return self;
	}

	internal unsafe static Standard.PlaceholderSlot3* ConstructPlaceholderSlot3(Standard.PlaceholderSlot3* self, Standard.Placeholder3* _Arg)
	{
		ForwardPlaceholder3(_Arg);
		return self;
	}

	/// <summary>
	/// The time pointer sits at offset 0 of the 32-byte tuple, so argument 4 is read from the first
	/// 8 bytes.
	/// </summary>
	internal unsafe static int* GetCallArg4(Standard.NativeBlock32BQ* _Tuple)
	{
		int* result = *(int**)_Tuple;
		return result;
	}

	/// <summary>
	/// Stores the pointer itself, not the int it points to, so the caller's variable must outlive
	/// the tuple.
	/// </summary>
	internal unsafe static Standard.NativeBlock8AW* StoreIntArg(Standard.NativeBlock8AW* self, int* _Arg)
	{
		*(int**)self = ForwardInt(_Arg);
		return self;
	}

	internal unsafe static Standard.EmptyTuple* ConstructEmptyTuple(Standard.EmptyTuple* self, Standard._Exact_args_t tag)
	{
		return self;
	}

	internal unsafe static Standard.PlaceholderSlot4* ConstructPlaceholderSlot4(Standard.PlaceholderSlot4* self, Standard.Placeholder4* _Arg)
	{
		ForwardPlaceholder4(_Arg);
		return self;
	}

	/// <summary>
	/// A one-element tuple of an int pointer: the empty base writes nothing, then the pointer lands
	/// in the first 8 bytes.
	/// </summary>
	internal unsafe static Standard.NativeBlock8BR* ConstructIntArgTuple(Standard.NativeBlock8BR* self, Standard._Exact_args_t tag, int* _This_arg)
	{
		Standard._Exact_args_t baseTag = default(Standard._Exact_args_t);
		ConstructEmptyTuple((Standard.EmptyTuple*)self, baseTag);
		StoreIntArg((Standard.NativeBlock8AW*)self, ForwardInt(_This_arg));
		return self;
	}

	/// <summary>
	/// Stores the float pointer, not its value.
	/// </summary>
	internal unsafe static Standard.NativeBlock8AV* StoreFloatArg(Standard.NativeBlock8AV* self, float* _Arg)
	{
		*(float**)self = ForwardFloat(_Arg);
		return self;
	}

	/// <summary>
	/// Empty diagnostic hooks; dumping and validity checks do nothing here.
	/// </summary>
	internal unsafe static void DumpObject(CObject* self, CDumpContext* dc)
	{
	}

	internal unsafe static void AssertObjectValid(CObject* self)
	{
	}

	/// <summary>
	/// Turns a short read into an exception: with nCount 16 and 10 bytes read, the archive
	/// exception with cause 3 is raised; a full read returns normally.
	/// </summary>
	internal unsafe static void EnsureArchiveRead(CArchive* archive, void* lpBuf, uint nCount)
	{
		if (ArchiveRead(archive, lpBuf, nCount) != nCount)
		{
			AfxThrowArchiveException(3, null);
		}
	}

	internal unsafe static void* @new(ulong _Size, void* _Where)
	{
		void* result = _Where;
		return result;
	}

	internal unsafe static void DeleteObject(void* block)
	{
		delete(block);
	}

	internal unsafe static void SerializeObject(CObject* self, CArchive* archive)
	{
	}

	internal unsafe static void DestructObject(CObject* self)
	{
	}

	internal unsafe static CObject* ConstructObject(CObject* self)
	{
		return self;
	}

	internal unsafe static void delete(void* block, void* place, PlacementTags3.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Returns the string manager from AfxGetStringManager unchanged.
	/// </summary>
	internal unsafe static IAtlStringMgr* GetStringManager()
	{
		IAtlStringMgr* result = AfxGetStringManager();
		return result;
	}

	internal unsafe static void* @new(ulong size, void* _Where, PlacementTags3.__clr_placement_new_t tag)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Destroys a region through its 64-byte core, which releases the held implementation.
	/// </summary>
	internal unsafe static void DestroyRegion(Standard.NativeRegion* self)
	{
		DestroyRegionCore((Standard.NativeBlock64P*)self);
	}

	/// <summary>
	/// Passes straight to PersistData.StoreToMedium.
	/// </summary>
	internal static void StorePersistData()
	{
		PersistData.StoreToMedium();
	}

	/// <summary>
	/// Clears the implementation pointer so a new region starts empty.
	/// </summary>
	internal unsafe static Standard.NativeRegion* ConstructRegion(Standard.NativeRegion* self)
	{
		ClearRegion((Standard.NativeBlock64P*)self);
		return self;
	}

	internal unsafe static void DestroyRegionCore(Standard.NativeBlock64P* self)
	{
		ReleaseRegion(self);
	}

	/// <summary>
	/// Reads the GCHandle kept in the first 8 bytes and returns its target as MUiCbWrapper. A
	/// zeroed slot, as left by FreeUiCallbackHandle, makes the GCHandle conversion throw
	/// InvalidOperationException; a target of another type throws InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static MUiCbWrapper GetUiCallback(WriterToken* self)
	{
		MUiCbWrapper result;
		IntPtr ptr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)ptr;
		result = (MUiCbWrapper)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Replaces the target of the existing handle; no new handle is allocated, so
	/// AllocUiCallbackHandle must have run first.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static WriterToken* SetUiCallback(WriterToken* self, MUiCbWrapper value)
	{
		WriterToken* result;
		IntPtr ptr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)ptr;
		gCHandle.Target = value;
		result = self;
		return result;
	}

	/// <summary>
	/// Releases the handle and zeroes the slot, so a second Free or Get on this slot fails instead
	/// of reaching a released handle.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeUiCallbackHandle(WriterToken* self)
	{
		IntPtr ptr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)ptr;
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Creates a normal handle with a null target and stores its 64-bit value in the slot; Set and
	/// Get need this to have run.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static WriterToken* AllocUiCallbackHandle(WriterToken* self)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(long*)self = (long)value.ToPointer();
		return self;
	}

	/// <summary>
	/// Swaps two regions by swapping their 64-byte cores.
	/// </summary>
	internal unsafe static void SwapRegion(Standard.NativeRegion* self, Standard.NativeRegion* _Right)
	{
		SwapRegionCore((Standard.NativeBlock64P*)self, (Standard.NativeBlock64P*)_Right);
	}

	/// <summary>
	/// Empty means a null implementation pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsRegionEmpty(Standard.NativeBlock64P* self)
	{
		bool result = GetRegionImpl(self) == null;
		return result;
	}

	/// <summary>
	/// Writes a null implementation pointer.
	/// </summary>
	internal unsafe static Standard.NativeBlock64P* ClearRegion(Standard.NativeBlock64P* self)
	{
		SetRegionImpl(self, 0L);
		return self;
	}

	/// <summary>
	/// True only when the implementation lives at the region's own address.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsRegionStoredLocally(Standard.NativeBlock64P* self)
	{
		bool result = (nint)GetRegionImpl(self) == (nint)self;
		return result;
	}

	internal unsafe static Standard.NativeRegion* ForwardRegion(Standard.NativeRegion* _Arg)
	{
		Standard.NativeRegion* result = _Arg;
		return result;
	}

	internal unsafe static NativeHandle* ForwardNativeHandle(NativeHandle* _Arg)
	{
		NativeHandle* result = _Arg;
		return result;
	}

	internal unsafe static Standard.NativeBlock64P* ForwardRegionCore(Standard.NativeBlock64P* _Arg)
	{
		Standard.NativeBlock64P* result = _Arg;
		return result;
	}

	internal unsafe static void* @new(ulong size, void* _Where, PlacementTags4.__clr_placement_new_t tag)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Returns long.MaxValue, 9223372036854775807.
	/// </summary>
	internal static long GetMaxInt64()
	{
		return long.MaxValue;
	}

	/// <summary>
	/// Empty: iterators here keep no link to their container, so the head passed in is not
	/// recorded.
	/// </summary>
	internal unsafe static void AdoptIterator(Standard._Iterator_base0* self, void* container)
	{
	}

	/// <summary>
	/// Destroys a buffer through its 64-byte core, which releases the held implementation.
	/// </summary>
	internal unsafe static void DestroyBuffer(Standard.NativeBuffer* self)
	{
		DestroyBufferCore((Standard.NativeBlock64Q*)self);
	}

	/// <summary>
	/// Clears the decoder's data and reports success unconditionally.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ClearDbcDecoder(CDbcDecoder* self)
	{
		ClearDbcDecoderData(self);
		return true;
	}

	/// <summary>
	/// Deleting helper for the 8-byte settings object, which is exactly one handle slot;
	/// destruction frees that handle, and bit 0 of flags also frees the storage.
	/// </summary>
	internal unsafe static void* DeleteDbcDecoderSettings(CDbcDecoderSettings* self, uint flags)
	{
		DestructDbcDecoderSettings(self);
		if ((flags & 1u) != 0)
		{
			delete(self, 8uL);
		}
		void* result = self;
		return result;
	}

	/// <summary>
	/// Deleting helper for the 16-byte message map; the tree is destroyed first.
	/// </summary>
	internal unsafe static void* DeleteMessageMap(Standard.NativeBlock16AY* self, uint flags)
	{
		DestructMessageMap(self);
		if ((flags & 1u) != 0)
		{
			delete(self, 16uL);
		}
		void* result = self;
		return result;
	}

	/// <summary>
	/// Erases all tree nodes from the head with the tree's node allocator.
	/// </summary>
	internal unsafe static void DestructMessageMap(Standard.NativeBlock16AY* self)
	{
		DestroyTree((Standard.NativeBlock16W*)self);
	}

	/// <summary>
	/// Advances through the core iterator, which moves to the next tree node, and returns self.
	/// </summary>
	internal unsafe static Standard.NativeBlock8AF* IncrementMapIterator(Standard.NativeBlock8AF* self)
	{
		Standard.NativeBlock8Y* iterator = (Standard.NativeBlock8Y*)self;
		IncrementMapIteratorCore(iterator);
		Standard.NativeBlock8AF* result = self;
		return result;
	}

	/// <summary>
	/// Returns the address of the value in the current node, 32 bytes past the node's start.
	/// </summary>
	internal unsafe static Standard.NativeBlock144BA* DereferenceMapIterator(Standard.NativeBlock8AF* self)
	{
		Standard.NativeBlock144BA* result = AddressOfMapValue(GetMapIteratorValue(self));
		return result;
	}

	/// <summary>
	/// Negation of MapIteratorsEqual.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool MapIteratorsDiffer(Standard.NativeBlock8Y* self, Standard.NativeBlock8Y* _Right)
	{
		bool result = !MapIteratorsEqual(self, _Right);
		return result;
	}

	/// <summary>
	/// Iterators are equal only when they hold the same node pointer in their first 8 bytes; no
	/// container identity is compared.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool MapIteratorsEqual(Standard.NativeBlock8Y* self, Standard.NativeBlock8Y* _Right)
	{
		bool result = *(long*)self == *(long*)_Right;
		return result;
	}

	internal unsafe static void DestroyBufferCore(Standard.NativeBlock64Q* self)
	{
		ReleaseBufferImpl(self);
	}

	internal unsafe static Standard.NativeBlock8AG* IncrementListIterator(Standard.NativeBlock8AG* self)
	{
		Standard.NativeBlock8Z* iterator = (Standard.NativeBlock8Z*)self;
		IncrementListIteratorCore(iterator);
		Standard.NativeBlock8AG* result = self;
		return result;
	}

	internal unsafe static Standard.NativeBlock184BB* DereferenceListIterator(Standard.NativeBlock8AG* self)
	{
		Standard.NativeBlock184BB* result = AddressOfListValue(GetListIteratorValue(self));
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ListIteratorsDiffer(Standard.NativeBlock8Z* self, Standard.NativeBlock8Z* _Right)
	{
		bool result = !ListIteratorsEqual(self, _Right);
		return result;
	}

	/// <summary>
	/// Negation of IsFunctionEmpty.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasFunctionHolder(Standard.NativeBlock64AX* self)
	{
		bool result = !IsFunctionEmpty((Standard.NativeBlock64S*)self);
		return result;
	}

	/// <summary>
	/// Ignores nullValue and stores a null implementation pointer.
	/// </summary>
	internal unsafe static Standard.NativeBlock64AX* ConstructNullFunctionHolder(Standard.NativeBlock64AX* self, void* nullValue)
	{
		ClearFunctionHolder((Standard.NativeBlock64S*)self);
		return self;
	}

	/// <summary>
	/// Wraps the node FindLowerBound returns for *_Keyval in an iterator tied to the tree head; it
	/// does not check that the node's key equals *_Keyval, so callers must compare it themselves.
	/// </summary>
	internal unsafe static Standard.NativeBlock8AF* FindMapEntry(Standard.NativeBlock16W* self, Standard.NativeBlock8AF* iterator, int* _Keyval)
	{
		Standard.NativeBlock8AF* result;
		Standard.NativeBlock16AP* _Plist = GetTreeHead(self);
		Standard.NativeBlock176AH* node = FindLowerBound(self, _Keyval);
		ConstructMapIterator(iterator, node, _Plist);
		result = iterator;
		return result;
	}

	/// <summary>
	/// Takes the first pointer stored in the head as the starting node and builds the iterator from
	/// it.
	/// </summary>
	internal unsafe static Standard.NativeBlock8AF* GetMapBegin(Standard.NativeBlock16W* self, Standard.NativeBlock8AF* iterator)
	{
		Standard.NativeBlock16AP* head = GetTreeHead(self);
		ConstructMapIterator(iterator, *(Standard.NativeBlock176AH**)head, head);
		Standard.NativeBlock8AF* result = iterator;
		return result;
	}

	/// <summary>
	/// Frees every node from the head using the tree's node allocator.
	/// </summary>
	internal unsafe static void DestroyTree(Standard.NativeBlock16W* self)
	{
		Standard.NativeBlock16AP* head = GetTreeHead(self);
		EraseTreeNodes(head, GetNodeAllocator(self));
	}

	/// <summary>
	/// Takes the first pointer stored in the head as the starting node, the same way GetMapBegin
	/// does for trees.
	/// </summary>
	internal unsafe static Standard.NativeBlock8AG* GetListBegin(Standard.NativeBlock16X* self, Standard.NativeBlock8AG* iterator)
	{
		Standard.NativeBlock16AQ* head = GetListHead(self);
		ConstructListIterator(iterator, *(Standard.NativeBlock216AI**)head, head);
		Standard.NativeBlock8AG* result = iterator;
		return result;
	}

	/// <summary>
	/// Negation of IsCallbackEmpty.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasCallback(Standard.NativeBlock* self)
	{
		bool result = !IsCallbackEmpty((Standard.NativeBlock64R*)self);
		return result;
	}

	/// <summary>
	/// Stores a null implementation pointer so the callback starts empty.
	/// </summary>
	internal unsafe static Standard.NativeBlock* ConstructNullCallback(Standard.NativeBlock* self)
	{
		ClearCallbackStorage((Standard.NativeBlock64R*)self);
		return self;
	}

	/// <summary>
	/// Both iterator constructors narrow through their core and base types until
	/// ConstructTreeIteratorBase or ConstructListIteratorBase writes the node pointer.
	/// </summary>
	internal unsafe static Standard.NativeBlock8AF* ConstructMapIterator(Standard.NativeBlock8AF* self, Standard.NativeBlock176AH* node, Standard.NativeBlock16AP* head)
	{
		Standard.NativeBlock8Y* iterator = (Standard.NativeBlock8Y*)self;
		ConstructMapIteratorCore(iterator, node, head);
		return self;
	}

	internal unsafe static Standard.NativeBlock8AG* ConstructListIterator(Standard.NativeBlock8AG* self, Standard.NativeBlock216AI* node, Standard.NativeBlock16AQ* head)
	{
		Standard.NativeBlock8Z* iterator = (Standard.NativeBlock8Z*)self;
		ConstructListIteratorCore(iterator, node, head);
		return self;
	}

	internal unsafe static Standard.NativeBlock8Y* ConstructMapIteratorCore(Standard.NativeBlock8Y* self, Standard.NativeBlock176AH* node, Standard.NativeBlock16AP* head)
	{
		Standard.NativeBlock8AN* iterator = (Standard.NativeBlock8AN*)self;
		ConstructTreeIteratorBase(iterator, node, head);
		return self;
	}

	internal unsafe static Standard.NativeBlock8Z* ConstructListIteratorCore(Standard.NativeBlock8Z* self, Standard.NativeBlock216AI* node, Standard.NativeBlock16AQ* head)
	{
		Standard.NativeBlock8AO* iterator = (Standard.NativeBlock8AO*)self;
		ConstructListIteratorBase(iterator, node, head);
		return self;
	}

	internal unsafe static Standard.NativeBlock184BB* AddressOfListValue(Standard.NativeBlock184BB* _Val)
	{
		Standard.NativeBlock184BB* result = AddressOfListItem(_Val);
		return result;
	}

	internal unsafe static Standard.NativeBlock144BA* AddressOfMapValue(Standard.NativeBlock144BA* _Val)
	{
		Standard.NativeBlock144BA* result = UnfancyMapValue(_Val);
		return result;
	}

	internal unsafe static Standard.NativeBlock144BA* GetMapIteratorValue(Standard.NativeBlock8AF* self)
	{
		Standard.NativeBlock144BA* result = GetNodeValue((Standard.NativeBlock8Y*)self);
		return result;
	}

	/// <summary>
	/// Moves to the next tree node in place and returns self.
	/// </summary>
	internal unsafe static Standard.NativeBlock8Y* IncrementMapIteratorCore(Standard.NativeBlock8Y* self)
	{
		Standard.NativeBlock8AN* iterator = (Standard.NativeBlock8AN*)self;
		AdvanceTreeNode(iterator);
		Standard.NativeBlock8Y* result = self;
		return result;
	}

	/// <summary>
	/// Writes the node pointer into the first 8 bytes; AdoptIterator is a no-op, so the iterator
	/// consists of that pointer alone, which is why equality compares one 64-bit value.
	/// </summary>
	internal unsafe static Standard.NativeBlock8AN* ConstructTreeIteratorBase(Standard.NativeBlock8AN* self, Standard.NativeBlock176AH* _Pnode, Standard.NativeBlock16AP* _Plist)
	{
		*(Standard.NativeBlock176AH**)self = _Pnode;
		AdoptIterator((Standard._Iterator_base0*)self, _Plist);
		return self;
	}

	/// <summary>
	/// Empty means a null implementation pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBufferEmpty(Standard.NativeBlock64Q* self)
	{
		bool result = GetBufferImpl(self) == null;
		return result;
	}

	/// <summary>
	/// Writes a null implementation pointer.
	/// </summary>
	internal unsafe static Standard.NativeBlock64Q* ConstructBuffer(Standard.NativeBlock64Q* self)
	{
		SetBufferImpl(self, 0L);
		return self;
	}

	internal unsafe static Standard.NativeBlock184BB* GetListIteratorValue(Standard.NativeBlock8AG* self)
	{
		Standard.NativeBlock8Z* iterator = (Standard.NativeBlock8Z*)self;
		Standard.NativeBlock184BB* result = GetListNodeValue(iterator);
		return result;
	}

	/// <summary>
	/// Equal only when both hold the same node pointer in their first 8 bytes.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ListIteratorsEqual(Standard.NativeBlock8Z* self, Standard.NativeBlock8Z* _Right)
	{
		bool result = *(long*)self == *(long*)_Right;
		return result;
	}

	internal unsafe static Standard.NativeBlock8Z* IncrementListIteratorCore(Standard.NativeBlock8Z* self)
	{
		AdvanceListNode((Standard.NativeBlock8AO*)self);
		Standard.NativeBlock8Z* result = self;
		return result;
	}

	/// <summary>
	/// Same layout as the tree iterator: the node pointer in the first 8 bytes, head not recorded.
	/// </summary>
	internal unsafe static Standard.NativeBlock8AO* ConstructListIteratorBase(Standard.NativeBlock8AO* self, Standard.NativeBlock216AI* _Pnode, Standard.NativeBlock16AQ* _Plist)
	{
		*(Standard.NativeBlock216AI**)self = _Pnode;
		AdoptIterator((Standard._Iterator_base0*)self, _Plist);
		return self;
	}

	/// <summary>
	/// Empty: tree nodes keep no iterator links to orphan.
	/// </summary>
	internal unsafe static void OrphanTreeNode(Standard.NativeBlock16AP* self, Standard.NativeBlock176AH* _Ptr)
	{
	}

	/// <summary>
	/// The tree head and the node allocator both sit at the tree's address.
	/// </summary>
	internal unsafe static Standard.NativeBlock16AP* GetTreeHead(Standard.NativeBlock16W* self)
	{
		Standard.NativeBlock16AP* result = UnfancyTreeHead((Standard.NativeBlock16AP*)self);
		return result;
	}

	internal unsafe static Standard.NodeAllocator* GetNodeAllocator(Standard.NativeBlock16W* self)
	{
		Standard.NodeAllocator* result = GetNodeAllocatorFromPair((Standard.NativeBlock16E*)self);
		return result;
	}

	/// <summary>
	/// The value starts 32 bytes into the node; a node at address 0x1000 yields its value at
	/// 0x1020.
	/// </summary>
	internal unsafe static Standard.NativeBlock144BA* GetNodeValue(Standard.NativeBlock8Y* self)
	{
		Standard.NativeBlock144BA* result = (Standard.NativeBlock144BA*)(*(long*)self + 32L);
		return result;
	}

	/// <summary>
	/// True only when the implementation lives at the buffer's own address.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBufferStoredLocally(Standard.NativeBlock64Q* self)
	{
		bool result = (nint)GetBufferImpl(self) == (nint)self;
		return result;
	}

	/// <summary>
	/// List items, like map values, start 32 bytes into their node.
	/// </summary>
	internal unsafe static Standard.NativeBlock184BB* GetListNodeValue(Standard.NativeBlock8Z* self)
	{
		Standard.NativeBlock184BB* result = (Standard.NativeBlock184BB*)(*(long*)self + 32L);
		return result;
	}

	internal unsafe static Standard.NodeAllocator* GetNodeAllocatorFromPair(Standard.NativeBlock16E* self)
	{
		Standard.NodeAllocator* result = (Standard.NodeAllocator*)self;
		return result;
	}

	/// <summary>
	/// Inserts through the core and returns the caller-supplied iterator, which the core fills in.
	/// </summary>
	internal unsafe static Standard.NativeBlock8AG* EmplaceListItem(Standard.NativeBlock16AZ* self, Standard.NativeBlock8AG* iterator, Standard.NativeBlock184BD* _Val)
	{
		EmplaceListItemCore(self, iterator, ForwardListItemValue(_Val));
		Standard.NativeBlock8AG* result = iterator;
		return result;
	}

	/// <summary>
	/// Emplaces through the tree core and returns the caller's position block.
	/// </summary>
	internal unsafe static Standard.NativeBlock16BE* EmplaceMapItem(Standard.NativeBlock16AY* self, Standard.NativeBlock16BE* position, Standard.NativeBlock144BC* _Val)
	{
		EmplaceMapItemCore((Standard.NativeBlock16W*)self, position, ForwardMapItemValue(_Val));
		Standard.NativeBlock16BE* result = position;
		return result;
	}

	internal unsafe static Standard.NativeBuffer* ForwardBuffer(Standard.NativeBuffer* _Arg)
	{
		Standard.NativeBuffer* result = _Arg;
		return result;
	}

	internal unsafe static CDbcSignal* ForwardSignal(CDbcSignal* _Arg)
	{
		CDbcSignal* result = _Arg;
		return result;
	}

	internal unsafe static Standard.NativeBlock144BA* UnfancyMapValue(Standard.NativeBlock144BA* _Val)
	{
		Standard.NativeBlock144BA* result = _Val;
		return result;
	}

	internal unsafe static Standard.NativeBlock16AP* UnfancyTreeHead(Standard.NativeBlock16AP* _Val)
	{
		Standard.NativeBlock16AP* result = _Val;
		return result;
	}

	/// <summary>
	/// The compare is forwarded but not stored; only the allocator and head are built at the pair's
	/// address.
	/// </summary>
	internal unsafe static Standard.NativeBlock16G* ConstructTreePair(Standard.NativeBlock16G* self, Standard._One_then_variadic_args_t tag, Standard.KeyCompare* _Val1, Standard._Zero_then_variadic_args_t* args)
	{
		ForwardCompareRef(_Val1);
		Standard._Zero_then_variadic_args_t _Val = *(ForwardZeroArgsTag(args));
		ConstructTreeHeadPair((Standard.NativeBlock16E*)self, _Val);
		return self;
	}

	internal unsafe static Standard.NativeBlock16H* ConstructListPair(Standard.NativeBlock16H* self, Standard._One_then_variadic_args_t tag, Standard.KeyCompare* _Val1, Standard._Zero_then_variadic_args_t* args)
	{
		ForwardCompareRef(_Val1);
		Standard._Zero_then_variadic_args_t _Val = *(ForwardZeroArgsTag(args));
		ConstructListHeadPair((Standard.NativeBlock16F*)self, _Val);
		return self;
	}

	internal unsafe static Standard.NativeBlock16AP* GetTreeHeadRef(Standard.NativeBlock16W* self)
	{
		Standard.NativeBlock16AP* result = UnfancyTreeHeadRef((Standard.NativeBlock16AP*)self);
		return result;
	}

	/// <summary>
	/// Same scheme as AllocateListNodes with 176-byte nodes; one node is 176 bytes and goes through
	/// AllocateBytes.
	/// </summary>
	internal unsafe static Standard.NativeBlock176AH* AllocateTreeNodes(Standard.NodeAllocator* self, ulong _Count)
	{
		Standard.NativeBlock176AH* result = (Standard.NativeBlock176AH*)AllocateNodeBytes(GetTreeNodeBytes(_Count));
		return result;
	}

	/// <summary>
	/// Strict less-than on int keys: 3 and 5 give true, 5 and 5 give false, so equal keys count as
	/// equivalent.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CompareKeys(Standard.KeyCompare* self, int* _Left, int* _Right)
	{
		bool result = *_Left < *_Right;
		return result;
	}

	/// <summary>
	/// The allocator is constructed before the head is initialised, both at the pair's address.
	/// </summary>
	internal unsafe static Standard.NativeBlock16E* ConstructTreeHeadPair(Standard.NativeBlock16E* self, Standard._Zero_then_variadic_args_t tag)
	{
		ConstructNodeAllocator((Standard.NodeAllocator*)self);
		InitTreeHead((Standard.NativeBlock16AP*)self);
		return self;
	}

	internal unsafe static Standard.NativeBlock16F* ConstructListHeadPair(Standard.NativeBlock16F* self, Standard._Zero_then_variadic_args_t tag)
	{
		ConstructAllocator((Standard.ListAllocator*)self);
		InitListHead((Standard.NativeBlock16AQ*)self);
		return self;
	}

	internal unsafe static int* ForwardIntKey(int* _Arg)
	{
		int* result = _Arg;
		return result;
	}

	internal unsafe static CDbcSignal* ForwardSignalPointer(CDbcSignal* _Arg)
	{
		CDbcSignal* result = _Arg;
		return result;
	}

	internal unsafe static Standard.NativeBlock184BD* ForwardListItemValue(Standard.NativeBlock184BD* _Arg)
	{
		Standard.NativeBlock184BD* result = _Arg;
		return result;
	}

	internal unsafe static CDbcMessage* ForwardMessage(CDbcMessage* _Arg)
	{
		CDbcMessage* result = _Arg;
		return result;
	}

	internal unsafe static Standard.NativeBlock144BC* ForwardMapItemValue(Standard.NativeBlock144BC* _Arg)
	{
		Standard.NativeBlock144BC* result = _Arg;
		return result;
	}

	/// <summary>
	/// Stores the new node pointer and returns the old one.
	/// </summary>
	internal unsafe static Standard.NativeBlock176AH* ExchangeTreeNode(Standard.NativeBlock176AH** _Val, Standard.NativeBlock176AH** _New_val)
	{
		Standard.NativeBlock176AH* result;
		Standard.NativeBlock176AH* previous = *_Val;
		*_Val = *(_New_val);
		result = previous;
		return result;
	}

	/// <summary>
	/// The int key sits at offset 0 of the 184-byte item; map items and values put theirs at offset
	/// 0 too.
	/// </summary>
	internal unsafe static int* GetListItemKey(Standard.NativeBlock184BB* _Val)
	{
		int* result = (int*)_Val;
		return result;
	}

	internal unsafe static Standard.NativeBlock8AG* ForwardListIterator(Standard.NativeBlock8AG* _Arg)
	{
		Standard.NativeBlock8AG* result = _Arg;
		return result;
	}

	internal unsafe static Standard.KeyCompare* ForwardCompareRef(Standard.KeyCompare* _Arg)
	{
		Standard.KeyCompare* result = _Arg;
		return result;
	}

	internal unsafe static Standard._Zero_then_variadic_args_t* ForwardZeroArgsTag(Standard._Zero_then_variadic_args_t* _Arg)
	{
		Standard._Zero_then_variadic_args_t* result = _Arg;
		return result;
	}

	/// <summary>
	/// Placement-constructs a tree node pointer at _Obj and copies the pointer value from source.
	/// </summary>
	internal unsafe static void ConstructTreeNodePointer(Standard.NativeBlock176AH** _Obj, Standard.NativeBlock176AH** source)
	{
		Standard.NativeBlock176AH** slot = (Standard.NativeBlock176AH**)@new(8uL, VoidifyTreeNodePointer(AddressOfTreeNodePointer(_Obj)));
		*slot = *(ForwardTreeNodePointerRef(source));
	}

	internal unsafe static Standard.NativeBlock16AP* UnfancyTreeHeadRef(Standard.NativeBlock16AP* _Val)
	{
		Standard.NativeBlock16AP* result = _Val;
		return result;
	}

	/// <summary>
	/// Overflow guard for 176-byte nodes: 104811045873349725 × 176 = 18446744073709551600, the last
	/// product that fits in 64 bits, so any larger count raises the array-length error.
	/// </summary>
	internal static ulong GetTreeNodeBytes(ulong _Count)
	{
		ulong result;
		if (_Count > 104811045873349725uL)
		{
			ThrowArrayLengthError();
		}
		result = _Count * 176uL;
		return result;
	}

	/// <summary>
	/// Returns the pointer to the smaller size; on a tie _Left is returned, so MinSize(&amp;4,
	/// &amp;4) gives _Left.
	/// </summary>
	internal unsafe static ulong* MinSize(ulong* _Left, ulong* _Right)
	{
		ulong* result;
		if (*_Right < *_Left)
		{
			result = _Right;
		}
		else
		{
			result = _Left;
		}
		ulong* smaller = result;
		return smaller;
	}

	internal unsafe static Standard.KeyCompare* GetTreeCompare(Standard.NativeBlock16W* self)
	{
		Standard.KeyCompare* result = GetTreeCompareFromPair((Standard.NativeBlock16G*)self);
		return result;
	}

	/// <summary>
	/// Uses the same 176-byte scaling as allocation, so callers must pass the original count; this
	/// product is not overflow-checked.
	/// </summary>
	internal unsafe static void DeallocateTreeNodes(Standard.NodeAllocator* _Al, Standard.NativeBlock176AH* _Ptr, ulong _Count)
	{
		DeallocateBytes(_Ptr, _Count * 176uL);
	}

	internal unsafe static Standard.NodeAllocator* ConstructNodeAllocator(Standard.NodeAllocator* self)
	{
		return self;
	}

	internal unsafe static Standard.ListAllocator* ConstructAllocator(Standard.ListAllocator* self)
	{
		return self;
	}

	internal unsafe static Standard.KeyCompare* GetTreeCompareFromPair(Standard.NativeBlock16G* self)
	{
		Standard.KeyCompare* result = (Standard.KeyCompare*)self;
		return result;
	}

	internal unsafe static int* GetMapItemKey(Standard.NativeBlock144BA* _Val)
	{
		int* result = (int*)_Val;
		return result;
	}

	/// <summary>
	/// Calls the map item's deleting helper with flags 0: destructor only, node memory kept.
	/// </summary>
	internal unsafe static void DestroyMapItem(Standard.NodeAllocator* allocator, Standard.NativeBlock144BA* _Ptr)
	{
		DeleteMapItem(_Ptr, 0u);
	}

	internal unsafe static void DestroyTreeNodePointer(Standard.NativeBlock176AH** _Obj)
	{
	}

	internal unsafe static Standard.NativeBlock176AH** AddressOfTreeNodePointer(Standard.NativeBlock176AH** _Val)
	{
		Standard.NativeBlock176AH** result = _Val;
		return result;
	}

	internal unsafe static void* VoidifyTreeNodePointer(Standard.NativeBlock176AH** _It)
	{
		void* result = _It;
		return result;
	}

	internal unsafe static Standard.NativeBlock176AH** ForwardTreeNodePointerRef(Standard.NativeBlock176AH** _Arg)
	{
		Standard.NativeBlock176AH** result = _Arg;
		return result;
	}

	/// <summary>
	/// Deleting helper for the 144-byte map item; bit 0 of flags also frees the storage.
	/// </summary>
	internal unsafe static void* DeleteMapItem(Standard.NativeBlock144BA* self, uint flags)
	{
		DestructMapItem(self);
		if ((flags & 1u) != 0)
		{
			delete(self, 144uL);
		}
		void* result = self;
		return result;
	}

	internal unsafe static int* GetMapValueKey(Standard.NativeBlock144BC* _Val)
	{
		int* result = (int*)_Val;
		return result;
	}

	internal unsafe static void DestroyMapHolder(Standard.NativeBlock16AL* self)
	{
		DestroyMapHolderCore((Standard.NativeBlock16A*)self);
	}

	internal unsafe static Standard.NodeAllocator* GetNodeAllocatorRef(Standard.NativeBlock16W* self)
	{
		Standard.NodeAllocator* result = GetNodeAllocatorFromPairRef((Standard.NativeBlock16E*)self);
		return result;
	}

	/// <summary>
	/// Same limit GetTreeNodeBytes enforces, so a count at this maximum still passes its check.
	/// </summary>
	internal unsafe static ulong GetMaxTreeNodes(Standard.NodeAllocator* allocator)
	{
		ulong result = 104811045873349725uL;
		return result;
	}

	internal unsafe static void DeallocateTreeNodeArray(Standard.NodeAllocator* self, Standard.NativeBlock176AH* _Ptr, ulong _Count)
	{
		DeallocateBytes(_Ptr, _Count * 176uL);
	}

	internal unsafe static Standard.NodeAllocator* GetNodeAllocatorFromPairRef(Standard.NativeBlock16E* self)
	{
		Standard.NodeAllocator* result = (Standard.NodeAllocator*)self;
		return result;
	}

	internal unsafe static Standard.NativeBlock8AF* ForwardMapIterator(Standard.NativeBlock8AF* _Arg)
	{
		Standard.NativeBlock8AF* result = _Arg;
		return result;
	}

	internal unsafe static bool* ForwardBool(bool* _Arg)
	{
		bool* result = _Arg;
		return result;
	}

	/// <summary>
	/// Same exchange as ExchangeTreeNode, reading the new value from an untyped slot.
	/// </summary>
	internal unsafe static Standard.NativeBlock176AH* ExchangeTreeNodeRaw(Standard.NativeBlock176AH** _Val, void** _New_val)
	{
		Standard.NativeBlock176AH* result;
		Standard.NativeBlock176AH* previous = *_Val;
		*_Val = (Standard.NativeBlock176AH*)*(_New_val);
		result = previous;
		return result;
	}

	internal unsafe static void DestroyPairHolder(Standard.NativeBlock16AM* self)
	{
		DestroyPairHolderCore((Standard.NativeBlock16B*)self);
	}

	/// <summary>
	/// Same limit GetListNodeBytes enforces.
	/// </summary>
	internal unsafe static ulong GetMaxListNodes(Standard.ListAllocator* allocator)
	{
		ulong result = 85401592933840516uL;
		return result;
	}

	internal unsafe static Standard.NativeBlock176AH** ForwardTreeNodePointer(Standard.NativeBlock176AH** _Arg)
	{
		Standard.NativeBlock176AH** result = _Arg;
		return result;
	}

	internal unsafe static bool* ForwardBoolRef(bool* _Arg)
	{
		bool* result = _Arg;
		return result;
	}

	/// <summary>
	/// Placement-constructs a 144-byte map item at _Ptr from source; the caller owns the memory.
	/// </summary>
	internal unsafe static void ConstructMapItem(Standard.NodeAllocator* allocator, Standard.NativeBlock144BA* _Ptr, Standard.NativeBlock144BC* source)
	{
		Standard.NativeBlock144BA* item = (Standard.NativeBlock144BA*)@new(144uL, VoidifyMapItem(_Ptr));
		Standard.NativeBlock144BC* forwarded = ForwardMapItemValue(source);
		ConstructMapItemCore(item, forwarded);
	}

	internal unsafe static void ConstructTreeNodePointerCopy(Standard.NativeBlock176AH** _Obj, Standard.NativeBlock176AH** source)
	{
		Standard.NativeBlock176AH** slot = (Standard.NativeBlock176AH**)@new(8uL, VoidifyTreeNodePointer(AddressOfTreeNodePointer(_Obj)));
		*slot = *(ForwardTreeNodePointer(source));
	}

	internal unsafe static Standard.NativeBlock176AH** ForwardTreeNodePointerArg(Standard.NativeBlock176AH** _Arg)
	{
		Standard.NativeBlock176AH** result = _Arg;
		return result;
	}

	/// <summary>
	/// Placement-constructs a 184-byte list item at _Ptr from source.
	/// </summary>
	internal unsafe static void ConstructListItem(Standard.ListAllocator* allocator, Standard.NativeBlock184BB* _Ptr, Standard.NativeBlock184BD* source)
	{
		Standard.NativeBlock184BB* item = (Standard.NativeBlock184BB*)@new(184uL, VoidifyListItem(_Ptr));
		Standard.NativeBlock184BD* forwarded = ForwardListItemValue(source);
		ConstructListItemCore(item, forwarded);
	}

	internal unsafe static Standard.NativeBlock216AI** ForwardNodePointerArg(Standard.NativeBlock216AI** _Arg)
	{
		Standard.NativeBlock216AI** result = _Arg;
		return result;
	}

	internal unsafe static void* VoidifyMapItem(Standard.NativeBlock144BA* _It)
	{
		void* result = _It;
		return result;
	}

	internal unsafe static CDbcMessage* ForwardMessagePointer(CDbcMessage* _Arg)
	{
		CDbcMessage* result = _Arg;
		return result;
	}

	internal unsafe static CDbcSignal* ForwardSignalArg(CDbcSignal* _Arg)
	{
		CDbcSignal* result = _Arg;
		return result;
	}

	internal unsafe static void* @new(ulong size, void* _Where, PlacementTags1.__clr_placement_new_t tag)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// The settings object is its handle slot, so destruction frees the handle to its
	/// DbcSettingsWrapper.
	/// </summary>
	internal unsafe static void DestructDbcDecoderSettings(CDbcDecoderSettings* self)
	{
		FreeSettingsWrapperHandle((RouteKey*)self);
	}

	/// <summary>
	/// Resolves the managed wrapper through the handle in the settings object and passes the native
	/// table to it; each settings method below follows this route.
	/// </summary>
	internal unsafe static void SetApplicationSignals(CDbcDecoderSettings* self, NodeTable* appList)
	{
		RouteKey* handle = (RouteKey*)self;
		DbcSettingsWrapper wrapper = GetSettingsWrapper(handle);
		wrapper.SetApplicationSignals(appList);
	}

	/// <summary>
	/// The wrapper fills the native string and its boolean result is passed back.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetFileName(CDbcDecoderSettings* self, NativeHandle* filename)
	{
		RouteKey* handle = (RouteKey*)self;
		bool result = GetSettingsWrapper(handle).GetFileName(filename);
		return result;
	}

	/// <summary>
	/// The wrapper writes the DBC XML content into the string passed as filename.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetDbcXmlContent(CDbcDecoderSettings* self, NativeHandle* filename)
	{
		RouteKey* handle = (RouteKey*)self;
		bool result = GetSettingsWrapper(handle).GetDbcXmlContent(filename);
		return result;
	}

	internal unsafe static void ChangeSettings(CDbcDecoderSettings* self)
	{
		RouteKey* handle = (RouteKey*)self;
		GetSettingsWrapper(handle).ChangeSettings();
	}

	/// <summary>
	/// Getter form of the auto-save flag; the overload below with a bool is the setter.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AutoSaveXmlFile(CDbcDecoderSettings* self)
	{
		RouteKey* handle = (RouteKey*)self;
		bool result = GetSettingsWrapper(handle).AutoSaveXmlFile();
		return result;
	}

	internal unsafe static void AutoSaveXmlFile(CDbcDecoderSettings* self, [MarshalAs(UnmanagedType.U1)] bool autoSave)
	{
		RouteKey* handle = (RouteKey*)self;
		GetSettingsWrapper(handle).AutoSaveXmlFile(autoSave);
	}

	/// <summary>
	/// Releases the controller handle and zeroes the slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeXmlControllerHandle(ValueCell* self)
	{
		IntPtr ptr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)ptr;
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Unlike the other Alloc methods, the handle is created with the controller as its target at
	/// once, so no separate Set is needed.
	/// </summary>
	internal unsafe static ValueCell* AllocXmlControllerHandle(ValueCell* self, DbcXmlController value)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(value);
		*(long*)self = (long)handle.ToPointer();
		return self;
	}

	/// <summary>
	/// Returns the handle target as DbcSettingsWrapper; a zeroed slot makes the GCHandle conversion
	/// throw.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static DbcSettingsWrapper GetSettingsWrapper(RouteKey* self)
	{
		DbcSettingsWrapper result;
		IntPtr ptr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)ptr;
		result = (DbcSettingsWrapper)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Replaces the target of the existing handle without allocating a new one.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static RouteKey* SetSettingsWrapper(RouteKey* self, DbcSettingsWrapper value)
	{
		RouteKey* result;
		IntPtr ptr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)ptr;
		gCHandle.Target = value;
		result = self;
		return result;
	}

	/// <summary>
	/// Releases the handle and zeroes the slot; DestructDbcDecoderSettings calls this.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeSettingsWrapperHandle(RouteKey* self)
	{
		IntPtr ptr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)ptr;
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Creates a null-target handle and stores its value; the wrapper is attached later through
	/// SetSettingsWrapper.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static RouteKey* AllocSettingsWrapperHandle(RouteKey* self)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(long*)self = (long)value.ToPointer();
		return self;
	}

	/// <summary>
	/// Returns the handle target as DbcXmlController.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static DbcXmlController GetXmlController(ValueCell* self)
	{
		DbcXmlController result;
		IntPtr ptr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)ptr;
		result = (DbcXmlController)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Frees the handle holding the managed decoded-value delegate.
	/// </summary>
	internal unsafe static void DestructDecoderCb(UnmanagedDecoderCb* self)
	{
		FreeDecodedCallbackHandle((ParserContext*)self);
	}

	/// <summary>
	/// Resolves the delegate through the handle and calls it synchronously with the four values; a
	/// null target makes the call throw NullReferenceException.
	/// </summary>
	internal unsafe static void InvokeDecoderCb(UnmanagedDecoderCb* self, int dataId, int appSignalId, float val, int time)
	{
		OnManagedCanMessageDecodedCb onManagedCanMessageDecodedCb = GetDecodedCallback((ParserContext*)self);
		onManagedCanMessageDecodedCb(dataId, appSignalId, val, time);
	}

	/// <summary>
	/// Frees the handle holding the managed enumeration delegate.
	/// </summary>
	internal unsafe static void DestructDecoderEnumCb(DecoderEnumCb* self)
	{
		FreeEnumCallbackHandle((ReaderToken*)self);
	}

	/// <summary>
	/// Resolves the enumeration delegate through the handle and calls it with the signal pointer.
	/// </summary>
	internal unsafe static void InvokeDecoderEnumCb(DecoderEnumCb* self, CDbcSignal* m_dbcSignal)
	{
		CDbcSignal* signal = m_dbcSignal;
		OnManagedDecoderEnumCb onManagedDecoderEnumCb = GetEnumCallback((ReaderToken*)self);
		onManagedDecoderEnumCb(signal);
	}

	internal unsafe static void DestroyDecoderCallback(Standard.NativeSlot* self)
	{
		DestroyDecoderCallbackCore((Standard.NativeBlock24K*)self);
	}

	internal unsafe static Standard.NativeSlot* CopyDecoderCallback(Standard.NativeSlot* self, Standard.NativeSlot* other)
	{
		CopyDecoderCallbackCore((Standard.NativeBlock24K*)self, (Standard.NativeBlock24K*)other);
		return self;
	}

	/// <summary>
	/// Copies the callback in the holder, which allocates a new handle to the same delegate.
	/// </summary>
	internal unsafe static Standard.NativeBlock8AU* CopyDecoderCbHolder(Standard.NativeBlock8AU* self, Standard.NativeBlock8AU* other)
	{
		Standard.NativeBlock8AU* holder = self;
		CopyDecoderCb((UnmanagedDecoderCb*)holder, (UnmanagedDecoderCb*)other);
		return self;
	}

	/// <summary>
	/// Copy construction: allocates a new handle to other's delegate without freeing any handle
	/// already in self, so it is only for fresh memory; AssignDecoderCbHolder handles assignment.
	/// </summary>
	[SpecialName]
	internal unsafe static UnmanagedDecoderCb* CopyDecoderCb(UnmanagedDecoderCb* self, UnmanagedDecoderCb* other)
	{
		CopyDecodedCallbackHandle((ParserContext*)self, (ParserContext*)other);
		return self;
	}

	internal unsafe static void DestroyDecoderCbHolder(Standard.NativeBlock8AU* self)
	{
		Standard.NativeBlock8AU* holder = self;
		DestructDecoderCb((UnmanagedDecoderCb*)holder);
	}

	/// <summary>
	/// Deleting helper for the 8-byte callback, which is one handle slot.
	/// </summary>
	internal unsafe static void* DeleteDecoderCb(UnmanagedDecoderCb* self, uint flags)
	{
		DestructDecoderCb(self);
		if ((flags & 1u) != 0)
		{
			delete(self, 8uL);
		}
		void* result = self;
		return result;
	}

	internal unsafe static Standard.NativeBlock24D* CopyEnumCallback(Standard.NativeBlock24D* self, Standard.NativeBlock24D* other)
	{
		CopyEnumCallbackCore((Standard.NativeBlock24J*)self, (Standard.NativeBlock24J*)other);
		return self;
	}

	/// <summary>
	/// Returns the handle target as OnManagedDecoderEnumCb.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static OnManagedDecoderEnumCb GetEnumCallback(ReaderToken* self)
	{
		OnManagedDecoderEnumCb result;
		IntPtr ptr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)ptr;
		result = (OnManagedDecoderEnumCb)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Replaces the target of the existing handle.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ReaderToken* SetEnumCallback(ReaderToken* self, OnManagedDecoderEnumCb value)
	{
		ReaderToken* result;
		IntPtr ptr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)ptr;
		gCHandle.Target = value;
		result = self;
		return result;
	}

	/// <summary>
	/// Releases the handle and zeroes the slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeEnumCallbackHandle(ReaderToken* self)
	{
		IntPtr ptr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)ptr;
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Creates a null-target handle; the delegate is attached later through SetEnumCallback.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static ReaderToken* AllocEnumCallbackHandle(ReaderToken* self)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(long*)self = (long)value.ToPointer();
		return self;
	}

	/// <summary>
	/// Returns the handle target as OnManagedCanMessageDecodedCb.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static OnManagedCanMessageDecodedCb GetDecodedCallback(ParserContext* self)
	{
		OnManagedCanMessageDecodedCb result;
		IntPtr ptr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)ptr;
		result = (OnManagedCanMessageDecodedCb)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Replaces the target of the existing handle.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static ParserContext* SetDecodedCallback(ParserContext* self, OnManagedCanMessageDecodedCb value)
	{
		ParserContext* result;
		IntPtr ptr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)ptr;
		gCHandle.Target = value;
		result = self;
		return result;
	}

	/// <summary>
	/// Releases the handle and zeroes the slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeDecodedCallbackHandle(ParserContext* self)
	{
		IntPtr ptr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)ptr;
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Reads source's target and allocates a second handle to it, so both slots share the delegate
	/// but each owns a handle that must be freed on its own.
	/// </summary>
	[SpecialName]
	internal unsafe static ParserContext* CopyDecodedCallbackHandle(ParserContext* self, ParserContext* source)
	{
		IntPtr ptr = new IntPtr(*(long*)source);
		IntPtr value = (IntPtr)GCHandle.Alloc(((GCHandle)ptr).Target);
		*(long*)self = (long)value.ToPointer();
		return self;
	}

	/// <summary>
	/// Creates a null-target handle for a decoded-value callback.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static ParserContext* AllocDecodedCallbackHandle(ParserContext* self)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(long*)self = (long)value.ToPointer();
		return self;
	}

	/// <summary>
	/// Forwards unchanged to ConstructEnumCallback, which adds the one-then-variadic tag.
	/// </summary>
	internal unsafe static Standard.NativeBlock24D* CreateEnumCallback(Standard.NativeBlock24D* self, Callbacks.EnumCbHandler* handler, DecoderEnumCb** callback, Standard.Placeholder1* arg1)
	{
		Standard.Placeholder1* forwarded1 = ForwardPlaceholder1(arg1);
		DecoderEnumCb** forwardedCallback = ForwardEnumCb(callback);
		Callbacks.EnumCbHandler* forwardedHandler = ForwardEnumCbMember(handler);
		ConstructEnumCallback(self, forwardedHandler, forwardedCallback, forwarded1);
		return self;
	}

	internal unsafe static Standard.NativeBlock24D* ConstructEnumCallback(Standard.NativeBlock24D* self, Callbacks.EnumCbHandler* handler, DecoderEnumCb** callback, Standard.Placeholder1* arg1)
	{
		Standard.Placeholder1* forwarded1 = ForwardPlaceholder1(arg1);
		DecoderEnumCb** forwardedCallback = ForwardEnumCb(callback);
		Callbacks.EnumCbHandler* forwardedHandler = ForwardEnumCbMember(handler);
		Standard._One_then_variadic_args_t tag = default(Standard._One_then_variadic_args_t);
		ConstructEnumCallbackImpl((Standard.NativeBlock24J*)self, tag, forwardedHandler, forwardedCallback, forwarded1);
		return self;
	}

	/// <summary>
	/// Builds the bound decoder callback in its 24-byte implementation view from the handler
	/// member, callback and four placeholders.
	/// </summary>
	internal unsafe static Standard.NativeSlot* ConstructDecoderCallback(Standard.NativeSlot* self, Callbacks.DecoderCbHandler* handler, UnmanagedDecoderCb* callback, Standard.Placeholder1* arg1, Standard.Placeholder2* arg2, Standard.Placeholder3* arg3, Standard.Placeholder4* arg4)
	{
		Standard.Placeholder4* forwarded4 = ForwardPlaceholder4(arg4);
		Standard.Placeholder3* forwarded3 = ForwardPlaceholder3(arg3);
		Standard.Placeholder2* forwarded2 = ForwardPlaceholder2(arg2);
		Standard.Placeholder1* forwarded1 = ForwardPlaceholder1(arg1);
		UnmanagedDecoderCb* forwardedCallback = ForwardDecoderCb(callback);
		Callbacks.DecoderCbHandler* forwardedHandler = ForwardDecoderCbMember(handler);
		Standard._One_then_variadic_args_t tag = default(Standard._One_then_variadic_args_t);
		ConstructDecoderCallbackImpl((Standard.NativeBlock24K*)self, tag, forwardedHandler, forwardedCallback, forwarded1, forwarded2, forwarded3, forwarded4);
		return self;
	}

	internal unsafe static Callbacks.DecoderCbHandler* ForwardDecoderCbMember(Callbacks.DecoderCbHandler* _Arg)
	{
		Callbacks.DecoderCbHandler* result = _Arg;
		return result;
	}

	internal unsafe static UnmanagedDecoderCb* ForwardDecoderCb(UnmanagedDecoderCb* _Arg)
	{
		UnmanagedDecoderCb* result = _Arg;
		return result;
	}

	internal unsafe static Standard.NativeSlot* ForwardDecoderCallback(Standard.NativeSlot* _Arg)
	{
		Standard.NativeSlot* result = _Arg;
		return result;
	}

	/// <summary>
	/// IsDecoderCallbackCallable is true for every callback, so this always stores. Unlike
	/// StoreSignalHandler, no placement happens at self; the implementation pointer comes from
	/// CreateDecoderCallbackFunc.
	/// </summary>
	internal unsafe static void StoreDecoderCallback(Standard.NativeBlock64R* self, Standard.NativeSlot* _Val)
	{
		if (IsDecoderCallbackCallable(_Val))
		{
			Standard.NativeSlot* callback = ForwardDecoderCallbackRef(_Val);
			SetCallbackImpl(self, (Standard.NativeBlock8N*)CreateDecoderCallbackFunc(callback));
		}
	}

	internal unsafe static Callbacks.EnumCbHandler* ForwardEnumCbMember(Callbacks.EnumCbHandler* _Arg)
	{
		Callbacks.EnumCbHandler* result = _Arg;
		return result;
	}

	internal unsafe static DecoderEnumCb** ForwardEnumCb(DecoderEnumCb** _Arg)
	{
		DecoderEnumCb** result = _Arg;
		return result;
	}

	internal unsafe static Standard.NativeBlock24D* ForwardEnumCallback(Standard.NativeBlock24D* _Arg)
	{
		Standard.NativeBlock24D* result = _Arg;
		return result;
	}

	/// <summary>
	/// IsEnumCallbackCallable is true for every callback. The 32-byte implementation is constructed
	/// in place at the buffer's own address and becomes its implementation pointer.
	/// </summary>
	internal unsafe static void StoreEnumCallback(Standard.NativeBlock64Q* self, Standard.NativeBlock24D* _Val)
	{
		if (IsEnumCallbackCallable(_Val))
		{
			Standard.NativeBlock24D* callback = ForwardEnumCallbackRef(_Val);
			Standard.NativeBlock32U* impl = (Standard.NativeBlock32U*)@new(32uL, self);
			SetBufferImpl(self, (Standard.NativeBlock8M*)CreateEnumCallbackFunc(impl, callback));
		}
	}

	/// <summary>
	/// Frees the 32-byte block only when _Dealloc is true; no destructor runs.
	/// </summary>
	internal unsafe static void DeleteEnumCallbackImpl(Standard.NativeBlock32U* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		if (_Dealloc)
		{
			DeallocateBlock(self, 32uL);
		}
	}

	/// <summary>
	/// Runs the destructor with flags 0 so the helper does not free, then frees the 32 bytes once
	/// when _Dealloc is true.
	/// </summary>
	internal unsafe static void DeleteDecoderCallbackImpl(Standard.NativeBlock32V* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		DestroyDecoderCallbackImpl(self, 0u);
		if (_Dealloc)
		{
			DeallocateBlock(self, 32uL);
		}
	}

	/// <summary>
	/// Returns null whatever _Where is; nothing is moved.
	/// </summary>
	internal unsafe static Standard.NativeBlock8N* MoveDecoderCallbackImpl(Standard.NativeBlock32V* self, void* _Where)
	{
		Standard.NativeBlock8N* result = null;
		return result;
	}

	/// <summary>
	/// Deleting helper for the 32-byte decoder callback implementation.
	/// </summary>
	internal unsafe static void* DestroyDecoderCallbackImpl(Standard.NativeBlock32V* self, uint flags)
	{
		DestructDecoderCallbackImpl(self);
		if ((flags & 1u) != 0)
		{
			delete(self, 32uL);
		}
		void* result = self;
		return result;
	}

	/// <summary>
	/// Builds the 16-byte enumeration argument tuple from the callback pointer and placeholder 1.
	/// </summary>
	internal unsafe static Standard.NativeBlock16BM* ConstructEnumArgs(Standard.NativeBlock16BM* self, DecoderEnumCb** _This_arg, Standard.Placeholder1* arg1)
	{
		Standard.Placeholder1* forwarded1 = ForwardPlaceholder1(arg1);
		DecoderEnumCb** forwardedCallback = ForwardEnumCb(_This_arg);
		Standard._Exact_args_t tag = default(Standard._Exact_args_t);
		ConstructEnumArgsCore(self, tag, forwardedCallback, forwarded1);
		return self;
	}

	internal unsafe static Standard.NativeBlock16BN* ConstructDecoderArgs(Standard.NativeBlock16BN* self, UnmanagedDecoderCb* _This_arg, Standard.Placeholder1* arg1, Standard.Placeholder2* arg2, Standard.Placeholder3* arg3, Standard.Placeholder4* arg4)
	{
		Standard.Placeholder4* forwarded4 = ForwardPlaceholder4(arg4);
		Standard.Placeholder3* forwarded3 = ForwardPlaceholder3(arg3);
		Standard.Placeholder2* forwarded2 = ForwardPlaceholder2(arg2);
		Standard.Placeholder1* forwarded1 = ForwardPlaceholder1(arg1);
		UnmanagedDecoderCb* forwardedCallback = ForwardDecoderCb(_This_arg);
		Standard._Exact_args_t tag = default(Standard._Exact_args_t);
		ConstructDecoderArgsCore(self, tag, forwardedCallback, forwarded1, forwarded2, forwarded3, forwarded4);
		return self;
	}

	/// <summary>
	/// Returns true for every callback.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsDecoderCallbackCallable(Standard.NativeSlot* _Arg)
	{
		bool result = true;
		return result;
	}

	internal unsafe static Standard.NativeSlot* ForwardDecoderCallbackRef(Standard.NativeSlot* _Arg)
	{
		Standard.NativeSlot* result = _Arg;
		return result;
	}

	/// <summary>
	/// Frees the 32-byte block the guard holds in its first 8 bytes; a zero value skips the
	/// release.
	/// </summary>
	internal unsafe static void ReleaseEnumGuard(std.h.__l2._Guard_type* self)
	{
		if (*(long*)self != 0L)
		{
			DeallocateBytes((void*)*(long*)self, 32uL);
		}
	}

	/// <summary>
	/// Returns true for every callback.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEnumCallbackCallable(Standard.NativeBlock24D* _Arg)
	{
		bool result = true;
		return result;
	}

	internal unsafe static Standard.NativeBlock24D* ForwardEnumCallbackRef(Standard.NativeBlock24D* _Arg)
	{
		Standard.NativeBlock24D* result = _Arg;
		return result;
	}

	internal unsafe static Standard.NativeBlock24D* AddressOfEnumCallback(Standard.NativeBlock24D* _Val)
	{
		Standard.NativeBlock24D* result = _Val;
		return result;
	}

	/// <summary>
	/// Forwards the signal to the core, which calls the stored enumeration callback.
	/// </summary>
	internal unsafe static void InvokeEnumCallback(Standard.NativeBlock24D* _Func, CDbcSignal* signal)
	{
		InvokeEnumCallbackCore(_Func, signal);
	}

	internal unsafe static Standard.NativeSlot* AddressOfDecoderCallback(Standard.NativeSlot* _Val)
	{
		Standard.NativeSlot* result = _Val;
		return result;
	}

	/// <summary>
	/// Forwards the four argument pointers to the core, which calls the stored decoder callback.
	/// </summary>
	internal unsafe static void InvokeDecoderCallback(Standard.NativeSlot* _Func, int* dataId, int* appSignalId, float* value, int* time)
	{
		InvokeDecoderCallbackCore(_Func, dataId, appSignalId, value, time);
	}

	/// <summary>
	/// Same rule as ReleaseEnumGuard: a nonzero pointer frees 32 bytes, zero skips.
	/// </summary>
	internal unsafe static void ReleaseDecoderGuard(std.g.__l2._Guard_type* self)
	{
		if (*(long*)self != 0L)
		{
			DeallocateBytes((void*)*(long*)self, 32uL);
		}
	}

	internal unsafe static Standard.NativeBlock8M* GetEnumCallbackBase(Standard.NativeBlock8M* self)
	{
		return self;
	}

	[SpecialName]
	internal unsafe static Standard.NativeBlock24D* CopyEnumCallbackFunc(Standard.NativeBlock24D* self, Standard.NativeBlock24D* other)
	{
		CopyEnumCallbackFuncCore((Standard.NativeBlock24J*)self, (Standard.NativeBlock24J*)other);
		return self;
	}

	/// <summary>
	/// Stores the new pointer and returns the old one.
	/// </summary>
	internal unsafe static void* ExchangePointer(void** _Val, void** _New_val)
	{
		void* result;
		void* previous = *_Val;
		*_Val = *(_New_val);
		result = previous;
		return result;
	}

	internal unsafe static void InvokeEnumCallbackCore(Standard.NativeBlock24D* _Obj, CDbcSignal* _Arg1)
	{
		CallEnumCallback(_Obj, _Arg1);
	}

	internal unsafe static Standard.NativeBlock24D* ForwardEnumCallbackArg(Standard.NativeBlock24D* _Arg)
	{
		Standard.NativeBlock24D* result = _Arg;
		return result;
	}

	internal unsafe static void InvokeDecoderCallbackCore(Standard.NativeSlot* _Obj, int* _Arg1, int* arg2, float* arg3, int* arg4)
	{
		CallDecoderCallback(_Obj, _Arg1, arg2, arg3, arg4);
	}

	internal unsafe static Standard.NativeSlot* ForwardDecoderCallbackArg(Standard.NativeSlot* _Arg)
	{
		Standard.NativeSlot* result = _Arg;
		return result;
	}

	[SpecialName]
	internal unsafe static Standard.NativeSlot* CopyDecoderCallbackFunc(Standard.NativeSlot* self, Standard.NativeSlot* other)
	{
		CopyDecoderCallbackFuncCore((Standard.NativeBlock24K*)self, (Standard.NativeBlock24K*)other);
		return self;
	}

	/// <summary>
	/// Saves the old handle value, copies other's callback into a new handle, then frees the old
	/// handle if it was nonzero. Copying before freeing keeps self-assignment working, since
	/// other's target is read while its handle is still valid.
	/// </summary>
	[SpecialName]
	internal unsafe static Standard.NativeBlock8AU* AssignDecoderCbHolder(Standard.NativeBlock8AU* self, Standard.NativeBlock8AU* other)
	{
		Standard.NativeBlock8AU* holder = self;
		long previous = *(long*)holder;
		CopyDecoderCb((UnmanagedDecoderCb*)holder, (UnmanagedDecoderCb*)other);
		if (previous != 0L)
		{
			GCHandle previousHandle = (GCHandle)new IntPtr(previous);
			previousHandle.Free();
		}
		return self;
	}

	internal unsafe static Standard.PlaceholderTuple1* ConstructPlaceholderTuple1(Standard.PlaceholderTuple1* self, Standard._Exact_args_t tag, Standard.Placeholder1* _This_arg)
	{
		Standard._Exact_args_t baseTag = default(Standard._Exact_args_t);
		ConstructEmptyTuple((Standard.EmptyTuple*)self, baseTag);
		ConstructPlaceholderSlot1((Standard.PlaceholderSlot1*)self, ForwardPlaceholder1(_This_arg));
		return self;
	}

	internal unsafe static Standard.NativeBlock8AT* StoreEnumCbPointer(Standard.NativeBlock8AT* self, DecoderEnumCb** _Arg)
	{
		*(DecoderEnumCb**)self = *(ForwardEnumCb(_Arg));
		return self;
	}

	/// <summary>
	/// Copies the callback into the holder through a new handle, so holder and source each own one.
	/// </summary>
	internal unsafe static Standard.NativeBlock8AU* StoreDecoderCb(Standard.NativeBlock8AU* self, UnmanagedDecoderCb* _Arg)
	{
		Standard.NativeBlock8AU* holder = self;
		CopyDecoderCb((UnmanagedDecoderCb*)holder, ForwardDecoderCb(_Arg));
		return self;
	}

	/// <summary>
	/// The enumeration handler member sits at offset 0 of its implementation block; the decoder
	/// handler does the same.
	/// </summary>
	internal unsafe static Callbacks.EnumCbHandler* GetEnumCbMember(Standard.NativeBlock24J* self)
	{
		Callbacks.EnumCbHandler* result = (Callbacks.EnumCbHandler*)self;
		return result;
	}

	internal unsafe static Callbacks.DecoderCbHandler* GetDecoderCbMember(Standard.NativeBlock24K* self)
	{
		Callbacks.DecoderCbHandler* result = (Callbacks.DecoderCbHandler*)self;
		return result;
	}

	/// <summary>
	/// Same resolution as CallBoundHandler: slots 4 down to 1 pick time, value, appSignalId and
	/// dataId from _Ut, and slot 0 returns the bound UnmanagedDecoderCb unchanged before the member
	/// call.
	/// </summary>
	internal unsafe static void CallBoundDecoderCb(Standard.InvokeTag tag, Standard.IndexSequence5 indices, Callbacks.DecoderCbHandler* _Obj, Standard.NativeBlock16BN* _Tpl, Standard.NativeBlock32BQ* _Ut)
	{
		Standard.NativeBlock32BQ* args4 = ForwardCallArgs(_Ut);
		int* time = ResolvePlaceholder4(GetDecoderPlaceholder4(_Tpl), args4);
		Standard.NativeBlock32BQ* args3 = ForwardCallArgs(_Ut);
		float* value = ResolvePlaceholder3(GetDecoderPlaceholder3(_Tpl), args3);
		Standard.NativeBlock32BQ* args2 = ForwardCallArgs(_Ut);
		int* appSignalId = ResolvePlaceholder2(GetDecoderPlaceholder2(_Tpl), args2);
		Standard.NativeBlock32BQ* args1 = ForwardCallArgs(_Ut);
		int* dataId = ResolvePlaceholder1(GetDecoderPlaceholder1(_Tpl), args1);
		Standard.NativeBlock32BQ* args0 = ForwardCallArgs(_Ut);
		UnmanagedDecoderCb* callback = ResolveBoundDecoderCb(GetBoundDecoderCb(_Tpl), args0);
		InvokeDecoderCbMember(_Obj, callback, dataId, appSignalId, value, time);
	}

	/// <summary>
	/// Builds the one-element call tuple holding the signal pointer.
	/// </summary>
	internal unsafe static Standard.NativeBlock8BL* BindEnumArgs(Standard.NativeBlock8BL* self, CDbcSignal* signal)
	{
		Standard.NativeBlock8BL* args = (Standard.NativeBlock8BL*)self;
		CDbcSignal* forwardedSignal = ForwardSignal(signal);
		ConstructEnumCallArgs(args, forwardedSignal);
		return self;
	}

	/// <summary>
	/// Resolves placeholder 1 to the signal and slot 0 to the bound callback pointer, then invokes
	/// the member.
	/// </summary>
	internal unsafe static void CallBoundEnumCb(Standard.InvokeTag tag, Standard.IndexSequence2 indices, Callbacks.EnumCbHandler* _Obj, Standard.NativeBlock16BM* _Tpl, Standard.NativeBlock8BL* _Ut)
	{
		Standard.NativeBlock8BL* args1 = ForwardEnumCallArgs(_Ut);
		CDbcSignal* signal = ResolveEnumPlaceholder1(GetEnumPlaceholder1(_Tpl), args1);
		Standard.NativeBlock8BL* args0 = ForwardEnumCallArgs(_Ut);
		DecoderEnumCb** callback = ResolveBoundEnumCb(GetBoundEnumCb(_Tpl), args0);
		InvokeEnumCbMember(_Obj, callback, signal);
	}

	internal unsafe static UnmanagedDecoderCb* ResolveBoundDecoderCb(UnmanagedDecoderCb* _Tid, Standard.NativeBlock32BQ* _Ut)
	{
		Standard.NativeBlock32BQ* args = ForwardCallArgs(_Ut);
		UnmanagedDecoderCb* result = SelectBoundDecoderCb(_Tid, args);
		return result;
	}

	internal unsafe static Standard.Placeholder4* GetDecoderPlaceholder4(Standard.NativeBlock16BN* _Tuple)
	{
		Standard.Placeholder4* result = (Standard.Placeholder4*)_Tuple;
		return result;
	}

	internal unsafe static void InvokeDecoderCbMember(Callbacks.DecoderCbHandler* _Func, UnmanagedDecoderCb* callback, int* dataId, int* appSignalId, float* value, int* time)
	{
		InvokeDecoderCbMemberCore(_Func, callback, dataId, appSignalId, value, time);
	}

	internal unsafe static Standard.NativeBlock8BL* ForwardEnumCallArgs(Standard.NativeBlock8BL* _Arg)
	{
		Standard.NativeBlock8BL* result = _Arg;
		return result;
	}

	internal unsafe static DecoderEnumCb** ResolveBoundEnumCb(DecoderEnumCb** _Tid, Standard.NativeBlock8BL* _Ut)
	{
		Standard.NativeBlock8BL* args = ForwardEnumCallArgs(_Ut);
		DecoderEnumCb** result = SelectBoundEnumCb(_Tid, args);
		return result;
	}

	internal unsafe static Standard.Placeholder1* GetEnumPlaceholder1(Standard.NativeBlock16BM* _Tuple)
	{
		Standard.Placeholder1* result = (Standard.Placeholder1*)_Tuple;
		return result;
	}

	internal unsafe static CDbcSignal* ResolveEnumPlaceholder1(Standard.Placeholder1* _Tid, Standard.NativeBlock8BL* _Ut)
	{
		Standard.NativeBlock8BL* args = ForwardEnumCallArgs(_Ut);
		CDbcSignal* result = SelectSignalArg(_Tid, args);
		return result;
	}

	internal unsafe static void InvokeEnumCbMember(Callbacks.EnumCbHandler* _Func, DecoderEnumCb** callback, CDbcSignal* signal)
	{
		InvokeEnumCbMemberCore(_Func, callback, signal);
	}

	internal unsafe static Standard.NativeBlock8BL* ConstructEnumCallArgs(Standard.NativeBlock8BL* self, CDbcSignal* _This_arg)
	{
		Standard._Exact_args_t tag = default(Standard._Exact_args_t);
		ConstructEnumCallArgsCore(self, tag, _This_arg);
		return self;
	}

	/// <summary>
	/// Returns the bound callback and ignores the call arguments; SelectBoundEnumCb does the same.
	/// </summary>
	internal unsafe static UnmanagedDecoderCb* SelectBoundDecoderCb(UnmanagedDecoderCb* _Tid, Standard.NativeBlock32BQ* args)
	{
		UnmanagedDecoderCb* result = _Tid;
		return result;
	}

	internal unsafe static DecoderEnumCb** SelectBoundEnumCb(DecoderEnumCb** _Tid, Standard.NativeBlock8BL* args)
	{
		DecoderEnumCb** result = _Tid;
		return result;
	}

	/// <summary>
	/// Reads the signal pointer from the first 8 bytes of the call tuple.
	/// </summary>
	internal unsafe static CDbcSignal* SelectSignalArg(Standard.Placeholder1* placeholder, Standard.NativeBlock8BL* _Ut)
	{
		Standard.NativeBlock8BL* args = ForwardEnumCallArgs(_Ut);
		CDbcSignal* result = GetSignalArg(args);
		return result;
	}

	/// <summary>
	/// Empty tuple base, then the signal pointer stored at offset 0.
	/// </summary>
	internal unsafe static Standard.NativeBlock8BL* ConstructEnumCallArgsCore(Standard.NativeBlock8BL* self, Standard._Exact_args_t tag, CDbcSignal* _This_arg)
	{
		Standard._Exact_args_t baseTag = default(Standard._Exact_args_t);
		ConstructEmptyTuple((Standard.EmptyTuple*)self, baseTag);
		StoreSignalArg((Standard.NativeBlock8AS*)self, ForwardSignal(_This_arg));
		return self;
	}

	internal unsafe static CDbcSignal* GetSignalArg(Standard.NativeBlock8BL* _Tuple)
	{
		CDbcSignal* result = *(CDbcSignal**)_Tuple;
		return result;
	}

	internal unsafe static Standard.NativeBlock8AS* StoreSignalArg(Standard.NativeBlock8AS* self, CDbcSignal* _Arg)
	{
		*(CDbcSignal**)self = ForwardSignal(_Arg);
		return self;
	}

	internal unsafe static void delete(void* block, void* place, PlacementTags2.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* @new(ulong size, void* _Where, PlacementTags2.__clr_placement_new_t tag)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Returns 0 without doing anything.
	/// </summary>
	internal static int _AfxInitManaged()
	{
		int result = 0;
		return result;
	}

	internal unsafe static CAtlReleaseManagedClassFactories* ConstructReleaseClassFactories(CAtlReleaseManagedClassFactories* self)
	{
		return self;
	}

	/// <summary>
	/// Runs RawDllMain with reason 1 and null arguments when the object is built;
	/// RunRawDllMainDetach makes the matching call with reason 0.
	/// </summary>
	internal unsafe static PostRawDllMain* ConstructPostRawDllMain(PostRawDllMain* self)
	{
		RawDllMain(null, 1u, null);
		return self;
	}

	internal unsafe static void RunRawDllMainDetach()
	{
		RawDllMain(null, 0u, null);
	}

	/// <summary>
	/// Raises the handler exception carrying both the primary and the nested exception.
	/// </summary>
	internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
	{
		throw new ModuleLoading.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new ModuleLoading.ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
	{
		throw new ModuleLoading.ModuleLoadException(errorMessage, innerException);
	}

	/// <summary>
	/// Adds the handler to the module uninitializer's list.
	/// </summary>
	internal static void RegisterModuleUninitializer(EventHandler handler)
	{
		ModuleLoading.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Managed code may run only when the recorded DllMain reason is neither 0 nor 1, the Windows
	/// process detach and attach reasons; for example reason 2 gives true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		uint reason = __scrt_native_dllmain_reason;
		if (reason != 0 && reason != 1)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Calls GC.KeepAlive and returns 0; the cookie is unused.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static int KeepAliveCallback(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// True in two cases: the default domain is active but managed state is not initialised, or
	/// native startup is active with no per-domain init and native startup state uninitialized. Any
	/// other combination gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	[SecuritySafeCritical]
	internal static bool ShouldRunManagedShutdown()
	{
		int result;
		if (IsDefaultDomainActive() && !ManagedInitialized)
		{
			result = 1;
		}
		else if (IsNativeStartupActive() && !PerAppDomainInitialized && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Returns the ManagedStartupComplete flag unchanged.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsManagedStartupComplete()
	{
		return ManagedStartupComplete;
	}

	internal static void ResetExitCallbackCount()
	{
		ExitCallbackCount = 0;
	}

	internal static void ResetExitInProgress()
	{
		AppExitInProgress = 0;
	}

	internal static void ResetNativeStartupDone()
	{
		NativeStartupDone = false;
	}

	internal static void ResetInitProgress()
	{
		InitProgress = (ModuleLoading.Progress)0;
	}

	internal static void ResetStartupProgress()
	{
		StartupProgress = (ModuleLoading.Progress)0;
	}

	internal static void ResetUnloadProgress()
	{
		UnloadProgress = (ModuleLoading.Progress)0;
	}

	internal static void ResetShutdownProgress()
	{
		ShutdownProgress = (ModuleLoading.Progress)0;
	}

	/// <summary>
	/// Stores this step's failure message before initialising the default domain, so if
	/// initialisation throws inside LoadModuleSafely the reported message names this step.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static void OnDefaultAppDomainInitFailed(ModuleLoading.LanguageSupport* self)
	{
		SetStoredFailureMessage((SessionId*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		InitializeDefaultDomain();
	}

	/// <summary>
	/// Same pattern: the message is set first, then OnAppDomainUnload is registered as an
	/// uninitializer handler.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void OnUnloadRegistrationFailed(ModuleLoading.LanguageSupport* self)
	{
		SetStoredFailureMessage((SessionId*)self, "The C++ module failed to load during registration for the unload events.\n");
		RegisterModuleUninitializer(OnAppDomainUnload);
	}

	[SecurityCritical]
	internal static void RunAppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Order matters: the exit callback runs, managed state is marked uninitialised, native runtime
	/// exit and its state reset run only when native init happened, and per-domain init is cleared
	/// last. Always returns 0.
	/// </summary>
	[SecurityCritical]
	internal unsafe static int RunExitCallback(void* cookie)
	{
		_exit_callback();
		ManagedInitialized = false;
		if (NativeInitialized)
		{
			_cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
			NativeInitialized = false;
		}
		PerAppDomainInitialized = false;
		return 0;
	}

	/// <summary>
	/// Acts only when an exit callback has been counted and this is the first caller to swap
	/// AppExitInProgress to 1. Decrementing DomainCount to 0 marks the last domain, which also runs
	/// shared cleanup after the app-exit callback.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[PrePrepareMethod]
	internal static void OnAppDomainUnload(object sender, EventArgs e)
	{
		if (ExitCallbackCount != 0 && Interlocked.Exchange(ref AppExitInProgress, 1) == 0)
		{
			bool lastDomain = Interlocked.Decrement(ref DomainCount) == 0;
			RunAppExitCallback();
			if (lastDomain)
			{
				RunDomainCleanup();
			}
		}
	}

	/// <summary>
	/// Undoes the domain count taken in LoadModuleSafely and runs exit work; any failure here is
	/// rethrown wrapped with innerException, so the load error is never lost.
	/// </summary>
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	internal unsafe static void CleanupAfterLoadFailure(ModuleLoading.LanguageSupport* self, Exception innerException)
	{
		try
		{
			bool lastDomain = Interlocked.Decrement(ref DomainCount) == 0;
			RunAppExitCallback();
			if (lastDomain)
			{
				RunDomainCleanup();
			}
		}
		catch (Exception nestedException)
		{
			ThrowNestedModuleLoadException(innerException, nestedException);
		}
		catch
		{
			ThrowNestedModuleLoadException(innerException, null);
		}
	}

	/// <summary>
	/// Allocates the null-target handle that later holds the failure message string.
	/// </summary>
	[SecurityCritical]
	internal unsafe static ModuleLoading.LanguageSupport* ConstructLanguageSupport(ModuleLoading.LanguageSupport* self)
	{
		AllocFailureMessageHandle((SessionId*)self);
		return self;
	}

	/// <summary>
	/// Frees the failure-message handle and zeroes it.
	/// </summary>
	[SecurityCritical]
	internal unsafe static void DestructLanguageSupport(ModuleLoading.LanguageSupport* self)
	{
		FreeFailureMessageHandle((SessionId*)self);
	}

	/// <summary>
	/// Sets a generic failure message, counts the domain, then initialises. If initialisation
	/// throws, the domain count is undone only if it was taken, and a load exception carrying the
	/// stored message is thrown.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void LoadModuleSafely(ModuleLoading.LanguageSupport* self)
	{
		bool domainCounted = false;
		// Marks the following try blocks as constrained regions so their finally code is prepared
		// before it runs.
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetStoredFailureMessage((SessionId*)self, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				// Incremented inside a finally so the count and domainCounted change together and
				// are not split by an interruption.
				Interlocked.Increment(ref DomainCount);
				domainCounted = true;
			}
			RunModuleInitialization(self);
		}
		catch (Exception innerException)
		{
			// Only a counted domain is uncounted, so a failure before the increment does not
			// decrement DomainCount.
			if (domainCounted)
			{
				CleanupAfterLoadFailure(self, innerException);
			}
			ThrowModuleLoadException(GetStoredFailureMessage((SessionId*)self), innerException);
		}
		catch
		{
			if (domainCounted)
			{
				CleanupAfterLoadFailure(self, null);
			}
			ThrowModuleLoadException(GetStoredFailureMessage((SessionId*)self), null);
		}
	}

	/// <summary>
	/// Returns the handle target as a string; the steps that may fail set it beforehand.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static string GetStoredFailureMessage(SessionId* self)
	{
		IntPtr ptr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)ptr;
		return (string)gCHandle.Target;
	}

	/// <summary>
	/// Replaces the target of the existing handle with the message.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static SessionId* SetStoredFailureMessage(SessionId* self, string message)
	{
		IntPtr ptr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)ptr;
		gCHandle.Target = message;
		return self;
	}

	/// <summary>
	/// Releases the handle and zeroes the slot.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeFailureMessageHandle(SessionId* self)
	{
		IntPtr ptr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)ptr;
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Creates a null-target handle so a message can be stored before any step runs.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static SessionId* AllocFailureMessageHandle(SessionId* self)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(long*)self = (long)value.ToPointer();
		return self;
	}

	/// <summary>
	/// Returns the GCHandle itself boxed as a ValueType, not its target, or null when no cookie is
	/// set.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static ValueType GetManagedHandleTarget()
	{
		if (ManagedHandleCookie != null)
		{
			IntPtr value = new IntPtr(ManagedHandleCookie);
			return (ValueType)GCHandle.FromIntPtr(value);
		}
		return null;
	}

	/// <summary>
	/// Clears the cookie first, then allocates a handle to value through AllocManagedHandle.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void SetManagedHandleTarget(object value)
	{
		ManagedHandleCookie = null;
		AllocManagedHandle(value);
	}

	/// <summary>
	/// True when GetManagedLock returns a non-null object.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasManagedLock()
	{
		int result;
		if (GetManagedLock() == null)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Creates a new lock object and zeroes the depth only when none exists, then increments the
	/// depth; two nested calls leave the depth at 2.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void EnterManagedLockScope()
	{
		if (!HasManagedLock())
		{
			SetManagedHandleTarget(new object());
			ManagedLockDepth = 0;
		}
		ManagedLockDepth++;
	}

	/// <summary>
	/// Decrements the depth and releases the lock when it reaches 0; after two entries the second
	/// exit releases it.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ExitManagedLockScope()
	{
		ManagedLockDepth--;
		if (ManagedLockDepth == 0)
		{
			ReleaseManagedLock();
		}
	}

	/// <summary>
	/// Blocks until the current lock object is entered; GetManagedLock must return non-null.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void MonitorEnterManagedLock()
	{
		Monitor.Enter(GetManagedLock());
	}

	/// <summary>
	/// Exits the monitor on the current lock object.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void MonitorExitManagedLock()
	{
		Monitor.Exit(GetManagedLock());
	}

	/// <summary>
	/// Enters only when a lock exists and reports whether it did.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryMonitorEnterManagedLock()
	{
		bool result = false;
		if (HasManagedLock())
		{
			MonitorEnterManagedLock();
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Exits only when a lock exists and reports whether it did.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryMonitorExitManagedLock()
	{
		bool result = false;
		if (HasManagedLock())
		{
			MonitorExitManagedLock();
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Enters a scope, creating the lock if needed, and returns whether a lock object now exists.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AcquireManagedLockScope()
	{
		EnterManagedLockScope();
		return HasManagedLock();
	}

	/// <summary>
	/// Leaves one scope level.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ReleaseManagedLockScope()
	{
		ExitManagedLockScope();
	}

	/// <summary>
	/// Returns 1 only when the lock scope is acquired: it then allocates 256 bytes, stores the
	/// encoded start, sets end equal to start and capacity to 32 slots.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static int _initatexit_m()
	{
		bool expected = true;
		int initialized = 0;
		if (AcquireManagedLockScope() == expected)
		{
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			ExitListBegin = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
			ExitListEnd = ExitListBegin;
			ExitListSize = 32uL;
			initialized = 1;
		}
		return initialized;
	}

	/// <summary>
	/// Same setup as _initatexit_m for the per-domain list, but returns 1 even when the lock scope
	/// is not acquired and the list is left untouched.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static int _initatexit_app_domain()
	{
		bool expected = true;
		if (AcquireManagedLockScope() == expected)
		{
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32uL;
		}
		return 1;
	}

	/// <summary>
	/// Returns the handle of the module containing ModuleLoading.ThisModule.
	/// </summary>
	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(ModuleLoading.ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// Treats the pointer value as a metadata token, resolves it to a method handle in this module
	/// and returns that method's native function pointer.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		IntPtr functionPointer = GetThisModuleHandle().ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}
}
