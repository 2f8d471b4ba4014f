/*
 * Writes trace lines to one appended log file, each stamped with time, process id, thread id and
 * the calling file and line, and shared across processes through a named mutex. GetLog lazily
 * creates the single instance and calls Init. Init picks the file path from a registry install
 * path, sets the level from a registry tracelevel value, and swaps the default listener for a file
 * listener. Each TraceEvent overload takes the mutex, seeks to the end of the file, writes,
 * flushes and releases the mutex. CloseTrace writes an end marker and closes the source and the
 * stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

namespace VirtualizationDLL
{
    public class Log : TraceSource
    {
        /// <summary>
        /// Opened by Init in append mode. Every write path seeks within it, so tracing before Init
        /// or after CloseTrace fails.
        /// </summary>
        private FileStream m_fsTraceLog = null;
        /// <summary>
        /// Wraps m_fsTraceLog and is flushed after every line, so the text is in the file before
        /// the mutex is released.
        /// </summary>
        private TextWriterTraceListener m_twTextListener = null;
        /// <summary>
        /// Captured once in Init and stamped on every line as PID.
        /// </summary>
        private int m_nProcessId = 0;
        /// <summary>
        /// The one instance that GetLog hands out. Init configures the switch and listeners through
        /// this field rather than through this instance, so the field must be assigned before Init
        /// runs.
        /// </summary>
        private static Log _virtualizationLog = null;
        /// <summary>
        /// Named, so every process that opens "VirtualizationLogMutex" shares one OS lock and their
        /// lines do not interleave in the common file. Each Log constructor replaces this static
        /// with a new, unowned handle.
        /// </summary>
        public static Mutex mxVirtualLog;

        public Log(string name)
            : base(name)
        {
            mxVirtualLog = new Mutex(false, "VirtualizationLogMutex");
        }

        ~Log()
        {
            if (null != mxVirtualLog)
            {
                mxVirtualLog.Close();
            }
        }

        #region Public Methods

        // Returns an instance of Log class; one thread at a time, so only one is ever made
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static Log GetLog()
        {
            // The instance is stored before Init because Init reads _virtualizationLog. If Init
            // throws, the exception propagates out of GetLog.
            if (_virtualizationLog == null)
            {
                _virtualizationLog = new Log("VirtualizationDLLTraceLog");
                _virtualizationLog.Init();
            }
            return _virtualizationLog;
        }

        // Reads the trace level from the registry, creating it with the default level if absent.
        private String GetTraceLevel()
        {
            // Starting value, replaced by whatever the switch below selects.
            String strTraceLevel = "Verbose";

            RegistryKey hKey = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\SWSvc\VMwareEsx");
            if (hKey != null)
            {
                if (null == hKey.GetValue("tracelevel"))
                {
                    // An int is stored as a DWORD value, and the switch casts whatever GetValue
                    // returns to Int32. The value must therefore stay a DWORD, because a string
                    // value would make the cast throw InvalidCastException.
                    hKey.SetValue("tracelevel", Convert.ToInt32(LogTraceEventType.Verbose));
                }
                // Maps the stored number to a SourceLevels name for the SourceSwitch. For example,
                // 3 gives "Warning", so Critical, Error and Warning events are written while
                // Information and Verbose are dropped. Any number outside 1 to 5, such as 0 or 9,
                // falls back to "Critical".
                switch ((Int32)hKey.GetValue("tracelevel"))
                {
                    case (Int32)LogTraceEventType.Critical: strTraceLevel = "Critical";
                        break;
                    case (Int32)LogTraceEventType.Error: strTraceLevel = "Error";
                        break;
                    case (Int32)LogTraceEventType.Warning: strTraceLevel = "Warning";
                        break;
                    case (Int32)LogTraceEventType.Information: strTraceLevel = "Information";
                        break;
                    case (Int32)LogTraceEventType.Verbose: strTraceLevel = "Verbose";
                        break;
                    default:
                        strTraceLevel = "Critical";
                        break;
                }
            }
            hKey.Close();
            return strTraceLevel;
        }

        // Initialize FileStream, TextWriter and TraceSource
        public void Init()
        {
            try
            {
                // Without a registry install path, this bare name resolves against the process's
                // current directory.
                string strLogFile = "VirtualizationDLL.log";
                RegistryKey hKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Network Appliance\SnapDrive");
                if (hKey != null)
                {
                    // The "" default makes a missing value give length 0. The path is joined with
                    // no separator, so InstallPath must end in one: "C:\Prog\" yields
                    // "C:\Prog\VirtualizationDLL.log", while "C:\Prog" yields
                    // "C:\ProgVirtualizationDLL.log".
                    if (0 < ((string)hKey.GetValue("InstallPath", "")).Length)
                    {
                        strLogFile = (string)hKey.GetValue("InstallPath") + "VirtualizationDLL.log";
                    }
                    hKey.Close();
                }
                // FileShare.ReadWrite lets other processes hold the same file open for writing at
                // the same time, which the named mutex and the seek to the end in TraceEvent
                // depend on.
                m_fsTraceLog = new FileStream(strLogFile, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                m_twTextListener = new TextWriterTraceListener(m_fsTraceLog);
                // The level string from GetTraceLevel decides which events base.TraceEvent passes
                // on to the listener.
                _virtualizationLog.Switch = new SourceSwitch("virtualSourceSwitch", GetTraceLevel());
                // Removing the "Default" listener sends trace output to the file alone.
                _virtualizationLog.Listeners.Remove("Default");
                _virtualizationLog.Listeners.Add(m_twTextListener);
                m_nProcessId = Process.GetCurrentProcess().Id;
                // Runs after the switch and listener are in place, so this first line reaches the
                // file.
                TraceInformation("Begin Log");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        // Message Logging Routines
        public void TraceInformation(string strMessage)
        {
            try
            {
                /* TraceEvent does a check for correct trace level before it logs anything */
                TraceEvent(TraceEventType.Information, (int)LogTraceEventType.Information, strMessage);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public void TraceInformation(string strFormat, params object[] objArgs)
        {
            try
            {
                /* TraceEvent does a check for correct trace level before it logs anything */
                TraceEvent(TraceEventType.Information, (int)LogTraceEventType.Information, strFormat, objArgs);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Writes only the header (time, PID, thread id and the caller's file and line) with no
        /// message text. Frame 1 here is always the direct caller.
        /// </summary>
        public void TraceEvent(TraceEventType eventType, int nId)
        {
            try
            {
                mxVirtualLog.WaitOne();
                // Another process may have appended since this one last wrote, so the position is
                // moved to the file's current end before writing.
                m_fsTraceLog.Seek(m_fsTraceLog.Length, SeekOrigin.Begin);
                StackTrace st = new StackTrace(true);
                StackFrame sf = st.GetFrame(1);
                // Without debugging symbols, GetFileName is null and GetFileLineNumber is 0, so
                // the tag then reads "@-1". Otherwise it shows one less than the frame's reported
                // line.
                string strTrace = " " + System.DateTime.Now.ToString() + "  PID:" + m_nProcessId + "  TID:" + AppDomain.GetCurrentThreadId() + " " + sf.GetFileName() + "@" + (sf.GetFileLineNumber() - 1) + " ";
                base.TraceEvent(eventType, nId, strTrace);
                // Flushing before ReleaseMutex puts the line in the file while the lock is still
                // held, so the next writer's seek lands after it.
                m_twTextListener.Flush();
                mxVirtualLog.ReleaseMutex();
            }
            catch (Exception e)
            {
                // Releases the lock and flushes on failure too, then rethrows.
                mxVirtualLog.ReleaseMutex();
                m_twTextListener.Flush();
                throw e;
            }
        }
        /// <summary>
        /// Example of the frame choice below: a call made straight from CVirtualMachine.initialize
        /// makes frame 1 initialize, and that is what gets logged. A call made through
        /// TraceInformation makes frame 1 a Log method, so frame 2, the code that called
        /// TraceInformation, is logged instead.
        /// </summary>
        public void TraceEvent(TraceEventType eventType, int logEventType, string strMessage)
        {
            // Once the runtime shuts down, the log's stream and mutex may already be finalized, so the
            // finalizers that trace through here write nothing.
            if (Environment.HasShutdownStarted)
            {
                return;
            }
            try
            {
                mxVirtualLog.WaitOne();
                m_fsTraceLog.Seek(m_fsTraceLog.Length, SeekOrigin.Begin);
                StackTrace st = new StackTrace(true);
                // The caller's frame: TraceInformation forwards here, so its caller is one further up.
                StackFrame sf = st.GetFrame(st.GetFrame(1).GetMethod().DeclaringType == typeof(Log) ? 2 : 1);
                // The message is appended after the header and is not used as a format string, so
                // any braces in it are written as is.
                base.TraceEvent(eventType, logEventType, " " + System.DateTime.Now.ToString() + "  PID:" + m_nProcessId + "  TID:" + AppDomain.GetCurrentThreadId() + " " + sf.GetFileName() + "@" + (sf.GetFileLineNumber() - 1) + " " + strMessage);
                m_twTextListener.Flush();
                mxVirtualLog.ReleaseMutex();
            }
            catch (Exception e)
            {
                mxVirtualLog.ReleaseMutex();
                m_twTextListener.Flush();
                throw e;
            }
        }
        /// <summary>
        /// Unlike the message overload above, this one has no shutdown check. The finalizers in
        /// this code call the three-argument overload.
        /// </summary>
        public void TraceEvent(TraceEventType eventType, int logEventType, string strFormat, params object[] objArgs)
        {
            try
            {
                mxVirtualLog.WaitOne();
                m_fsTraceLog.Seek(m_fsTraceLog.Length, SeekOrigin.Begin);
                StackTrace st = new StackTrace(true);
                // The caller's frame: TraceInformation forwards here, so its caller is one further up.
                StackFrame sf = st.GetFrame(st.GetFrame(1).GetMethod().DeclaringType == typeof(Log) ? 2 : 1);
                // Here the header is joined to strFormat and the whole string is formatted with
                // objArgs. The header adds no placeholders, so "{0}" in strFormat still takes
                // objArgs[0].
                base.TraceEvent(eventType, logEventType, " " + System.DateTime.Now.ToString() + "  PID:" + m_nProcessId + "  TID:" + AppDomain.GetCurrentThreadId() + " " + sf.GetFileName() + "@" + (sf.GetFileLineNumber() - 1) + " " + strFormat, objArgs);
                m_twTextListener.Flush();
                mxVirtualLog.ReleaseMutex();
            }
            catch (Exception e)
            {
                mxVirtualLog.ReleaseMutex();
                m_twTextListener.Flush();
                throw e;
            }
        }
        /// <summary>
        /// "End Log" is written first, while the stream is still open. After the TraceSource and
        /// then the FileStream are closed, any later trace through this instance fails, even though
        /// GetLog still returns it.
        /// </summary>
        public void CloseTrace()
        {
            try
            {
                TraceInformation("End Log");
                if (null != m_twTextListener)
                {
                    m_twTextListener.Flush();
                }
                if (null != _virtualizationLog)
                {
                    _virtualizationLog.Close();
                }
                if (null != m_fsTraceLog)
                {
                    m_fsTraceLog.Close();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion
    }
}
