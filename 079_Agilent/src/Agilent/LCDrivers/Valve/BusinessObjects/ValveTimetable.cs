using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
	/// <summary>
	/// A Time table class
	/// </summary>
	public sealed class ValveTimetable : LCTimetable
	{
		#region c'tors
		/// <summary>
		/// Base constructor
		/// </summary>
		internal ValveTimetable(ValveMethod root, MethodPart.DataType type)
			: base(root, type)
		{ }

		/// <summary>
		/// Full constructor
		/// </summary>
		internal ValveTimetable(ValveMethod root, ValveTimetable lower,
			 ValveTimetable upper, ValveTimetable fullDefault, ValveTimetable defaultData)
			: base(root, lower, upper, fullDefault, defaultData)
		{ }
		#endregion

		/// <summary>
		/// Gets the timetable function mapping.
		/// </summary>
		/// <value>The timetable function mapping.</value>
		public override System.Collections.Generic.List<TimetableFunctionMapping> GetFunctionMappings()
		{
			// The available timetable functions depend on the valve configuration, which must be a
			// ValveConfig or the cast throws.
			return ValveMethod.GetFunctionEnumStringList(Root.Configuration);
		}
		#region create timetable entry objects

		/// <summary>
		/// create a timetable entry object. The object is created using the default values
		/// </summary>
		/// <param name="t"></param>
		/// <param name="root"></param>
		/// <param name="type"></param>
		/// <returns></returns>
		protected override TimeTableEntryBaseType OnCreateTimeTableEntry(System.Type t, MethodBaseType root, MethodPart.DataType type)
		{
			// Only ChangePosition is handled here; every other entry type falls through to the
			// base timetable.
			if(t == typeof(ChangePosition))
			{
				return new ChangePosition((ValveMethod) root, type);
			}
			return base.OnCreateTimeTableEntry(t, root, type);
		}

		/// <summary>
		/// create a timetable entry object. The given objects are used. If they are null the required default values are used.
		/// </summary>
		/// <param name="t"></param>
		/// <param name="root"></param>
		/// <param name="lower"></param>
		/// <param name="upper"></param>
		/// <param name="fullDefault"></param>
		/// <param name="defaultData"></param>
		/// <returns></returns>
		protected override TimeTableEntryBaseType OnCreateTimeTableEntry(System.Type t, MethodBaseType root, TimeTableEntryBaseType lower, 
			TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
		{
			if (t == typeof(ChangePosition))
			{
				// The cast limit and default objects must all be ChangePosition instances or null,
				// otherwise the casts throw.
				return
					new ChangePosition((ValveMethod) root, (ChangePosition) lower, (ChangePosition) upper,
					                   (ChangePosition) fullDefault,
					                   (ChangePosition) defaultData);
			}
			return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
		}
		#endregion
# region serialize

		/// <summary>
		/// gets the timetable entry type from a serialize object type
		/// </summary>
		/// <param name="t"></param>
		/// <returns></returns>
		protected override System.Type OnGetTimeTableEntryTypeFromSerializer(System.Type t)
		{
			// Maps the serializer entry type to its business type when loading, so saved
			// ChangePosition entries are rebuilt as ChangePosition.
			if(t == typeof(Serializer.ChangePosition))
			{
				return typeof(ChangePosition);
			}

			return base.OnGetTimeTableEntryTypeFromSerializer(t);
		}
		# endregion

		/// <summary>
		/// get the root object
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public new ValveMethod Root
		{
			// Hides the base Root with a typed version; the cast assumes this timetable was always
			// built with a ValveMethod root.
			get { return (ValveMethod)base.Root; }
		}

		/// <summary>
		/// get the lower limit of this timetable
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new ValveTimetable LowerLimit
		{
			// Typed view of the base lower limit; it holds only if the limit was created as a
			// ValveTimetable through the full constructor.
			get { return (ValveTimetable)base.LowerLimit; }
		}

		/// <summary>
		/// get the upper limit of this timetable
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new ValveTimetable UpperLimit
		{
			get { return (ValveTimetable)base.UpperLimit; }
		}

		/// <summary>
		/// get the full default timetable
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new ValveTimetable FullDefault
		{
			get { return (ValveTimetable)base.FullDefault; }
		}

		/// <summary>
		/// get the standard default value of this timetable
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new ValveTimetable Default
		{
			// Typed view of the base default, under the same assumption that it is a
			// ValveTimetable.
			get { return (ValveTimetable)base.Default; }
		}
	}

}
