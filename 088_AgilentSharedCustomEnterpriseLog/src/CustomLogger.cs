using System;
using System.Timers;
using System.Reflection;
using System.IO;
using System.Diagnostics;
using System.Resources;
using System.Runtime.CompilerServices;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using System.Threading;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Agilent.Shared.CustomEnterpriseLogging
{
    /// <summary>
    /// Static entry point for all log entries. m_ConfigSourceSync guards the writer and
    /// configuration; m_LogEntrySync guards the single shared LogEntry, which is reused for every
    /// message.
    /// </summary>
    public static class CustomLogger
    {
        // Private fields
        private static Object m_ConfigSourceSync = new object();
        private static LogWriter m_writer = null;
        private static FileConfigurationSource m_datasource = null;
        private static LogWriterFactory m_factory = null;
        private static int m_MsgCount = 0;
        private static Object m_LogEntrySync = new object();
        private static LogEntry m_LogEntry = new LogEntry();
        private static Boolean m_bIncludeAssemblyMetadata = true;

#region Public Properties

        /// <summary>
        /// Takes the writer configured in the application config and hooks unhandled exceptions.
        /// Failures are swallowed, so m_writer may stay null and every Add call then returns false.
        /// </summary>
        static CustomLogger()
        {
            // Subscribing to unhandled exception
            lock ( m_ConfigSourceSync )
            {
                try
                {
                    // Try to get existing static LogWriter instance that
                    // would have already been set in app.config file
                    m_writer = Logger.Writer;
                    AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler( CurrentDomain_UnhandledException );
                }
                catch
                {
                }
            }
        }

        public static LogWriter Writer
        {
            get
            {
                return GetLogWriter();
            }
        }
        #endregion Public Properties

        private static LogWriter GetLogWriter()
        {
            LogWriter _writer;
            lock ( m_ConfigSourceSync )
            {
                _writer = m_writer;
            }
            return _writer;
        }

#region Unhandled exceptions

        /// <summary>
        /// Handles the unhandled exception event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.UnhandledExceptionEventArgs"/> instance containing the event data.</param>
        public static void CurrentDomain_UnhandledException( object sender, UnhandledExceptionEventArgs e )
        {
            try
            {
                Exception exc = e.ExceptionObject as Exception;
                if ( exc != null )
                {
                    // Replaced with the real trace only when the exception carries frames.
                    string stackTrace = "StackTrace is null (64bit Application?)";
                    StackTrace trace = new StackTrace( exc );
                    if ( trace.FrameCount > 0 )
                    {
                        stackTrace = trace.ToString();
                    }

                    string ExceptionMessage = string.Format( "UnhandledException: IsTerminating:[{0}]; Exception:[{1}: {2}{3}]",
                        e.IsTerminating,
                        exc.GetType().FullName,
                        exc.Message,
                        stackTrace );

                    // Note: by default unhandled exceptions are marked as Highest priority
                    AddErrorLog( ExceptionMessage, new string[] { "Exception" }, LoggingPriorities.Highest );
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Log an exception, including any inner exceptions the exception
        /// may throw.
        /// </summary>
        /// <param name="exception"></param>
        public static void AddExceptionLog( Exception exception )
        {
            try
            {
                Exception exc = exception;
                while ( exc != null )
                {
                    string stackTrace = "StackTrace is null (64bit Application?)";
                    StackTrace trace = new StackTrace( exc );
                    if ( trace.FrameCount > 0 )
                    {
                        stackTrace = trace.ToString();
                    }

                    string ExceptionMessage = string.Format( "Exception:[{0}: {1}{2}]",
                        exc.GetType().FullName,
                        exc.Message,
                        stackTrace );

                    // Note: by default exceptions are marked as Highest priority
                    AddErrorLog( ExceptionMessage, new string[] { "Exception" }, LoggingPriorities.Highest );

                    exc = exc.InnerException;
                }
            }
            catch
            {
            }
        }
#endregion Unhandled exceptions

#region Config management

        /// <summary>
        /// Ability to Change Config File Driver.
        /// </summary>
        /// <param name="configFilePath"></param>
        public static void ChangeConfigFile( string configFilePath )
        {
            lock ( m_ConfigSourceSync )
            {
                try
                {
                    m_datasource = new FileConfigurationSource( configFilePath.ToString( CultureInfo.InvariantCulture ) );
                    m_factory = new LogWriterFactory( m_datasource );
                    m_writer = m_factory.Create();
                }
                catch
                {
                    // If exception, prefer to catch and to config channel with defaulted LogWriter
                    // than crashed exception
                    try
                    {
                        m_writer = Logger.Writer;
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Ability to Change Config Source.
        /// </summary>
        /// <param name="source"></param>
        public static void ChangeConfigSource( IConfigurationSource source )
        {
            lock ( m_ConfigSourceSync )
            {
                try
                {
                    m_factory = new LogWriterFactory( source );
                    m_writer = m_factory.Create();
                }
                catch
                {
                    m_writer = Logger.Writer;
                }
            }
        }
        #endregion Config management

#region Public Add Message Members

        /// <summary>
        /// Gets or sets the flag that controls whether assembly metadata
        ///  is included in the log entry or not.
        /// </summary>
        public static bool IncludeAssemblyMetadata
        {
            get { return m_bIncludeAssemblyMetadata; }
            set { m_bIncludeAssemblyMetadata = value; }
        }


        /// <summary>
        /// Add an Error Log with "Error" category,
        /// DON'T add more categories in this one.  
        /// DO call overload if want more categories.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="priority"></param>
        [MethodImpl( MethodImplOptions.NoInlining )]
        public static Boolean AddErrorLog(string message, LoggingPriorities priority = LoggingPriorities.Normal)
        {
            return AddLogEntry(LoggingCategoryEnum.Error, message, priority, TraceEventType.Error, Assembly.GetCallingAssembly().FullName.Split(',')[0]);
        }

        /// <summary>
        /// Add an Error Log with other categories
        /// </summary>
        /// <param name="message"></param>
        /// <param name="categories"></param>
        /// <param name="priority"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean AddErrorLog(string message, string[] categories, LoggingPriorities priority)
        {
            return AddLogEntry(LoggingCategoryEnum.Error, categories, message, priority, TraceEventType.Error, Assembly.GetCallingAssembly().FullName.Split(',')[0]);
        }

        /// <summary>
        /// Add a Warning Log with "Error" category,
        /// DON'T add more categories in this one.  
        /// DO call overload if want more categories.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="priority"></param>
        [MethodImpl( MethodImplOptions.NoInlining )]
        public static Boolean AddWarningLog(string message, LoggingPriorities priority)
        {
            return AddLogEntry( LoggingCategoryEnum.Error, message, priority, TraceEventType.Warning, Assembly.GetCallingAssembly().FullName.Split( ',' )[0] );
        }

        /// <summary>
        /// Add a Warning Log with other categories
        /// </summary>
        /// <param name="message"></param>
        /// <param name="categories"></param>
        /// <param name="priority"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean AddWarningLog(string message, string[] categories, LoggingPriorities priority)
        {
            return AddLogEntry(LoggingCategoryEnum.Error, categories, message, priority, TraceEventType.Warning, Assembly.GetCallingAssembly().FullName.Split(',')[0]);
        }

        /// <summary>
        /// Add an Info Log with "Info" category,
        /// DON'T add more categories in this one.  
        /// DO call overload if want more categories.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="priority"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean AddInfoLog(string message, LoggingPriorities priority = LoggingPriorities.Normal)
        {
            return AddLogEntry(LoggingCategoryEnum.Info, message, priority, TraceEventType.Information, Assembly.GetCallingAssembly().FullName.Split(',')[0]);
        }

        /// <summary>
        /// Add an Info Log with other categories
        /// </summary>
        /// <param name="message"></param>
        /// <param name="categories"></param>
        /// <param name="priority"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean AddInfoLog(string message, string[] categories, LoggingPriorities priority = LoggingPriorities.Normal)
        {
            return AddLogEntry(LoggingCategoryEnum.Info, categories, message, priority, TraceEventType.Information, Assembly.GetCallingAssembly().FullName.Split(',')[0]);
        }

        /// <summary>
        /// Add an Debug Log with "Debug" category,
        /// DON'T add more categories in this one.  
        /// DO call overload if want more categories.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="priority"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean AddDebugLog(string message, LoggingPriorities priority = LoggingPriorities.Normal)
        {
            return AddLogEntry(LoggingCategoryEnum.Debug, message, priority, TraceEventType.Verbose, Assembly.GetCallingAssembly().FullName.Split(',')[0]);
        }

        /// <summary>
        /// Add an Debug Log with other categories
        /// </summary>
        /// <param name="message"></param>
        /// <param name="categories"></param>
        /// <param name="priority"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean AddDebugLog(string message, string[] categories, LoggingPriorities priority = LoggingPriorities.Normal)
        {
            return AddLogEntry(LoggingCategoryEnum.Debug, categories, message, priority, TraceEventType.Verbose, Assembly.GetCallingAssembly().FullName.Split(',')[0]);
        }

        /// <summary>
        /// Add debug binary log.
        /// DON'T add more categories in this one.  
        /// DO call overload if want more categories.
        /// </summary>
        /// <param name="Buffer"></param>
        /// <param name="Length"></param>
        /// <param name="priority"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean AddDebugBinaryLog(byte[] Buffer, int Length, LoggingPriorities priority)
        {
            return AddBinaryLogEntry(LoggingCategoryEnum.Debug, Buffer, Length, priority, TraceEventType.Verbose, Assembly.GetCallingAssembly().FullName.Split(',')[0]);
        }

        /// <summary>
        /// Add debug binary log with other categories
        /// </summary>
        /// <param name="Buffer"></param>
        /// <param name="Length"></param>
        /// <param name="categories"></param>
        /// <param name="priority"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean AddDebugBinaryLog(byte[] Buffer, int Length, string[] categories, LoggingPriorities priority)
        {
            return AddBinaryLogEntry(LoggingCategoryEnum.Debug, categories, Buffer, Length, priority, TraceEventType.Verbose, Assembly.GetCallingAssembly().FullName.Split(',')[0]);
        }
        #endregion Public Add Message Members

        /// <summary>
        /// Core method for sending messages to the Remote LogEntry
        /// </summary>
        /// <param name="logcategory">Category for logging</param>
        /// <param name="message">Message.</param>
        /// <param name="priority">Priority.</param>
        /// <param name="severity">Type of event.</param>
        private static Boolean AddLogEntry(LoggingCategoryEnum logcategory, string message, LoggingPriorities priority, TraceEventType severity, String shortModule)
        {
            return AddLogEntry(logcategory, null, message, priority, severity, shortModule);
        }

        /// <summary>
        /// Core method for sending messages to the Remote LogEntry
        /// </summary>
        /// <param name="logcategory">Category for logging</param>
        /// <param name="categories">Additional categories for logging</param>
        /// <param name="message">Message</param>
        /// <param name="priority">Priority</param>
        /// <param name="severity">Type of event</param>
        /// <param name="shortModule"></param>
        /// <returns></returns>
        private static Boolean AddLogEntry( LoggingCategoryEnum logcategory, string[] categories, string message, LoggingPriorities priority, TraceEventType severity, String shortModule )
        {
            try
            {
                lock ( m_ConfigSourceSync )
                {
                    // Returns false without writing when there is no writer or tracing is
                    // disabled; any exception also yields false.
                    if ( ( m_writer != null ) && m_writer.IsTracingEnabled() )
                    {
                        lock ( m_LogEntrySync )
                        {
                            m_LogEntry.TimeStamp = DateTime.Now;
                            m_LogEntry.Message = message;

                            m_LogEntry.Priority = (int)priority;
                            m_LogEntry.Severity = severity;
                            m_LogEntry.EventId = m_MsgCount++;
                            m_LogEntry.ExtendedProperties.Clear();
                            m_LogEntry.ExtendedProperties.Add( "ModuleShortname", shortModule );

                            // Add logging CategoryEnum
                            m_LogEntry.Categories.Clear();
                            m_LogEntry.Categories.Add( shortModule );
                            m_LogEntry.Categories.Add( logcategory.ToString() );

                            // Add the Thread id of currently running process with this logging.
                            m_LogEntry.Win32ThreadId = Convert.ToString( Thread.CurrentThread.ManagedThreadId, CultureInfo.InvariantCulture );
                            m_LogEntry.ManagedThreadName = Thread.CurrentThread.Name;

                            // Add additional categories
                            if ( ( categories != null ) && ( categories.Length > 0 ) )
                            {
                                for ( int i = 0; i < categories.Length; i++ )
                                {
                                    m_LogEntry.Categories.Add( categories[i] );
                                }
                            }

                            // Write log
                            m_writer.Write( m_LogEntry );
                        }

                        return true;
                    }

                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Core method, with categories,  for sending binary message to the Remote LogEntry
        /// </summary>
        /// <param name="logcategory">Logging Category.</param>
        /// <param name="categories">Additional categories for logging</param>
        /// <param name="Buffer">Buffer of the binary data</param>
        /// <param name="Length">Length of the Buffer</param>
        /// <param name="priority">Priority of the Message.</param>
        /// <param name="severity">Type of event.</param>
        private static Boolean AddBinaryLogEntry(LoggingCategoryEnum logcategory, string[] categories, Byte[] Buffer, int Length, LoggingPriorities priority, TraceEventType severity, String shortModule)
        {
            try
            {
                lock ( m_ConfigSourceSync )
                {
                    if ( ( m_writer != null ) && m_writer.IsTracingEnabled() )
                    {
                        lock ( m_LogEntrySync )
                        {
                            m_LogEntry.TimeStamp = DateTime.Now;

                            m_LogEntry.Priority = (int)priority;
                            m_LogEntry.Severity = severity;
                            m_LogEntry.EventId = m_MsgCount++;
                            m_LogEntry.Categories.Clear();
                            m_LogEntry.ExtendedProperties.Clear();
                            m_LogEntry.ExtendedProperties.Add( "ModuleShortname", shortModule );

                            // Add hard logging category
                            m_LogEntry.Categories.Add( shortModule );
                            m_LogEntry.Categories.Add( logcategory.ToString() );
                            
                            // Add the Thread id of currently running process with this logging.
                            m_LogEntry.Win32ThreadId = Convert.ToString( Thread.CurrentThread.ManagedThreadId, CultureInfo.InvariantCulture );
                            m_LogEntry.ManagedThreadName = Thread.CurrentThread.Name;

                            // Add additional categories
                            if ( ( categories != null ) && ( categories.Length > 0 ) )
                            {
                                for ( int i = 0; i < categories.Length; i++ )
                                {
                                    m_LogEntry.Categories.Add( categories[i] );
                                }
                            }

                            // The filter runs once for the whole buffer, before any formatting, so
                            // filtered-out dumps cost nothing.
                            if ( m_writer.ShouldLog( m_LogEntry ) )
                            {
                                StringBuilder HexDisplay = new StringBuilder( 24 );
                                StringBuilder CharDisplay = new StringBuilder( 8 );

                                // Length must not exceed Buffer.Length; otherwise the index error
                                // is caught and false is returned after some lines may already be
                                // written. A Length of zero or less writes nothing and still
                                // returns true.
                                for ( int i = 0; i < Length; i++ )
                                {
                                    HexDisplay.AppendFormat( "{0:X2} ", Buffer[i] );

                                    char character = (char)Buffer[i];
                                    if ( Char.IsControl( character ) )
                                    {
                                        CharDisplay.Append( '.' );
                                    }
                                    else
                                    {
                                        CharDisplay.Append( character );
                                    }

                                    if ( ( ( i + 1 ) % 8 == 0 ) || ( i == Length - 1 ) )
                                    {
                                        m_LogEntry.Message = string.Format( "{0,-24}| {1}", HexDisplay, CharDisplay );
                                        m_writer.Write( m_LogEntry );
                                        HexDisplay.Remove( 0, HexDisplay.Length );
                                        CharDisplay.Remove( 0, CharDisplay.Length );
                                    }
                                }
                            }
                        }
                        return true;
                    }
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Core method for sending binary message to the Remote LogEntry
        /// </summary>
        /// <param name="logcategory">Logging Category.</param>
        /// <param name="Buffer">Buffer of the binary data</param>
        /// <param name="Length">Length of the Buffer</param>
        /// <param name="priority">Priority of the Message.</param>
        /// <param name="severity">Type of event.</param>
        private static Boolean AddBinaryLogEntry(LoggingCategoryEnum logcategory, byte[] Buffer,int Length, LoggingPriorities priority, TraceEventType severity, String shortModule)
        {
            return AddBinaryLogEntry( logcategory, null, Buffer, Length, priority, severity, shortModule );
        }
    }
}
