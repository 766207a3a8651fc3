/*
 * Extension methods that turn an exception or a format string into a TraceEvent call with a fixed
 * event type. Only one TraceError overload takes an id; all other methods use 0. Every format
 * string goes through Format, which uses the invariant culture, so the traced text does not depend
 * on the machine's culture settings.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace Agilent.Diagnostics
{
    /// <summary>
    /// Shorthands for writing events of one type to a trace source.
    /// </summary>
    public static class TraceSourceExtensions
    {
        public static void TraceException(this TraceSource traceSource, Exception exception)
        {
            // Writes the exception's ToString text, which includes its type, message and stack
            // trace; the exception must not be null.
            traceSource.TraceEvent(TraceEventType.Error, 0, exception.ToString());
        }

        public static void TraceExceptionCritical(this TraceSource traceSource, Exception exception)
        {
            traceSource.TraceEvent(TraceEventType.Critical, 0, exception.ToString());
        }

        public static void TraceError(this TraceSource traceSource, string format, params object[] args)
        {
            // Delegates to the overload with an id, passing 0.
            TraceError(traceSource, 0, format, args);
        }

        public static void TraceError(this TraceSource traceSource, int id, string format, params object[] args)
        {
            traceSource.TraceEvent(TraceEventType.Error, id, Format(format, args));
        }

        public static void TraceWarning(this TraceSource traceSource, string format, params object[] args)
        {
            traceSource.TraceEvent(TraceEventType.Warning, 0, Format(format, args));
        }

        public static void TraceVerbose(this TraceSource traceSource, string format, params object[] args)
        {
            traceSource.TraceEvent(TraceEventType.Verbose, 0, Format(format, args));
        }

        private static string Format(string format, object[] args)
        {
            // Without arguments the text is passed through untouched, so braces in a plain message
            // such as "{id}" do not make string.Format throw. With arguments, ("{0} of {1}", 2, 5)
            // yields "2 of 5".
            return args == null || args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args);
        }
    }
}
