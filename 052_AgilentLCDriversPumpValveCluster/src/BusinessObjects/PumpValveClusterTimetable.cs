using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverBaseBO.MethodPart;

using Resources = Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.PumpValveClusterMethodResources;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	/// <summary>
	/// Business object for the Timetable method part.
	/// </summary>
	public sealed class PumpValveClusterTimetable : Agilent.LCDrivers.LCBaseBO.LCTimetable
	{

		/// <summary>
		/// Business object constructor.
		/// </summary>
		/// <param name="root">root of the business object tree</param>
		/// <param name="type">method or infrastructure data</param>
		internal PumpValveClusterTimetable
			(PumpValveClusterMethod root, MethodPart.DataType type)
			: base((Agilent.LCDrivers.LCBaseBO.LCMethodBaseType) root, type)
		{
		}

		/// <summary>
		/// Business object constructor.
		/// </summary>
		/// <param name="root">root of the business object tree</param>
		/// <param name="lower">Lower limit type</param>
		/// <param name="upper">Upper limit type</param>
		/// <param name="fullDefault">Factory default type</param>
		/// <param name="defaultData">Lab default type</param>
		internal PumpValveClusterTimetable(
			PumpValveClusterMethod root,
			PumpValveClusterTimetable lower,
			PumpValveClusterTimetable upper,
			PumpValveClusterTimetable fullDefault,
			PumpValveClusterTimetable defaultData
			)
			: base(
			(Agilent.LCDrivers.LCBaseBO.LCMethodBaseType) root, 
			(Agilent.LCDrivers.LCBaseBO.LCTimetable) lower, 
			(Agilent.LCDrivers.LCBaseBO.LCTimetable) upper, 
			(Agilent.LCDrivers.LCBaseBO.LCTimetable) fullDefault, 
			(Agilent.LCDrivers.LCBaseBO.LCTimetable) defaultData
			)
		{
		}

		/// <summary>
		/// This function returns a list of all supported functions. It is used by the GUI.
		/// </summary>
		public override List<TimetableFunctionMapping> GetFunctionMappings()
		{
			// The list of supported functions comes from the shared method helper and depends on
			// the current configuration, so the editor can offer different entry kinds for
			// different configurations.
			return PumpValveClusterMethod.GetFunctionEnumStringList(Root.Configuration);
		}

		/// <summary>
		/// Creates the requested business object.
		/// To create own business objects, this method must be overridden. Keep in mind, to call the base function
		/// if you don't create your own business object. This can happen, if a driver has more than one timetable entry and you
		/// call the <see cref="PumpValveClusterTimetable.OnCreateTimeTableEntry(Type, Agilent.DriverBase.DriverBaseBO.MethodBaseType, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType)"/>, only for 
		/// specific business objects. 
		/// </summary>
		/// <param name="t">Requested timetable business object type.</param>
		/// <param name="root">Root of the business tree. Every business object has a refence to the root.</param>
		/// <param name="type">Type of the business object. <see cref="Agilent.DriverBase.DriverBaseBO.MethodPart.DataType"/></param>
		/// <returns>Reference to the created instruction</returns>
		protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, DriverBase.DriverBaseBO.MethodBaseType root, DriverBase.DriverBaseBO.MethodPart.DataType type)
		{
			// Only the three entry kinds this driver defines are built here; any other type, such
			// as the external contacts entry, falls through to the base class, which must still be
			// able to create it.
			if (t == typeof(ChangePressureType))
			{
				return new ChangePressureType((PumpValveClusterMethod)root, type);
			}
			else if (t == typeof(ChangeFlowType))
			{
				return new ChangeFlowType((PumpValveClusterMethod)root, type);
			}
			else if (t == typeof(ChangeSolventCompositionType))
			{
				return new ChangeSolventCompositionType((PumpValveClusterMethod)root, type);
			}
			return base.OnCreateTimeTableEntry(t, root, type);
		}

		/// <summary>
		/// Creates the requested business object with limit ranges.
		/// To create own business objects, this method must be overridden. Keep in mind, to call the base function
		/// if you don't create your own business object. This can happen, if a driver has more than one timetable entry and you
		/// call the <see cref="PumpValveClusterTimetable.OnCreateTimeTableEntry(Type, Agilent.DriverBase.DriverBaseBO.MethodBaseType, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType)"/>, only for 
		/// specific business objects.
		/// </summary>
		/// <param name="t">Requested timetable business object type.</param>
		/// <param name="root">Root of the business tree. Every business object has a refence to the root.</param>
		/// <param name="lower">Reference to the lower limit business object.</param>
		/// <param name="upper">Reference to the upper limit business object.</param>
		/// <param name="fullDefault">Reference to the full default business object.</param>
		/// <param name="defaultData">Reference to the default business object.</param>
		/// <returns>Reference to the created instruction.</returns>
		protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, DriverBase.DriverBaseBO.MethodBaseType root, DriverBase.DriverBaseBO.TimeTableEntryBaseType lower, DriverBase.DriverBaseBO.TimeTableEntryBaseType upper, DriverBase.DriverBaseBO.TimeTableEntryBaseType fullDefault, DriverBase.DriverBaseBO.TimeTableEntryBaseType defaultData)
		{
			// This must recognise the same three types as the overload without limits, so that
			// limit-checked entries and plain entries are always built as the same classes.
			if (t == typeof(ChangePressureType))
			{
				// The limit objects are cast to the same entry class; passing limits of another
				// entry kind throws an invalid cast exception.
				return new ChangePressureType((PumpValveClusterMethod)root, (ChangePressureType)lower, (ChangePressureType)upper, (ChangePressureType)fullDefault, (ChangePressureType)defaultData);
			}
			else if (t == typeof(ChangeFlowType))
			{
				return new ChangeFlowType((PumpValveClusterMethod)root, (ChangeFlowType)lower, (ChangeFlowType)upper, (ChangeFlowType)fullDefault, (ChangeFlowType)defaultData);
			}
			else if (t == typeof(ChangeSolventCompositionType))
			{
				return new ChangeSolventCompositionType((PumpValveClusterMethod)root, (ChangeSolventCompositionType)lower, (ChangeSolventCompositionType)upper, (ChangeSolventCompositionType)fullDefault, (ChangeSolventCompositionType)defaultData);
			}
			// Types not handled here, including external contacts, get their limit-ranged objects
			// from the base class.
			return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
		}

		/// <summary>
		/// Returns the corresponding business object type for the provided timetable serializer object. If there is a serializer class
		/// for your business object, you have to override this method and provide the correct business object for it. This is necessary to
		/// create the right business object in the CopyFromSerializer function, if the user use a different method of your driver. This
		/// can happen, if there is more than one possible timetable entry.
		/// </summary>
		/// <param name="t">timetable serializer object type</param>
		/// <returns>business object type of your object</returns>
		protected override Type OnGetTimeTableEntryTypeFromSerializer(Type t)
		{
			// The serializer classes share their names with the business object classes but live
			// in the serializer namespace, so each comparison must use the fully qualified name;
			// comparing against the business object type would never match.
			if (t == typeof(Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType))
			{
				return typeof(ChangePressureType);
			}
			else if (t == typeof(Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType))
			{
				return typeof(ChangeFlowType);
			}
			else if (t == typeof(Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType))
			{
				return typeof(ChangeSolventCompositionType);
			}
			else
			{
				// Any serializer type not listed falls back to the base mapping, so a new entry
				// kind needs a branch here as well as in both creation methods, or loading a saved
				// method will not build it as this driver's class.
				return base.OnGetTimeTableEntryTypeFromSerializer(t);
			}
		}

		#region BusinessObject Properties

		/// <summary>
		/// Get a reference to the Root business object.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		new public PumpValveClusterMethod Root 
		{
			get { return (PumpValveClusterMethod)base.Root; }
		}

		/// <summary>
		/// Get a reference to the LowerLimit business object.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		new public PumpValveClusterTimetable LowerLimit
		{
			get { return (PumpValveClusterTimetable)base.LowerLimit; }
		}

		/// <summary>
		/// Get a reference to the UpperLimit business object.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		new public PumpValveClusterTimetable UpperLimit
		{
			get { return (PumpValveClusterTimetable)base.UpperLimit; }
		}

		/// <summary>
		/// Get a reference to the FullDefault business object.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		new public PumpValveClusterTimetable FullDefault
		{
			get { return (PumpValveClusterTimetable)base.FullDefault; }
		}

		/// <summary>
		/// Get a reference to the Default business object.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		new public PumpValveClusterTimetable Default
		{
			get { return (PumpValveClusterTimetable)base.Default; }
		}

		#endregion // BusinessObject Properties

		/// <summary>
		/// Rebuilds this timetable from the plain pump's timetable. The entries are collected in a
		/// separate timetable first and then copied in one step, so this timetable is not left half
		/// filled if an entry copy throws part way through.
		/// </summary>
		internal void CopyFromPumpMethod(Pump.BusinessObjects.PumpTimetable pumpTimetable)
		{
			// The temporary timetable shares this timetable's root and limit objects, so the final
			// copy checks its entries against the same ranges.
			PumpValveClusterTimetable pvcTimetable = new PumpValveClusterTimetable(Root, LowerLimit, UpperLimit, FullDefault, Default);

			foreach(TimeTableEntryBaseType timetableEntry in pumpTimetable.TimetableEntry)
			{
				// The exact runtime type is compared, so a subclass of a listed pump entry type is
				// skipped rather than matched.
				Type t = timetableEntry.GetType();

				if (t == typeof(Pump.BusinessObjects.ChangeFlowType))
				{
					// The instruction is created through this timetable so that it carries this
					// timetable's root and limits; the "as" cast yields null only if creation
					// returns another type.
					ChangeFlowType o = CreateInstruction(typeof(ChangeFlowType)) as ChangeFlowType;
					o.CopyFromPumpMethod((Pump.BusinessObjects.ChangeFlowType)(timetableEntry));
					pvcTimetable.TimetableEntry.Add(o);
				}
				else if (t == typeof(Pump.BusinessObjects.ChangePressureType))
				{
					ChangePressureType o = CreateInstruction(typeof(ChangePressureType)) as ChangePressureType;
					o.CopyFromPumpMethod((Pump.BusinessObjects.ChangePressureType)(timetableEntry));
					pvcTimetable.TimetableEntry.Add(o);
				}
				else if (t == typeof(Pump.BusinessObjects.ChangeSolventCompositionType))
				{
					ChangeSolventCompositionType o = CreateInstruction(typeof(ChangeSolventCompositionType)) as ChangeSolventCompositionType;
					o.CopyFromPumpMethod((Pump.BusinessObjects.ChangeSolventCompositionType)(timetableEntry));
					pvcTimetable.TimetableEntry.Add(o);
				}
				else if (t == typeof(LCBaseBO.ChangeExternalContacts))
				{
					// External contacts use the same base class in both drivers, so the generic
					// copy is enough and no pump specific conversion is needed.
					LCBaseBO.ChangeExternalContacts o = CreateInstruction(typeof(LCBaseBO.ChangeExternalContacts)) as LCBaseBO.ChangeExternalContacts;
					o.CopyFrom(timetableEntry);
					pvcTimetable.TimetableEntry.Add(o);
				}
			}
			// Entry kinds that are not listed above are silently dropped; after this copy this
			// timetable holds only the converted entries.
			this.CopyFrom(pvcTimetable);
		}

		/// <summary>
		/// Writes this timetable into the plain pump's timetable, replacing everything it held
		/// before.
		/// </summary>
		internal void CopyToPumpMethod(Pump.BusinessObjects.PumpTimetable pumpTimetable)
		{
			// Infrastructure data holds limits and defaults rather than a user method, so it must
			// never be exported as a pump method.
			if (this.ContainsInfrastructureData)
			{
				throw new InvalidOperationException("CopyToPumpMethod is not allowed on infrastructure data");
			}

			// The destination is cleared before the loop, so if an entry copy throws the pump
			// timetable is left holding only the entries copied so far.
			pumpTimetable.TimetableEntry.Clear();

			foreach (TimeTableEntryBaseType timetableEntry in this.TimetableEntry)
			{
				Type t = timetableEntry.GetType();

				// Exact type matching again: entries of any other kind are left out of the pump
				// method without an error.
				if (t == typeof(ChangeFlowType))
				{
					// The entry is created by the pump timetable so that it belongs to the pump's
					// business object tree rather than this one.
					Pump.BusinessObjects.ChangeFlowType o = (Pump.BusinessObjects.ChangeFlowType)(pumpTimetable.CreateInstruction(typeof(Pump.BusinessObjects.ChangeFlowType)));
					((ChangeFlowType)timetableEntry).CopyToPumpMethod(o);
					pumpTimetable.TimetableEntry.Add(o);
				}
				else if (t == typeof(ChangePressureType))
				{
					Pump.BusinessObjects.ChangePressureType o = (Pump.BusinessObjects.ChangePressureType)(pumpTimetable.CreateInstruction(typeof(Pump.BusinessObjects.ChangePressureType)));
					((ChangePressureType)timetableEntry).CopyToPumpMethod(o);
					pumpTimetable.TimetableEntry.Add(o);
				}
				else if (t == typeof(ChangeSolventCompositionType))
				{
					Pump.BusinessObjects.ChangeSolventCompositionType o = (Pump.BusinessObjects.ChangeSolventCompositionType)(pumpTimetable.CreateInstruction(typeof(Pump.BusinessObjects.ChangeSolventCompositionType)));
					((ChangeSolventCompositionType)timetableEntry).CopyToPumpMethod(o);
					pumpTimetable.TimetableEntry.Add(o);
				}
				else if (t == typeof(LCBaseBO.ChangeExternalContacts))
				{
					// The external contacts entry is created from the pump timetable but filled
					// with the generic copy, which takes over all its base class settings.
					LCBaseBO.ChangeExternalContacts o = (LCBaseBO.ChangeExternalContacts)(pumpTimetable.CreateInstruction(typeof(LCBaseBO.ChangeExternalContacts)));
					o.CopyFrom(timetableEntry);
					pumpTimetable.TimetableEntry.Add(o);
				}
			}
		}

	}

}
