internal partial class Module1
{
  /// <summary>
  /// Placement form of allocation: performs no allocation and returns the caller-supplied address
  /// unchanged, so construction happens in memory the caller already owns; the size and tag
  /// arguments are ignored.
  /// </summary>
  internal static unsafe void* PlacementNew(
    ulong __unnamed000,
    void* _Where,
    NativeGlobals.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>
  /// Matching release for the placement form above; it does nothing, because the memory at the
  /// address was never allocated here and stays owned by whoever supplied it.
  /// </summary>
  internal static unsafe void PlacementDelete(void* A_0, void* A_1, NativeGlobals.__clr_placement_new_t A_2)
  {
  }

  /// <summary>
  /// Two-argument placement form: the requested size is ignored and the given address is returned
  /// as is.
  /// </summary>
  internal static unsafe void* PlacementNew(ulong _Size, void* _Where) => _Where;

  /// <summary>
  /// Maps a Win32 error code to an HRESULT. A value that is positive as an int keeps its low 16
  /// bits, which are OR'd with the failure and Win32 facility bits: 5 becomes -2147024896 | 5 =
  /// -2147024891. Zero stays 0 (success), and any code whose top bit is set is already negative as
  /// an int and passes through unchanged.
  /// </summary>
  internal static int HRESULT_FROM_WIN32(uint x) => (int) x > 0 ? (int) x & 65535 | -2147024896 : (int) x;

  /// <summary>
  /// Multiplies two 32-bit values without silent wraparound and reports the outcome as an HRESULT:
  /// 0 on success, a negative failure code on overflow.
  /// </summary>
  internal static unsafe int UInt32Multiply(uint* piResult, uint iLeft, uint iRight)
  {
    // Both operands are widened to 64 bits first, so the product can never wrap here; the largest
    // possible product, (2^32-1)^2, still fits in a ulong.
    ulong num = (ulong) iLeft * (ulong) iRight;
    // Example: 70000 * 70000 = 4,900,000,000, which exceeds uint.MaxValue (4,294,967,295), so the
    // failure code is returned and *piResult is left untouched.
    if (num > (ulong) uint.MaxValue)
      return -2147024362;
    *piResult = (uint) num;
    return 0;
  }

  /// <summary>
  /// Raises a structured exception with the given code and flags, passing zero arguments and a null
  /// argument array.
  /// </summary>
  internal static unsafe void RaiseWin32Exception(uint dwExceptionCode, uint dwExceptionFlags) => RaiseException(dwExceptionCode, dwExceptionFlags, 0U, 0UL);

  /// <summary>
  /// Converts a failed HRESULT into an MFC exception. This one code is routed to the memory
  /// exception; every other value, including a success code, reaches the OLE exception call.
  /// </summary>
  internal static unsafe void ThrowOnFailedHResult(int hr)
  {
    if (hr == -2147024882)
      AfxThrowMemoryException();
    AfxThrowOleException(hr);
  }

  /// <summary>
  /// Does nothing; the critical section is set up through InitCriticalSectionChecked instead.
  /// </summary>
  internal static unsafe void InitCriticalSection(ATL.CComCriticalSection* a)
  {
  }

  /// <summary>
  /// Initializes the critical section in place with zero spin count and no flags. Returns 0 on
  /// success; on failure it turns GetLastError into an HRESULT with the same rule as
  /// HRESULT_FROM_WIN32, so callers test the result with the usual sign check.
  /// </summary>
  internal static unsafe int InitCriticalSectionChecked(ATL.CComCriticalSection* a)
  {
    int num = 0;
    if (InitializeCriticalSectionEx((_RTL_CRITICAL_SECTION*) a, 0U, 0U) == 0)
    {
      uint lastError = GetLastError();
      num = (int) lastError > 0 ? (int) lastError & 65535 | -2147024896 : (int) lastError;
    }
    return num;
  }

  /// <summary>
  /// Releases the critical section's resources and always reports success; it has to be paired with
  /// a successful InitCriticalSectionChecked on the same object.
  /// </summary>
  internal static unsafe int DeleteCriticalSectionHandle(ATL.CComCriticalSection* a)
  {
    DeleteCriticalSection((_RTL_CRITICAL_SECTION*) a);
    return 0;
  }

  /// <summary>
  /// Returns a new, independent BSTR copy of the one held in the wrapper's first pointer-sized
  /// field, or null when that field is null. The caller owns the result and must free it.
  /// </summary>
  internal static unsafe char* CopyBstr(ATL.CComBSTR* a)
  {
    if ((*(long*) a != 0L ? 0 : 1) != 0)
      return (char*) 0;
    if (*(long*) a != 0L)
    {
      // The copy goes by byte length rather than by scanning for a terminator, so embedded null
      // characters and odd byte counts survive.
      uint num = SysStringByteLen((ulong) *(long*) a);
      return SysAllocStringByteLen(*(long*) a, num);
    }
    return SysAllocStringByteLen(0L, 0U);
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsBstrEmpty(ATL.CComBSTR* a) => (*(long*) a == 0L ? 1 : 0) != 0;

  /// <summary>
  /// Copies a VARIANT into the wrapper's storage; the HRESULT from VariantCopy is returned to the
  /// caller unchanged.
  /// </summary>
  internal static unsafe int CopyVariant(ATL.CComVariant* a, tagVARIANT* pSrc) => VariantCopy((tagVARIANT*) a, pSrc);

  /// <summary>
  /// Stores the string manager pointer in the first pointer-sized field of the empty-string data
  /// block; no reference counting happens here.
  /// </summary>
  internal static unsafe void SetStringManager(ATL.CNilStringData* a, ATL.IAtlStringMgr* pMgr) => *(long*) a = (long) pMgr;

  /// <summary>
  /// Overwrites the stored time value with the raw 64-bit count and returns the same object, so
  /// calls can be chained.
  /// </summary>
  internal static unsafe ATL.CTime* SetTime(ATL.CTime* a, long time)
  {
    *(long*) a = time;
    return a;
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe ATL.CFileTimeSpan* CopyFileTimeSpan(ATL.CFileTimeSpan* a, ATL.CFileTimeSpan* span)
  {
    *(long*) a = *(long*) span;
    return a;
  }

  /// <summary>
  /// Always returns 0; nothing is initialized here.
  /// </summary>
  internal static int _AfxInitManaged() => 0;

  /// <summary>
  /// Returns the object pointer unchanged; the cast to the base type happens only at the call site.
  /// </summary>
  internal static unsafe CObject* GetObjectBase(CObject* a) => a;

  /// <summary>
  /// Does nothing; no release logic runs for the base object.
  /// </summary>
  internal static unsafe void ReleaseObject(CObject* a)
  {
  }

  /// <summary>
  /// Does nothing: the base object writes and reads no data of its own to the archive.
  /// </summary>
  internal static unsafe void SerializeObject(CObject* a, CArchive* ar)
  {
  }

  /// <summary>
  /// Frees memory through the global delete operator; it must receive memory obtained from
  /// AllocateMemory or another call to the same global new operator.
  /// </summary>
  internal static unsafe void FreeMemory(void* p) => OperatorDelete(p);

  internal static unsafe void* AllocateMemory(ulong nSize) => OperatorNew(nSize);

  /// <summary>
  /// Does nothing; no validity checks run in this build.
  /// </summary>
  internal static unsafe void AssertValidObject(CObject* a)
  {
  }

  /// <summary>
  /// Does nothing; no diagnostic output is produced.
  /// </summary>
  internal static unsafe void DumpObject(CObject* a, CDumpContext* dc)
  {
  }

  /// <summary>
  /// Transfers nCount bytes between the archive and the buffer by calling ArchiveRead. A transfer
  /// count that differs from nCount raises an archive exception with cause 3 and no file name; a
  /// full transfer returns normally.
  /// </summary>
  internal static unsafe void WriteArchiveBuffer(CArchive* a, void* lpBuf, uint nCount)
  {
    if ((uint) ArchiveRead(a, lpBuf, nCount) == nCount)
      return;
    AfxThrowArchiveException(3, (char*) 0);
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe CDumpContext* CopyDumpContext(CDumpContext* a, CDumpContext* dcSrc) => a;

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe ATL.CHandle* MoveHandle(ATL.CHandle* a, ATL.CHandle* h)
  {
    void* v = *(void**) h;
    *(long*) h = 0L;
    *(long*) a = (long) v;
    return a;
  }

  /// <summary>
  /// Overwrites the stored handle without closing the previous one; the caller must make sure any
  /// earlier handle is released or detached first.
  /// </summary>
  internal static unsafe void SetHandle(ATL.CHandle* a, void* h) => *(long*) a = (long) h;

  /// <summary>
  /// Gives the handle to the caller and leaves the wrapper empty (0), so the wrapper no longer
  /// closes it; the caller becomes responsible for closing it.
  /// </summary>
  internal static unsafe void* DetachHandle(ATL.CHandle* a)
  {
    long num = *(long*) a;
    *(long*) a = 0L;
    return (void*) num;
  }

  /// <summary>
  /// Returns the object pointer unchanged.
  /// </summary>
  internal static unsafe ATL.CAtlReleaseManagedClassFactories* GetClassFactoryReleaser(ATL.CAtlReleaseManagedClassFactories* a) => a;

  /// <summary>
  /// Registers the no-throw release of managed class factories to run at process exit, so they are
  /// released during shutdown.
  /// </summary>
  internal static unsafe void RegisterAtexitCleanup() => _atexit_m((delegate*<void>) &ReleaseManagedClassFactoriesNoThrow);

  /// <summary>
  /// Reinterprets the string manager as its interface pointer without any offset adjustment, which
  /// relies on the interface sitting at the start of the object.
  /// </summary>
  internal static unsafe ATL.IAtlStringMgr* AsStringManagerInterface(ATL.CAtlStringMgr* a) => (ATL.IAtlStringMgr*) a;

  /// <summary>
  /// Runs the shared string-manager setup and returns the initializer object itself. The setup is
  /// global, not stored in the object.
  /// </summary>
  internal static unsafe ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* InitializeStringManagerStatics(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* a)
  {
    InitializeAtlStringManager();
    return a;
  }

  /// <summary>
  /// Returns the initializer's address as an untyped pointer.
  /// </summary>
  internal static unsafe void* GetStringManagerStaticsPointer(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* a) => (void*) a;

  /// <summary>
  /// Same global setup as InitializeStringManagerStatics, without needing an initializer object.
  /// </summary>
  internal static unsafe void InitializeStringManagerStaticsOnce() => InitializeAtlStringManager();

  /// <summary>
  /// Stores the native path pointer in the wrapper's first field; no previous native path is freed
  /// here.
  /// </summary>
  internal static unsafe void SetNativePath(Gdiplus.GraphicsPath* a, Gdiplus.GpPath* nativePath) => *(long*) a = (long) nativePath;

  /// <summary>
  /// Runs the two parts of image-related static setup in a fixed order: part 1 always finishes
  /// before part 2 starts. Returns the initializer object.
  /// </summary>
  internal static unsafe ATL.ATLImplementationDetails.CImageStaticInitializer* InitializeImageStatics(ATL.ATLImplementationDetails.CImageStaticInitializer* a)
  {
    InitializeImageStaticsPart1();
    InitializeImageStaticsPart2();
    return a;
  }

  /// <summary>
  /// Builds the GDI+ initialization helper in place at the given address.
  /// </summary>
  internal static unsafe void InitializeGdiPlus(ATL.CImage.CInitGDIPlus* a) => ConstructInitGdiPlus(a);

  /// <summary>
  /// Any non-negative HRESULT, including success codes other than 0, returns quietly; only negative
  /// (failure) values are raised as a COM error.
  /// </summary>
  internal static void ThrowIfComFailed(int hr)
  {
    if (hr >= 0)
      return;
    _com_issue_error(hr);
  }

  /// <summary>
  /// Copy-constructs a COM variant wrapper from another.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe _variant_t* CopyVariantWrapper(_variant_t* a, _variant_t* varSrc)
  {
    // The destination is made a valid empty VARIANT first, because VariantCopy clears its
    // destination before copying and would otherwise act on uninitialized memory.
    VariantInit((tagVARIANT*) a);
    int num = VariantCopy((tagVARIANT*) a, (tagVARIANT*) varSrc);
    // A failed copy is raised as a COM error rather than returned, so the caller never receives a
    // half-built wrapper.
    if (num < 0)
      _com_issue_error(num);
    return a;
  }

  /// <summary>
  /// Largest signed 64-bit value (long.MaxValue), used as an upper bound for time values.
  /// </summary>
  internal static long GetMaxTimeValue() => 9223372036854775807;

  /// <summary>
  /// Destroys the exception pointer held at this address, releasing its reference to the captured
  /// exception.
  /// </summary>
  internal static unsafe void DestroyExceptionPtr(NativeLayouts.exception_ptr* a) => __ExceptionPtrDestroy((void*) a);

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe NativeLayouts.exception_ptr* CopyExceptionPtr(NativeLayouts.exception_ptr* a, NativeLayouts.exception_ptr* _Rhs)
  {
    __ExceptionPtrCopy((void*) a, (void*) _Rhs);
    return a;
  }

  /// <summary>
  /// Raw byte allocation through the global new operator; memory must be freed with the matching
  /// delete.
  /// </summary>
  internal static unsafe void* AllocateBytes(ulong _Bytes) => OperatorNew(_Bytes);

  /// <summary>
  /// Does nothing; this container base keeps no bookkeeping to reset.
  /// </summary>
  internal static unsafe void ResetContainerBase(NativeLayouts._Container_base0* a)
  {
  }

  /// <summary>
  /// Does nothing; there is no per-container state to swap.
  /// </summary>
  internal static unsafe void SwapContainerBase(NativeLayouts._Container_base0* a, NativeLayouts._Container_base0* A_0)
  {
  }

  /// <summary>
  /// Does nothing; the allocator argument is ignored.
  /// </summary>
  internal static unsafe void SetContainerAllocator(NativeLayouts._Container_base0* a, NativeLayouts._Fake_allocator* A_0)
  {
  }

  /// <summary>
  /// Does nothing; this iterator base records no owning container.
  /// </summary>
  internal static unsafe void SetIteratorContainer(NativeLayouts._Iterator_base0* a, void* A_0)
  {
  }

  /// <summary>
  /// Always returns null, because this iterator base never tracks its container.
  /// </summary>
  internal static unsafe NativeLayouts._Container_base0* GetIteratorContainer(NativeLayouts._Iterator_base0* a) => (NativeLayouts._Container_base0*) 0L;

  /// <summary>
  /// Copies only the first 64-bit field (the container link) from _Right and returns the
  /// destination.
  /// </summary>
  internal static unsafe NativeLayouts._Iterator_base12* CopyIteratorBase(NativeLayouts._Iterator_base12* a, NativeLayouts._Iterator_base12* _Right)
  {
    *(long*) a = *(long*) _Right;
    return a;
  }

  /// <summary>
  /// Ignores both arguments and returns the proxy unchanged; no proxy object is allocated.
  /// </summary>
  internal static unsafe NativeLayouts._Fake_proxy_ptr_impl* InitFakeProxyPointer(
    NativeLayouts._Fake_proxy_ptr_impl* a,
    NativeLayouts._Fake_allocator* A_0,
    NativeLayouts._Container_base0* A_1)
  {
    return a;
  }

  /// <summary>
  /// Does nothing; there is no proxy to free.
  /// </summary>
  internal static unsafe void ResetFakeProxyPointer(NativeLayouts._Fake_proxy_ptr_impl* a)
  {
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe NativeLayouts.RuntimeStateRt* CopyRuntimeState(NativeLayouts.RuntimeStateRt* a, NativeLayouts.RuntimeStateRt* A_0) => a;

  /// <summary>
  /// Does nothing; no cleanup runs for this object.
  /// </summary>
  internal static unsafe void ResetSerializable(CSerializable* a)
  {
  }

  internal static unsafe void ResetShape(ShapeRecord* a)
  {
  }

  /// <summary>
  /// Destroys this container's elements through the range-destruction routine shared with
  /// ContainerAfm, which relies on the two types having the same layout.
  /// </summary>
  internal static unsafe void DestroyUrBuffer(NativeLayouts.ContainerUr* a) => DestroyAfmRange((NativeLayouts.ContainerAfm*) a);

  /// <summary>
  /// Returns the pointer whose target is larger, compared as unsigned 64-bit values. On a tie _Left
  /// is returned, so with 5 and 5 the first argument wins.
  /// </summary>
  internal static unsafe ulong* MaxUInt64Pointer(ulong* _Left, ulong* _Right) => (ulong) *(long*) _Left >= (ulong) *(long*) _Right ? _Left : _Right;

  /// <summary>
  /// Tears down the container by detaching every proxy it owns; the same pointer is passed both as
  /// the data block and as the proxy owner.
  /// </summary>
  internal static unsafe void DestroyVeBuffer(NativeLayouts.ContainerVe* a) => OrphanAllProxies((NativeLayouts.Block16_39*) a, (NativeLayouts.ContainerProxyAta*) a);

  /// <summary>
  /// Reinterprets the numeric slot as each primitive type in turn; the caller must read it with the
  /// same type that was last written to it.
  /// </summary>
  internal static unsafe int* AsInt32Pointer(NativeLayouts.NumericSlot* _Obj) => (int*) _Obj;

  internal static unsafe uint* AsUInt32Pointer(NativeLayouts.NumericSlot* _Obj) => (uint*) _Obj;

  internal static unsafe long* AsInt64Pointer(NativeLayouts.NumericSlot* _Obj) => (long*) _Obj;

  internal static unsafe ulong* AsUInt64Pointer(NativeLayouts.NumericSlot* _Obj) => (ulong*) _Obj;

  internal static unsafe float* AsSinglePointer(NativeLayouts.NumericSlot* _Obj) => (float*) _Obj;

  internal static unsafe double* AsDoublePointer(NativeLayouts.NumericSlot* _Obj) => (double*) _Obj;

  /// <summary>
  /// Releases the item through the measuring-result base cleanup, which relies on that base sitting
  /// at the start of the object.
  /// </summary>
  internal static unsafe void ReleaseValueStoreItem(QValueStoreItemBase* a) => DestroyMeasuringResultBase((CMeasuringResultBase*) a);

  /// <summary>
  /// Constant 1 regardless of the object.
  /// </summary>
  internal static unsafe ulong GetSValueOne(QEvStoreSValue* a) => 1;

  /// <summary>
  /// Constant 0 regardless of the object.
  /// </summary>
  internal static unsafe ulong GetSValueZero(QEvStoreSValue* a) => 0;

  /// <summary>
  /// Same base-class cleanup as ReleaseValueStoreItem.
  /// </summary>
  internal static unsafe void ReleaseSValue(QEvStoreSValue* a) => DestroyMeasuringResultBase((CMeasuringResultBase*) a);

  internal static unsafe void ResetTriggerInfo(CTriggerInfo* a)
  {
  }

  internal static unsafe void ResetYc(RecordYc* a)
  {
  }

  /// <summary>
  /// Destructor plus optional free, driven by flag bits. The destructor always runs. Bit 1 then
  /// frees the memory, and bit 4 picks the sized delete with 88 bytes. With flags 1 the plain
  /// delete runs, with 5 the sized one, with 0 the memory is kept. The pointer is returned in every
  /// case, even when it has just been freed.
  /// </summary>
  internal static unsafe void* DeleteChunkInfo(CGtrChunkInfo* a, uint A_0)
  {
    DestroyChunkInfo(a);
    if (((int) A_0 & 1) != 0)
    {
      if (((int) A_0 & 4) == 0)
        OperatorDelete((void*) a);
      else
        OperatorDelete((void*) a, 88UL);
    }
    return (void*) a;
  }

  /// <summary>
  /// Same flag rules as DeleteChunkInfo, with a sized delete of 72 bytes.
  /// </summary>
  internal static unsafe void* DeleteDataChunkInfo(CGtrDataChunkInfo* a, uint A_0)
  {
    DestroyDataChunkInfo(a);
    if (((int) A_0 & 1) != 0)
    {
      if (((int) A_0 & 4) == 0)
        OperatorDelete((void*) a);
      else
        OperatorDelete((void*) a, 72UL);
    }
    return (void*) a;
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static bool GetStorageDebugVerbose() => g_storageDebugVerbose;

  internal static void SetStorageDebugVerbose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool v) => g_storageDebugVerbose = v;

  /// <summary>
  /// Resets the reference by passing a null source pointer to the copy routine.
  /// </summary>
  internal static unsafe void ResetMeasurementReference(CMessungReferenz* a) => CopyMeasurementReferenceFrom(a, (CMessungReferenz*) 0);

  /// <summary>
  /// Each accessor below reads one fixed slot of the box by passing its order constant to
  /// GetDataReference.
  /// </summary>
  internal static unsafe ATL.CAtlStringValue* GetDataReferenceOrderZero(CDatenReferenzBox* a) => GetDataReference(a, Clavis.qOrder.quinter_order_Min);

  internal static unsafe ATL.CAtlStringValue* GetDataReferenceOrderOne(CDatenReferenzBox* a) => GetDataReference(a, Clavis.qOrder.quinter_order_Avg);

  internal static unsafe ATL.CAtlStringValue* GetDataReferenceOrderTwo(CDatenReferenzBox* a) => GetDataReference(a, Clavis.qOrder.quinter_order_Max);

  internal static unsafe ATL.CAtlStringValue* GetDataReferenceOrderThree(CDatenReferenzBox* a) => GetDataReference(a, Clavis.qOrder.valueMonitorAnalytik_order_AvgState);

  internal static unsafe ATL.CAtlStringValue* GetDataReferenceOrderFour(CDatenReferenzBox* a) => GetDataReference(a, Clavis.qOrder.valueMonitorAnalytik_order_Aufbereitung);

  internal static unsafe ATL.CAtlStringValue* GetDataReferenceOrderFive(CDatenReferenzBox* a) => GetDataReference(a, Clavis.qOrder.valueMonitorAnalytik_order_GlobaleAnalytik);

  /// <summary>
  /// Destroys the box's contents, passing 0 as the second argument.
  /// </summary>
  internal static unsafe void ResetDataReference(CDatenReferenzBox* a) => DestroyDataReferenceBox(a, 0L);

  /// <summary>
  /// Looks up an entry in the table whose base address is stored in the service's first field;
  /// entries are 16 bytes apart, so element 3 lives at base + 48. No range check is done here, so
  /// the index must lie inside the table.
  /// </summary>
  internal static unsafe NativeLayouts.IdNameEntry* GetIdNameEntry(CArchivIdNameService* a, uint clavisElement) => (NativeLayouts.IdNameEntry*) ((long) ((ulong) clavisElement * 16UL) + *(long*) a);

  internal static unsafe void DestroyYzBuffer(NativeLayouts.ContainerYz* a) => DestroyAowRange((NativeLayouts.Block16_36*) a, (NativeLayouts.AllocatorAox*) a);

  internal static unsafe void DestroyZbBuffer(NativeLayouts.ContainerZb* a) => DestroyAotRange((NativeLayouts.Block16_03*) a, (NativeLayouts.AllocatorAou*) a);

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsIndexEntryLess(ArchivIdxEintrag* a, ArchivIdxEintrag* other) => *(long*) a < *(long*) other;

  internal static unsafe NativeLayouts.IndexAssistantBase* AsIndexAssistantBase(CArchivIndexAssistent* a) => (NativeLayouts.IndexAssistantBase*) a;

  /// <summary>
  /// The three reset helpers below destroy the list through the shared object-list cleanup.
  /// </summary>
  internal static unsafe void ResetErrorReportList(ErrorReportList* a) => DestroyObList((CObList*) a);

  internal static unsafe void ResetErrorReportListPtr(ErrorReportListPtr* a) => DestroyObList((CObList*) a);

  internal static unsafe void ResetArchiveErrorList(CArchivFehlerberichtsListe* a) => DestroyObList((CObList*) a);

  /// <summary>
  /// Destroys the list, then frees it according to flag bits 1 and 4, as DeleteChunkInfo does; the
  /// sized delete uses 72 bytes.
  /// </summary>
  internal static unsafe void* DeleteArchiveErrorList(CArchivFehlerberichtsListe* a, uint A_0)
  {
    DestroyObList((CObList*) a);
    if (((int) A_0 & 1) != 0)
    {
      if (((int) A_0 & 4) == 0)
        OperatorDelete((void*) a);
      else
        OperatorDelete((void*) a, 72UL);
    }
    return (void*) a;
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe CSigPairs.const_iterator* CopyConstSigPairIterator(CSigPairs.const_iterator* a, CSigPairs.const_iterator* o)
  {
    *(long*) a = *(long*) o;
    return a;
  }

  /// <summary>
  /// Points the iterator straight at the given float.
  /// </summary>
  internal static unsafe CSigPairs.const_iterator* SetConstSigPairIterator(CSigPairs.const_iterator* a, float* p)
  {
    *(long*) a = (long) p;
    return a;
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe CSigPairs.iterator* CopySigPairIterator(CSigPairs.iterator* a, CSigPairs.iterator* o)
  {
    *(long*) a = *(long*) o;
    return a;
  }

  /// <summary>
  /// Reads the header's first 32-bit field.
  /// </summary>
  internal static unsafe uint GetChunkHeaderValue(CChunkHeader* a) => *(uint*) a;

  /// <summary>
  /// Turns an archive version mode into the stored setting. Values from 3 upward drop by one and
  /// lower values pass through: 0, 1 and 2 stay the same, 3 becomes 2 and 4 becomes 3, so modes 2
  /// and 3 end up with the same setting.
  /// </summary>
  internal static void SetArchiveVersion(CStoreModule.ArchivVersion_e modus)
  {
    int num;
    if ((int) modus >= 3)
      num = (int) modus - 1;
    else
      num = (int) modus;
    Module1.ArchiveVersionSetting = num;
  }

  /// <summary>
  /// Reinterprets the object as its string field, which sits at offset 0.
  /// </summary>
  internal static unsafe ATL.CAtlStringValue* GetQuinterString(CQuinterMFC* a) => (ATL.CAtlStringValue*) a;

  /// <summary>
  /// Assigns a new string into that leading field.
  /// </summary>
  internal static unsafe void SetQuinterString(CQuinterMFC* a, ATL.CAtlStringValue* m) => AssignString((ATL.CAtlStringValue*) a, m);

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsQuinterGreater(CQuinterMFC* a, CQuinterMFC* o) => IsQuinterLess(o, a);

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsQuinterNotEqual(CQuinterMFC* a, CQuinterMFC* o) => (IsQuinterLess(a, o) || IsQuinterLess(o, a) ? 1 : 0) != 0;

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsQuinterNotLess(CQuinterMFC* a, CQuinterMFC* o) => (!IsQuinterLess(a, o) ? 1 : 0) != 0;

  /// <summary>
  /// Reads the item's leading float.
  /// </summary>
  internal static unsafe float GetMiniProtocolValue(CMiniProtocolItem* a) => *(float*) a;

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool HasProtocolPosition(CProtocolItemList.Position* a) => (*(long*) a != 0L ? 1 : 0) != 0;

  /// <summary>
  /// Looks up a store by title. The location, instrument and parameter parts of the key are passed
  /// as null.
  /// </summary>
  internal static unsafe CGtrVMCStore* GetValMonStoreByTitle(
    CGtrValMonStore* a,
    char* zustand,
    char* kanal,
    char* titel)
  {
    return (CGtrVMCStore*) GetChunkStore((CChunkStore*) a, zustand, kanal, titel, (char*) 0, (char*) 0, (char*) 0);
  }

  /// <summary>
  /// Same call and arguments as GetValMonStoreByTitle.
  /// </summary>
  internal static unsafe CGtrVMCStore* FindValMonStoreByTitle(
    CGtrValMonStore* a,
    char* zustand,
    char* kanal,
    char* titel)
  {
    return (CGtrVMCStore*) GetChunkStore((CChunkStore*) a, zustand, kanal, titel, (char*) 0, (char*) 0, (char*) 0);
  }

  /// <summary>
  /// Looks up a store by location, instrument and parameter; only the sensor part is passed as
  /// null.
  /// </summary>
  internal static unsafe CGtrVMCStore* FindValMonStoreByLocation(
    CGtrValMonStore* a,
    char* zustand,
    char* kanal,
    char* location,
    char* instrument,
    char* parameter)
  {
    return (CGtrVMCStore*) GetChunkStore((CChunkStore*) a, zustand, kanal, location, instrument, parameter, (char*) 0);
  }

  /// <summary>
  /// Looks up the store that the chunk description identifies.
  /// </summary>
  internal static unsafe CGtrVMCStore* FindValMonStoreByChunk(
    CGtrValMonStore* a,
    CGtrDataChunkInfo* chunkInfo)
  {
    return (CGtrVMCStore*) GetChunkStore((CChunkStore*) a, chunkInfo);
  }

  /// <summary>
  /// Title lookup through the shared-store variant of the lookup; the unused key parts are passed
  /// as null.
  /// </summary>
  internal static unsafe CGtrVMCStore* GetValMonStoreByTitleKey(
    CGtrValMonStore* a,
    char* zustand,
    char* kanal,
    char* titel)
  {
    return (CGtrVMCStore*) GetSharedChunkStore((CChunkStore*) a, zustand, kanal, titel, (char*) 0, (char*) 0, (char*) 0);
  }

  /// <summary>
  /// Shared-store lookup using all six key parts, with nothing passed as null.
  /// </summary>
  internal static unsafe CGtrVMCStore* GetValMonStoreByFullKey(
    CGtrValMonStore* a,
    char* zustand,
    char* kanal,
    char* location,
    char* instrument,
    char* parameter,
    char* sensor)
  {
    return (CGtrVMCStore*) GetSharedChunkStore((CChunkStore*) a, zustand, kanal, location, instrument, parameter, sensor);
  }

  /// <summary>
  /// Shared-store lookup keyed by a composite key object instead of separate strings.
  /// </summary>
  internal static unsafe CGtrVMCStore* GetValMonStoreByQuinter(CGtrValMonStore* a, CQuinterMFC* clavis) => (CGtrVMCStore*) GetSharedChunkStore((CChunkStore*) a, clavis);

  /// <summary>
  /// Each destroy helper below reinterprets the record as its underlying container layout and
  /// destroys that element range.
  /// </summary>
  internal static unsafe void DestroyEarthRecord(ERL_Earth* a) => DestroyAabRange((NativeLayouts.NativeRecord24Part67*) a);

  internal static unsafe void DestroySpaceRecord(ERL_Space* a) => DestroyAboRange((NativeLayouts.NativeRecord24Part71*) a);

  internal static unsafe void DestroyArchivContent(ArchivInhalt* a) => DestroyAaaRange((NativeLayouts.ContainerAaa*) a);

  /// <summary>
  /// Turns an evaluation mode into display text. Any value other than the two named cases,
  /// including values outside the enum, yields "Eval Off".
  /// </summary>
  internal static string GetEvalModeText(QVLimitBase.eval_mode_t limit_type)
  {
    switch (limit_type)
    {
      case QVLimitBase.eval_mode_t.eval_mode_limit:
        return "Limit";
      case QVLimitBase.eval_mode_t.eval_mode_reference:
        return "Reference";
      default:
        return "Eval Off";
    }
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe ERL_Earth* CopyEarthRecord(ERL_Earth* a, ERL_Earth* A_0)
  {
    CopyAabRecord((NativeLayouts.NativeRecord24Part67*) a, (NativeLayouts.NativeRecord24Part67*) A_0);
    return a;
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe ERL_Space* CopySpaceRecord(ERL_Space* a, ERL_Space* A_0)
  {
    CopyAboRecord((NativeLayouts.NativeRecord24Part71*) a, (NativeLayouts.NativeRecord24Part71*) A_0);
    return a;
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe NativeLayouts.Block200* CopyMeasurementReference(NativeLayouts.Block200* a, NativeLayouts.Block200* A_0)
  {
    CopyMeasurementReferenceFrom((CMessungReferenz*) a, (CMessungReferenz*) A_0);
    return a;
  }

  /// <summary>
  /// Destroys the block as a measurement reference.
  /// </summary>
  internal static unsafe void ResetMeasurementReferenceItem(NativeLayouts.Block200* a) => DestroyMeasurementReference((CMessungReferenz*) a);

  /// <summary>
  /// Several container kinds share this range-destruction routine; each cast relies on that shared
  /// layout.
  /// </summary>
  internal static unsafe void DestroyZlBuffer(NativeLayouts.Block16_42* a) => DestroyAjqRange((NativeLayouts.Block16_02*) a, (NativeLayouts.AllocatorAom*) a);

  internal static unsafe void DestroyZkBuffer(NativeLayouts.NativeRecord16Part36* a) => DestroyAjqRange((NativeLayouts.Block16_02*) a, (NativeLayouts.AllocatorAom*) a);

  internal static unsafe void DestroyZpBuffer(NativeLayouts.ContainerZp* a) => DestroyAjqRange((NativeLayouts.Block16_02*) a, (NativeLayouts.AllocatorAom*) a);

  /// <summary>
  /// Moves the iterator forward by one 56-byte element.
  /// </summary>
  internal static unsafe NativeLayouts.IteratorZq* AdvanceZqPointer(NativeLayouts.IteratorZq* a)
  {
    *(long*) a += 56L;
    return a;
  }

  /// <summary>
  /// Reads the element pointer the iterator currently holds.
  /// </summary>
  internal static unsafe CStringClavis* GetZqStringClavis(NativeLayouts.IteratorZq* a) => *(CStringClavis**) a;

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsZrNotEqual(NativeLayouts.IteratorZr* a, NativeLayouts.IteratorZr* _Right) => *(long*) a != *(long*) _Right;

  /// <summary>
  /// Writes the container's first pointer into the iterator, so c starts at the first element, and
  /// returns c.
  /// </summary>
  internal static unsafe NativeLayouts.IteratorZq* CopyZsToZq(NativeLayouts.NativeRecord24Part64* a, NativeLayouts.IteratorZq* c)
  {
    *(long*) c = *(long*) a;
    return c;
  }

  internal static unsafe void ResetZs(NativeLayouts.NativeRecord24Part64* a) => DestroyZsRange(a);

  /// <summary>
  /// Resets the sentinel node at the start of the container and returns the container.
  /// </summary>
  internal static unsafe NativeLayouts.ContainerZt* ResetZtBuffer(NativeLayouts.ContainerZt* a)
  {
    ResetSentinel((NativeLayouts.SentinelZu*) a);
    return a;
  }

  /// <summary>
  /// Address 32 bytes past the node pointer stored in the container's first field, where the node's
  /// value part begins.
  /// </summary>
  internal static unsafe NativeLayouts.NodeZo* GetZtOffset(NativeLayouts.ContainerZt* a) => (NativeLayouts.NodeZo*) (*(long*) a + 32L);

  internal static unsafe void DestroyIuBuffer(NativeLayouts.ContainerIu* a) => DestroyAjqRange((NativeLayouts.Block16_02*) a, (NativeLayouts.AllocatorAom*) a);

  /// <summary>
  /// Node value part at offset 16 from the stored node pointer; the two accessors that follow use
  /// the same offset.
  /// </summary>
  internal static unsafe NativeLayouts.NodeZi* GetZvOffset(NativeLayouts.IteratorZv* a) => (NativeLayouts.NodeZi*) (*(long*) a + 16L);

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsZxNotEqual(NativeLayouts.IteratorZx* a, NativeLayouts.IteratorZx* _Right) => *(long*) a != *(long*) _Right;

  internal static unsafe NativeLayouts.NativeRecord24Part73* GetZyOffset(NativeLayouts.ViewZy* a) => (NativeLayouts.NativeRecord24Part73*) (*(long*) a + 16L);

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsFbNotEqual(NativeLayouts.IteratorFb* a, NativeLayouts.IteratorFb* _Right) => *(long*) a != *(long*) _Right;

  internal static unsafe NativeLayouts.ContainerYn* GetFbOffset(NativeLayouts.IteratorFb* a) => (NativeLayouts.ContainerYn*) (*(long*) a + 16L);

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsEsNotEqual(NativeLayouts.IteratorEs* a, NativeLayouts.IteratorEs* _Right) => *(long*) a != *(long*) _Right;

  internal static unsafe NativeLayouts.NativeRecord24Part73* GetEsOffset(NativeLayouts.IteratorEs* a) => (NativeLayouts.NativeRecord24Part73*) (*(long*) a + 16L);

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsZzNotEqual(NativeLayouts.IteratorZz* a, NativeLayouts.IteratorZz* _Right) => *(long*) a != *(long*) _Right;

  internal static unsafe NativeLayouts.IteratorZz* AdvanceZzPointer(NativeLayouts.IteratorZz* a)
  {
    *(long*) a += 4L;
    return a;
  }

  /// <summary>
  /// Current float pointer held by the iterator.
  /// </summary>
  internal static unsafe float* GetZzPointer(NativeLayouts.IteratorZz* a) => *(float**) a;

  internal static unsafe NativeLayouts.IteratorZv* CopyAaaToZv(NativeLayouts.ContainerAaa* a, NativeLayouts.IteratorZv* c)
  {
    *(long*) c = *(long*) a;
    return c;
  }

  internal static unsafe void DestroyAaaBuffer(NativeLayouts.ContainerAaa* a) => DestroyAaaRange(a);

  internal static unsafe void SetAlienErrorElement(NativeLayouts.NativeRecord24Part67* a, big_data.AlienErrorElement* _Val) => AssignAlienErrorElement(a, _Val);

  internal static unsafe void DestroyAabBuffer(NativeLayouts.NativeRecord24Part67* a) => DestroyAabRange(a);

  /// <summary>
  /// Appends every element of the other list to the end of this one (list overload of AddTail).
  /// </summary>
  internal static unsafe void AppendErrorReportList(ErrorReportListPtr* a, ErrorReportListPtr* pNewList) => AddTail((CObList*) a, (CObList*) pNewList);

  /// <summary>
  /// Puts the other list's elements in front of the existing ones.
  /// </summary>
  internal static unsafe void PrependErrorReportList(ErrorReportListPtr* a, ErrorReportListPtr* pNewList) => AddHead((CObList*) a, (CObList*) pNewList);

  /// <summary>
  /// Adds a single entry and returns its list position, which can later be passed to
  /// InsertErrorReportBefore or InsertErrorReportAfter.
  /// </summary>
  internal static unsafe __POSITION* AddErrorReportEntry(ErrorReportListPtr* a, CArchivFehlerberichtsEintrag* newElement) => (__POSITION*) AddTail((CObList*) a, (CObject*) newElement);

  internal static unsafe __POSITION* AddErrorReportEntryFront(ErrorReportListPtr* a, CArchivFehlerberichtsEintrag* newElement) => (__POSITION*) AddHead((CObList*) a, (CObject*) newElement);

  /// <summary>
  /// position must belong to this list; the new entry's position is returned.
  /// </summary>
  internal static unsafe __POSITION* InsertErrorReportBefore(ErrorReportList* a, __POSITION* position, CArchivFehlerberichtsEintrag* newElement) => (__POSITION*) InsertBefore((CObList*) a, position, (CObject*) newElement);

  internal static unsafe __POSITION* InsertErrorReportAfter(ErrorReportList* a, __POSITION* position, CArchivFehlerberichtsEintrag* newElement) => (__POSITION*) InsertAfter((CObList*) a, position, (CObject*) newElement);

  /// <summary>
  /// Head and tail are cast back to the entry type, so the list should contain only error report
  /// entries.
  /// </summary>
  internal static unsafe CArchivFehlerberichtsEintrag* GetErrorReportHead(ErrorReportList* a) => (CArchivFehlerberichtsEintrag*) GetHead((CObList*) a);

  internal static unsafe CArchivFehlerberichtsEintrag* GetErrorReportTail(ErrorReportList* a) => (CArchivFehlerberichtsEintrag*) GetTail((CObList*) a);

  /// <summary>
  /// Assigns through the matching container type's assignment and returns the destination.
  /// </summary>
  internal static unsafe NativeLayouts.ContainerZb* CopyZbBuffer(NativeLayouts.ContainerZb* a, NativeLayouts.ContainerZb* _Right)
  {
    AssignFo((NativeLayouts.ContainerFo*) a, (NativeLayouts.ContainerFo*) _Right);
    return a;
  }

  internal static unsafe void DestroyFoBuffer(NativeLayouts.ContainerFo* a) => DestroyAotRange((NativeLayouts.Block16_03*) a, (NativeLayouts.AllocatorAou*) a);

  internal static unsafe NativeLayouts.ContainerYz* CopyYzBuffer(NativeLayouts.ContainerYz* a, NativeLayouts.ContainerYz* _Right)
  {
    AssignFp((NativeLayouts.ContainerFp*) a, (NativeLayouts.ContainerFp*) _Right);
    return a;
  }

  internal static unsafe void DestroyFpBuffer(NativeLayouts.ContainerFp* a) => DestroyAowRange((NativeLayouts.Block16_36*) a, (NativeLayouts.AllocatorAox*) a);

  /// <summary>
  /// Reads the element pointer stored in the record's first field.
  /// </summary>
  internal static unsafe big_data.ResponseErrorElement* GetResponseErrorElement(NativeLayouts.NativeRecord24Part71* a) => *(big_data.ResponseErrorElement**) a;

  internal static unsafe void DestroyAboBuffer(NativeLayouts.NativeRecord24Part71* a) => DestroyAboRange(a);

  /// <summary>
  /// Passes the container's current first field to the range assignment together with the new
  /// value.
  /// </summary>
  internal static unsafe void SetYoValue(NativeLayouts.ContainerYo* a, NativeLayouts.ContainerYn* _Val) => AssignYoRange(a, *(long*) a, _Val);

  internal static unsafe NativeLayouts.IteratorFb* CopyYoToFb(NativeLayouts.ContainerYo* a, NativeLayouts.IteratorFb* c)
  {
    *(long*) c = *(long*) a;
    return c;
  }

  internal static unsafe void DestroyYoBuffer(NativeLayouts.ContainerYo* a) => DestroyYoRange(a);

  /// <summary>
  /// Element address = base + _Pos * 8. Example: _Pos 3 gives base + 24. The index is not checked
  /// against the size.
  /// </summary>
  internal static unsafe NativeLayouts.NodeRw* GetYnElementAt(NativeLayouts.ContainerYn* a, ulong _Pos) => (NativeLayouts.NodeRw*) ((long) (_Pos * 8UL) + *(long*) a);

  /// <summary>
  /// Both first-element accessors return the raw base pointer, which is null when nothing has been
  /// allocated.
  /// </summary>
  internal static unsafe NativeLayouts.NodeRw* GetYnFirst(NativeLayouts.ContainerYn* a) => *(NativeLayouts.NodeRw**) a;

  internal static unsafe NativeLayouts.NodeRw* GetYnFirstAlt(NativeLayouts.ContainerYn* a) => *(NativeLayouts.NodeRw**) a;

  internal static unsafe void SetYnValue(NativeLayouts.ContainerYn* a, NativeLayouts.NodeRw* _Val) => AssignYnValue(a, _Val);

  internal static unsafe void DestroyYnBuffer(NativeLayouts.ContainerYn* a) => DestroyYnRange(a);

  internal static unsafe void SetYmValue(NativeLayouts.ContainerYm* a, NativeLayouts.NativeRecord24Part73* _Val) => AssignYmRange(a, *(long*) a, _Val);

  internal static unsafe NativeLayouts.IteratorEs* CopyYmToEs(NativeLayouts.ContainerYm* a, NativeLayouts.IteratorEs* c)
  {
    *(long*) c = *(long*) a;
    return c;
  }

  internal static unsafe void DestroyYmBuffer(NativeLayouts.ContainerYm* a) => DestroyYmRange(a);

  internal static unsafe QVLimitBase.eval_mode_t* GetYlFirst(NativeLayouts.NativeRecord24Part72* a) => *(QVLimitBase.eval_mode_t**) a;

  internal static unsafe void SetYlValue(NativeLayouts.NativeRecord24Part72* a, QVLimitBase.eval_mode_t* _Val) => AssignYlValue(a, _Val);

  internal static unsafe void DestroyYlBuffer(NativeLayouts.NativeRecord24Part72* a) => DestroyYlRange(a);

  /// <summary>
  /// Float element address = base + _Pos * 4, so _Pos 5 gives base + 20; there is no bounds check.
  /// </summary>
  internal static unsafe float* GetYkElementAt(NativeLayouts.NativeRecord24Part73* a, ulong _Pos) => (float*) ((long) (_Pos * 4UL) + *(long*) a);

  internal static unsafe float* GetYkFirst(NativeLayouts.NativeRecord24Part73* a) => *(float**) a;

  internal static unsafe float* GetYkFirstAlt(NativeLayouts.NativeRecord24Part73* a) => *(float**) a;

  internal static unsafe NativeLayouts.IteratorAbq* CopyYkToAbq(NativeLayouts.NativeRecord24Part73* a, NativeLayouts.IteratorAbq* c)
  {
    *(long*) c = *(long*) a;
    return c;
  }

  internal static unsafe void SetYkValue(NativeLayouts.NativeRecord24Part73* a, float* _Val) => AssignYkValue(a, _Val);

  internal static unsafe void DestroyYkBuffer(NativeLayouts.NativeRecord24Part73* a) => DestroyYkRange(a);

  /// <summary>
  /// Fixed byte size reported for this record type, whatever the object holds.
  /// </summary>
  internal static unsafe ulong GetYcSize(RecordYc* a) => 32;

  /// <summary>
  /// Each cast below reinterprets a slot as one primitive type; the caller must read it with the
  /// same type that was written.
  /// </summary>
  internal static unsafe NativeLayouts.NumericSlot* AsVgPointer(NativeLayouts.SlotAes* a) => (NativeLayouts.NumericSlot*) a;

  internal static unsafe int* AsIntPointer(NativeLayouts.NumericSlot* a) => (int*) a;

  internal static unsafe uint* AsUIntPointer(NativeLayouts.SlotAet* a) => (uint*) a;

  internal static unsafe long* AsLongPointer(NativeLayouts.SlotAev* a) => (long*) a;

  internal static unsafe ulong* AsULongPointer(NativeLayouts.SlotAex* a) => (ulong*) a;

  internal static unsafe float* AsFloatPointer(NativeLayouts.SlotAez* a) => (float*) a;

  internal static unsafe double* AsDoublePointerAlt(NativeLayouts.SlotAfb* a) => (double*) a;

  internal static unsafe void DestroyAfeBuffer(NativeLayouts.NativeRecord24Part74* a) => DestroyAfeRange(a);

  internal static unsafe void DestroyNxBuffer(NativeLayouts.ContainerNx* a) => OrphanAllProxies((NativeLayouts.Block16_39*) a, (NativeLayouts.ContainerProxyAta*) a);

  internal static unsafe void DestroyVbBuffer(NativeLayouts.ContainerVb* a) => DestroyVbRange(a);

  internal static unsafe void DestroyAfmBuffer(NativeLayouts.ContainerAfm* a) => DestroyAfmRange(a);

  /// <summary>
  /// Fixed size of 24 bytes, whatever the shape holds.
  /// </summary>
  internal static unsafe ulong GetShapeSize(ShapeRecord* a) => 24;

  /// <summary>
  /// Assignment with a self-assignment guard: if a and _Right were the same, tidying a first would
  /// release the very data that is then copied from.
  /// </summary>
  internal static unsafe NativeLayouts.ContainerRx* AssignRxBuffer(NativeLayouts.ContainerRx* a, NativeLayouts.ContainerRx* _Right)
  {
    if (a != _Right)
    {
      TidyRx(a);
      AssignRxPointers(a, _Right);
    }
    return a;
  }

  /// <summary>
  /// Returns the allocator pointer unchanged.
  /// </summary>
  internal static unsafe NativeLayouts.AllocatorAht* GetAhtBuffer(NativeLayouts.AllocatorAht* a) => a;

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsStringLess(ATL.CAtlStringValue* str1, ATL.CAtlStringValue* str2) => CompareStringToPointer(str1, GetStringData((ATL.CAtlSimpleString*) str2)) < 0;

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsStringNotEqual(ATL.CAtlStringValue* str1, ATL.CAtlStringValue* str2) => (CompareStringToPointer(str1, GetStringData((ATL.CAtlSimpleString*) str2)) != 0 ? 1 : 0) != 0;

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsStringEqualToLiteral(ATL.CAtlStringValue* str1, char* psz2) => CompareStringToPointer(str1, psz2) == 0;

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsStringEqual(ATL.CAtlStringValue* str1, ATL.CAtlStringValue* str2) => CompareStringToPointer(str1, GetStringData((ATL.CAtlSimpleString*) str2)) == 0;

  /// <summary>
  /// Stores only the element pointer; the container argument is ignored.
  /// </summary>
  internal static unsafe NativeLayouts.IteratorZq* InitZqWithClavis(NativeLayouts.IteratorZq* a, CStringClavis* A_0, NativeLayouts._Container_base0* A_1)
  {
    *(long*) a = (long) A_0;
    return a;
  }

  /// <summary>
  /// Keeps only the first node pointer; the second argument is ignored.
  /// </summary>
  internal static unsafe NativeLayouts.ContainerZt* InitZtWithPair(NativeLayouts.ContainerZt* a, NativeLayouts.NodeAjp* A_0, NativeLayouts.Block16_02* A_1)
  {
    *(long*) a = (long) A_0;
    return a;
  }

  /// <summary>
  /// Destroys the contents; bit 1 then frees a fixed 16 bytes. Bit 4 is not examined here.
  /// </summary>
  internal static unsafe void* DeleteArchivContent(ArchivInhalt* a, uint A_0)
  {
    DestroyAaaRange((NativeLayouts.ContainerAaa*) a);
    if (((int) A_0 & 1) != 0)
      OperatorDelete((void*) a, 16UL);
    return (void*) a;
  }

  /// <summary>
  /// Destroys the space record; bit 1 then frees a fixed 928 bytes.
  /// </summary>
  internal static unsafe void* DeleteTdsSpace(TDS_Space* a, uint A_0)
  {
    DestroyTdsSpace(a);
    if (((int) A_0 & 1) != 0)
      OperatorDelete((void*) a, 928UL);
    return (void*) a;
  }

  /// <summary>
  /// Keeps the first node pointer and ignores the second.
  /// </summary>
  internal static unsafe NativeLayouts.IteratorZv* InitZvWithPair(NativeLayouts.IteratorZv* a, NativeLayouts.NodeAjr* A_0, NativeLayouts.NodeAjs* A_1)
  {
    *(long*) a = (long) A_0;
    return a;
  }

  /// <summary>
  /// Destroys the list, then frees it under the bit 1 and bit 4 rules; the sized delete uses 56
  /// bytes.
  /// </summary>
  internal static unsafe void* DeleteZfErrorList(ErrorReportListPtr* a, uint A_0)
  {
    DestroyObList((CObList*) a);
    if (((int) A_0 & 1) != 0)
    {
      if (((int) A_0 & 4) == 0)
        OperatorDelete((void*) a);
      else
        OperatorDelete((void*) a, 56UL);
    }
    return (void*) a;
  }

  /// <summary>
  /// Same as DeleteZfErrorList, for the other list type; 56 bytes are freed in the sized case.
  /// </summary>
  internal static unsafe void* DeleteZeErrorList(ErrorReportList* a, uint A_0)
  {
    DestroyObList((CObList*) a);
    if (((int) A_0 & 1) != 0)
    {
      if (((int) A_0 & 4) == 0)
        OperatorDelete((void*) a);
      else
        OperatorDelete((void*) a, 56UL);
    }
    return (void*) a;
  }

  /// <summary>
  /// Keeps the first node pointer; the second is dropped.
  /// </summary>
  internal static unsafe NativeLayouts.ViewZy* InitZyWithPair(NativeLayouts.ViewZy* a, NativeLayouts.NodeAkh* A_0, NativeLayouts.NodeAki* A_1)
  {
    *(long*) a = (long) A_0;
    return a;
  }

  /// <summary>
  /// Points the iterator at the given float; the container argument is ignored.
  /// </summary>
  internal static unsafe NativeLayouts.IteratorAbq* InitAbqWithPointer(NativeLayouts.IteratorAbq* a, float* A_0, NativeLayouts._Container_base0* A_1)
  {
    *(long*) a = (long) A_0;
    return a;
  }

  /// <summary>
  /// Stores the first node pointer only, the same as InitEcWithPair.
  /// </summary>
  internal static unsafe NativeLayouts.IteratorDy* InitDyWithPair(NativeLayouts.IteratorDy* a, NativeLayouts.NodeAnc* A_0, NativeLayouts.NodeAne* A_1)
  {
    *(long*) a = (long) A_0;
    return a;
  }

  /// <summary>
  /// Does nothing; the buffer keeps no state to reset.
  /// </summary>
  internal static unsafe void ResetAnhBuffer(NativeLayouts.BufferAnh* a)
  {
  }

  internal static unsafe void ResetAniBuffer(NativeLayouts.BufferAni* a)
  {
  }

  internal static unsafe NativeLayouts.IteratorEc* InitEcWithPair(NativeLayouts.IteratorEc* a, NativeLayouts.NodeAnc* A_0, NativeLayouts.NodeAne* A_1)
  {
    *(long*) a = (long) A_0;
    return a;
  }
}
