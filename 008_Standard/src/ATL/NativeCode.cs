/*
 * Declares fixed-size opaque value types that stand in for native objects, and managed wrapper
 * classes that hold raw pointers to them and forward calls through NativeMethods.
 * DbcSettingsWrapper links a native decoder to a settings controller: when the controller reports
 * action 1, it reloads and then refreshes that decoder. MDbcDecoder owns a native decoder and a
 * callback wrapper, frees both on Dispose, and keeps an MDbcSignal for each signal enumerated
 * after a successful Create. MCanMessage is a plain managed CAN frame, and MUiCbWrapper stores a
 * native UI callback pointer while attaching a managed monitor for UI messages.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using ATL;
using DsCanDecoderRuntime;
using DsCanDecoder;

namespace ATL
{
    /// <summary>
    /// The Size attribute makes the struct occupy exactly 8 bytes, even though its declared fields
    /// are not meant to be read from managed code. Only pointers to it are passed around.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    public struct NativeHandle
    {
        private long storage;

        /// <summary>
        /// Forwards the pointer unchanged to NativeMethods.ReleaseHandle. No null check is made
        /// here.
        /// </summary>
        public static unsafe void Release(NativeHandle* handle)
        {
            NativeMethods.ReleaseHandle(handle);
        }
    }

    /// <summary>
    /// Also 8 bytes, the same size as NativeHandle. That is why DbcSettingsWrapper can cast a
    /// NativeHandle pointer to this type and reinterpret the same storage.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeStringRef
    {
        private long storage;
    }
}

/// <summary>
/// Size reserves all 184 bytes of the native object. The single long field covers only the first 8,
/// so managed code must reach the rest through NativeMethods.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 184)]
[NativeCppClass]
[UnsafeValueType]
public struct CDbcDecoder
{
    private long storage;
}

namespace DsCanDecoder
{
    /// <summary>
    /// Reserves 176 bytes for a native signal. MDbcSignal.CanId reads its first 4 bytes directly as
    /// an int.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 176)]
    [NativeCppClass]
    [UnsafeValueType]
    public struct CDbcSignal
    {
        private long storage;
    }
}

namespace DsCanDecoder
{
    public partial class DbcSettingsWrapper : IDisposable
    {
        /// <summary>
        /// Borrowed pointer. Neither Dispose path deletes it.
        /// </summary>
        protected unsafe CDbcDecoder* m_dbcDecoder;
        public Quavoria.DsCanDecoderLib.DecoderSettings.DbcXmlController m_mDbcXmlController;

        /// <summary>
        /// The controller is created here, so it exists before ChangeSettings or either
        /// AutoSaveXmlFile overload can be used.
        /// </summary>
        public unsafe DbcSettingsWrapper(NativeHandle* instanceName, CDbcDecoder* dbcDecoder)
        {
            this.m_dbcDecoder = dbcDecoder;
            // new string copies characters from the returned pointer up to the first null
            // terminator, so the native buffer must be terminated. The two delegates route the
            // controller's actions and error messages back into this instance.
            this.m_mDbcXmlController = new Quavoria.DsCanDecoderLib.DecoderSettings.DbcXmlController(new string(NativeMethods.GetStringData((NativeStringRef*)instanceName)), new Quavoria.DsCanDecoderLib.DecoderSettings.DbcXmlController.OnDecoderActionDelegate(ControllerCallback), new Quavoria.DsCanDecoderLib.DecoderSettings.DbcXmlController.ErrorMessageHandler(ErrorMessageHandler));
            // Keeps this instance reachable until construction, including the native string read,
            // has finished.
            GC.KeepAlive(this);
        }

        //======================================================================================================================================

        private void DisposeManaged()
        {
            // After Dispose this field is null, so ChangeSettings and both AutoSaveXmlFile
            // overloads then throw NullReferenceException.
            this.m_mDbcXmlController = null;
        }

        //======================================================================================================================================

        public void ChangeSettings()
        {
            this.m_mDbcXmlController.ChangeSettings();
        }

        //======================================================================================================================================

        public void AutoSaveXmlFile([MarshalAs(UnmanagedType.U1)] bool @as)
        {
            this.m_mDbcXmlController.AutoSaveFile = @as;
        }

        //======================================================================================================================================

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AutoSaveXmlFile()
        {
            bool num;
            num = this.m_mDbcXmlController.AutoSaveFile;
            return num;
        }

        //======================================================================================================================================

        protected unsafe void ControllerCallback(int action)
        {
            // Only action 1 reaches the native decoder; any other value is ignored. Reload runs
            // before refresh, so the refresh sees the reloaded state.
            if (action == 1)
            {
                NativeMethods.ReloadDecoder(this.m_dbcDecoder);
                NativeMethods.RefreshDecoder(this.m_dbcDecoder);
            }
            // Prevents collection of this instance while the native calls above are still running.
            GC.KeepAlive(this);
        }

        //======================================================================================================================================

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // A call with disposing false releases nothing, because this class holds no resource
            // that it frees itself.
            if (disposing)
            {
                DisposeManaged();
            }
        }

        //======================================================================================================================================

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace DsCanDecoder
{
    /// <summary>
    /// Stores a native decoder pointer without taking ownership. Nothing here frees it.
    /// </summary>
    public class DbcXmlUWrapper
    {
        protected unsafe CDbcDecoder* m_dbcDecoder;

        public unsafe DbcXmlUWrapper(CDbcDecoder* dbcDecoder)
        {
            this.m_dbcDecoder = dbcDecoder;
        }
    }
}

namespace DsCanDecoder
{
    public class MCanMessage
    {
        public int canChannel;

        public int canId;

        public byte[] data;

        public int length;

        public int flags;

        public int time;

        public eDir dir;

        /// <summary>
        /// Uses the caller's array by reference, so later changes through either reference are
        /// visible to both. length stays 0 until it is set explicitly.
        /// </summary>
        public MCanMessage(byte[] extData)
        {
            this.canChannel = 0;
            this.canId = 0;
            this.data = extData;
            this.length = 0;
            this.flags = 0;
            this.time = 0;
            this.dir = eDir.Unknown;
        }

        /// <summary>
        /// Allocates the classic 8-byte CAN payload, which SetData fills completely.
        /// </summary>
        public MCanMessage()
        {
            this.canChannel = 0;
            this.canId = 0;
            this.data = new byte[8];
            this.length = 0;
            this.flags = 0;
            this.time = 0;
            this.dir = eDir.Unknown;
        }

        /// <summary>
        /// Writes indices 0 to 7 and does not update length. If data came from a shorter external
        /// array, for example 4 bytes, the write to data[4] throws IndexOutOfRangeException.
        /// </summary>
        public void SetData(byte b0, byte b1, byte b2, byte b3, byte b4, byte b5, byte b6, byte b7)
        {
            this.data[0] = b0;
            this.data[1] = b1;
            this.data[2] = b2;
            this.data[3] = b3;
            this.data[4] = b4;
            this.data[5] = b5;
            this.data[6] = b6;
            this.data[7] = b7;
        }

        public enum eDir
        {
            Unknown,
            Input,
            Output,
        }
    }
}

namespace DsCanDecoder
{
    /// <summary>
    /// Wraps a native signal pointer. FreeResources is empty, so Dispose never frees the pointed-to
    /// signal.
    /// </summary>
    public class MDbcSignal : IDisposable
    {
        protected unsafe CDbcSignal* m_dbcSignal;

        public unsafe CDbcSignal* DbcSignal
        {
            get
            {
                return this.m_dbcSignal;
            }
        }

        public unsafe int CanId
        {
            get
            {
                int num;
                // Reinterprets the first 4 bytes of the native signal as the CAN id. A null
                // m_dbcSignal makes this dereference fail.
                num = *(int*)this.m_dbcSignal;
                return num;
            }
        }

        //======================================================================================================================================

        public unsafe MDbcSignal(CDbcSignal* dbcSignal)
        {
            this.m_dbcSignal = dbcSignal;
        }

        //======================================================================================================================================

        private void DisposeManaged()
        {
            FreeResources();
        }

        //======================================================================================================================================

        private void DisposeUnmanaged()
        {
            FreeResources();
        }

        //======================================================================================================================================

        protected void FreeResources()
        {
        }

        //======================================================================================================================================

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches end in the empty FreeResources, so the disposing flag has no effect on
            // what is released.
            if (disposing)
            {
                DisposeManaged();
                return;
            }
            DisposeUnmanaged();
        }

        //======================================================================================================================================

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace DsCanDecoder
{
    public partial class MDbcDecoder : IDisposable
    {
        private void DisposeManaged()
        {
            FreeResources();
        }

        private void DisposeUnmanaged()
        {
            FreeResources();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Create()
        {
            // Signals are enumerated only when native creation reports success. On failure the
            // signal list is left as it was.
            bool created = NativeMethods.CreateDecoder(this.m_dbcDecoder);
            if (created)
            {
                EnumSignals();
            }
            // Keeps the wrapper, and with it the decoder pointer's owner, alive until the native
            // calls complete.
            GC.KeepAlive(this);
            return created;
        }

        public unsafe void Clear()
        {
            NativeMethods.ClearDecoder(this.m_dbcDecoder);
            GC.KeepAlive(this);
        }

        public unsafe void ChangeSettings()
        {
            NativeMethods.ChangeDecoderSettings(this.m_dbcDecoder);
            GC.KeepAlive(this);
        }

        public void RegisterOnDecoderModification(OnManagedDecoderChangedCb changedCb)
        {
            // Holds a single callback; registering again replaces the previous one.
            this.m_changedCb = changedCb;
        }

        /// <summary>
        /// Deletes the decoder first and then the callback wrapper, passing 1u to each delete call.
        /// Both fields are set to null, so a second call finds null pointers and deletes nothing.
        /// The delete calls' return values are not used.
        /// </summary>
        protected unsafe void FreeResources()
        {
            CDbcDecoder* dbcDecoder = this.m_dbcDecoder;
            void* ptr;
            if (dbcDecoder != null)
            {
                ptr = NativeMethods.DeleteDecoder(dbcDecoder, 1u);
            }
            else
            {
                ptr = (void*)0;
            }
            // MDbcSignal objects already in m_signalList keep their raw pointers; this method does
            // not clear the list.
            this.m_dbcDecoder = null;
            UnmanagedDecoderCb* unmanagedCbWrapper = this.m_unmanagedCbWrapper;
            void* ptr2;
            if (unmanagedCbWrapper != null)
            {
                ptr2 = NativeMethods.DeleteDecoderCallback(unmanagedCbWrapper, 1u);
            }
            else
            {
                ptr2 = (void*)0;
            }
            this.m_unmanagedCbWrapper = null;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Called once for each enumerated signal; it wraps the pointer without copying the signal.
        /// m_signalList must already exist, or Add throws.
        /// </summary>
        protected unsafe void OnEnumSignal(CDbcSignal* m_dbcSignal)
        {
            MDbcSignal item = new MDbcSignal(m_dbcSignal);
            this.m_signalList.Add(item);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches reach FreeResources, so the native decoder is freed whether disposal
            // is explicit or not.
            if (disposing)
            {
                DisposeManaged();
                return;
            }
            DisposeUnmanaged();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public unsafe CDbcDecoder* DbcDecoder
        {
            get
            {
                return this.m_dbcDecoder;
            }
        }

        /// <summary>
        /// Returns the live list itself, so callers see later additions and can modify its
        /// contents.
        /// </summary>
        public List<MDbcSignal> Signals
        {
            get
            {
                return this.m_signalList;
            }
        }

        protected unsafe CDbcDecoder* m_dbcDecoder;

        protected List<MDbcSignal> m_signalList;

        protected OnManagedDecoderChangedCb m_changedCb;

        /// <summary>
        /// Native callback wrapper owned by this instance and deleted in FreeResources.
        /// </summary>
        protected unsafe UnmanagedDecoderCb* m_unmanagedCbWrapper;
    }
}

namespace DsCanDecoderRuntime
{
    public partial class MUiCbWrapper : IDisposable
    {
        public MUiCbWrapper()
        {
        }

        //======================================================================================================================================

        private void DisposeManaged()
        {
            FreeResources();
        }

        //======================================================================================================================================

        private void DisposeUnmanaged()
        {
            FreeResources();
        }

        //======================================================================================================================================

        public unsafe void RegisterOnUiMessageCb(UiCbWrapper* pcb)
        {
            // Each call replaces the stored pointer but attaches one more monitor delegate, so
            // registering twice makes OnUiMessageCb run twice per message.
            this.m_pcb = pcb;
            Quavoria.Project.UiMessage.AttachMessageMonitor(new Quavoria.Project.UiMessage.OnUiMessageDelegate(OnUiMessageCb));
        }

        //======================================================================================================================================

        protected void FreeResources()
        {
        }

        //======================================================================================================================================

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both paths call the empty FreeResources, so disposal neither detaches the monitor
            // nor releases m_pcb.
            if (disposing)
            {
                DisposeManaged();
                return;
            }
            DisposeUnmanaged();
        }

        //======================================================================================================================================

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        //======================================================================================================================================

        protected unsafe UiCbWrapper* m_pcb;
    }
}
