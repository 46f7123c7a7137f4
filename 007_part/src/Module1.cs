internal unsafe partial class Module1
{
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Raw GCHandle value for the module lock object, or zero when there is none. GetLockHandle
	/// returns null for zero instead of converting it, and SetLockObject zeroes it before handing
	/// the new object to ut.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static void* lockHandle;

	/// <summary>
	/// Counts AddLockRef calls not yet matched by ReleaseLockRef. AddLockRef resets it to 0
	/// whenever LockExists reports no lock. ReleaseLockRef calls uv when it falls back to 0.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int lockRefCount;

	/// <summary>
	/// Capacity of the app-domain exit list counted in entries, not bytes. _initatexit_app_domain
	/// sets it to 32, which is the 256-byte block divided by 8 bytes per function pointer.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Start of the app-domain exit list, kept in EncodePointer form, so it has to go through
	/// DecodePointer before it is used as an address. FixedAddressValueType keeps this and the
	/// other statics here at one address per app domain, so native code can hold pointers to them.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Set to 1 through Interlocked.Exchange in DomainUnload. Only the call that sees the old value
	/// 0 runs the exit work, so repeated unload events do it once. ResetAppDomainUninitialized puts
	/// it back to 0.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int appDomainUninitialized;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static b.Progress nativeProgress;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static b.Progress perAppDomainProgress;

	/// <summary>
	/// DomainUnload skips all its work while this is 0. ResetAppDomainInitialized clears it.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int appDomainInitialized;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static bool startupFlag;

	/// <summary>
	/// ClearVtablesProgress resets this to NotStarted; nativeProgress, perProcessProgress and
	/// perAppDomainProgress have matching Clear methods below.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static b.Progress vtablesProgress;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static b.Progress perProcessProgress;

	/// <summary>
	/// EncodePointer and DecodePointer are the kernel32 pair. A value from EncodePointer is only a
	/// usable address after DecodePointer, which is why _initatexit_m and _initatexit_app_domain
	/// store their list starts encoded.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[System.Security.SecurityCritical]
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern static void* DecodePointer(void* _Ptr);

	[System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Security.SecurityCritical]
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	public extern static void* EncodePointer(void* _Ptr);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static int InitCriticalSection(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static ATL.CAtlComModule* AtlComModuleConstruct(ATL.CAtlComModule* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void AtlComModuleTerm(ATL.CAtlComModule* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void AtlComModuleDestroy(ATL.CAtlComModule* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void CStringDestroy(ATL.j* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static ATL.j* CStringConstruct(ATL.j* p0, ATL.j* p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static ATL.j* CStringConstruct(ATL.j* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static char* SimpleStringGetBuffer(ATL.m* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void free(void* p0);

	/// <summary>
	/// Sized delete: callers here pass the exact block size, 16 bytes for the M* wrapper objects
	/// and 32 bytes for guards and string buffers.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void delete(void* p0, ulong p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void* @new(ulong p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void DeleteArray(void* p0, ulong p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void __std_exception_destroy(__std_exception_data* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static ATL.j* CStringAssign(ATL.j* p0, char* p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static ATL.j* CStringConstruct(ATL.j* p0, char* p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void SimpleStringDestroy(ATL.m* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static ATL.m* SimpleStringConstruct(ATL.m* p0, ATL.IAtlStringMgr* p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static int __CxxQueryExceptionSize();

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static int __CxxDetectRethrow(void* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void __CxxUnregisterExceptionObject(void* p0, int p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static ATL.IAtlStringMgr* AfxGetStringManager();

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void ThrowNativeException();

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static int __CxxRegisterExceptionObject(void* p0, void* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static int InvokeNativeRoutine(byte* p0, uint p1, int p2, uint p3, byte p4);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static ATL.j* CStringAssign(ATL.j* p0, ATL.j* p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void _invalid_parameter_noinfo_noreturn();

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void Sleep(uint p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void ThrowStdError(sbyte* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal extern static bool SimpleStringIsEmpty(ATL.m* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void CanMessageDestroy(DsCanDriverKvaser.CanMessage* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static DsCanDriverKvaser.CanMessage* CanMessageConstruct(DsCanDriverKvaser.CanMessage* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void AfxThrowArchiveException(int p0, char* p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void AfxThrowInvalidArgException();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void delete(void* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static uint ArchiveRead(CArchive* p0, void* p1, uint p2);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void ArchiveWrite(CArchive* p0, void* p1, uint p2);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static ulong ArchiveReadCount(CArchive* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void ArchiveWriteCount(CArchive* p0, ulong p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static CPlex* PlexCreate(CPlex** p0, ulong p1, ulong p2);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void PlexFreeDataChain(CPlex* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void** __current_exception_context();

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void terminate();

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void** __current_exception();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void* _getFiberPtrId();

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void _cexit();

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void abort();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal extern static void __security_init_cookie();

	/// <summary>
	/// Placement-form delete with an empty body, so calling it releases nothing and leaves A_0 as
	/// it was.
	/// </summary>
	internal static void delete(void* A_0, void* A_1, d.__clr_placement_new_t A_2)
	{
	}

	internal static void RegisterCleanup()
	{
		// Passes the address of lk to _atexit_m as a parameterless function pointer.
		_atexit_m((delegate*<void>)(&lk));
	}

	/// <summary>
	/// The first 8 bytes of the CCanSequencer hold a pointer to its MCanSequencer wrapper. The
	/// wrapper is torn down through lt and its 16-byte block released. The field is then zeroed.
	/// </summary>
	internal static void DestroyCanSequencer(DsCanAnalysis.CCanSequencer* r)
	{
		// ~CCanSequencer()
		DsCanAnalysis.MCanSequencer* t = *(DsCanAnalysis.MCanSequencer**)r;
		// After the zeroing below, a second destroy finds null here and frees nothing.
		if (t != null)
		{
			lt(t);
			delete((void*)t, 16ul);
		}
		*(long*)r = 0L;
	}

	/// <summary>
	/// Reaches the managed object in two hops: the CCanSequencer's first field points to an l, and
	/// the first 8 bytes of that l hold the GCHandle that GetSequencerController resolves. This
	/// forwarder and the ones after it need that field, so none may run after DestroyCanSequencer
	/// has set it to 0.
	/// </summary>
	internal static void SequencerChangeSettings(DsCanAnalysis.CCanSequencer* r)
	{
		// void ChangeSettings()
		GetSequencerController(*(l**)r).ChangeSettings();
	}

	internal static void SequencerStartAction(DsCanAnalysis.CCanSequencer* r)
	{
		// void StartAction()
		GetSequencerController(*(l**)r).StartAction();
	}

	internal static void SequencerStartTimer(DsCanAnalysis.CCanSequencer* r)
	{
		// void StartTimer()
		GetSequencerController(*(l**)r).StartTimer();
	}

	/// <summary>
	/// ms is passed to SetTimer unchanged; no range check is done on this side.
	/// </summary>
	internal static void SequencerSetTimer(DsCanAnalysis.CCanSequencer* r, int ms)
	{
		// void SetTimer(int ms)
		GetSequencerController(*(l**)r).SetTimer(ms);
	}

	/// <summary>
	/// The bool goes back as a single byte (U1), so a native caller reads 0 or 1 in one byte rather
	/// than a 4-byte BOOL.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool SequencerIsTimerEnabled(DsCanAnalysis.CCanSequencer* r)
	{
		// bool IsTimerEnabled()
		return GetSequencerController(*(l**)r).IsTimerEnabled();
	}

	internal static void SequencerStopTimer(DsCanAnalysis.CCanSequencer* r)
	{
		// void StopTimer()
		GetSequencerController(*(l**)r).StopTimer();
	}

	internal static void SequencerShutdown(DsCanAnalysis.CCanSequencer* r)
	{
		// void Shutdown()
		GetSequencerController(*(l**)r).Shutdown();
	}

	/// <summary>
	/// The first 8 bytes at r hold a GCHandle value written by AllocCanControlHandle. Converting it
	/// back gives the handle, and its Target is cast to CanControl. A null Target, the state right
	/// after allocation, comes back as null. A Target of another type makes the cast throw
	/// InvalidCastException.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal static DsCanDriverShell.CanControl GetCanControl(k* r)
	{
		// After FreeCanControlHandle the slot is 0, and converting zero to a GCHandle throws
		// InvalidOperationException, so a read after free fails at this step.
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)ar;
		return (DsCanDriverShell.CanControl)t.Target;
	}

	/// <summary>
	/// Replaces the Target of the existing handle in place. No new handle is allocated and the slot
	/// at r keeps its value. Returns r so the call can be chained.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static k* SetCanControl(k* r, DsCanDriverShell.CanControl t)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle @as = (System.Runtime.InteropServices.GCHandle)ar;
		@as.Target = (object)t;
		return r;
	}

	/// <summary>
	/// Frees the handle, then zeroes the slot. A second call then throws InvalidOperationException
	/// at the conversion instead of freeing the same handle again.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static void FreeCanControlHandle(k* r)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)ar;
		t.Free();
		*(long*)r = 0L;
	}

	/// <summary>
	/// Allocates a GCHandle whose Target is null and writes its value into the first 8 bytes at r;
	/// SetCanControl fills the Target later. Each Alloc needs exactly one matching Free, or the
	/// handle and whatever it targets stay alive.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecuritySafeCritical]
	internal static k* AllocCanControlHandle(k* r)
	{
		// GCHandle.Alloc(object) creates a Normal handle, which keeps its Target reachable until
		// freed.
		System.IntPtr ar = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
		*(long*)r = (long)ar.ToPointer();
		return r;
	}

	/// <summary>
	/// Same slot-and-handle scheme as GetCanControl, with SequencerController as the cast type; the
	/// Set, Free and Alloc methods that follow mirror the CanControl ones.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal static Quavoria.PribeFen.Sequencer.SequencerController GetSequencerController(l* r)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)ar;
		return (Quavoria.PribeFen.Sequencer.SequencerController)t.Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static l* SetSequencerController(l* r, Quavoria.PribeFen.Sequencer.SequencerController t)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle @as = (System.Runtime.InteropServices.GCHandle)ar;
		@as.Target = (object)t;
		return r;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static void FreeSequencerControllerHandle(l* r)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)ar;
		t.Free();
		*(long*)r = 0L;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecuritySafeCritical]
	internal static l* AllocSequencerControllerHandle(l* r)
	{
		System.IntPtr ar = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
		*(long*)r = (long)ar.ToPointer();
		return r;
	}

	/// <summary>
	/// The cast treats the ag at r as an ah and hands it to mz, the same routine
	/// DestroyBufferExporter calls directly.
	/// </summary>
	internal static void DestroyListExporter(std.ag* r)
	{
		mz((std.ah*)r);
	}

	/// <summary>
	/// Calls the static StoreToMedium, so no handle or instance is involved.
	/// </summary>
	internal static void StoreProjectData()
	{
		// void StoreToMedium()
		Quavoria.Project.PersistData.StoreToMedium();
	}

	internal static void DestroyBufferExporter(std.ah* r)
	{
		mz(r);
	}

	/// <summary>
	/// UI callback wrapper handle: same 8-byte GCHandle slot as the other Get methods, with
	/// MUiCbWrapper as the cast type.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal static DsCSharpRuntime.MUiCbWrapper GetUiCallbackWrapper(ai* r)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)ar;
		return (DsCSharpRuntime.MUiCbWrapper)t.Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static ai* SetUiCallbackWrapper(ai* r, DsCSharpRuntime.MUiCbWrapper t)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle @as = (System.Runtime.InteropServices.GCHandle)ar;
		@as.Target = (object)t;
		return r;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static void FreeUiCallbackWrapperHandle(ai* r)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)ar;
		t.Free();
		*(long*)r = 0L;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecuritySafeCritical]
	internal static ai* AllocUiCallbackWrapperHandle(ai* r)
	{
		System.IntPtr ar = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
		*(long*)r = (long)ar.ToPointer();
		return r;
	}

	internal static void DestroyWideString(std.ao* r)
	{
		pk((std.bf*)r);
	}

	/// <summary>
	/// The same address is passed twice, once viewed as bj and once as bq, so qa receives both
	/// views of one object.
	/// </summary>
	internal static void DestroyStringAlloc(std.ap* r)
	{
		qa((std.bj*)r, (std.bq*)r);
	}

	internal static void DestroyByteString(std.aq* r)
	{
		pf((std.bc*)r);
	}

	internal static void DestroyTextString(std.au* r)
	{
		pc((std.az*)r);
	}

	/// <summary>
	/// The decoder's first 8 bytes are passed to oy as a raw long value, not as a pointer to them.
	/// </summary>
	internal static void DestroyDbcDecoder(DsCanAnalysis.CDbcDecoder* r)
	{
		// ~CDbcDecoder()
		oy(*(long*)r);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsDecoderValid(DsCanAnalysis.CDbcDecoder* r)
	{
		om(r);
		return ((byte)(true ? 1 : 0) != 0);
	}

	internal static void DestroyString(std.az* r)
	{
		pc(r);
	}

	internal static void DestroyByteStringValue(std.bc* r)
	{
		pf(r);
	}

	internal static void DestroyWidePair(std.bf* r)
	{
		pk(r);
	}

	/// <summary>
	/// No offset is applied: the allocator view starts at the same address as the string object.
	/// </summary>
	internal static std.bq* GetStringAllocator(std.al* r)
	{
		return (std.bq*)r;
	}

	/// <summary>
	/// The identity check stops pu from running on _Right before qe reads from it when both
	/// pointers name one string. Self-assignment therefore returns r untouched.
	/// </summary>
	internal static std.al* AssignString(std.al* r, std.al* _Right)
	{
		if ((nint)r != (nint)_Right)
		{
			pu(r);
			// t is a default-valued _Copy_tag that only selects the qe overload; it carries no
			// data.
			std.al._Copy_tag t;
			qe(r, _Right, t);
		}
		return r;
	}

	/// <summary>
	/// Same self-assignment guard as AssignString, but the copy goes through pr instead of qe with
	/// a tag.
	/// </summary>
	internal static std.al* AssignStringCopy(std.al* r, std.al* _Right)
	{
		if ((nint)r != (nint)_Right)
		{
			pu(r);
			pr(r, _Right);
		}
		return r;
	}

	/// <summary>
	/// Overwrites the string's first 8 bytes with whatever qd returns for that same address viewed
	/// as bq.
	/// </summary>
	internal static void FreeStringPointer(std.al* r)
	{
		*(long*)r = qd((std.bq*)r);
	}

	/// <summary>
	/// Returns storage for _Count elements of 176 bytes each, or null for a count of 0.
	/// </summary>
	internal static std.bg* AllocateFacetNodes(std.bo* r, ulong _Count)
	{
		// This bound is the largest count whose product with 176 fits in 64 bits:
		// 18446744073709551615 / 176 = 104811045873349725 remainder 15. Larger counts go to nf
		// before the multiplication.
		if (_Count > 104811045873349725ul)
		{
			nf();
		}
		ulong t = _Count * 176ul;
		void* ar;
		// Byte totals of 4096 or more go to qp, smaller non-zero totals to new, and 0 returns null
		// without allocating. For example, 3 nodes = 528 bytes go to new, while 24 nodes = 4224
		// bytes go to qp.
		if (t >= 4096ul)
		{
			ar = qp(t);
		}
		else if (t != 0ul)
		{
			ar = @new(t);
		}
		else
		{
			ar = (void*)0;
		}
		return (std.bg*)ar;
	}

	/// <summary>
	/// Same scheme as AllocateFacetNodes with 216-byte elements. The bound is 18446744073709551615
	/// / 216 = 85401592933840516 remainder 159, so 18 entries = 3888 bytes use new and 19 entries =
	/// 4104 bytes use qp.
	/// </summary>
	internal static std.bi* AllocateEntries(std.bq* r, ulong _Count)
	{
		if (_Count > 85401592933840516ul)
		{
			nf();
		}
		ulong t = _Count * 216ul;
		void* ar;
		if (t >= 4096ul)
		{
			ar = qp(t);
		}
		else if (t != 0ul)
		{
			ar = @new(t);
		}
		else
		{
			ar = (void*)0;
		}
		return (std.bi*)ar;
	}

	internal static void DestroyErrorCategory(std.ca* r)
	{
		qt((std.bz*)r);
	}

	internal static void DestroyRuntimeError(std.cf* r)
	{
		rb((std.ce*)r);
	}

	/// <summary>
	/// Unlike the sequencer forwarders, the settings object itself is cast to cj*, so the GCHandle
	/// sits in its own first 8 bytes rather than behind a pointer field. appList is passed on
	/// unchanged.
	/// </summary>
	internal static void DbcSetApplicationSignals(DsCanAnalysis.CDbcDecoderSettings* r, ch* appList)
	{
		// void SetApplicationSignals(CObList* appList)
		GetDbcSettingsWrapper((cj*)r).SetApplicationSignals(appList);
	}

	internal static void DbcCallSettingsDialog(DsCanAnalysis.CDbcDecoderSettings* r)
	{
		// void CallSettingsDialog()
		GetDbcSettingsWrapper((cj*)r).CallSettingsDialog();
	}

	/// <summary>
	/// The CString pointer goes to the wrapper as is, and the result returns as a one-byte bool.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool DbcGetFileName(DsCanAnalysis.CDbcDecoderSettings* r, ATL.j* filename)
	{
		// bool GetFileName(ATL::CString& filename)
		return GetDbcSettingsWrapper((cj*)r).GetFileName(filename);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool DbcGetXmlContent(DsCanAnalysis.CDbcDecoderSettings* r, ATL.j* filename)
	{
		// bool GetDbcXmlContent(ATL::CString& filename)
		return GetDbcSettingsWrapper((cj*)r).GetDbcXmlContent(filename);
	}

	/// <summary>
	/// Frees the DbcXmlController handle and zeroes the slot; GetDbcXmlController after this throws
	/// InvalidOperationException at the conversion.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static void FreeDbcXmlControllerHandle(ci* r)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)ar;
		t.Free();
		*(long*)r = 0L;
	}

	/// <summary>
	/// Resolves the handle in the first 8 bytes at r as a DbcSettingsWrapper; the Set, Free and
	/// Alloc methods below follow the same slot rules as the CanControl group.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal static DsCanAnalysis.DbcSettingsWrapper GetDbcSettingsWrapper(cj* r)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)ar;
		return (DsCanAnalysis.DbcSettingsWrapper)t.Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static cj* SetDbcSettingsWrapper(cj* r, DsCanAnalysis.DbcSettingsWrapper t)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle @as = (System.Runtime.InteropServices.GCHandle)ar;
		@as.Target = (object)t;
		return r;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static void FreeDbcSettingsWrapperHandle(cj* r)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)ar;
		t.Free();
		*(long*)r = 0L;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecuritySafeCritical]
	internal static cj* AllocDbcSettingsWrapperHandle(cj* r)
	{
		System.IntPtr ar = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
		*(long*)r = (long)ar.ToPointer();
		return r;
	}

	/// <summary>
	/// Same lookup as GetDbcSettingsWrapper but through a ci slot, with DbcXmlController as the
	/// cast type.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal static Quavoria.PribeFen.DecoderSettings.DbcXmlController GetDbcXmlController(ci* r)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)ar;
		return (Quavoria.PribeFen.DecoderSettings.DbcXmlController)t.Target;
	}

	internal static void delete(void* A_0, void* A_1, c.__clr_placement_new_t A_2)
	{
	}

	/// <summary>
	/// Empty body: calling it has no effect on the CObject.
	/// </summary>
	internal static void ObjectNoOp(CObject* r)
	{
	}

	internal static void ObjectNoOpAlt(CObject* r)
	{
	}

	/// <summary>
	/// Empty body, so nothing is written to dc.
	/// </summary>
	internal static void DumpObjectNoOp(CObject* r, CDumpContext* dc)
	{
	}

	/// <summary>
	/// The UnmanagedDecoderCb is cast to cv*, so its first 8 bytes are the delegate's GCHandle. The
	/// four values go to Invoke in the order received. If the handle's Target is still null, the
	/// call throws NullReferenceException.
	/// </summary>
	internal static void InvokeDecodedCb(DsCanAnalysis.UnmanagedDecoderCb* r, int dataId, int appSignalId, float val, int time)
	{
		GetDecodedCb((cv*)r).Invoke(dataId, appSignalId, val, time);
	}

	/// <summary>
	/// Freeing the handle zeroes the slot, so InvokeDecoderEnumCb must not be called on this object
	/// afterwards; the conversion would throw.
	/// </summary>
	internal static void DestroyDecoderEnumCb(DsCanAnalysis.DecoderEnumCb* r)
	{
		// ~DecoderEnumCb()
		FreeDecoderEnumCbHandle((cu*)r);
	}

	/// <summary>
	/// m_dbcSignal is passed straight to the managed delegate as a pointer, with no copy made here.
	/// </summary>
	internal static void InvokeDecoderEnumCb(DsCanAnalysis.DecoderEnumCb* r, DsCanAnalysis.CDbcSignal* m_dbcSignal)
	{
		GetDecoderEnumCb((cu*)r).Invoke(m_dbcSignal);
	}

	[System.Security.SecuritySafeCritical]
	internal static DsCanAnalysis.OnManagedDecoderEnumCb GetDecoderEnumCb(cu* r)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)ar;
		return (DsCanAnalysis.OnManagedDecoderEnumCb)t.Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static cu* SetDecoderEnumCb(cu* r, DsCanAnalysis.OnManagedDecoderEnumCb t)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle @as = (System.Runtime.InteropServices.GCHandle)ar;
		@as.Target = (object)t;
		return r;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static void FreeDecoderEnumCbHandle(cu* r)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)ar;
		t.Free();
		*(long*)r = 0L;
	}

	/// <summary>
	/// Allocates with a null Target; SetDecoderEnumCb must supply the delegate before
	/// InvokeDecoderEnumCb is used.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecuritySafeCritical]
	internal static cu* AllocDecoderEnumCbHandle(cu* r)
	{
		System.IntPtr ar = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
		*(long*)r = (long)ar.ToPointer();
		return r;
	}

	[System.Security.SecuritySafeCritical]
	internal static DsCanAnalysis.OnManagedCanMessageDecodedCb GetDecodedCb(cv* r)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)ar;
		return (DsCanAnalysis.OnManagedCanMessageDecodedCb)t.Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static cv* SetDecodedCb(cv* r, DsCanAnalysis.OnManagedCanMessageDecodedCb t)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle @as = (System.Runtime.InteropServices.GCHandle)ar;
		@as.Target = (object)t;
		return r;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static void FreeDecodedCbHandle(cv* r)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)ar;
		t.Free();
		*(long*)r = 0L;
	}

	/// <summary>
	/// Copy construction: t is the destination and r the source. A new handle to the same delegate
	/// is allocated, so the two objects own separate handles and each must be freed on its own.
	/// Whatever t held before is overwritten without being freed, so t should be fresh storage.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static cv* CopyDecodedCbHandle(cv* t, cv* r)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.IntPtr @as;
		System.Runtime.InteropServices.GCHandle by = (System.Runtime.InteropServices.GCHandle)ar;
		@as = (nint)System.Runtime.InteropServices.GCHandle.Alloc(by.Target);
		*(long*)t = (long)@as.ToPointer();
		return t;
	}

	[System.Security.SecuritySafeCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static cv* AllocDecodedCbHandle(cv* r)
	{
		System.IntPtr ar = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
		*(long*)r = (long)ar.ToPointer();
		return r;
	}

	/// <summary>
	/// _Dealloc decides whether the object's 32-byte block is released as well. With false, nothing
	/// is freed and the storage stays with its owner.
	/// </summary>
	internal static void DestroyStringBuffer(std.db* r, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc)
	{
		if (_Dealloc)
		{
			delete((void*)r, 32ul);
		}
	}

	internal static std.br* GetBufferPointer(std.dd* r, void* _Where)
	{
		return null;
	}

	/// <summary>
	/// The guard's first 8 bytes hold a pointer to a 32-byte block. A zero value skips the delete;
	/// any other value is released with its size.
	/// </summary>
	internal static void ReleaseGuard(std.f.__l2._Guard_type* r)
	{
		ulong t = (ulong)(*(long*)r);
		if (t != 0ul)
		{
			delete((void*)t, 32ul);
		}
	}

	internal static void ReleaseGuard(std.e.__l2._Guard_type* r)
	{
		ulong t = (ulong)(*(long*)r);
		if (t != 0ul)
		{
			delete((void*)t, 32ul);
		}
	}

	internal static std.cr* InitRuntimeError(std.cr* r, std._Exact_args_t __unnamed000, std.cz* _This_arg)
	{
		return r;
	}

	/// <summary>
	/// Same teardown as DestroyCanSequencer, but tu runs on the MOBDTester wrapper before its
	/// 16-byte block is released and the field zeroed.
	/// </summary>
	internal static void DestroyObdTester(DsCanAnalysis.COBDTester* r)
	{
		// ~COBDTester()
		DsCanAnalysis.MOBDTester* t = *(DsCanAnalysis.MOBDTester**)r;
		if (t != null)
		{
			tu(t);
			delete((void*)t, 16ul);
		}
		*(long*)r = 0L;
	}

	/// <summary>
	/// Same two-hop lookup as the sequencer forwarders: the first field points to a di whose first
	/// 8 bytes hold the OBDTester handle. None of these forwarders may run after DestroyObdTester
	/// has zeroed that field.
	/// </summary>
	internal static void TesterChangeSettings(DsCanAnalysis.COBDTester* r)
	{
		// void ChangeSettings()
		GetObdTester(*(di**)r).ChangeSettings();
	}

	internal static void TesterStartTimer(DsCanAnalysis.COBDTester* r)
	{
		// void StartTimer()
		GetObdTester(*(di**)r).StartTimer();
	}

	/// <summary>
	/// ms is passed to the tester's SetTimer without any check.
	/// </summary>
	internal static void TesterSetTimer(DsCanAnalysis.COBDTester* r, int ms)
	{
		// void SetTimer(int ms)
		GetObdTester(*(di**)r).SetTimer(ms);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool TesterIsTimerEnabled(DsCanAnalysis.COBDTester* r)
	{
		// bool IsTimerEnabled()
		return GetObdTester(*(di**)r).IsTimerEnabled();
	}

	internal static void TesterStopTimer(DsCanAnalysis.COBDTester* r)
	{
		// void StopTimer()
		GetObdTester(*(di**)r).StopTimer();
	}

	internal static void TesterShutdown(DsCanAnalysis.COBDTester* r)
	{
		// void Shutdown()
		GetObdTester(*(di**)r).Shutdown();
	}

	[System.Security.SecuritySafeCritical]
	internal static Quavoria.PribeFen.OBD.OBDTester GetObdTester(di* r)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)ar;
		return (Quavoria.PribeFen.OBD.OBDTester)t.Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static di* SetObdTester(di* r, Quavoria.PribeFen.OBD.OBDTester t)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle @as = (System.Runtime.InteropServices.GCHandle)ar;
		@as.Target = (object)t;
		return r;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static void FreeObdTesterHandle(di* r)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)ar;
		t.Free();
		*(long*)r = 0L;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecuritySafeCritical]
	internal static di* AllocObdTesterHandle(di* r)
	{
		System.IntPtr ar = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
		*(long*)r = (long)ar.ToPointer();
		return r;
	}

	/// <summary>
	/// Same teardown pattern again, with uj run on the simulator wrapper before the 16-byte delete
	/// and the zeroing.
	/// </summary>
	internal static void DestroyVehicleSimulator(DsCanAnalysis.COBDVehicleSimulator* r)
	{
		// ~COBDVehicleSimulator()
		DsCanAnalysis.MOBDVehicleSimulator* t = *(DsCanAnalysis.MOBDVehicleSimulator**)r;
		if (t != null)
		{
			uj(t);
			delete((void*)t, 16ul);
		}
		*(long*)r = 0L;
	}

	/// <summary>
	/// Sets the managed Active property through the dj handle that the simulator's first field
	/// points to.
	/// </summary>
	internal static void SetSimulatorActive(DsCanAnalysis.COBDVehicleSimulator* r, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool active)
	{
		// void Active(bool active)
		GetVehicleSimulator(*(dj**)r).Active = active;
	}

	[System.Security.SecuritySafeCritical]
	internal static Quavoria.PribeFen.OBD.OBDVehicleSimulator GetVehicleSimulator(dj* r)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)ar;
		return (Quavoria.PribeFen.OBD.OBDVehicleSimulator)t.Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static dj* SetVehicleSimulator(dj* r, Quavoria.PribeFen.OBD.OBDVehicleSimulator t)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle @as = (System.Runtime.InteropServices.GCHandle)ar;
		@as.Target = (object)t;
		return r;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static void FreeVehicleSimulatorHandle(dj* r)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)ar;
		t.Free();
		*(long*)r = 0L;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecuritySafeCritical]
	internal static dj* AllocVehicleSimulatorHandle(dj* r)
	{
		System.IntPtr ar = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
		*(long*)r = (long)ar.ToPointer();
		return r;
	}

	/// <summary>
	/// Returns the lock handle boxed as a ValueType, or null while lockHandle is 0, so callers can
	/// test for absence without converting a zero handle.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static System.ValueType GetLockHandle()
	{
		if (lockHandle != (void*)0)
		{
			nint ar = new System.IntPtr(lockHandle);
			return (System.ValueType)System.Runtime.InteropServices.GCHandle.FromIntPtr(ar);
		}
		return null;
	}

	/// <summary>
	/// lockHandle is cleared first, so GetLockHandle returns null from here on; the new object
	/// itself is handed to ut.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static void SetLockObject(object value)
	{
		lockHandle = (void*)0;
		ut(value);
	}

	/// <summary>
	/// Reports whether uu currently yields a lock object.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool LockExists()
	{
		int r;
		if (uu() == null)
		{
			r = 0;
		}
		else
		{
			r = 1;
		}
		return (byte)r != 0;
	}

	/// <summary>
	/// When no lock exists, a fresh object is installed and the count restarts at 0 before the
	/// increment. For example, the first call leaves lockRefCount = 1 and a second call makes it 2.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static void AddLockRef()
	{
		if (!LockExists())
		{
			SetLockObject(new object());
			lockRefCount = 0;
		}
		lockRefCount = lockRefCount + 1;
	}

	/// <summary>
	/// For example, from a count of 2, the first call leaves 1 and returns without action; the
	/// second reaches 0 and calls uv. A call when the count is already 0 takes it to -1, and uv is
	/// not called.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static void ReleaseLockRef()
	{
		lockRefCount = lockRefCount + -1;
		if (lockRefCount == 0)
		{
			uv();
			return;
		}
	}

	/// <summary>
	/// Monitor.Enter throws ArgumentNullException for a null object. TryEnterLock checks LockExists
	/// first to avoid that.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static void EnterLock()
	{
		System.Threading.Monitor.Enter(uu());
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static void ExitLock()
	{
		// Monitor.Exit throws SynchronizationLockException if the calling thread does not hold the
		// monitor, so each ExitLock must follow an EnterLock on the same thread.
		System.Threading.Monitor.Exit(uu());
	}

	/// <summary>
	/// Returns true only when the monitor was actually entered. The caller uses that result to
	/// decide whether a matching exit is owed.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool TryEnterLock()
	{
		bool r = false;
		if (LockExists())
		{
			EnterLock();
			r = true;
		}
		return r;
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool TryExitLock()
	{
		bool r = false;
		if (LockExists())
		{
			ExitLock();
			r = true;
		}
		return r;
	}

	/// <summary>
	/// Adds a reference, creating the lock on first use, and then reports whether a lock exists.
	/// Each successful call needs a matching ReleaseLock to bring lockRefCount back down.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool InitLock()
	{
		AddLockRef();
		return LockExists();
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static void ReleaseLock()
	{
		ReleaseLockRef();
	}

	/// <summary>
	/// Returns 1 only when InitLock succeeds. The 256-byte block holds 32 function pointers of 8
	/// bytes each, hence kc = 32. kb and kf start equal. AllocHGlobal throws OutOfMemoryException
	/// on failure rather than returning zero.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static int _initatexit_m()
	{
		bool t = true;
		int result = (int)0;
		if (InitLock() == t)
		{
			System.IntPtr ar = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
			// Stored encoded; the value has to pass through DecodePointer before use as an
			// address.
			kb = (delegate*<void>*)EncodePointer(ar.ToPointer());
			kf = kb;
			kc = 32ul;
			result = (int)1;
		}
		return result;
	}

	/// <summary>
	/// Unlike _initatexit_m, this returns 1 even when InitLock fails, leaving the app-domain list
	/// fields unchanged.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static int _initatexit_app_domain()
	{
		bool t = true;
		if (InitLock() == t)
		{
			System.IntPtr ar = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(ar.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32ul;
		}
		return (int)1;
	}

	/// <summary>
	/// Keeps both failures: innerException is the one that stopped the load, and nestedException is
	/// the one raised during cleanup, which may be null.
	/// </summary>
	internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException)
	{
		throw new b.ModuleLoadExceptionHandlerException((string)"A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n",
		innerException, nestedException);
	}

	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new b.ModuleLoadException((string)errorMessage);
	}

	internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException)
	{
		throw new b.ModuleLoadException((string)errorMessage,
		innerException);
	}

	internal static void RegisterUnloadHandler(System.EventHandler handler)
	{
		b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Reads the stored DllMain reason. The values 0 and 1 share one case and yield false; every
	/// other value yields true.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		uint t = __scrt_native_dllmain_reason;
		switch (t)
		{
			case (uint)0:
			case (uint)1:
			{
				return (false);
			}
		}
		return (true);
	}

	/// <summary>
	/// cookie is not read. KeepAlive on a boxed int is the only managed work done, and the result
	/// is 0 on every path.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal static int KeepAliveCallback(void* cookie)
	{
		System.GC.KeepAlive((object)int.MaxValue);
		return (int)0;
	}

	/// <summary>
	/// True when vn holds while kn is still false, or when vo holds, kt is false and native startup
	/// is still uninitialized. In any other combination it is false.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool NeedsNativeInitialization()
	{
		int result;
		if ((vn() && !kn) || (vo() && !kt && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized))
		{
			result = (int)1;
		}
		else
		{
			result = (int)0;
		}
		return (byte)result != 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool GetInitializedFlag()
	{
		return kl;
	}

	internal static void ResetAppDomainInitialized()
	{
		appDomainInitialized = 0;
	}

	internal static void ResetAppDomainUninitialized()
	{
		appDomainUninitialized = 0;
	}

	internal static void ClearStartupFlag()
	{
		startupFlag = false;
	}

	internal static void ClearVtablesProgress()
	{
		vtablesProgress = b.Progress.NotStarted;
	}

	internal static void ClearNativeProgress()
	{
		nativeProgress = b.Progress.NotStarted;
	}

	internal static void ClearPerProcessProgress()
	{
		perProcessProgress = b.Progress.NotStarted;
	}

	internal static void ClearPerAppDomainProgress()
	{
		perAppDomainProgress = b.Progress.NotStarted;
	}

	/// <summary>
	/// The error text is set before vr runs. If vr throws, GetErrorMessage then reports the
	/// app-domain failure rather than an earlier stage's text.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal static void HandleAppDomainInitialize(b.LanguageSupport* r)
	{
		SetErrorMessage((dk*)r, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		vr();
	}

	/// <summary>
	/// Sets the message first, so a failure while registering reports the unload-registration text.
	/// Then DomainUnload is subscribed to the module uninitializer.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static void HandleUnloadRegistration(b.LanguageSupport* r)
	{
		SetErrorMessage((dk*)r, "The C++ module failed to load during registration for the unload events.\n");
		RegisterUnloadHandler(new System.EventHandler(DomainUnload));
	}

	[System.Security.SecurityCritical]
	internal static void AppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// cookie is unused. kn and kt are cleared on every call. The _cexit path runs only while kq is
	/// set, and clearing kq together with resetting the startup state means a second call skips it.
	/// </summary>
	[System.Security.SecurityCritical]
	internal static int DomainExitCallback(void* cookie)
	{
		_exit_callback();
		kn = false;
		if (kq)
		{
			_cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
			kq = false;
		}
		kt = false;
		return (int)0;
	}

	/// <summary>
	/// The reliability attributes and PrePrepareMethod have the method prepared ahead of time, so
	/// it can run during unload without first being compiled.
	/// </summary>
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	[System.Security.SecurityCritical]
	[System.Runtime.ConstrainedExecution.PrePrepareMethod]
	internal static void DomainUnload(object A_0, System.EventArgs A_1)
	{
		if ((appDomainInitialized != (int)0 && System.Threading.Interlocked.Exchange(ref appDomainUninitialized, (int)1) == (int)0))
		{
			// The decrement result is taken before AppExitCallback. wi then runs after the
			// callback, and only for the call that brings ko to 0. ko is incremented in Initialize
			// and decremented here and in Cleanup.
			bool t = System.Threading.Interlocked.Decrement(ref ko) == (int)0;
			AppExitCallback();
			if (t)
			{
				wi();
			}
		}
	}

	/// <summary>
	/// Undoes the ko increment from Initialize and runs the exit callbacks. Any failure is rethrown
	/// as a nested module-load exception that keeps the original failure alongside it.
	/// </summary>
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static void Cleanup(b.LanguageSupport* r, System.Exception innerException)
	{
		try
		{
			bool ar = System.Threading.Interlocked.Decrement(ref ko) == (int)0;
			AppExitCallback();
			if (ar)
			{
				wi();
			}
		}
		catch (System.Exception t)
		{
			ThrowNestedModuleLoadException(innerException, t);
		}
		catch
		{
			// Catches non-Exception throws; these have no Exception object, so null is recorded as
			// the nested exception.
			ThrowNestedModuleLoadException(innerException,
			(System.Exception)null);
		}
	}

	/// <summary>
	/// Gives the LanguageSupport its error-message handle slot. DestroyLanguageSupport must run
	/// once per construction to free it.
	/// </summary>
	[System.Security.SecurityCritical]
	internal static b.LanguageSupport* ConstructLanguageSupport(b.LanguageSupport* r)
	{
		AllocErrorMessageHandle((dk*)r);
		return r;
	}

	[System.Security.SecurityCritical]
	internal static void DestroyLanguageSupport(b.LanguageSupport* r)
	{
		FreeErrorMessageHandle((dk*)r);
	}

	/// <summary>
	/// Sets a generic failure text, counts this load in ko, then runs wf. On any failure the
	/// increment is given back through Cleanup, and a ModuleLoadException carrying the latest error
	/// text is thrown.
	/// </summary>
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static void Initialize(b.LanguageSupport* r)
	{
		bool t = false;
		System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetErrorMessage((dk*)r, "The C++ module failed to load.\n");
			System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				// Doing the increment inside a finally in a constrained region keeps a thread
				// abort from landing between the increment and t = true. t then tells the catch
				// handlers whether Cleanup owes a decrement.
				System.Threading.Interlocked.Increment(ref ko);
				t = true;
			}
			wf(r);
		}
		catch (System.Exception ar)
		{
			if (t)
			{
				Cleanup((b.LanguageSupport*)r, (System.Exception)ar);
			}
			// The text is read at catch time, so it is the last value any stage stored with
			// SetErrorMessage, for example the unload-registration text. Cleanup above may throw
			// its own nested exception before this line is reached.
			ThrowModuleLoadException(GetErrorMessage((dk*)r), (System.Exception)ar);
		}
		catch
		{
			if (t)
			{
				Cleanup((b.LanguageSupport*)r,
				(System.Exception)null);
			}
			ThrowModuleLoadException(GetErrorMessage((dk*)r),
			(System.Exception)null);
		}
	}

	/// <summary>
	/// Same 8-byte GCHandle slot scheme as the other Get methods, holding a string. A slot zeroed
	/// by FreeErrorMessageHandle throws InvalidOperationException here.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal static string GetErrorMessage(dk* r)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)ar;
		return (string)t.Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static dk* SetErrorMessage(dk* r, string t)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle @as = (System.Runtime.InteropServices.GCHandle)ar;
		@as.Target = (object)t;
		return r;
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static void FreeErrorMessageHandle(dk* r)
	{
		nint ar = new System.IntPtr(*(long*)r);
		System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)ar;
		t.Free();
		*(long*)r = 0L;
	}

	[System.Security.SecuritySafeCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static dk* AllocErrorMessageHandle(dk* r)
	{
		System.IntPtr ar = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
		*(long*)r = (long)ar.ToPointer();
		return r;
	}

	/// <summary>
	/// Returns the ModuleHandle of the module that defines b.ThisModule. ResolveMethod resolves its
	/// tokens against this module.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal static System.ModuleHandle GetModuleHandle()
	{
		return (typeof(b.ThisModule).Module.ModuleHandle);
	}

	/// <summary>
	/// The incoming pointer value is really a metadata method token; it is truncated to 32 bits and
	/// resolved against this module. The function pointer from the resolved handle is returned in
	/// place of the token. ResolveMethodHandle throws for tokens that this module does not define.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static delegate*<void*> ResolveMethod(delegate*<void*> methodToken)
	{
		System.IntPtr r;
		System.RuntimeMethodHandle t;
		System.ModuleHandle ar = GetModuleHandle();
		t = ar.ResolveMethodHandle((int)(nint)methodToken);
		r = t.GetFunctionPointer();
		return (delegate*<void*>)r.ToPointer();
	}
}
