/*
 * Sends export errors, warnings and information messages through one shared TraceSource, all
 * tagged with AcamlEventId; only errors advance the process-wide counter exposed by NumberOfLogs.
 */
using System;
using System.Diagnostics;

namespace Agilent.ChemStation.Ecm.AcamlExport
{
	public static class ErrorLogging
	{
		public const string TraceSourceName = "Acaml";
		public const int AcamlEventId = 84831;

		private static TraceSource traceSource = new TraceSource(TraceSourceName);
		private static int LogCounter = 0;

		public static int NumberOfLogs
		{
			get
			{
				return LogCounter;
			}
		}
		
		public static void LogError(Exception exception)
		{
			ErrorLogging.LogMessage(exception.ToString());
		}

		public static void LogMessage(string message) 
		{
			// The count rises before tracing, so it grows even when no listener records the event.
			LogCounter++;
			traceSource.TraceEvent(TraceEventType.Error, AcamlEventId, message);
		}

		public static void LogWarning(string message) 
		{
			traceSource.TraceEvent(TraceEventType.Warning, AcamlEventId, message);
		}

		public static void LogInfo(string message) 
		{
			traceSource.TraceEvent(TraceEventType.Information, AcamlEventId, message);
		}
	}
}
