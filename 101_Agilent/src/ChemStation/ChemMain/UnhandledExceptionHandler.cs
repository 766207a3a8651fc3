using System;
using System.Diagnostics;
using System.Threading;
using Agilent.Diagnostics;

namespace Agilent.ChemStation.ChemMain
{
    /// <summary>
    /// Processes unhandled exceptions.
    /// </summary>
    class UnhandledExceptionHandler
    {
        #region TraceSource

        /// <summary>
        /// "Default" source, separate from the "Shell" source that Program uses for the session
        /// trace.
        /// </summary>
        private static TraceSource traceSource = new TraceSource("Default");

        #endregion

        #region Constructor and Instance

        /// <summary>
        /// Initializes a new instance of the UnhandledExceptionHandler class.
        /// </summary>
        UnhandledExceptionHandler()
        {
        }

        private static UnhandledExceptionHandler Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new UnhandledExceptionHandler();
                }

                return _instance;
            }
        }

        private static UnhandledExceptionHandler _instance;

        #endregion Constructor and Instance

        /// <summary>
        /// Implements an event handler for AppDomain::UnhandledException.
        /// </summary>
        /// <param name="sender">The object that triggers the AppDomain::UnhandledException event handler.</param>
        /// <param name="e">UnhandledExceptionEventArgs that provides more information about the unhandled exception.</param>
        public static void UnhandledException(Object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject can be any object; one that is not an Exception arrives here as
            // null.
            Exception ex = e.ExceptionObject as Exception;
            traceSource.TraceExceptionCritical(ex);
        }

        /// <summary>
        /// Implements an event handler for Application::ThreadException.
        /// </summary>
        /// <param name="sender">The object that triggers the Application::ThreadException event handler.</param>
        /// <param name="e">ThreadExceptionEventArgs that provides more information about the unhandled exception.</param>
        public static void ThreadException(Object sender, ThreadExceptionEventArgs e)
        {
            // Handles exceptions raised on Windows Forms threads; the message loop keeps running
            // after this returns.
            traceSource.TraceExceptionCritical(e.Exception);
        }
    }
}
