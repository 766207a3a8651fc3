/*
 * Forwards notifier messages as status entries to a buffered activity log for one instrument.
 * Initialize(settings) must run first. It needs a non-empty ChemStationInstrumentID. If a
 * ConnectionURL is given, it opens a connection with the optional ConnectionTicket, looks up the
 * current instrument and builds the log. Until that succeeds, Execute does nothing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Agilent.Monitoring;
using Agilent.OpenLab.BufferedActivityLog;
using Agilent.OpenLab.SharedServices;

namespace Agilent.ClientServices.Olss
{
	public class OlssLogTransponder : INotifier
	{
		private static TraceSource traceSource;
		private BufferedActivityLog activityLog;

		public static TraceSource TraceSource
		{
			get
			{
				if (traceSource == null)
				{
					// Stores the new TraceSource only while the field is still null, so concurrent
					// first callers share one instance.
					Interlocked.CompareExchange(ref traceSource, new TraceSource("agilent.logging.olss"), null);
				}

				return traceSource;
			}
		}

		private Dictionary<string, string> Settings { get; set; }

		public void Execute(string title, string message)
		{
			if (activityLog != null)
			{
				activityLog.LogMessage(EventLevel.Status, message, title);
			}
		}

		public void Initialize(Dictionary<string, string> settings)
		{
			Settings = settings;
			Initialize();
		}

		private void Initialize()
		{
			string instrumentId;
			Settings.TryGetValue("ChemStationInstrumentID", out instrumentId);

			if (string.IsNullOrEmpty(instrumentId))
			{
				// A missing instrument id throws, whereas a missing connection URL below only
				// traces a warning and returns.
				throw new ArgumentException();
			}

			string connectionUrl;
			Settings.TryGetValue("ConnectionURL", out connectionUrl);

			if (string.IsNullOrEmpty(connectionUrl))
			{
				TraceSource.TraceEvent(TraceEventType.Information, 0, "Warning: No connection URL specified");
				return;
			}

			string connectionTicket;
			Settings.TryGetValue("ConnectionTicket", out connectionTicket);

			try
			{
				using (var connection = new Connection(connectionUrl, connectionTicket))
				{
					var instrument = connection.Controllers.GetCurrentInstrument(instrumentId);
					activityLog = new BufferedActivityLog(connection, instrument);
				}
			}
			catch (Exception ex)
			{
				TraceSource.TraceEvent(TraceEventType.Error, 0, ex.ToString());
			}

			if (activityLog == null)
			{
				TraceSource.TraceEvent(
					TraceEventType.Information,
					0,
					"Warning: Could not obtain activity log for instrument {0} on connection {1}",
					instrumentId,
					connectionUrl);
			}
		}
	}
}
