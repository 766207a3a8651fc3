/*
 * Adds the FLD-specific timetable entry types to the generic LC timetable. Two factory overrides
 * build entry objects for a requested Type. One builds a standalone entry from the root method and
 * data type. The other builds an entry linked to matching lower-limit, upper-limit, full-default
 * and default entries. A third override translates each serializer entry type to the
 * business-object type that the factories accept. Any type none of these match is passed to the
 * LCTimetable base. The hiding properties at the end re-expose the base root, limits and defaults
 * as FLD types by casting.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
	/// <summary>
	/// This class encapsulates the timetable of the FLD - i.e. a list of timetable entries
	/// </summary>
	public sealed class FldTimetable : LCTimetable
	{
		/// <summary>
		/// Builds a standalone timetable of the given data type under an FLD method root.
		/// </summary>
		internal FldTimetable(FldMethod root, MethodPart.DataType type)
			: base(root, type)
		{
		}

		/// <summary>
		/// Builds a timetable tied to the FLD timetables that hold its lower and upper limits,
		/// driver-level defaults and user or global defaults.
		/// </summary>
		internal FldTimetable(FldMethod root, FldTimetable lower, FldTimetable upper,
			FldTimetable fullDefault, FldTimetable defaultData)
			: base(root, lower, upper, fullDefault, defaultData)
		{
		}

		/// <summary>
		/// The tests use exact Type equality, so a subclass of one of these entry types does not
		/// match here and goes to the base. For example, t = typeof(ChangePMTGain) returns a new
		/// ChangePMTGain for the same root and data type. The cast of root to FldMethod throws
		/// InvalidCastException when the timetable belongs to a different method type. A new FLD
		/// entry type needs a branch in this method, in the linked factory below and in the
		/// serializer mapping.
		/// </summary>
		protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, MethodPart.DataType type)
		{
			if (t == typeof(ChangeEmissionSpectraVariables))
			{
				return new ChangeEmissionSpectraVariables((FldMethod)root, type);
			}
			if (t == typeof(ChangeEmissionSpectraMode))
			{
				return new ChangeEmissionSpectraMode((FldMethod)root, type);
			}
			if (t == typeof(ChangeExcitationSpectraVariables))
			{
				return new ChangeExcitationSpectraVariables((FldMethod)root, type);
			}
			if (t == typeof(ChangeExcitationSpectraMode))
			{
				return new ChangeExcitationSpectraMode((FldMethod)root, type);
			}
			if (t == typeof(ChangePeakDetectorThreshold))
			{
				return new ChangePeakDetectorThreshold((FldMethod)root, type);
			}
			if (t == typeof(ChangePeakwidthPeakDetector))
			{
				return new ChangePeakwidthPeakDetector((FldMethod)root, type);
			}
			if (t == typeof(ChangeMultiWavelengthSignalExcitation))
			{
				return new ChangeMultiWavelengthSignalExcitation((FldMethod)root, type);
			}
			if (t == typeof(ChangeMultiWavelengthSignalEmission))
			{
				return new ChangeMultiWavelengthSignalEmission((FldMethod)root, type);
			}
			if (t == typeof(ChangeSignalAExcitation))
			{
				return new ChangeSignalAExcitation((FldMethod)root, type);
			}
			if (t == typeof(ChangeSignalAEmission))
			{
				return new ChangeSignalAEmission((FldMethod)root, type);
			}
			if (t == typeof(ChangePMTGain))
			{
				return new ChangePMTGain((FldMethod)root, type);
			}
			if (t == typeof(ChangeBaseline))
			{
				return new ChangeBaseline((FldMethod)root, type);
			}
			// Types not specific to the FLD, such as entry types shared across LC modules or
			// unknown types, are left to the base implementation.
			return base.OnCreateTimeTableEntry(t, root, type);
		}

		/// <summary>
		/// Each counterpart is cast to the same concrete type as t. A counterpart of another type
		/// throws InvalidCastException, while a null counterpart casts to null and is passed on
		/// unchanged. The entry-type branches must mirror those in the standalone factory above so
		/// both construction paths support the same set.
		/// </summary>
		protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root,
			TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault,
			TimeTableEntryBaseType defaultData)
		{
			if (t == typeof(ChangeEmissionSpectraVariables))
			{
				return new ChangeEmissionSpectraVariables((FldMethod)root,
				 (ChangeEmissionSpectraVariables)lower, (ChangeEmissionSpectraVariables)upper,
				 (ChangeEmissionSpectraVariables)fullDefault, (ChangeEmissionSpectraVariables)defaultData);
			}
			if (t == typeof(ChangeEmissionSpectraMode))
			{
				return new ChangeEmissionSpectraMode((FldMethod)root,
				(ChangeEmissionSpectraMode)lower, (ChangeEmissionSpectraMode)upper,
				(ChangeEmissionSpectraMode)fullDefault, (ChangeEmissionSpectraMode)defaultData);
			}
			if (t == typeof(ChangeExcitationSpectraVariables))
			{
				return new ChangeExcitationSpectraVariables((FldMethod)root,
				 (ChangeExcitationSpectraVariables)lower, (ChangeExcitationSpectraVariables)upper,
				 (ChangeExcitationSpectraVariables)fullDefault, (ChangeExcitationSpectraVariables)defaultData);
			}
			if (t == typeof(ChangeExcitationSpectraMode))
			{
				return new ChangeExcitationSpectraMode((FldMethod)root,
				(ChangeExcitationSpectraMode)lower, (ChangeExcitationSpectraMode)upper,
				(ChangeExcitationSpectraMode)fullDefault, (ChangeExcitationSpectraMode)defaultData);
			}
			if (t == typeof(ChangePeakDetectorThreshold))
			{
				return new ChangePeakDetectorThreshold((FldMethod)root,
				(ChangePeakDetectorThreshold)lower, (ChangePeakDetectorThreshold)upper,
				(ChangePeakDetectorThreshold)fullDefault, (ChangePeakDetectorThreshold)defaultData);
			}
			if (t == typeof(ChangePeakwidthPeakDetector))
			{
				return new ChangePeakwidthPeakDetector((FldMethod)root,
				(ChangePeakwidthPeakDetector)lower, (ChangePeakwidthPeakDetector)upper,
				(ChangePeakwidthPeakDetector)fullDefault, (ChangePeakwidthPeakDetector)defaultData);
			}
			if (t == typeof(ChangeMultiWavelengthSignalExcitation))
			{
				return new ChangeMultiWavelengthSignalExcitation((FldMethod)root,
					(ChangeMultiWavelengthSignalExcitation)lower, (ChangeMultiWavelengthSignalExcitation)upper,
					(ChangeMultiWavelengthSignalExcitation)fullDefault, (ChangeMultiWavelengthSignalExcitation)defaultData);
			}
			if (t == typeof(ChangeMultiWavelengthSignalEmission))
			{
				return new ChangeMultiWavelengthSignalEmission((FldMethod)root,
					(ChangeMultiWavelengthSignalEmission)lower, (ChangeMultiWavelengthSignalEmission)upper,
					(ChangeMultiWavelengthSignalEmission)fullDefault, (ChangeMultiWavelengthSignalEmission)defaultData);
			}
			if (t == typeof(ChangeSignalAExcitation))
			{
				return new ChangeSignalAExcitation((FldMethod)root,
					(ChangeSignalAExcitation)lower, (ChangeSignalAExcitation)upper,
					(ChangeSignalAExcitation)fullDefault, (ChangeSignalAExcitation)defaultData);
			}
			if (t == typeof(ChangeSignalAEmission))
			{
				return new ChangeSignalAEmission((FldMethod)root,
					(ChangeSignalAEmission)lower, (ChangeSignalAEmission)upper,
					(ChangeSignalAEmission)fullDefault, (ChangeSignalAEmission)defaultData);
			}
			if (t == typeof(ChangePMTGain))
			{
				return new ChangePMTGain((FldMethod)root,
					(ChangePMTGain)lower, (ChangePMTGain)upper,
					(ChangePMTGain)fullDefault, (ChangePMTGain)defaultData);
			}
			if (t == typeof(ChangeBaseline))
			{
				return new ChangeBaseline((FldMethod)root,
					(ChangeBaseline)lower, (ChangeBaseline)upper,
					(ChangeBaseline)fullDefault, (ChangeBaseline)defaultData);
			}
			// Any entry type not handled above is created by the base class with the same
			// counterparts.
			return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
		}

		/// <summary>
		/// Translates a deserialized entry type from the Serializer namespace to its
		/// business-object class of the same name. Every type returned here is one the two
		/// factories above can construct.
		/// </summary>
		protected override Type OnGetTimeTableEntryTypeFromSerializer(Type t)
		{
			if (t == typeof(Serializer.ChangeEmissionSpectraVariables))
			{
				return typeof(BusinessObjects.ChangeEmissionSpectraVariables);
			}
			if (t == typeof(Serializer.ChangeEmissionSpectraMode))
			{
				return typeof(BusinessObjects.ChangeEmissionSpectraMode);
			}
			if (t == typeof(Serializer.ChangeExcitationSpectraVariables))
			{
				return typeof(BusinessObjects.ChangeExcitationSpectraVariables);
			}
			if (t == typeof(Serializer.ChangeExcitationSpectraMode))
			{
				return typeof(BusinessObjects.ChangeExcitationSpectraMode);
			}
			if (t == typeof(Serializer.ChangePeakDetectorThreshold))
			{
				return typeof(BusinessObjects.ChangePeakDetectorThreshold);
			}
			if (t == typeof(Serializer.ChangePeakwidthPeakDetector))
			{
				return typeof(BusinessObjects.ChangePeakwidthPeakDetector);
			}
			if (t == typeof(Serializer.ChangeMultiWavelengthSignalExcitation))
			{
				return typeof(BusinessObjects.ChangeMultiWavelengthSignalExcitation);
			}
			if (t == typeof(Serializer.ChangeMultiWavelengthSignalEmission))
			{
				return typeof(BusinessObjects.ChangeMultiWavelengthSignalEmission);
			}
			if (t == typeof(Serializer.ChangeSignalAExcitation))
			{
				return typeof(BusinessObjects.ChangeSignalAExcitation);
			}
			if (t == typeof(Serializer.ChangeSignalAEmission))
			{
				return typeof(BusinessObjects.ChangeSignalAEmission);
			}
			if (t == typeof(Serializer.ChangePMTGain))
			{
				return typeof(BusinessObjects.ChangePMTGain);
			}
			if (t == typeof(Serializer.ChangeBaseline))
			{
				return typeof(BusinessObjects.ChangeBaseline);
			}
			// Serializer types without an FLD mapping are resolved by the base.
			return base.OnGetTimeTableEntryTypeFromSerializer(t);
		}

		/// <summary>
		/// Builds the timetable function mappings through the static FldMethod helper, passing the
		/// root's Configuration and the root itself.
		/// </summary>
		public override List<TimetableFunctionMapping> GetFunctionMappings()
		{
			return FldMethod.GetFunctionEnumStringList(Root.Configuration, Root);
		}

		/// <summary>
		/// Gets the root object
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new FldMethod Root
		{
			// The 'new' modifier hides the base property rather than overriding it. Code that
			// holds this object as an LCTimetable reaches the base member and gets the untyped
			// root. The cast throws if the base root is not an FldMethod.
			get { return (FldMethod)base.Root; }
		}

		/// <summary>
		/// Gets the object with the lowest limits.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new FldTimetable LowerLimit
		{
			// The cast throws InvalidCastException if the base holds a lower-limit object that is
			// not an FldTimetable.
			get { return (FldTimetable)base.LowerLimit; }
		}

		/// <summary>
		/// Gets the object with the upper limits
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new FldTimetable UpperLimit
		{
			// Like LowerLimit, this hides the base member and casts the upper-limit timetable to
			// the FLD type.
			get { return (FldTimetable)base.UpperLimit; }
		}

		/// <summary>
		/// Gets object with the list of driver level defaults.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new FldTimetable FullDefault
		{
			// Like LowerLimit, this hides the base member and casts the driver-level default
			// timetable to the FLD type.
			get { return (FldTimetable)base.FullDefault; }
		}

		/// <summary>
		/// The user setting or global setting default if one was defined.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new FldTimetable Default
		{
			// Like LowerLimit, this hides the base member and casts the user or global default
			// timetable to the FLD type.
			get { return (FldTimetable)base.Default; }
		}
	}
}
