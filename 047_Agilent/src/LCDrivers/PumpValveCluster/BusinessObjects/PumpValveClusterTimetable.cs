using System;
using System.Collections.Generic;

using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.PumpValveCluster.Serializer;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	/// <summary>
	/// The PumpValveCluster method time table
	/// </summary>
	public sealed class PumpValveClusterTimetable : LCTimetable
	{
		#region --- constructor ---
		/// <summary>
        /// Standard ctor used by driver itself
		/// </summary>
        /// <param name="root">the owning root</param>
        /// <param name="type">the business data type</param>
        internal PumpValveClusterTimetable(PumpValveClusterMethod root, MethodPart.DataType type)
            : base(root, type)
		{
		}

		/// <summary>
		/// Creation through methodpart
		/// </summary>
        /// <param name="root">the owning root</param>
        /// <param name="lower">lower limit</param>
        /// <param name="upper">upper limit</param>
        /// <param name="fullDefault">full default</param>
        /// <param name="defaultData">default data</param>
        internal PumpValveClusterTimetable(PumpValveClusterMethod root, PumpValveClusterTimetable lower, PumpValveClusterTimetable upper,
			PumpValveClusterTimetable fullDefault, PumpValveClusterTimetable defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
		{
		}
		#endregion

		#region --- Methods ---
		/// <summary>
		/// GetFunctionMappings
		/// </summary>
		/// <returns></returns>
		public override List<TimetableFunctionMapping> GetFunctionMappings()
		{
            // The mapping list comes from the root's configuration, so two timetables with
            // different configurations can offer different functions.
            return PumpValveClusterMethod.GetFunctionEnumStringList(Root.Configuration);
		}
		#endregion

		#region Functions
		/// <summary>
		/// Create timetable entries
		/// </summary>
		/// <param name="t">type</param>
		/// <param name="root">root</param>
		/// <param name="type">type</param>
		/// <returns>tt entry</returns>
		protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, MethodPart.DataType type)
		{
            // Types are matched exactly, so a subclass of these entry types falls through to the
            // base factory. The cast throws if root is not a PumpValveClusterMethod.
            if (t == typeof(ChangePressureType))
                return new ChangePressureType((PumpValveClusterMethod)root, type);
            else if (t == typeof(ChangeFlowType))
                return new ChangeFlowType((PumpValveClusterMethod)root, type);
            else if (t == typeof(ChangeSolventCompositionType))
                return new ChangeSolventCompositionType((PumpValveClusterMethod)root, type);
			else
				return base.OnCreateTimeTableEntry(t, root, type);
		}

		/// <summary>
		/// Create timetable entries
		/// </summary>
        /// <param name="t">the business type</param>
        /// <param name="root">the owning root</param>
        /// <param name="lower">lower limit</param>
        /// <param name="upper">upper limit</param>
        /// <param name="fullDefault">full default</param>
        /// <param name="defaultData">default data</param>
        /// <returns>the entry business type</returns>
		protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, 
			TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
		{
			// Same exact-type dispatch as the data-type overload. A null limit or default casts to
			// null, but an entry of another type throws InvalidCastException.
			if (t == typeof(ChangePressureType))
				return new ChangePressureType((PumpValveClusterMethod)root, (ChangePressureType)lower, (ChangePressureType)upper,
					(ChangePressureType)fullDefault, (ChangePressureType)defaultData);
			else if (t == typeof(ChangeFlowType))
				return new ChangeFlowType((PumpValveClusterMethod)root, (ChangeFlowType)lower, (ChangeFlowType)upper, (ChangeFlowType)fullDefault,
					(ChangeFlowType)defaultData);
            else if (t == typeof(ChangeSolventCompositionType))
				return new ChangeSolventCompositionType((PumpValveClusterMethod)root, (ChangeSolventCompositionType)lower, (ChangeSolventCompositionType)upper, 
					(ChangeSolventCompositionType)fullDefault, (ChangeSolventCompositionType)defaultData);
			else
				return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
		}

		/// <summary>
		/// Get the type of the Business Object from the time table entry element in the serializer
		/// </summary>
		/// <param name="t">the method part</param>
		/// <returns>the time table entry business type</returns>
		protected override Type OnGetTimeTableEntryTypeFromSerializer(Type t)
		{
			// Serializer types map to the business types of the same name. Any other serializer
			// type is resolved by the base class.
			if (t == typeof(Serializer.ChangePressureType))
				return typeof(ChangePressureType);
			else if (t == typeof(Serializer.ChangeFlowType))
				return typeof(ChangeFlowType);
            else if (t == typeof(Serializer.ChangeSolventCompositionType))
                return typeof(ChangeSolventCompositionType);
			else
				return base.OnGetTimeTableEntryTypeFromSerializer(t);
		}
		#endregion

        #region --- Properties ---
        /// <summary>
        /// Reference to the Root element
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PumpValveClusterMethod Root
        {
            // Hides the base property with a typed view. Code holding a base reference still gets
            // the untyped root.
            get { return (PumpValveClusterMethod)base.Root; }
        }

        /// <summary>
        /// Reference to the lower limit
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PumpValveClusterTimetable LowerLimit
        {
            get { return (PumpValveClusterTimetable)base.LowerLimit; }
        }

        /// <summary>
        /// Reference to the upper limit
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PumpValveClusterTimetable UpperLimit
        {
            get { return (PumpValveClusterTimetable)base.UpperLimit; }
        }

        /// <summary>
        /// Reference to the full default data
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PumpValveClusterTimetable FullDefault
        {
            get { return (PumpValveClusterTimetable)base.FullDefault; }
        }

        /// <summary>
        /// Reference to the default data
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PumpValveClusterTimetable Default
        {
            get { return (PumpValveClusterTimetable)base.Default; }
        }
		#endregion

		#region store and restore - backward compatibility

		/// <summary>
		/// Copy the business object pump timetable to the tt of pump valve cluster method
		/// </summary>
		/// <param name="pumpTimetable">the timetable of the business object method</param>
		internal void CopyFromPumpMethod(PumpTimetable pumpTimetable)
		{
            // Builds into a separate timetable that shares this one's limits and defaults. If
            // copying an entry throws, this timetable is left unchanged.
            PumpValveClusterTimetable pumpValveClusterTimetable = new PumpValveClusterTimetable(this.Root, LowerLimit, UpperLimit, FullDefault, Default);
			foreach (TimeTableEntryBaseType timetableEntry in pumpTimetable.TimetableEntry)
			{
				// Matched by exact runtime type, so entries of derived types are skipped.
				Type t = timetableEntry.GetType();

				// There is no else branch: entry types not listed here are dropped without notice.
				if (t == typeof(Pump.BusinessObjects.ChangeFlowType))
				{
					ChangeFlowType boFlow = (ChangeFlowType)CreateInstruction(typeof(ChangeFlowType));
							// Only Time and Flow are taken over. Unit, format string and input
							// mask keep the values they got when the instruction was created.
							boFlow.CopyFromPumpMethod((Pump.BusinessObjects.ChangeFlowType)timetableEntry);
					pumpValveClusterTimetable.TimetableEntry.Add(boFlow);
				}
				else if (t == typeof(Pump.BusinessObjects.ChangePressureType))
				{
					ChangePressureType boFlow = (ChangePressureType)CreateInstruction(typeof(ChangePressureType));
					boFlow.CopyFromPumpMethod((Pump.BusinessObjects.ChangePressureType)timetableEntry);
					pumpValveClusterTimetable.TimetableEntry.Add(boFlow);
				}	
				else if (t == typeof(Pump.BusinessObjects.ChangeSolventCompositionType))
				{
					ChangeSolventCompositionType boFlow = (ChangeSolventCompositionType)CreateInstruction(typeof(ChangeSolventCompositionType));
					boFlow.CopyFromPumpMethod((Pump.BusinessObjects.ChangeSolventCompositionType)timetableEntry);
					pumpValveClusterTimetable.TimetableEntry.Add(boFlow);
				}
                else if (t == typeof(Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts))
                {
                    // External contact entries are the same type on both sides, so the generic
                    // CopyFrom is used.
                    ChangeExternalContacts boEC = (ChangeExternalContacts)CreateInstruction(typeof(Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts));
                    boEC.CopyFrom(timetableEntry);
                    pumpValveClusterTimetable.TimetableEntry.Add(boEC);
                }
			}

			// Replaces this timetable's content in a single step with the collected entries.
			CopyFrom(pumpValveClusterTimetable);
		}

		/// <summary>
		/// Copy the instructions from the tt of the business object method
		/// </summary> 
		/// <param name="pumpTimetable">target</param>
		internal void CopyToPumpMethod(PumpTimetable pumpTimetable)
		{
            // Throws before the target is touched, so a rejected call leaves the pump timetable as
            // it was.
            if (ContainsInfrastructureData)
                throw new InvalidOperationException("CopyToPumpMethod is not allowed on infrastructure data");

			// The target is cleared first, so entry types not handled below are lost from it. An
			// exception during the loop leaves it partly filled.
			pumpTimetable.TimetableEntry.Clear();
			foreach (TimeTableEntryBaseType ttiEntry in this.TimetableEntry)
			{
				Type t = ttiEntry.GetType();

				// Compares the Type objects by reference. For runtime types this gives the same
				// result as the == used in CopyFromPumpMethod.
				if ((Object)t == typeof(ChangeFlowType))
				{
					// Instructions are created through the target timetable so they are built for
					// the pump method.
					Pump.BusinessObjects.ChangeFlowType bo = (Pump.BusinessObjects.ChangeFlowType)pumpTimetable.CreateInstruction(typeof(Pump.BusinessObjects.ChangeFlowType));
					((ChangeFlowType)ttiEntry).CopyToPumpMethod(bo);
					pumpTimetable.TimetableEntry.Add(bo);
				}
				else if ((Object)t == typeof(ChangePressureType))
				{
					Pump.BusinessObjects.ChangePressureType bo = (Pump.BusinessObjects.ChangePressureType)pumpTimetable.CreateInstruction(typeof(Pump.BusinessObjects.ChangePressureType));
					((ChangePressureType)ttiEntry).CopyToPumpMethod(bo);
					pumpTimetable.TimetableEntry.Add(bo);
				}
				else if ((Object)t == typeof(ChangeSolventCompositionType))
				{
					Pump.BusinessObjects.ChangeSolventCompositionType bo = (Pump.BusinessObjects.ChangeSolventCompositionType)pumpTimetable.CreateInstruction(typeof(Pump.BusinessObjects.ChangeSolventCompositionType));
					((ChangeSolventCompositionType)ttiEntry).CopyToPumpMethod(bo);
					pumpTimetable.TimetableEntry.Add(bo);
				}
                else if ((Object)t == typeof(Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts))
                {
                    Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts bo = (Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts)pumpTimetable.CreateInstruction(typeof(Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts));
                    bo.CopyFrom(ttiEntry);
                    pumpTimetable.TimetableEntry.Add(bo);
                }
			}
		}
		#endregion
	}
}
