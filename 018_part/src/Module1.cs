/*
 * Provides the pointer-level glue between managed code and the native MFC and container layouts,
 * together with the module's load and unload logic. Every iterator, handle or holder is treated as
 * a single 64-bit pointer at offset 0, and a node's payload starts 32 bytes into the node. The
 * exit-callback pairs hand a function pointer to _atexit_m. The load path runs LoadModuleSafely,
 * which keeps its current error text in a GCHandle on the LanguageSupport object and increments
 * mxb. OnModuleUnload and HandleUnloadFailure then decrement mxb, and only the call that brings it
 * to zero runs tcn. The loader-scope methods share the lock object returned by taz and the nesting
 * counter mvq.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

internal partial class Module1
{
    /// <summary>
    /// Runs the lookup through sby and writes the node pointer it returns into the caller's 8-byte
    /// result slot. The out-pointer is also returned, so the call can be used as an expression.
    /// </summary>
    internal static unsafe NativeLayout.NodeHandle* StoreLookupResult(NativeLayout.MapHandle* self, NativeLayout.NodeHandle* result, QIdx1* _Keyval)
    {
        *(long*)result = (long)sby(self, _Keyval);
        return result;
    }

    /// <summary>
    /// Only the node pointer is stored; the list argument is ignored because the handle is just one
    /// 64-bit field.
    /// </summary>
    internal static unsafe NativeLayout.NodeHandle* SetNodeHandle(NativeLayout.NodeHandle* self, NativeLayout.NodeRef* node, NativeLayout.ListRef* list)
    {
        *(long*)self = (long)node;
        return self;
    }

    internal static unsafe NativeLayout.NodeValue* ReturnSameValue(NativeLayout.NodeValue* _Val) => _Val;
    /// <summary>
    /// The value lives 32 bytes past the node address the handle holds. For example, a node at
    /// 0x1000 gives a value at 0x1020.
    /// </summary>
    internal static unsafe NativeLayout.NodeValue* GetNodeValueAddress(NativeLayout.NodeHandle* self) => (NativeLayout.NodeValue*)(*(long*)self + 32L);

    /// <summary>
    /// Same layout as SetNodeHandle: only _Pnode is written, and _Plist is not read.
    /// </summary>
    internal static unsafe NativeLayout.NodeHolder* SetNodeHolder(NativeLayout.NodeHolder* self, NativeLayout.NodeRef* _Pnode, NativeLayout.ListRef* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe NativeLayout.NodeValue* ReturnSameNodeValue(NativeLayout.NodeValue* _Val) => _Val;
    internal static unsafe NativeLayout.ListRef* ReturnSameListRef(NativeLayout.ListRef* _Val) => _Val;
    internal static unsafe NativeLayout.ProxyBase* CastMapToProxy(NativeLayout.MapHandle* self) => (NativeLayout.ProxyBase*)self;
    internal static unsafe NativeLayout.ProxyBase* CastRecordToProxy(NativeLayout.RecordHandle* self) => (NativeLayout.ProxyBase*)self;
    internal static unsafe QIdx1* CastValueToIndexKey(NativeLayout.NodeValue* _Val) => (QIdx1*)_Val;

    /// <summary>
    /// Placement form: no memory is allocated, and size is ignored; the object is built in the
    /// caller-owned storage at _Where, which is returned unchanged.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTagScope1.__clr_placement_new_t tag) => _Where;
    /// <summary>
    /// Matching placement delete does nothing, because the storage was never allocated here and
    /// still belongs to the caller.
    /// </summary>
    internal static unsafe void delete(void* block, void* place, PlacementTagScope1.__clr_placement_new_t tag) {}

    /// <summary>
    /// Adds sdt to the exit list through _atexit_m. Registration order matters when callbacks run
    /// in reverse order.
    /// </summary>
    internal static unsafe void RegisterExitCallback()
    {
        _atexit_m((delegate*<void>)(&sdt));
    }

    /// <summary>
    /// Each RunExitCleanup variant does the same thing: it calls ndw.
    /// </summary>
    internal static void RunExitCleanup()
    {
        ndw();
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTagScope2.__clr_placement_new_t tag) => _Where;
    internal static unsafe void delete(void* block, void* place, PlacementTagScope2.__clr_placement_new_t tag) {}

    /// <summary>
    /// Thin forward to the Win32 CreateDirectoryW. A nonzero result means success; on zero the
    /// caller reads the error from GetLastError.
    /// </summary>
    internal static unsafe int CreateDirectory(char* lpPathName, _SECURITY_ATTRIBUTES* lpSecurityAttributes) => CreateDirectoryW(lpPathName, lpSecurityAttributes);

    /// <summary>
    /// Clears the whole 8-byte time value to 0 in place and returns the same pointer.
    /// </summary>
    internal static unsafe ATL.CTime* ResetTimeToZero(ATL.CTime* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe void RegisterExitCallbackFirst()
    {
        _atexit_m((delegate*<void>)(&sfm));
    }

    internal static void RunExitCleanupFirst()
    {
        ndw();
    }

    internal static unsafe uint GetZeroExitCode(CWinApp* self) => 0u;
    internal static unsafe void* GetNullHandle(CWinApp* self) => null;
    /// <summary>
    /// Returns the constant 5000 for every instance; self is not read.
    /// </summary>
    internal static unsafe uint GetTimeoutMilliseconds(CWinApp* self) => 5000u;
    internal static unsafe int ReturnZeroResult(CWinAppEx* self, CWnd* window) => 0;
    internal static unsafe void NoOpWinAppEx(CWinAppEx* self) {}


    /// <summary>
    /// The bool is marshalled as a single byte (U1), so native callers see 0 or 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPathSeparator(NativeLayout._Is_slash_oper* self, [MarshalAs(UnmanagedType.U2)] char _Ch)
    {
        // Both backslash and forward slash count as separators; every other character, including
        // NUL, returns false.
        switch (_Ch)
        {
            case '\\':
                break;
            case '/':
                break;
            default: return false;
        }
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAsciiLetter(char* _First) => (uint)((*(int*)_First & -33) - 3801153) < 26u;
    internal static unsafe char* GetStringData(NativeLayout.StringHandle* self) => *(char**)self;
    /// <summary>
    /// Calls qkh with 0 on the base view of the path.
    /// </summary>
    internal static unsafe void ResetPathBase(NativeLayout.filesystem.FsPath* self) => qkh((NativeLayout.FsBase*)self, 0ul);
    internal static unsafe NativeLayout.FsBase* CastPathToBase(NativeLayout.filesystem.FsPath* self) => (NativeLayout.FsBase*)self;
    internal static unsafe NativeLayout.filesystem.FsPath* ClearPath(NativeLayout.filesystem.FsPath* self)
    {
        // Runs odw on the base view of the path and hands back the same path pointer, so the call
        // can be chained.
        odw((NativeLayout.FsBase*)self);
        return self;
    }

    /// <summary>
    /// Both inter-process types go through tso after a cast to CInterProcessObjectBase, so that
    /// type's cleanup applies to each of them.
    /// </summary>
    internal static unsafe void DisposeIpoObject(CTasAlyserApp.TasAlyserIPO* self) => tso((CInterProcessObjectBase*)self);
    internal static unsafe void DisposeInterProcessObject(InterProcessObject* self) => tso((CInterProcessObjectBase*)self);
    internal static unsafe void ClearSetHandle(NativeLayout.SetHandle* self) => slm((NativeLayout.SetBase*)self);
    internal static unsafe CTasAlyserApp.CTasAlyserExchange* ReturnSameExchange(CTasAlyserApp.CTasAlyserExchange* self) => self;

    [return: MarshalAs(UnmanagedType.U2)]
    internal static unsafe char ReadChar16(CharConversion.Local.CharReader* self, char* v) => (char)(*(ushort*)v);
    internal static unsafe AFX_MSGMAP* GetMessageMap(CTasAlyserApp* self) => shy();

    /// <summary>
    /// Checks only the two counts; pszDest is never read. For example, cchDest = 0 or cchDest = 10
    /// with cchMax = 5 returns the negative error code, while cchDest = 10 with cchMax = 100
    /// returns 0.
    /// </summary>
    internal static unsafe int ValidateBufferSize(char* pszDest, ulong cchDest, ulong cchMax)
    {
        int num = 0;
        if (cchDest == 0UL || cchDest > cchMax)
            return -2147024809;
        return num;
    }

    internal static unsafe void* DeleteMessageService(CCentralMessageService* self, uint flags)
    {
        // tvp runs first, on the object that is still allocated. The memory is freed only when bit
        // 0 of flags is set.
        tvp(self);
        if ((flags & 1u) != 0u)
            delete((void*)self, 1ul);
        // The returned pointer equals self whether or not the memory was released, so callers must
        // not use it after a delete.
        return (void*)self;
    }

    internal static unsafe AFX_MSGMAP* GetAboutMessageMap(CAboutDlg* self) => sjk();
    internal static unsafe void NoOpAppInit(CTasAlyserApp* self) {}
    internal static unsafe void NoOpAppShutdown(CTasAlyserApp* self) {}
    /// <summary>
    /// Forwards the count to twl through the CWinApp base view.
    /// </summary>
    internal static unsafe int RunAppCount(CTasAlyserApp* self, int lCount) => twl((CWinApp*)self, lCount);

    internal static unsafe void ToggleAppFlag(CTasAlyserApp* self)
    {
        // Reads the current value from tsk and writes back its negation, so each call flips the
        // setting once.
        byte flag = !tsk() ? (byte)1 : (byte)0;
        tsk(flag != 0);
    }

    internal static unsafe void ProcessAppIdle(CTasAlyserApp* self)
    {
        // skl is called with 0 only when sim reports true; otherwise the method returns without
        // effect.
        if (!sim(self))
            return;
        skl(self, 0L);
    }

    internal static unsafe void ClearSetBase(NativeLayout.SetBase* self) => slm(self);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PathIteratorNotEqual(NativeLayout.filesystem.PathIterator* _Lhs, NativeLayout.filesystem.PathIterator* _Rhs) => *(long*)_Lhs != *(long*)_Rhs;
    internal static unsafe char* GetIteratorChars(NativeLayout.StringIterator* _It) => *(char**)_It;

    internal static unsafe void NoOpFsBase(NativeLayout.FsBase* self) {}

    /// <summary>
    /// Passes the iterator to qki. It returns the source iterator, not self, so callers must not
    /// chain it as if it returned the base.
    /// </summary>
    internal static unsafe NativeLayout.StringIterator* FsBaseAssign(NativeLayout.FsBase* self, NativeLayout.StringIterator* source)
    {
        qki(self, source);
        return source;
    }

    internal static unsafe void ResetFsBase(NativeLayout.FsBase* self) => qkh(self, 0ul);

    /// <summary>
    /// The result of pwh is returned directly, whichever pointer it turns out to be.
    /// </summary>
    internal static unsafe NativeLayout.FsBase* FsBaseMove(
        NativeLayout.FsBase* self,
        NativeLayout.FsBase* _Right)
    {
        return pwh(self, _Right);
    }

    /// <summary>
    /// tft returns 0 when the strings match, so the result is true only when they compare equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringEquals(
        ATL.AtlString* str1,
        char* psz2) => tft(str1, psz2) == 0;
    internal static unsafe char* GetIteratorPointer(NativeLayout.StringIterator* self) => *(char**)self;
    /// <summary>
    /// _Off counts chars and each UTF-16 char takes 2 bytes, so the byte move is _Off * 2. For
    /// example, _Off = 3 moves the pointer 6 bytes forward and a negative _Off moves it back. There
    /// is no bounds check.
    /// </summary>
    internal static unsafe NativeLayout.StringIterator* AdvanceIterator(NativeLayout.StringIterator* self, long _Off)
    {
        *(long*)self = *(long*)self + _Off * 2L;
        return self;
    }

    /// <summary>
    /// Moves back exactly one 2-byte char. The caller must make sure the iterator is not already at
    /// the start of its buffer.
    /// </summary>
    internal static unsafe NativeLayout.StringIterator* RetreatIterator(NativeLayout.StringIterator* self)
    {
        *(long*)self = *(long*)self - 2L;
        return self;
    }

    internal static unsafe char* GetIteratorCurrent(NativeLayout.StringIterator* self) => *(char**)self;
    internal static unsafe char** ReturnSameCharPointer(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe char* GetIteratorBase(NativeLayout.StringIterator* _It) => *(char**)_It;
    internal static unsafe PathVector.Element* GetEefCurrent(PathVector.Element** _It)
    {
        return *_It;
    }

    internal static unsafe PathVector.Element* GetEefBase(PathVector.Element** _It)
    {
        return *_It;
    }

    internal static unsafe NativeLayout.SetHandle* ReturnSameSetHandle(NativeLayout.SetHandle* _Arg) => _Arg;
    internal static unsafe void NoOpRangeBegin(NativeLayout.StringIterator* _First, NativeLayout.StringIterator* _Last) {}
    internal static unsafe void NoOpRangeEnd(char** _First, NativeLayout.StringIterator* _Last) {}
    /// <summary>
    /// Copies the raw 64-bit pointer from the unchecked pointer into the iterator, turning a plain
    /// char* back into an iterator.
    /// </summary>
    internal static unsafe void AssignIteratorFromPointer(NativeLayout.StringIterator* _It, char** _UIt)
    {
        *(long*)_It = *(long*)_UIt;
    }

    internal static unsafe NativeLayout.filesystem.FsPath* ReturnSamePath(
        NativeLayout.filesystem.FsPath* _Val)
    {
        return _Val;
    }

    internal static unsafe char* ReturnSameCharPointerValue(char* _Ptr) => _Ptr;
    /// <summary>
    /// Stores the raw char pointer as the iterator's only field.
    /// </summary>
    internal static unsafe void SetIteratorPointer(NativeLayout.StringIterator* self, char* _It)
    {
        *(long*)self = (long)_It;
    }

    internal static unsafe void AssignCharPointer(char** _It, char** _UIt)
    {
        *(long*)_It = *(long*)_UIt;
    }

    internal static unsafe void NoOpEefRange(
        PathVector.Element** _First,
        PathVector.Element** _Last)
    {
    }

    /// <summary>
    /// Same raw 64-bit copy as AssignIteratorFromPointer, used here for element pointers.
    /// </summary>
    internal static unsafe void AssignEefPointer(
        PathVector.Element** _It,
        PathVector.Element** _UIt)
    {
        *(long*)_It = *(long*)_UIt;
    }

    /// <summary>
    /// Reinterpretation only: the element memory is handed out as char data without any copy or
    /// conversion.
    /// </summary>
    internal static unsafe char* CastEefToChar(
        PathVector.Element* _It)
    {
        return (char*)_It;
    }

    internal static unsafe char** ReturnSameCharPointerRef(
        char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe PathVector.Element** ReturnSameEefPointerRef(
        PathVector.Element** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTagScope3.__clr_placement_new_t tag) => _Where;
    internal static unsafe void delete(void* block, void* place, PlacementTagScope3.__clr_placement_new_t tag) {}
    /// <summary>
    /// Second exit-list registration, for sot. Its paired cleanup calls ndw again, like the other
    /// pairs.
    /// </summary>
    internal static unsafe void RegisterExitCallbackSecond()
    {
        _atexit_m((delegate*<void>)(&sot));
    }

    internal static void RunExitCleanupSecond()
    {
        ndw();
    }

    /// <summary>
    /// The CDocument hooks in this group are empty defaults that leave the document unchanged.
    /// </summary>
    internal static unsafe void NoOpDocument(CDocument* self) {}
    internal static unsafe void NoOpDocumentUpdate(CDocument* self) {}
    internal static unsafe void NoOpDocumentClose(CDocument* self) {}
    internal static unsafe void NoOpDocumentSave(CDocument* self) {}
    internal static unsafe void NoOpDocumentLoad(CDocument* self) {}
    internal static unsafe void NoOpDocumentInit(CDocument* self) {}
    internal static unsafe CRuntimeClass* GetDocumentRuntimeClass() => txb();
    /// <summary>
    /// Collapses any nonzero result from txd to exactly 1, so callers always receive 0 or 1.
    /// </summary>
    internal static unsafe int IsDocumentModified(CTasAlyserDoc* self) => txd((CDocument*)self) != 0 ? 1 : 0;
    /// <summary>
    /// Serialization does nothing: no data is read from or written to ar in either direction.
    /// </summary>
    internal static unsafe void NoOpDocumentSerialize(CTasAlyserDoc* self, CArchive* ar) {}
    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTagScope4.__clr_placement_new_t tag) => _Where;
    internal static unsafe void delete(void* block, void* place, PlacementTagScope4.__clr_placement_new_t tag) {}
    internal static unsafe void RegisterExitCallbackThird()
    {
        _atexit_m((delegate*<void>)(&srv));
    }

    internal static void RunExitCleanupThird()
    {
        ndw();
    }

    internal static unsafe CRuntimeClass* GetViewRuntimeClass() => txg();
    internal static unsafe AFX_MSGMAP* GetViewMessageMap(CTasAlyserView* self) => ssg();
    /// <summary>
    /// Forwards the create structure to txk through the CView base, so any changes txk makes to cs
    /// reach the caller.
    /// </summary>
    internal static unsafe int CreateViewWindow(CTasAlyserView* self, tagCREATESTRUCTW* cs) => txk((CView*)self, cs);
    internal static unsafe void NoOpViewDraw(CTasAlyserView* self, CDC* pDC) {}
    /// <summary>
    /// Print preview is delegated to AFXPrintPreview on the CView base view.
    /// </summary>
    internal static unsafe void ShowPrintPreview(CTasAlyserView* self)
    {
        AFXPrintPreview((CView*)self);
    }

    /// <summary>
    /// Print preparation goes to txi, and its int result is returned unchanged.
    /// </summary>
    internal static unsafe int PrepareViewPrinting(CTasAlyserView* self, CPrintInfo* pInfo) => txi((CView*)self, pInfo);
    internal static unsafe void NoOpBeginPrinting(CTasAlyserView* self, CDC* pDC, CPrintInfo* pInfo) {}
    internal static unsafe void NoOpEndPrinting(CTasAlyserView* self, CDC* pDC, CPrintInfo* pInfo) {}
    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTagScope5.__clr_placement_new_t tag) => _Where;
    internal static unsafe void delete(void* block, void* place, PlacementTagScope5.__clr_placement_new_t tag) {}
    internal static unsafe void RegisterExitCallbackFourth()
    {
        _atexit_m((delegate*<void>)(&suf));
    }

    internal static void RunExitCleanupFourth()
    {
        ndw();
    }

    /// <summary>
    /// The same pointer is passed as both the head and the allocator view, so swh gets the
    /// container and its allocator from one object.
    /// </summary>
    internal static unsafe void ClearTreeMap(NativeLayout.TreeMap* self)
    {
        swh((NativeLayout.TreeHead*)self, (NativeLayout.TreeAllocator*)self);
    }

    /// <summary>
    /// Compares only the node pointers held by the two iterators.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TreeIteratorNotEqual(
        NativeLayout.TreeIterator* self,
        NativeLayout.TreeIterator* _Right) => *(long*)self != *(long*)_Right;
    internal static unsafe NativeLayout.TreeIterator* AdvanceTreeHead(
        NativeLayout.TreeIterator* self)
    {
        // svt moves the node pointer stored in the iterator in place, and the same iterator is
        // returned.
        svt((NativeLayout.TreeNodeRef*)self);
        return self;
    }

    /// <summary>
    /// As with map nodes, the value starts 32 bytes into the node the iterator points at.
    /// </summary>
    internal static unsafe NativeLayout.TreeValue* GetTreeValueAddress(
        NativeLayout.TreeIterator* self) => (NativeLayout.TreeValue*)(*(long*)self + 32L);
    /// <summary>
    /// swf performs the key search, and its node pointer becomes the iterator written to result.
    /// </summary>
    internal static unsafe NativeLayout.TreeIterator* SetTreeLookupResult(
        NativeLayout.TreeHandle* self,
        NativeLayout.TreeIterator* result,
        uint* _Keyval)
    {
        *(long*)result = (long)swf(self, _Keyval);
        return result;
    }

    /// <summary>
    /// Copies the first 64-bit field of the tree, its head pointer, into result. That makes the
    /// head node serve as the iterator's starting position.
    /// </summary>
    internal static unsafe NativeLayout.TreeIterator* GetTreeHead(
        NativeLayout.TreeHandle* self,
        NativeLayout.TreeIterator* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Same copy as GetTreeHead, but into the other iterator type.
    /// </summary>
    internal static unsafe NativeLayout.TreeIteratorAlt* GetTreeHeadAlt(
        NativeLayout.TreeHandle* self,
        NativeLayout.TreeIteratorAlt* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe void ClearTreeHandle(NativeLayout.TreeHandle* self) => swh((NativeLayout.TreeHead*)self, (NativeLayout.TreeAllocator*)self);
    /// <summary>
    /// The head argument is ignored, because the iterator stores only the node pointer.
    /// </summary>
    internal static unsafe NativeLayout.TreeIterator* SetTreeIteratorNode(NativeLayout.TreeIterator* self, NativeLayout.TreeNode* node, NativeLayout.TreeHead* head)
    {
        *(long*)self = (long)node;
        return self;
    }

    internal static unsafe NativeLayout.TreeIteratorAlt* SetTreeIteratorNodeAlt(
        NativeLayout.TreeIteratorAlt* self,
        NativeLayout.TreeNode* node,
        NativeLayout.TreeHead* head)
    {
        *(long*)self = (long)node;
        return self;
    }

    internal static unsafe NativeLayout.TreeValue* ReturnSameTreeValue(
        NativeLayout.TreeValue* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TreeIteratorEquals(
        NativeLayout.TreeIterator* self,
        NativeLayout.TreeIterator* _Right) => *(long*)self == *(long*)_Right;
    /// <summary>
    /// Duplicate of GetTreeValueAddress: the node address plus 32 bytes.
    /// </summary>
    internal static unsafe NativeLayout.TreeValue* GetTreeValuePointer(
        NativeLayout.TreeIterator* self) => (NativeLayout.TreeValue*)(*(long*)self + 32L);
    internal static unsafe NativeLayout.TreeNodeRef* SetTreeNodeRef(
        NativeLayout.TreeNodeRef* self,
        NativeLayout.TreeNode* _Pnode,
        NativeLayout.TreeHead* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Empty on purpose: freeing a node here releases nothing, and the memory is returned through
    /// DeallocateTreeNode instead.
    /// </summary>
    internal static unsafe void NoOpTreeNodeFree(NativeLayout.TreeHead* self, NativeLayout.TreeNode* _Ptr) {}

    internal static unsafe NativeLayout.TreeHead* CastTreeToHead(NativeLayout.TreeHandle* self) => (NativeLayout.TreeHead*)self;
    internal static unsafe NativeLayout.TreeHead* CastTreeToHeadAlt(NativeLayout.TreeHandle* self) => (NativeLayout.TreeHead*)self;
    internal static unsafe NativeLayout.TreeAllocator* CastTreeToAllocator(NativeLayout.TreeHandle* self) => (NativeLayout.TreeAllocator*)self;
    internal static unsafe NativeLayout.TreeAllocator* CastTreeXToAllocator(NativeLayout.TreeContainer* self) => (NativeLayout.TreeAllocator*)self;
    /// <summary>
    /// Replaces the tree's first field with the pointer returned by swm, so the old head pointer is
    /// overwritten without being freed.
    /// </summary>
    internal static unsafe void ResetTreeRoot(NativeLayout.TreeHandle* self) => *(long*)self = (long)swm((NativeLayout.TreeAllocator*)self);
    internal static unsafe NativeLayout.TreeValue* ReturnSameTreeValueAlt(NativeLayout.TreeValue* _Val) => _Val;
    internal static unsafe NativeLayout.TreeHead* ReturnSameTreeHead(
        NativeLayout.TreeHead* _Val)
    {
        return _Val;
    }

    internal static unsafe NativeLayout.TreeHead* ReturnSameTreeHeadAlt(NativeLayout.TreeHead* _Val) => _Val;
    /// <summary>
    /// Both guard types go through swt via their shared base view.
    /// </summary>
    internal static unsafe void ClearEnaHandle(NativeLayout.TreeNodeGuard* self) => swt((NativeLayout.TreeNodeGuardBase*)self);

    /// <summary>
    /// Allocates storage for _Count nodes of 48 bytes each.
    /// </summary>
    internal static unsafe NativeLayout.TreeNode* AllocateTreeNodes(
        NativeLayout.TreeAllocator* self,
        ulong _Count)
    {
        // The limit is the largest count whose product with 48 still fits in a ulong. Anything
        // above it goes to nku before the multiplication, so the size cannot wrap around.
        if (_Count > 384307168202282325ul)
            nku();
        ulong size = _Count * 48ul;
        void* block;
        // Requests of 4096 bytes or more go to nri, and smaller ones go to @new. For example, 100
        // nodes need 4800 bytes and take the nri path, 10 nodes need 480 bytes and use @new, and 0
        // nodes give a null pointer without any call.
        if (size >= 4096ul)
        {
            block = nri(size);
        }
        else if (size != 0ul)
        {
            block = @new(size);
        }
        else
        {
            block = null;
        }
        return (NativeLayout.TreeNode*)block;
    }

    internal static unsafe void ClearEncHandle(NativeLayout.TreeNodeGuardAlt* self) => swt((NativeLayout.TreeNodeGuardBase*)self);
    /// <summary>
    /// Reports the same bound that AllocateTreeNodes enforces, so size checks and allocation stay
    /// consistent.
    /// </summary>
    internal static unsafe ulong GetTreeMaxSize(NativeLayout.TreeHandle* self) => 384307168202282325ul;
    internal static unsafe NativeLayout.TreeAllocator* CastTreeToAllocatorAlt(NativeLayout.TreeHandle* self) => (NativeLayout.TreeAllocator*)self;
    internal static unsafe ulong GetAllocatorMaxSize(NativeLayout.TreeAllocator* allocator) => 384307168202282325ul;
    internal static unsafe NativeLayout.TreeAllocator* CastTreeXToAllocatorAlt(NativeLayout.TreeContainer* self) => (NativeLayout.TreeAllocator*)self;
    /// <summary>
    /// Stores the uint pointer as the block's only 64-bit field.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock8_89* SetEnfPointer(
        NativeLayout.NativeBlock8_89* self,
        uint* value)
    {
        *(long*)self = (long)value;
        return self;
    }

    /// <summary>
    /// Returns the old pointer and then writes the new one. For example, with *_Val = A and
    /// *_New_val = B, the result is A and *_Val becomes B.
    /// </summary>
    internal static unsafe NativeLayout.TreeNode* ExchangeTreeNodePointer(
        NativeLayout.TreeNode** _Val,
        NativeLayout.TreeNode** _New_val)
    {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (NativeLayout.TreeNode*)previous;
    }

    /// <summary>
    /// Always frees 48 bytes, the size of one node as allocated by AllocateTreeNodes, so it must
    /// only receive single nodes. The allocator argument is not used.
    /// </summary>
    internal static unsafe void DeallocateTreeNode(NativeLayout.TreeAllocator* _Al, NativeLayout.TreeNode* _Ptr)
    {
        delete((void*)_Ptr, 48ul);
    }

    internal static unsafe void DeallocateTreeNodeAlt(NativeLayout.TreeAllocator* _Al, NativeLayout.TreeNode* _Ptr)
    {
        delete((void*)_Ptr, 48ul);
    }

    internal static unsafe NativeLayout.TreeStorage* ReturnSameDloHandle(
        NativeLayout.TreeStorage* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the node pointer value; no ownership moves with it.
    /// </summary>
    internal static unsafe void AssignTreeNodePointer(
        NativeLayout.TreeNode** _Obj,
        NativeLayout.TreeNode** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe void NoOpTreeNodePointer(NativeLayout.TreeNode** _Obj)
    {
    }

    internal static unsafe NativeLayout.TreeValue* ReturnSameTreeValueRef(
        NativeLayout.TreeValue* _Val)
    {
        return _Val;
    }

    internal static unsafe void NoOpDeallocateValue(
        NativeLayout.TreeAllocator* allocator,
        NativeLayout.TreeValue* _Ptr)
    {
    }

    /// <summary>
    /// Same exchange as ExchangeTreeNodePointer, except that the new value is read through a void
    /// pointer slot.
    /// </summary>
    internal static unsafe NativeLayout.TreeNode* ExchangeTreeNodeVoidPointer(
        NativeLayout.TreeNode** _Val,
        void** _New_val)
    {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (NativeLayout.TreeNode*)previous;
    }

    internal static unsafe NativeLayout.TreeStorage* CastTreeToDlo(
        NativeLayout.TreeHandle* self)
    {
        return (NativeLayout.TreeStorage*)self;
    }

    internal static unsafe NativeLayout.TreeAllocator* ReturnSameAllocator(
        NativeLayout.TreeAllocator* self)
    {
        return self;
    }

    internal static unsafe NativeLayout.TreeStorage* CastEmzToDlo(
        NativeLayout.TreePairHolder* self)
    {
        return (NativeLayout.TreeStorage*)self;
    }

    internal static unsafe uint* CastTreeValueToUint(NativeLayout.TreeValue* _Val) => (uint*)_Val;
    internal static unsafe NativeLayout.TreeNode** ReturnSameTreeNodePointer(
        NativeLayout.TreeNode** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeLayout.NativeBlock8_89* SetEnfThisArg(
        NativeLayout.NativeBlock8_89* self,
        uint* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe NativeLayout.NativeBlock8_89* ReturnSameEnf(NativeLayout.NativeBlock8_89* _Arg) => _Arg;
    internal static unsafe void AssignTreeNodePointerAlt(
        NativeLayout.TreeNode** _Obj,
        NativeLayout.TreeNode** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe NativeLayout.TreeNode** ReturnSameTreeNodePointerAlt(
        NativeLayout.TreeNode** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeLayout.TreeNode** ReturnSameTreeNodePointerVal(
        NativeLayout.TreeNode** _Val)
    {
        return _Val;
    }

    internal static unsafe void* CastTreeNodePointerToVoid(
        NativeLayout.TreeNode** _It)
    {
        return (void*)_It;
    }

    /// <summary>
    /// The tag parameter only selects this overload; the stored value is the same as in
    /// SetEnfThisArg.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock8_89* SetEnfExactArgs(
        NativeLayout.NativeBlock8_89* self,
        NativeLayout._Exact_args_t tag,
        uint* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe void* CastTreeValueToVoid(
        NativeLayout.TreeValue* _It)
    {
        return (void*)_It;
    }

    internal static unsafe NativeLayout.TreeNode** ReturnSameTreeNodePointerRef(
        NativeLayout.TreeNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the pointer argument as the tuple reference's only field.
    /// </summary>
    internal static unsafe NativeLayout.TupleRef* SetEnhArg(NativeLayout.TupleRef* self, uint* _Arg)
    {
        *(long*)self = (long)_Arg;
        return self;
    }

    /// <summary>
    /// Reads back the uint pointer stored by SetEnfPointer or SetEnfThisArg.
    /// </summary>
    internal static unsafe uint* GetEnfTuplePointer(NativeLayout.NativeBlock8_89* _Tuple) => *(uint**)_Tuple;
    internal static unsafe NativeLayout.NativeBlock8_89* ReturnSameEnfArg(NativeLayout.NativeBlock8_89* _Arg) => _Arg;
    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTagScope6.__clr_placement_new_t tag) => _Where;
    internal static unsafe void delete(void* block, void* place, PlacementTagScope6.__clr_placement_new_t tag) {}
    /// <summary>
    /// Fifth exit-list registration, for taa.
    /// </summary>
    internal static unsafe void RegisterExitCallbackFifth()
    {
        _atexit_m((delegate*<void>)(&taa));
    }

    internal static void RunExitCleanupFifth()
    {
        ndw();
    }

    internal static unsafe CRuntimeClass* GetUserDialogRuntimeClass() => tsl();
    internal static unsafe AFX_MSGMAP* GetUserDialogMessageMap(CUserLevelDialog* self) => tao();

    /// <summary>
    /// mvp holds a GCHandle in IntPtr form. When it is set, the handle is rebuilt and returned
    /// boxed; otherwise the result is null.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe ValueType GetManagedHandleValue()
    {
        if (mvp != null)
        {
            IntPtr handle = new IntPtr(mvp);
            return (ValueType)GCHandle.FromIntPtr(handle);
        }
        return null;
    }

    /// <summary>
    /// Clears mvp before tay stores the new value.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void SetManagedHandleValue(object value)
    {
        mvp = null;
        tay(value);
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasManagedHandle() => taz() != null;

    /// <summary>
    /// Nesting count for the loader scope. The first entry, seen when taz returns null, creates a
    /// fresh lock object and restarts mvq at 0. Every entry then increments, so three nested calls
    /// leave mvq at 3.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void EnterLoaderLock()
    {
        if (!HasManagedHandle())
        {
            SetManagedHandleValue(new object());
            mvq = 0;
        }
        ++mvq;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void ExitLoaderLock()
    {
        // Only the exit that brings mvq back to 0 calls tba. Earlier exits of nested scopes just
        // decrement the count.
        --mvq;
        if (mvq != 0)
            return;
        tba();
    }

    /// <summary>
    /// Locks on the object returned by taz. It must not be null, so callers check HasManagedHandle
    /// first, as TryEnterLoader does.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void MonitorEnterLoader()
    {
        Monitor.Enter(taz());
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void MonitorExitLoader()
    {
        Monitor.Exit(taz());
    }

    /// <summary>
    /// The result tells the caller whether a lock was actually taken, so TryExitLoader is paired
    /// with it only when it returned true.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLoader()
    {
        bool flag = false;
        if (HasManagedHandle())
        {
            MonitorEnterLoader();
            flag = true;
        }
        return flag;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitLoader()
    {
        bool flag = false;
        if (HasManagedHandle())
        {
            MonitorExitLoader();
            flag = true;
        }
        return flag;
    }

    /// <summary>
    /// Always increments the scope count, even when the handle is missing afterwards. The return
    /// value only reports whether the lock object exists.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool BeginLoaderScope()
    {
        EnterLoaderLock();
        return HasManagedHandle();
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void EndLoaderScope()
    {
        ExitLoaderLock();
    }

    /// <summary>
    /// Allocates 256 bytes of unmanaged memory for the exit list, which holds 32 eight-byte
    /// function pointers. The begin pointer is stored encoded, end starts equal to begin, and the
    /// capacity is recorded as 32.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe int _initatexit_m()
    {
        bool flag = true;
        int result = 0;
        if (BeginLoaderScope() == flag)
        {
            IntPtr p = Marshal.AllocHGlobal(256);
            mvn = (delegate*<void>*)EncodePointer(p.ToPointer());
            mvr = mvn;
            mvo = 32ul;
            result = 1;
        }
        return result;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        bool flag = true;
        if (BeginLoaderScope() == flag)
        {
            IntPtr p = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(p.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32ul;
        }
        return 1;
    }

    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor) => __ehvec_dtor(ptr, size, (ulong)count, destructor);

    /// <summary>
    /// Keeps both exceptions: the original load failure and the one raised while cleaning up after
    /// it.
    /// </summary>
    internal static void ThrowNestedModuleLoadError(Exception innerException, Exception nestedException)
    {
        throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException(
            "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n",
            innerException,
            nestedException);
    }

    internal static void ThrowModuleLoadError(string errorMessage)
    {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadErrorWithInner(string errorMessage, Exception innerException)
    {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// The handler is added to the module's uninitializer list, so it runs when the runtime unloads
    /// the module.
    /// </summary>
    internal static void AddUninitializeHandler(EventHandler handler)
    {
        CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        // For native reasons 0 and 1 this reports managed code as not safe to run; every other
        // value is treated as safe.
        uint reason = __scrt_native_dllmain_reason;
        switch (reason)
        {
            case 0:
            case 1:
                return false;
        }
        return true;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe int KeepAliveCookie(void* cookie)
    {
        GC.KeepAlive((object)int.MaxValue);
        return 0;
    }

    [System.Security.SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ShouldRunNativeShutdown()
    {
        int result;
        // && binds tighter than ||. The result is true when tbs holds and mxa is clear, or when
        // tbt holds, mxg is clear and native startup is uninitialized.
        if (tbs() && !mxa || tbt() && !mxg && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized)
            result = 1;
        else
            result = 0;
        return result != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetNativeStartupFlag() => mwy;
    /// <summary>
    /// mxc is tested by OnModuleUnload, so while it is 0 the unload handler does nothing.
    /// </summary>
    internal static void ResetCounterC()
    {
        mxc = 0;
    }

    /// <summary>
    /// mwt is the once-flag that OnModuleUnload swaps to 1. Resetting it to 0 lets one more unload
    /// pass run.
    /// </summary>
    internal static void ResetCounterT()
    {
        mwt = 0;
    }

    internal static void ClearFlagE()
    {
        mxe = false;
    }

    internal static void ResetProgressF()
    {
        mxf = CrtImplementationDetails.Progress.NotStarted;
    }

    internal static void ResetProgressV()
    {
        mwv = CrtImplementationDetails.Progress.NotStarted;
    }

    internal static void ResetProgressH()
    {
        mxh = CrtImplementationDetails.Progress.NotStarted;
    }

    internal static void ResetProgressX()
    {
        mwx = CrtImplementationDetails.Progress.NotStarted;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe void HandleDefaultAppDomainFailure(CrtImplementationDetails.LanguageSupport* self)
    {
        // The message is set before tbw runs, so a failure inside tbw is reported with this text
        // by LoadModuleSafely.
        SetModuleErrorMessage((ModuleErrorHandle*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        tbw();
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void RegisterUnloadEvents(CrtImplementationDetails.LanguageSupport* self)
    {
        // As with the appdomain step, the message is recorded first so a failed registration is
        // reported with this text.
        SetModuleErrorMessage((ModuleErrorHandle*)self, "The C++ module failed to load during registration for the unload events.\n");
        AddUninitializeHandler(new EventHandler(OnModuleUnload));
    }

    [System.Security.SecurityCritical]
    internal static void RunAppExitCallback() => _app_exit_callback();

    [System.Security.SecurityCritical]
    internal static unsafe int RunNativeExitCallbacks(void* cookie)
    {
        _exit_callback();
        mxa = false;
        // _cexit runs and the startup state is reset only when mxd was set, and mxd is cleared so
        // this happens once.
        if (mxd)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            mxd = false;
        }
        mxg = false;
        return 0;
    }

    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    internal static void OnModuleUnload(object sender, EventArgs e)
    {
        // Runs only while mxc is nonzero, and only for the first caller. Interlocked.Exchange
        // returns the old value, so a second or concurrent call sees 1 and skips. tcn runs only
        // for the unload that takes mxb to 0; with mxb = 2, this call leaves 1 and tcn does not
        // run.
        if (mxc != 0 && Interlocked.Exchange(ref mwt, 1) == 0)
        {
            bool flag = Interlocked.Decrement(ref mxb) == 0;
            RunAppExitCallback();
            if (flag)
                tcn();
        }
    }

    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void HandleUnloadFailure(CrtImplementationDetails.LanguageSupport* self, Exception innerException)
    {
        // Undoes the increment made in LoadModuleSafely. Any exception during cleanup is rethrown
        // together with the original as a nested load error.
        try
        {
            bool flag = Interlocked.Decrement(ref mxb) == 0;
            RunAppExitCallback();
            if (flag)
                tcn();
        }
        catch (Exception ex)
        {
            ThrowNestedModuleLoadError(innerException, ex);
        }
        catch
        {
            ThrowNestedModuleLoadError(innerException, null);
        }
    }

    [System.Security.SecurityCritical]
    internal static unsafe CrtImplementationDetails.LanguageSupport* RegisterLanguageSupport(CrtImplementationDetails.LanguageSupport* self)
    {
        // The error slot must get its GCHandle before any SetModuleErrorMessage call, because
        // those calls dereference it.
        AllocateModuleErrorHandle((ModuleErrorHandle*)self);
        return self;
    }

    [System.Security.SecurityCritical]
    internal static unsafe void UnregisterLanguageSupport(CrtImplementationDetails.LanguageSupport* self) => FreeModuleErrorHandle((ModuleErrorHandle*)self);

    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    internal static unsafe void LoadModuleSafely(CrtImplementationDetails.LanguageSupport* self)
    {
        bool flag1 = false;
        // The increment of mxb sits in the finally of an empty try. Under a constrained region a
        // thread abort cannot interrupt it, so flag1 always matches whether mxb was actually
        // raised.
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetModuleErrorMessage((ModuleErrorHandle*)self, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref mxb);
                flag1 = true;
            }
            // tck does the actual load; any exception it throws is caught below.
            tck(self);
        }
        catch (Exception ex)
        {
            // The mxb count is undone only when the increment happened. The exception reported
            // then carries the most recent message set on self, which names the step that failed.
            if (flag1)
                HandleUnloadFailure(self, ex);
            ThrowModuleLoadErrorWithInner(GetModuleErrorMessage((ModuleErrorHandle*)self), ex);
        }
        catch
        {
            if (flag1)
                HandleUnloadFailure(self, null);
            ThrowModuleLoadErrorWithInner(GetModuleErrorMessage((ModuleErrorHandle*)self), null);
        }
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe string GetModuleErrorMessage(ModuleErrorHandle* self)
    {
        // The first 8 bytes of self hold an IntPtr to a GCHandle whose target is the message
        // string. Before any message has been set, the target is null.
        IntPtr pointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        return (string)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe ModuleErrorHandle* SetModuleErrorMessage(ModuleErrorHandle* self, string t)
    {
        // Replaces the target of the existing handle in place; no new handle is allocated.
        IntPtr pointer = new IntPtr(*(long*)self);
        GCHandle target = (GCHandle)pointer;
        target.Target = (object)t;
        return self;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeModuleErrorHandle(ModuleErrorHandle* self)
    {
        // Frees the handle and zeroes the slot, so the same self must not be freed twice or read
        // afterwards.
        IntPtr pointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(long*)self = 0L;
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ModuleErrorHandle* AllocateModuleErrorHandle(ModuleErrorHandle* self)
    {
        // Allocates a normal handle with a null target, which SetModuleErrorMessage later fills.
        // Each call must be matched by FreeModuleErrorHandle.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc((object)null);
        *(void**)self = intPtr.ToPointer();
        return self;
    }

    internal static unsafe void TidyFacetRegistry(NativeLayout._Fac_tidy_reg_t* self)
    {
        // An empty list returns right away, which is why the loop below can be do-while.
        if (mzc == null)
            return;
        do
        {
            // The first field of each node is the next pointer. mzc moves on before the node is
            // tidied and freed, so it never points at freed memory, and it ends as null.
            NativeLayout._Fac_node* node = mzc;
            mzc = *(NativeLayout._Fac_node**)mzc;
            tcy(node);
            // Each node is released as a 16-byte block after tcy has processed it.
            delete((void*)node, 16ul);
        }
        while (mzc != null);
    }
}
