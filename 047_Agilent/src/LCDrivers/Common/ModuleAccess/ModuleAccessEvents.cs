/*
 * Event-argument classes that carry module event data to handlers: raw device event text, a new
 * configuration, method or diagnostics object, an old/new state pair, and a logged module event
 * with its type, texts and abort flags. Each class takes its values in the constructor and exposes
 * them through get-only properties.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
	public  class DirectDeviceEventArgs : EventArgs
	{
        string m_eventData;
        public DirectDeviceEventArgs( string eventData)
        {
            m_eventData = eventData;
        }
        public string EventData
        {
            get
            {
                return m_eventData;
            }
        }
	}

	public class ConfigChangedEventArgs : EventArgs
	{
		private readonly IConfiguration m_newConfig;

		public ConfigChangedEventArgs(IConfiguration newConfig)
		{
			m_newConfig = newConfig;
		}
	
		public IConfiguration NewConfig
		{
			get
			{
				return m_newConfig;
			}
		}
	}

	public class MethodChangedEventArgs : EventArgs
	{
		private readonly IMethod m_newMethod;

		public MethodChangedEventArgs(IMethod newMethod)
		{
			m_newMethod = newMethod;
		}

		public IMethod NewMethod
		{
			get
			{
				return m_newMethod;
			}
		}
	}

	public class DiagChangedEventArgs : EventArgs
    {
        private readonly IDiag m_newDiag;

        public DiagChangedEventArgs(IDiag newDiag)
        {
            m_newDiag = newDiag;
        }

        public IDiag NewDiag
        {
            get
            {
                return m_newDiag;
            }
        }
    }

	/// <summary>
	/// StateEnum has no constraint, so any type can serve as the state type, not only enums.
	/// </summary>
	public class StateChangedEventArgs<StateEnum> : EventArgs
	{
		private StateEnum mOldValue; //!< Old value
		private StateEnum mNewValue; //!< New value

		public StateChangedEventArgs(StateEnum oldValue, StateEnum newValue)
		{
			mOldValue = oldValue;
			mNewValue = newValue;
		}

		public StateEnum OldValue
		{
			get { return mOldValue; }
		}

		public StateEnum NewValue
		{
			get { return mNewValue; }
		}
	}

	/// <summary>
	/// The detail data of the event.
	/// </summary>
	public class LogModuleEventEventArgs : EventArgs
	{
		/// <summary>
		/// Unknown is 0, so a defaulted ModuleEventTypeEnum reads as Unknown.
		/// </summary>
		public enum ModuleEventTypeEnum
		{
			Unknown = 0,
			Info = 1,
			Error = 2,
		}

		/// <summary>
		/// Delegates to the full constructor with both AbortRun and AbortSequence false.
		/// </summary>
		public LogModuleEventEventArgs(ModuleEventTypeEnum eventType, string strEventText, string strEventLocalizedText)
			: this(eventType, strEventText, strEventLocalizedText, false, false)
		{
		}

		public LogModuleEventEventArgs(ModuleEventTypeEnum eventType, string strEventText, string strEventLocalizedText, bool abortRun, bool abortSequence)
		{
			m_EventType = eventType;
			m_EventText = strEventText;
			m_EventLocalizedText = strEventLocalizedText;
			m_AbortRun = abortRun;
			m_AbortSequences = abortSequence;
		}

		ModuleEventTypeEnum m_EventType;
		/// <summary>
		/// These initializers are overwritten by the constructor, so EventText and
		/// EventLocalizedText can still be null if null is passed in.
		/// </summary>
		string m_EventText = string.Empty;
		string m_EventLocalizedText = string.Empty;
		bool m_AbortRun;
		bool m_AbortSequences;

		public ModuleEventTypeEnum EventType { get { return m_EventType; } }
		public string EventText { get { return m_EventText; } }
		public string EventLocalizedText { get { return m_EventLocalizedText; } }
		public bool AbortRun { get { return m_AbortRun; } }
		/// <summary>
		/// Backed by m_AbortSequences, the abortSequence constructor argument.
		/// </summary>
		public bool AbortSequence { get { return m_AbortSequences; } }
	}
}
