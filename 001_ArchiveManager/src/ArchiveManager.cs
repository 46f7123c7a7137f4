/*
 * Serializes access to two archive handles, a positional reader and a curve extractor, behind one
 * process-wide mutex, and keeps each handle open between calls so repeated requests for the same
 * archive skip reopening. Each fetch method takes the mutex, makes sure the right archive is open,
 * delegates to the handle, and releases the mutex in a finally block. Open state lives in two
 * tuples holding the last path (and position for the reader) and whether that open succeeded.
 * CloseArchive closes matching handles, and CleanNativeResources closes and disposes both handles.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;

using BigDataClientLib;
using SpaceElevatorTypeWrap;
using SpaceElevatorArchiveReader;
using System.Threading;

namespace ArchiveManager
{
    public class ArchiveManager
    {
        /// <summary>
        /// Static, so every ArchiveManager instance in the process shares this one lock, and calls
        /// on different instances still run one at a time.
        /// </summary>
        private static Mutex mut = new Mutex();

        public ArchiveReader ArchiveReader { get; set; }

        /// <summary>
        /// The constructor seeds this with an empty path, so the Equals calls below never run on
        /// null.
        /// </summary>
        private Tuple<string, int, bool> archive_position_load { get; set; }

        /// <summary>
        /// Reuses the open archive only when path and position both match and the last open
        /// succeeded. For example, the same path at position 3 after position 2 closes and reopens.
        /// A failed open is stored as false, so the next call retries.
        /// </summary>
        public bool LoadArchiveReader(string ArchivePath, int position)
        {
            if (archive_position_load.Item1.Equals(ArchivePath) && archive_position_load.Item2 == position)
            {
                if (archive_position_load.Item3.Equals(true))
                {
                    return true;
                }
            }
            // Closes the previous archive only when its last load succeeded.
            if (archive_position_load.Item3.Equals(true))
            {
                ArchiveReader.CloseArchive();
            }
            bool run = ArchiveReader.LoadArchive(ArchivePath, position);
            archive_position_load = new Tuple<string, int, bool>(ArchivePath, position, run);
            return run;
        }

        public ArchiveExtract ArchiveExtract { get; set; }

        /// <summary>
        /// Same caching as the reader, but keyed on path alone.
        /// </summary>
        private Tuple<string, bool> archive_extract_load { get; set; }

        public bool LoadArchiveExtract(string ArchivePath)
        {
            if (archive_extract_load.Item1.Equals(ArchivePath))
            {
                if (archive_extract_load.Item2.Equals(true))
                {
                    return true;
                }
            }
            if (archive_extract_load.Item2.Equals(true))
            {
                ArchiveExtract.CloseArchive();
            }
            bool run = ArchiveExtract.OpenArchive(ArchivePath);
            archive_extract_load = new Tuple<string, bool>(ArchivePath, run);
            return run;
        }

        /// <summary>
        /// Resets the stored state before closing, so a later load reopens the archive. Handles
        /// whose stored path differs are left open, and the method returns true in every case.
        /// </summary>
        public bool CloseArchive(string ArchivePath)
        {
            if (archive_extract_load.Item1.Equals(ArchivePath))
            {
                if (archive_extract_load.Item2.Equals(true))
                {
                    archive_extract_load = new Tuple<string, bool>(ArchivePath, false);
                    ArchiveExtract.CloseArchive();
                }
            }

            if (archive_position_load.Item1.Equals(ArchivePath))
            {
                if (archive_position_load.Item3.Equals(true))
                {
                    archive_position_load = new Tuple<string, int, bool>(ArchivePath, 0, false);
                    ArchiveReader.CloseArchive();
                }
            }

            return true;
        }

        /// <summary>
        /// When a previous owner thread ended without releasing, WaitOne throws
        /// AbandonedMutexException but still grants ownership. The warning is shown and the caller
        /// continues holding the mutex.
        /// </summary>
        private void WaitAndBlockProcessing()
        {
            try
            {
                mut.WaitOne();
            }
            catch (AbandonedMutexException)
            {
                UiMessage.Display("", "Mutex Reset, potential Previous Processing Error Detected.", UiMessage.eType.eWarning, true);
            }
        }

        /// <summary>
        /// ReleaseMutex must run on the thread that acquired the mutex.
        /// </summary>
        private void ReleaseProcessing()
        {
           mut.ReleaseMutex();
        }

        public ArchiveManager()
        {
            ArchiveReader = new ArchiveReader();
            ArchiveExtract = new ArchiveExtract();

            archive_position_load = new Tuple<string, int, bool>("", 0, false);
            archive_extract_load = new Tuple<string, bool>("", false);
        }

        /// <summary>
        /// Returns false with a warning when the archive cannot be opened at that position.
        /// </summary>
        public bool FetchData(string ArchivePath, int position, QuinterRequest quinterRequest, Mastervalue mastervalue)
        {
            WaitAndBlockProcessing();
            bool retVal;
            try
            {
                if (LoadArchiveReader(ArchivePath, position))
                {
                    retVal = ArchiveReader.FetchData(quinterRequest, mastervalue);
                }
                else
                {
                    UiMessage.Display("", ArchivePath + " at " + position.ToString() + " could not be opened.",UiMessage.eType.eWarning, true);
                    retVal = false;
                }
            }
            finally
            {
                ReleaseProcessing();
            }
            return retVal;
        }

        public List<Quinter> FetchIndex(string ArchivePath, int position)
        {
            WaitAndBlockProcessing();
            List<Quinter> retVal;
            try
            {
                if (LoadArchiveReader(ArchivePath, position))
                {
                    retVal = ArchiveReader.FetchIndex();
                }
                else
                {
                    UiMessage.Display("", ArchivePath + " at " + position.ToString() + " could not be opened.", UiMessage.eType.eWarning, true);
                    // On failure, callers get an empty list rather than null.
                    retVal = new List<Quinter>();
                }
            }
            finally
            {
                ReleaseProcessing();
            }
            return retVal;
        }

        /// <summary>
        /// The position only appears in the warning text, because the extractor is keyed by path
        /// alone.
        /// </summary>
        public bool FetchCurve(string ArchivePath, int position, QuinterRequest quinterRequest, ulong curve_offset, Mastervalue mastervalue)
        {
            WaitAndBlockProcessing();
            bool retVal;
            try
            {
                if (LoadArchiveExtract(ArchivePath))
                {
                    retVal = ArchiveExtract.FetchCurve(quinterRequest, curve_offset, mastervalue);
                }
                else
                {
                    UiMessage.Display("", ArchivePath + " at " + position.ToString() + " could not be opened.", UiMessage.eType.eWarning, true);
                    retVal = false;
                }
            }
            finally
            {
                ReleaseProcessing();
            }
            return retVal;
        }

        /// <summary>
        /// Fills a fresh Mastervalue and returns its converted form whether or not the open or
        /// fetch succeeded, and shows no warning on failure.
        /// </summary>
        public MasterValueClass FetchCurve(string ArchivePath,  QuinterRequest quinterRequest, ulong curve_offset)
        {

            Mastervalue mastervalu = new Mastervalue();

            WaitAndBlockProcessing();

            try
            {
                if (LoadArchiveExtract(ArchivePath))
                {
                    ArchiveExtract.FetchCurve(quinterRequest, curve_offset, mastervalu);
                }
            }
            finally
            {
                ReleaseProcessing();
            }

            // The conversion runs after the mutex has been released.
            return mastervalu.ReturnMasterValueClass(true);
        }

        public bool FetchInfoIndex(string ArchivePath, ArchiveIndex Index)
        {
            WaitAndBlockProcessing();

            try
            {
                // Passes the path straight to the reader without LoadArchiveReader, so the cached
                // reader state is neither consulted nor updated.
                bool done = ArchiveReader.FetchInfoIndex(ArchivePath, Index);
                if (!done)
                {
                    UiMessage.Display("", ArchivePath + " could not be opened.", UiMessage.eType.eWarning, true);
                }
                return done;
            }
            finally
            {
                ReleaseProcessing();
            }
        }

        /// <summary>
        /// Runs without taking the mutex. An exception in any step skips the remaining steps and is
        /// reported through UiMessage instead of being thrown. The stored tuples are not reset.
        /// </summary>
        public void CleanNativeResources()
        {
            try
            {
                ArchiveReader.CloseArchive();
                ArchiveExtract.CloseArchive();
                ArchiveReader.Dispose();
                ArchiveExtract.Dispose();
            }
            catch (Exception e)
            {
                UiMessage.Display("", "Error on Dispose of Archive Manager: " + e.Message, UiMessage.eType.eError, true);
            }
        }
    }
}
