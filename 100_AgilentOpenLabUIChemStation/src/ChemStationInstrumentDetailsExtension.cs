/*
 * Validates and reacts to create and update events for ChemStation instruments edited in the
 * instrument editor. Initialize records the edited instrument's controller and driver ids and
 * subscribes four handlers, each filtered to ChemStation instruments; Dispose unsubscribes them,
 * so every Initialize needs a matching Dispose. The creating and updating handlers reject a change
 * by setting IsEventCanceled and Reason on the shared event container. The created handler marks a
 * new instrument as loaded but not configured, and the updated handler passes the instrument on to
 * ChemStationInvoker.
 */
using Agilent.OpenLab.UI.ChemStation.Properties;
using Agilent.OpenLab.SharedServices;
using Agilent.OpenLab.UI.Instruments;
using Agilent.OpenLab.UI.Instruments.Events;
using Agilent.OpenLab.UI.Infrastructure;
using Agilent.OpenLab.UI.Infrastructure.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using System;

namespace Agilent.OpenLab.UI.ChemStation
{
	[System.CLSCompliant(false)]
	public class ChemStationInstrumentDetailsExtension : IInstrumentEditorExtension
	{
		private const string InvalidCharacters = @"\*/:""<?>";

		/// <summary>
		/// Ids captured when editing starts. They stay null if there was no instrument, controller
		/// or driver, and a null id turns off the matching change check in OnInstrumentUpdating.
		/// </summary>
		private int? controllerId;
		private int? driverId;

		public void Initialize(IInstrumentEditor initData)
		{
			if (initData.Instrument != null)
			{
				if (initData.Instrument.Controller != null)
				{
					controllerId = initData.Instrument.Controller.Id;
				}
				if (initData.Instrument.Driver != null)
				{
					driverId = initData.Instrument.Driver.Id;
				}
			}

			// The third argument keeps a strong reference to the subscriber, so these handlers
			// stay live until Dispose unsubscribes them. Creating and updating events carry a
			// container, so their filters unwrap EventObject, while created and updated events
			// pass the Instrument straight to the predicate.
			ServiceFactory.Events.GetEvent<InstrumentCreatingEvent>().Subscribe(OnInstrumentCreating, ThreadOption.PublisherThread, true,
				item => ChemStationModule.IsChemStationInstrument(item.EventObject));
			ServiceFactory.Events.GetEvent<InstrumentCreatedEvent>().Subscribe(OnInstrumentCreated, ThreadOption.PublisherThread, true, ChemStationModule.IsChemStationInstrument);
			ServiceFactory.Events.GetEvent<InstrumentUpdatingEvent>().Subscribe(OnInstrumentUpdating, ThreadOption.PublisherThread, true,
				item => ChemStationModule.IsChemStationInstrument(item.EventObject));
			ServiceFactory.Events.GetEvent<InstrumentUpdatedEvent>().Subscribe(OnInstrumentUpdated, ThreadOption.PublisherThread, true, ChemStationModule.IsChemStationInstrument);
		}

		#region Dispose pattern

		public void Dispose()
		{
			Dispose(true);
			// Use SupressFinalize in case a subclass 
			// of this type implements a finalizer.
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Dispose managed resources.
				ServiceFactory.Events.GetEvent<InstrumentCreatingEvent>().Unsubscribe(OnInstrumentCreating);
				ServiceFactory.Events.GetEvent<InstrumentCreatedEvent>().Unsubscribe(OnInstrumentCreated);
				ServiceFactory.Events.GetEvent<InstrumentUpdatingEvent>().Unsubscribe(OnInstrumentUpdating);
				ServiceFactory.Events.GetEvent<InstrumentUpdatedEvent>().Unsubscribe(OnInstrumentUpdated);
			}
		}

		#endregion

		private static bool ValidateInstrumentName(string name, CancellableEventContainer<Instrument> eventContainer)
		{
			// The name is rejected if it contains any character listed in InvalidCharacters, and
			// the reason text ends with that list. The character check runs before the length
			// check, so its reason wins.
			if (name.IndexOfAny(InvalidCharacters.ToCharArray()) >= 0)
			{
				eventContainer.IsEventCanceled = true;
				eventContainer.Reason = Resources.String_InvalidCharacter + InvalidCharacters;
				return false;
			}

			// At most 32 characters are allowed: a 32-character name passes and a 33-character
			// name is cancelled.
			if (name.Length > 32)
			{
				eventContainer.IsEventCanceled = true;
				eventContainer.Reason = Resources.String_InstrumentNameTooLong;
				return false;
			}
			return true;
		}

		private static void OnInstrumentCreating(CancellableEventContainer<Instrument> eventContainer)
		{
			Instrument instrument = eventContainer.EventObject;

			// The return value is not needed here because any rejection has already been written
			// into the container.
			ValidateInstrumentName(instrument.Name, eventContainer);
		}

		private static void OnInstrumentCreated(Instrument instrument)
		{
			// RunInfo is created when missing so that the title can be set.
			if (instrument.Status.CurrentRun == null)
			{
				instrument.Status.CurrentRun = new RunInfo();
			}
			instrument.Status.CurrentRun.Title = Resources.String_InstrumentNotConfigured;
			instrument.Status.State = InstrumentState.Loaded;
			instrument.Status.Update(TimeSpan.MaxValue);
		}

		private static void OnInstrumentUpdated(Instrument instrument)
		{
			ChemStationInvoker.UpdateInstrument(instrument);
		}

		private void OnInstrumentUpdating(CancellableEventContainer<Instrument> eventContainer)
		{
			Instrument instrument = eventContainer.EventObject;

			// Returning early keeps the name-validation reason from being overwritten by later
			// checks.
			if (!ValidateInstrumentName(instrument.Name, eventContainer))
			{
				return;
			}

			// Nothing more to check if instrument has not been configured yet.
			if (!instrument.Attributes.Contains("ChemStationInstrumentID"))
			{
				return;
			}

			if (!ChemStationInvoker.CanBeControlled(instrument.Controller))
			{
				eventContainer.IsEventCanceled = true;
				eventContainer.Reason = Resources.String_FailedControl;
				return;
			}

			// The controller and driver checks don't return. A later failing check overwrites
			// Reason while IsEventCanceled stays true: if both the controller and the driver
			// changed, the reason shown is String_NoTypeChange.
			if (controllerId != null && instrument.Controller.Id != controllerId.Value)
			{
				eventContainer.IsEventCanceled = true;
				eventContainer.Reason = Resources.String_NoAICChange;
			}

			if (driverId != null && instrument.Driver.Id != driverId.Value)
			{
				eventContainer.IsEventCanceled = true;
				eventContainer.Reason = Resources.String_NoTypeChange;
			}

			// This check returns, so the connected-user check runs only for instruments in the
			// Loaded state.
			if (instrument.Status.State != InstrumentState.Loaded)
			{
				eventContainer.IsEventCanceled = true;
				eventContainer.Reason = Resources.String_NoConfigureAlreadyRunning;
				return;
			}

			if (!string.IsNullOrEmpty(ChemStationInvoker.GetConnectedUser(instrument)))
			{
				eventContainer.IsEventCanceled = true;
				eventContainer.Reason = Resources.String_NoChangeAccessedInstrument;
			}
		}
	}
}
