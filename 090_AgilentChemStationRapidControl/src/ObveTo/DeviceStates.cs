/*
 * Keeps a module's connection, error, ready and run states. Each setter records the previous value
 * and acts only on a real change. On a change it raises the device event with new and old state,
 * then the IChemModuleStatesService event with the state translated to the contract type and the
 * chem module as sender. The connection and run setters also raise OnTransition twice per
 * transition: a "1" value before the change events and a "2" value after them, so transition
 * subscribers can act on both sides of the regular listeners. OverwriteNRDYState makes ReadyState
 * read as not ready and holds back ready events until it is switched off again.
 */
using Agilent.RapidControl.Types;

using Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;

using C = Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
	public class DeviceStates : IDeviceStates, IDeviceStateChangeEvents, IChemModuleStatesService
	{
		#region Attributes

		/// <summary>
		/// Used only as the sender argument of the IChemModuleStatesService events.
		/// </summary>
		private	readonly IChemModule			m_ChemModule;
		/// <summary>
		/// Connection state starts disconnected, so the first set to eConnected or eConnectedInSim
		/// counts as a change and fires eConnected1 and eConnected2. Error, ready and run states
		/// start at their enums' default values.
		/// </summary>
		private	EDeviceConnectionStates			m_ConnectionState			= EDeviceConnectionStates.eDisconnected;
		private	EDeviceErrorStates				m_ErrorState;
		private	EDeviceConnectionStates			m_PreviousConnectionState	= EDeviceConnectionStates.eDisconnected;
		private	EDeviceErrorStates				m_PreviousErrorState;
		private	EDeviceReadyStates				m_PreviousReadyState;
		private	EDeviceRunStates				m_PreviousRunState;
		private	EDeviceReadyStates				m_ReadyState;
		private	EDeviceRunStates				m_RunState;
		/// <summary>
		/// While true, the ReadyState getter returns eNotReady and the ReadyState setter stores
		/// values without firing events.
		/// </summary>
		private	bool							m_bOverwriteNRDYStateActive	= false;

		#endregion

		#region Constructor and Destructor

		public DeviceStates(IChemModule chemModule)
		{	
			m_ChemModule	= chemModule;
		}

		#endregion Constructor and Destructor

		#region IChemModuleStatesService interface

		/// <summary>
		/// Backing delegates for the service events; the custom accessors let the Fire_ helpers
		/// test them for null and invoke them directly.
		/// </summary>
		ConnectionStateEventHandler	m_ConnectionStateChangedHandler;
		public event ConnectionStateEventHandler ConnectionStateChangedEvent
		{
			add		{ this.m_ConnectionStateChangedHandler += value; }
			remove	{ this.m_ConnectionStateChangedHandler -= value; }
		}

		ErrorStateEventHandler m_ErrorStateChangedHandler;
		public event ErrorStateEventHandler ErrorStateChangedEvent
		{
			add		{ this.m_ErrorStateChangedHandler += value; }
			remove	{ this.m_ErrorStateChangedHandler -= value; }
		}

		ReadyStateEventHandler m_ReadyStateChangedHandler;
		public event ReadyStateEventHandler ReadyStateChangedEvent
		{
			add		{ this.m_ReadyStateChangedHandler += value; }
			remove	{ this.m_ReadyStateChangedHandler -= value; }
		}

		RunStateEventHandler m_RunStateChangedHandler;
		public event RunStateEventHandler RunStateChangedEvent
		{
			add		{ this.m_RunStateChangedHandler += value; }
			remove	{ this.m_RunStateChangedHandler -= value; }
		}

		/// <summary>
		/// Reads through the public property. Only eConnected and eConnectedInSim count as
		/// Connected; eConnectedNotRelaxed and every other value report Disconnected.
		/// </summary>
		C.ModuleConnectionStates IChemModuleStatesService.ConnectionState	
		{ 
			get 
			{ 
				switch(this.ConnectionState)
				{
					case EDeviceConnectionStates.eConnected		:
					case EDeviceConnectionStates.eConnectedInSim:
						return C.ModuleConnectionStates.Connected ;
                    default		:
						return C.ModuleConnectionStates.Disconnected;
				}			
			} 
		}
		C.ModuleErrorStates IChemModuleStatesService.ErrorState 	
		{ 
			get 
			{
				switch(this.ErrorState)
				{
					case EDeviceErrorStates.eNoError		:	return C.ModuleErrorStates.NoError;
					case EDeviceErrorStates.eErrorPresent	:	return C.ModuleErrorStates.ErrorPresent;
					default									:	return C.ModuleErrorStates.Undefined;
				}
			}
		}

		/// <summary>
		/// Goes through the ReadyState getter, so it reports NotReady while the overwrite is
		/// active, whatever value is stored.
		/// </summary>
		C.ModuleReadyStates IChemModuleStatesService.ReadyState 	
		{
			get
			{
				switch(this.ReadyState)
				{
					case EDeviceReadyStates.eNotReady	:	return C.ModuleReadyStates.NotReady;
					case EDeviceReadyStates.eReady		:	return C.ModuleReadyStates.Ready;
					default								:	return C.ModuleReadyStates.Undefined;
				}
			}
		}
		
		C.ModuleRunStates IChemModuleStatesService.RunState		
		{
			get
			{
				switch(this.RunState)
				{
					case EDeviceRunStates.eAwaitingInitialize:	return C.ModuleRunStates.AwaitingInitialize;
					case EDeviceRunStates.eNotPrepared:		return C.ModuleRunStates.NotPrepared;
					case EDeviceRunStates.ePreRunning:		return C.ModuleRunStates.PreRunning;
					case EDeviceRunStates.ePreRun:			return C.ModuleRunStates.PreRun;
					case EDeviceRunStates.eRunning:			return C.ModuleRunStates.Running;
					case EDeviceRunStates.ePostRun:			return C.ModuleRunStates.PostRun;
					default	:								return C.ModuleRunStates.Undefined;
				}
			}
		}

		#endregion

		#region IDeviceSTate interface members

		public delegate void CommonDeviceStateChangeEventHandler();
		public event DeviceConnectionStateChangedHandler OnDeviceConnectionStateChanged;
		public event DeviceErrorStateChangedHandler OnDeviceErrorStateChanged;
		public event DeviceReadyStateChangedHandler OnDeviceReadyStateChanged;
		public event DeviceRunStateChangedHandler OnDeviceRunStateChanged;
		public event DeviceStateTransitionHandler OnTransition;

		/// -----------------------------------------------------------------
		/// <summary>
		/// Property 'ConnectionState'
		/// </summary>
		/// -----------------------------------------------------------------
		public EDeviceConnectionStates ConnectionState
		{
			get			{ return m_ConnectionState; }
			set
			{
				// The previous value is overwritten on every set, including one with an unchanged
				// value, so after such a set previous equals current.
				m_PreviousConnectionState	= m_ConnectionState;
				m_ConnectionState			= value;

				// Order in the change branch: phase-1 transitions, then the change events, then
				// phase-2 transitions. The phase-2 checks repeat the phase-1 conditions.
				if( m_ConnectionState != m_PreviousConnectionState )
				{	
					// translate connection states to state transitions
					if( m_PreviousConnectionState == EDeviceConnectionStates.eDisconnected ||				// disconnected -> connected 
						m_PreviousConnectionState == EDeviceConnectionStates.eConnectedNotRelaxed )
					{
						// Fires only when entering eConnected or eConnectedInSim from
						// eDisconnected or eConnectedNotRelaxed. For example, eConnectedNotRelaxed
						// to eConnected fires eConnected1, but eConnected to eConnectedInSim fires
						// nothing.
						if( m_ConnectionState == EDeviceConnectionStates.eConnected ||						// connected 1
							m_ConnectionState == EDeviceConnectionStates.eConnectedInSim )					// connected in sim
						{
							if( OnTransition != null )
								OnTransition(EDeviceStateTransition.eConnected1);
						}
					}
					// && binds tighter than ||, so this means (leaving a connected state for
					// disconnected or not-relaxed) or (disconnected to not-relaxed). For example,
					// eConnected to eConnectedNotRelaxed fires eDisconnected1, while
					// eConnectedNotRelaxed to eDisconnected matches neither part and fires
					// nothing.
					if( ((m_ConnectionState == EDeviceConnectionStates.eDisconnected) ||					// connected -> disconnected 1
						(m_ConnectionState == EDeviceConnectionStates.eConnectedNotRelaxed)) && 
						(m_PreviousConnectionState == EDeviceConnectionStates.eConnectedInSim || 
						m_PreviousConnectionState == EDeviceConnectionStates.eConnected) ||					// connected in sim -> disconnected
						((m_PreviousConnectionState == EDeviceConnectionStates.eDisconnected) && 
						(m_ConnectionState == EDeviceConnectionStates.eConnectedNotRelaxed)) )				// disconnected -> connected not relaxed
					{
						if( OnTransition != null )
							OnTransition(EDeviceStateTransition.eDisconnected1);
					}

					// fire event 
					Fire_DeviceConnectionStateChanged(m_ConnectionState, m_PreviousConnectionState);

					// translate connection states to state transitions
					if( m_PreviousConnectionState == EDeviceConnectionStates.eDisconnected ||				// disconnected -> connected 
						m_PreviousConnectionState == EDeviceConnectionStates.eConnectedNotRelaxed )
					{
						// Same test as the first phase, evaluated after the change event listeners
						// have run.
						if( m_ConnectionState == EDeviceConnectionStates.eConnected ||						// connected 2
							m_ConnectionState == EDeviceConnectionStates.eConnectedInSim )					// connected in sim
						{
							if( OnTransition != null )
								OnTransition(EDeviceStateTransition.eConnected2);
						}
					}
					// Same condition as the phase-1 disconnect check, giving eDisconnected2 after
					// the change event.
					if( ((m_ConnectionState == EDeviceConnectionStates.eDisconnected) ||					// connected -> disconnected 2
						(m_ConnectionState == EDeviceConnectionStates.eConnectedNotRelaxed) ) && 
						(m_PreviousConnectionState == EDeviceConnectionStates.eConnectedInSim || 
						m_PreviousConnectionState == EDeviceConnectionStates.eConnected ) ||					// connected in sim -> disconnected
						((m_PreviousConnectionState == EDeviceConnectionStates.eDisconnected ) && 
						(m_ConnectionState == EDeviceConnectionStates.eConnectedNotRelaxed) ) )				// disconnected -> connected not relaxed
					{
						if( OnTransition != null )
							OnTransition(EDeviceStateTransition.eDisconnected2);
					}
				}
			}

		}

		/// -----------------------------------------------------------------
		/// <summary>
		/// Property 'ErrorState'
		/// </summary>
		/// -----------------------------------------------------------------
		public EDeviceErrorStates ErrorState
		{
			get			{ return m_ErrorState; }
			set
			{
				// Error changes raise only the change events; no OnTransition value is fired for
				// them.
				m_PreviousErrorState	= m_ErrorState;
				m_ErrorState			= value;

				if( m_ErrorState != m_PreviousErrorState )
				{	
					// fire event 
					Fire_DeviceErrorStateChanged( m_ErrorState, m_PreviousErrorState );
				}
			}
		}

		/// -----------------------------------------------------------------
		/// <summary>
		/// Property 'OverwriteNRDYState'
		/// </summary>
		/// -----------------------------------------------------------------
		public bool OverwriteNRDYState
		{
			get			{ return m_bOverwriteNRDYStateActive; }
			set
			{
				// Toggling the flag fires a synthetic ready change, because what readers of
				// ReadyState see flips between the stored value and eNotReady.
				bool bOldOverwriteNRDYState	= m_bOverwriteNRDYStateActive;
			
				m_bOverwriteNRDYStateActive	= value;

				if( m_bOverwriteNRDYStateActive != bOldOverwriteNRDYState )
				{	
					// when we switch on the feature and the last state was not 'Not Ready' 
					// then fire a NOT Ready State					
					if( m_bOverwriteNRDYStateActive == true )
					{
						// Example: with eReady stored, switching on fires (eNotReady, old eReady),
						// and switching off fires (eReady, old eNotReady). With eNotReady stored,
						// toggling fires nothing because the visible value does not change.
						if( m_ReadyState != EDeviceReadyStates.eNotReady )
							Fire_DeviceReadyStateChanged(EDeviceReadyStates.eNotReady, m_ReadyState);
					}
					else
					{
						// when we switch off again and the last ready state was not 'Not Ready'
						// then fire this last state
						if( m_ReadyState != EDeviceReadyStates.eNotReady )
							Fire_DeviceReadyStateChanged(m_ReadyState, EDeviceReadyStates.eNotReady);
					}
				}
			}
		}

		/// -----------------------------------------------------------------
		/// <summary>
		/// Property 'ReadyState'
		/// </summary>
		/// -----------------------------------------------------------------
		public EDeviceReadyStates ReadyState
		{
			get	
			{
				// The override takes precedence over the stored value, but the stored value is
				// kept so it can be reported again when the override ends.
				if( m_bOverwriteNRDYStateActive == true )
					return EDeviceReadyStates.eNotReady;

				return m_ReadyState; 
			}

			set
			{
				// The stored value is updated even while the override is active, so switching
				// OverwriteNRDYState off later reports the latest set value.
				m_PreviousReadyState	= m_ReadyState;
				m_ReadyState			= value;

				// if state has changed and we don't overwrite the ready state now 
				// then fire ready state changed event
				if( m_ReadyState != m_PreviousReadyState )
				{	
					// fire event 
					if( m_bOverwriteNRDYStateActive == false )
						Fire_DeviceReadyStateChanged(m_ReadyState, m_PreviousReadyState);
				}
			}
		}
		
		/// -----------------------------------------------------------------
		/// <summary>
		/// Property 'RunState'
		/// </summary>
		/// -----------------------------------------------------------------
		public EDeviceRunStates RunState
		{
			get	{ return m_RunState; }

			set
			{
				// As with the connection state, previous is overwritten on every set, even when
				// the value is unchanged.
				m_PreviousRunState = m_RunState;
				m_RunState = value;

				if( m_RunState != m_PreviousRunState )	// state has changed
				{	
					// translate run states to state transitions
					if( OnTransition != null )
					{
						// One change can match several checks, and they fire in this order. For
						// example, eNotPrepared to eRunning fires eRunStarted1. eRunning to
						// ePostRun fires eRunOver1 and ePostRunStarted1, but not eRunPhaseDone1,
						// because both states count as run states.
						if( m_PreviousRunState != EDeviceRunStates.eRunning && m_RunState == EDeviceRunStates.eRunning)		// run is starting
						{
							OnTransition(EDeviceStateTransition.eRunStarted1);					
						}
						if( m_PreviousRunState == EDeviceRunStates.eRunning && m_RunState != EDeviceRunStates.eRunning)		// run is over
						{
							OnTransition(EDeviceStateTransition.eRunOver1);					
						}
						if( m_PreviousRunState != EDeviceRunStates.ePostRun && m_RunState == EDeviceRunStates.ePostRun)		// postrun is starting
						{
							OnTransition(EDeviceStateTransition.ePostRunStarted1);					
						}
						// Fires on leaving eRunning or ePostRun for any other state. For example,
						// ePostRun to eNotPrepared fires only eRunPhaseDone1.
						if( IsRunState(m_PreviousRunState) && !IsRunState(m_RunState))										// run phase is done
						{
							OnTransition(EDeviceStateTransition.eRunPhaseDone1);					
						}
					}

					// fire run event
					Fire_DeviceRunStateChanged( m_RunState, m_PreviousRunState );

					// The second phase runs after the run change events with the same conditions,
					// producing the "2" transition values.
					if( OnTransition != null )
					{
						if( m_PreviousRunState != EDeviceRunStates.eRunning && m_RunState == EDeviceRunStates.eRunning)		// run is starting
						{
							OnTransition( EDeviceStateTransition.eRunStarted2);					
						}
						if( m_PreviousRunState == EDeviceRunStates.eRunning && m_RunState != EDeviceRunStates.eRunning)		// run is over
						{
							OnTransition( EDeviceStateTransition.eRunOver2);					
						}
						if( m_PreviousRunState != EDeviceRunStates.ePostRun && m_RunState == EDeviceRunStates.ePostRun)		// postrun is starting
						{
							OnTransition(EDeviceStateTransition.ePostRunStarted2);					
						}
						if( IsRunState(m_PreviousRunState) && !IsRunState(m_RunState))										// run phase is done
						{
							OnTransition(EDeviceStateTransition.eRunPhaseDone2);					
						}
					}
				}
			}
		}

		#endregion IDeviceState interface members

		#region Helpers

		/// <summary>
		/// Only eRunning and ePostRun count as the run phase; pre-run states do not.
		/// </summary>
		protected bool IsRunState(EDeviceRunStates RunState)
		{
			if(RunState == EDeviceRunStates.eRunning || RunState == EDeviceRunStates.ePostRun)
				return true;
			return false;
		}

		#endregion Helpers

		#region State Translations

		/// <summary>
		/// These overloads build the contract event arguments in the Fire_ helpers. Unmapped
		/// connection values become Disconnected, and other unmapped values become Undefined.
		/// </summary>
		static ModuleConnectionStates TranslateState(EDeviceConnectionStates state)
		{
			switch(state)
			{
				case EDeviceConnectionStates.eConnected		:
				case EDeviceConnectionStates.eConnectedInSim:
					return ModuleConnectionStates.Connected;
				default	:
					return ModuleConnectionStates.Disconnected;
			}			
		}
		static ModuleErrorStates TranslateState(EDeviceErrorStates state)
		{
			switch(state)
			{
				case EDeviceErrorStates.eNoError		:	return ModuleErrorStates.NoError;
				case EDeviceErrorStates.eErrorPresent	:	return ModuleErrorStates.ErrorPresent;
				default									:	return ModuleErrorStates.Undefined;
			}
		}
		static ModuleReadyStates TranslateState(EDeviceReadyStates state)
		{
			switch(state)
			{
				case EDeviceReadyStates.eNotReady	:	return ModuleReadyStates.NotReady;
				case EDeviceReadyStates.eReady		:	return ModuleReadyStates.Ready;
				default								:	return ModuleReadyStates.Undefined;
			}
		}
		static ModuleRunStates TranslateState(EDeviceRunStates state)
		{
			switch(state)
			{
				case EDeviceRunStates.eAwaitingInitialize:	return ModuleRunStates.AwaitingInitialize;
				case EDeviceRunStates.eNotPrepared:		return ModuleRunStates.NotPrepared;
				case EDeviceRunStates.ePreRunning:		return ModuleRunStates.PreRunning;
				case EDeviceRunStates.ePreRun:			return ModuleRunStates.PreRun;
				case EDeviceRunStates.eRunning:			return ModuleRunStates.Running;
				case EDeviceRunStates.ePostRun:			return ModuleRunStates.PostRun;
				default	:								return ModuleRunStates.Undefined;
			}
		}
		#endregion

		#region Event Delegations

		/// <summary>
		/// Raises the device event with new and old state, then the service event, which carries
		/// only the translated new state and uses the chem module as sender.
		/// </summary>
		private void Fire_DeviceConnectionStateChanged(EDeviceConnectionStates NewState, EDeviceConnectionStates OldState)
		{
			if(OnDeviceConnectionStateChanged != null)
				OnDeviceConnectionStateChanged(NewState, OldState);

			if(m_ConnectionStateChangedHandler != null)
				m_ConnectionStateChangedHandler(m_ChemModule, new ModuleConnectionStateEventArgs(TranslateState(NewState)));
		}

		private void Fire_DeviceErrorStateChanged(EDeviceErrorStates NewState, EDeviceErrorStates OldState)
		{
			if( OnDeviceErrorStateChanged != null )
				OnDeviceErrorStateChanged(NewState, OldState);

			if(m_ErrorStateChangedHandler != null)
				m_ErrorStateChangedHandler(m_ChemModule, new ModuleErrorStateEventArgs(TranslateState(NewState)));
		}

		/// <summary>
		/// NewState is passed through as given, so while the override toggles it can be eNotReady
		/// even though the stored value differs.
		/// </summary>
		private void Fire_DeviceReadyStateChanged(EDeviceReadyStates NewState, EDeviceReadyStates OldState)
		{
			if( OnDeviceReadyStateChanged != null )
				OnDeviceReadyStateChanged(NewState, OldState);

			if(m_ReadyStateChangedHandler != null)
				m_ReadyStateChangedHandler(m_ChemModule, new ModuleReadyStateEventArgs(TranslateState(NewState)));
		}

		private void Fire_DeviceRunStateChanged(EDeviceRunStates NewState, EDeviceRunStates OldState)
		{
			if( OnDeviceRunStateChanged != null )
				OnDeviceRunStateChanged(NewState, OldState);

			if(m_RunStateChangedHandler != null)
				m_RunStateChangedHandler(m_ChemModule, new ModuleRunStateEventArgs(TranslateState(NewState)));
		}

		#endregion Event Delegations
	}
}
