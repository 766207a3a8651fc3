/*
 * Holds the method settings for a pump and a valve, plus a text entry for each valve position.
 * Each value is a bindable property that raises a change notification only when it really changes.
 * Each MethodPart subclass overrides the hooks that create a serializer object and copy values
 * from another business object, from a serializer object and to a serializer object, calling the
 * base hook first. ValveHelper converts the two valve switch-mode enums between the serializer and
 * business-object namespaces in both directions. The valve owns a list of position descriptions,
 * and CreateDescription builds new entries whenever a list copy needs more of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.FlexCube.Serializer;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
	/// <summary>
	/// Converts the switch-mode enums one member at a time. A numeric cast between the two
	/// namespaces is not used, so the underlying values of the two enum sets do not have to match.
	/// </summary>
	internal static class ValveHelper
	{
		/// <summary>
		/// Maps a serializer switch mode to the business-object mode. Every named member returns
		/// from inside the switch, so the exception is reached only by a value outside the four
		/// cases, such as an undefined integer cast to the enum.
		/// </summary>
		public static SwitchPositionEnum MapEnum(FlexCube.Serializer.SwitchPositionEnum src)
		{
			switch (src)
			{
				case FlexCube.Serializer.SwitchPositionEnum.UseCurrentPos:
					return SwitchPositionEnum.UseCurrentPos;
				case FlexCube.Serializer.SwitchPositionEnum.IncreasePos:
					return SwitchPositionEnum.IncreasePos;
				case FlexCube.Serializer.SwitchPositionEnum.DecreasePos:
					return SwitchPositionEnum.DecreasePos;
				case FlexCube.Serializer.SwitchPositionEnum.PositionValueSpecified:
					return SwitchPositionEnum.PositionValueSpecified;
			}
			throw new Exception("invalid SwitchPositionEnum");
		}

		/// <summary>
		/// Reverse mapping, used by FlexCubeValveType.OnCopyToSerializer. A value outside the four
		/// members throws instead of being written.
		/// </summary>
		public static FlexCube.Serializer.SwitchPositionEnum MapEnum(SwitchPositionEnum src)
		{
			switch (src)
			{
				case SwitchPositionEnum.UseCurrentPos:
					return FlexCube.Serializer.SwitchPositionEnum.UseCurrentPos;
				case SwitchPositionEnum.IncreasePos:
					return FlexCube.Serializer.SwitchPositionEnum.IncreasePos;
				case SwitchPositionEnum.DecreasePos:
					return FlexCube.Serializer.SwitchPositionEnum.DecreasePos;
				case SwitchPositionEnum.PositionValueSpecified:
					return FlexCube.Serializer.SwitchPositionEnum.PositionValueSpecified;
			}
			throw new Exception("invalid SwitchPositionEnum");
		}

		/// <summary>
		/// The after-run enum has five members: the four switch-style values with DoNotSwitch and
		/// RestoreHomePos in place of UseCurrentPos. Any value outside them throws.
		/// </summary>
		public static SwitchPositionAfterRunEnum MapEnum(FlexCube.Serializer.SwitchPositionAfterRunEnum src)
		{
			switch (src)
			{
				case FlexCube.Serializer.SwitchPositionAfterRunEnum.DoNotSwitch:
					return FlexCube.BusinessObjects.SwitchPositionAfterRunEnum.DoNotSwitch;
				case FlexCube.Serializer.SwitchPositionAfterRunEnum.RestoreHomePos:
					return FlexCube.BusinessObjects.SwitchPositionAfterRunEnum.RestoreHomePos;
				case FlexCube.Serializer.SwitchPositionAfterRunEnum.IncreasePos:
					return FlexCube.BusinessObjects.SwitchPositionAfterRunEnum.IncreasePos;
				case FlexCube.Serializer.SwitchPositionAfterRunEnum.DecreasePos:
					return FlexCube.BusinessObjects.SwitchPositionAfterRunEnum.DecreasePos;
				case FlexCube.Serializer.SwitchPositionAfterRunEnum.PositionValueSpecified:
					return FlexCube.BusinessObjects.SwitchPositionAfterRunEnum.PositionValueSpecified;
			}
			throw new Exception("Invalid SwitchPositionAfterRunEnum");
		}

		public static FlexCube.Serializer.SwitchPositionAfterRunEnum MapEnum(SwitchPositionAfterRunEnum src)
		{
			switch (src)
			{
				case SwitchPositionAfterRunEnum.DoNotSwitch:
					return FlexCube.Serializer.SwitchPositionAfterRunEnum.DoNotSwitch;
				case SwitchPositionAfterRunEnum.RestoreHomePos:
					return FlexCube.Serializer.SwitchPositionAfterRunEnum.RestoreHomePos;
				case SwitchPositionAfterRunEnum.IncreasePos:
					return FlexCube.Serializer.SwitchPositionAfterRunEnum.IncreasePos;
				case SwitchPositionAfterRunEnum.DecreasePos:
					return FlexCube.Serializer.SwitchPositionAfterRunEnum.DecreasePos;
				case SwitchPositionAfterRunEnum.PositionValueSpecified:
					return FlexCube.Serializer.SwitchPositionAfterRunEnum.PositionValueSpecified;
			}
			throw new Exception("Invalid SwitchPositionAfterRunEnum");
		}
	}

	/// <summary>
	/// Free-text label for one valve position. The number shown to the user is one higher than the
	/// position's index in the owning valve's list.
	/// </summary>
	public sealed class PositionDecriptionType : MethodPart, IPositionDecription
	{
		private string m_description;
		private readonly int m_positionNum;

		public PositionDecriptionType(FlexCubeMethod root, DataType type, int index) : base(root, type)
		{
			// Converts the zero-based list index to a one-based position, for example index 0
			// becomes position 1. GetPositionText relies on this when it looks up entry position -
			// 1.
			this.m_positionNum = index + 1;
		}

		/// <summary>
		/// Constructor used for editable data. It links this entry to its peer entries in the
		/// lower-limit, upper-limit, full-default and default objects, and keeps the same
		/// index-to-position rule.
		/// </summary>
		public PositionDecriptionType(FlexCubeMethod root, PositionDecriptionType lower, PositionDecriptionType upper, PositionDecriptionType fullDefault, PositionDecriptionType defaultData, int index)
			: base(root, lower, upper, fullDefault, defaultData)
		{
			this.m_positionNum = index + 1;
		}

		public int Position
		{
			get { return this.m_positionNum; }
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string PositionName
		{
			// Formats the resource text with the one-based position number only. It has no setter
			// and no field, so it always reflects Position.
			get { return string.Format(FlexCube.BusinessObjects.Resources.FlexCubeMethodResources.String_PositionName, this.Position); }
		}

		public string Description
		{
			get { return this.m_description; }
			set
			{
				// The compare-before-set pattern stops a change event when the same text is
				// assigned again. String != compares contents, not references.
				if (this.m_description != value)
				{
					this.m_description = value;
					this.OnPropertyChanged("Description");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string PositionNameAndDescription
		{
			get
			{
				string desc = this.Description;
				// Replaces both a null and an empty description with the "no name" resource text,
				// so the combined text is never built with a blank part.
				if (string.IsNullOrEmpty(desc))
				{
					desc = FlexCube.BusinessObjects.Resources.FlexCubeMethodResources.String_NoName;
				}
				return string.Format(FlexCube.BusinessObjects.Resources.FlexCubeMethodResources.String_PositionNameAndDesc, this.Position, desc);
			}
		}

		/// <summary>
		/// A Description change also announces PositionNameAndDescription, so bound views refresh
		/// the combined text. The nested call comes back into this override but does not match
		/// "Description", so the chain stops after one extra event.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if (propertyName == "Description")
			{
				this.OnPropertyChanged("PositionNameAndDescription");
			}
		}

		protected override object CreateSerializerObject()
		{
			return new Serializer.PositionDecriptionType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// Assumes src is the same type. Any other type throws InvalidCastException from the
			// cast.
			var s = (PositionDecriptionType)src;
			this.Description = s.Description;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			var dst = (FlexCube.Serializer.PositionDecriptionType)serObj;
			// The serializer field Name holds this object's Description. OnCopyToSerializer writes
			// it back through ToSerString.
			this.Description = FromSerString(dst.Name);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			var dst = (FlexCube.Serializer.PositionDecriptionType)serObj;
			dst.Name = ToSerString(this.Description);
		}
	}

	/// <summary>
	/// Pump settings: flow and high and low pressure limits, plus display strings for the flow
	/// unit, format and input mask. Both constructors call SetupUnits once the base constructor has
	/// run.
	/// </summary>
	public sealed class FlexCubePumpType : MethodPart, IFlexCubePumpType
	{
		private double m_flowField;
		private double m_highPressureLimitField;
		private double m_lowPressureLimitField;
		private string m_flowUnitField;
		private string m_flowFormatStringField;
		private string m_flowInputMaskField;

		public FlexCubePumpType(FlexCubeMethod root, DataType type) : base(root, type)
		{
			this.SetupUnits();
		}

		public FlexCubePumpType(FlexCubeMethod root, MethodPart lower, MethodPart upper, MethodPart fullDefault, MethodPart defaultData) : base(root, lower, upper, fullDefault, defaultData)
		{
			this.SetupUnits();
		}

		/// <summary>
		/// The unit, format and mask strings are excluded from limit checks and reports. They are
		/// not copied by OnCopyFrom and are not written to the serializer, so they remain as this
		/// instance set them.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Flow_Unit
		{
			get { return this.m_flowUnitField; }

			set
			{
				if (this.m_flowUnitField != value)
				{
					this.m_flowUnitField = value;
					this.OnPropertyChanged("Flow_Unit");
				}
			}
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Flow_FormatString
		{
			get { return this.m_flowFormatStringField; }

			set
			{
				if (this.m_flowFormatStringField != value)
				{
					this.m_flowFormatStringField = value;
					this.OnPropertyChanged("Flow_FormatString");
				}
			}
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Flow_InputMask
		{
			get { return this.m_flowInputMaskField; }

			set
			{
				if (this.m_flowInputMaskField != value)
				{
					this.m_flowInputMaskField = value;
					this.OnPropertyChanged("Flow_InputMask");
				}
			}
		}

		public double Flow
		{
			get { return this.m_flowField; }

			set
			{
				// Same change-only notification as the other setters. It uses exact double
				// equality, so any difference, however small, raises the event.
				if (this.m_flowField != value)
				{
					this.m_flowField = value;
					this.OnPropertyChanged("Flow");
				}
			}
		}

		public double HighPressureLimit
		{
			get { return this.m_highPressureLimitField; }

			set
			{
				if (this.m_highPressureLimitField != value)
				{
					this.m_highPressureLimitField = value;
					this.OnPropertyChanged("HighPressureLimit");
				}
			}
		}

		public double LowPressureLimit
		{
			get { return this.m_lowPressureLimitField; }

			set
			{
				if (this.m_lowPressureLimitField != value)
				{
					this.m_lowPressureLimitField = value;
					this.OnPropertyChanged("LowPressureLimit");
				}
			}
		}

        protected override object CreateSerializerObject()
        {
            return new Serializer.FlexCubePumpType();
        }

        /// <summary>
        /// Copies only the three numeric values from another pump. The display strings are left
        /// alone.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var s = (FlexCubePumpType)src;

            this.Flow = s.Flow;
            this.HighPressureLimit = s.HighPressureLimit;
            this.LowPressureLimit = s.LowPressureLimit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var dst = (FlexCube.Serializer.FlexCubePumpType)serObj;

            // The incoming values go through FromSerDouble, while OnCopyToSerializer below assigns
            // the doubles directly.
            this.Flow = FromSerDouble(dst.Flow);
            this.HighPressureLimit = FromSerDouble(dst.HighPressureLimit);
            this.LowPressureLimit = FromSerDouble(dst.LowPressureLimit);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.FlexCubePumpType dst = (FlexCube.Serializer.FlexCubePumpType)serObj;

            dst.Flow = this.Flow;
            dst.HighPressureLimit = this.HighPressureLimit;
            dst.LowPressureLimit = this.LowPressureLimit;
        }

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public FlexCubeMethod Root
		{
			// Typed view of the base Root, hidden from limit checks and reports.
			get { return (FlexCubeMethod)base.Root; }
		}
	}

	/// <summary>
	/// Valve settings: how to choose the position during the run and after it, the explicit
	/// positions for those choices, and per-position descriptions linked to the matching entries in
	/// the limit and default objects.
	/// </summary>
	public sealed class FlexCubeValveType : MethodPart, IFlexCubeValveType
	{
		private SwitchPositionEnum m_positionSwitchModeField;
		private int m_positionField;
		private SwitchPositionAfterRunEnum m_positionSwitchAfterRunModeField;
		private int m_positionAfterRunField;
        /// <summary>
        /// One list with two faces. The class exposes its InnerList as a mutable BindingList, and
        /// the interface exposes the wrapper itself as a read-only list. Both views read the same
        /// entries.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<PositionDecriptionType,IPositionDecription> m_positionDescriptionField = new BindingListWithReadOnlyInterface<PositionDecriptionType, IPositionDecription>();

		public FlexCubeValveType(FlexCubeMethod root, DataType type) : base(root, type)
		{
			// Both constructors register the description list with the base class, so it is
			// handled as nested data of this part.
			this.RegisterNestedObjectList(this.m_positionDescriptionField);
		}

		public FlexCubeValveType(FlexCubeMethod root, MethodPart lower, MethodPart upper, MethodPart fullDefault, MethodPart defaultData) : base(root, lower, upper, fullDefault, defaultData)
		{
			this.RegisterNestedObjectList(this.m_positionDescriptionField);
		}

        /// <summary>
        /// Mutable list used inside the driver, for example by the copy methods and
        /// GetPositionText. Callers through IFlexCubeValveType get the read-only view below.
        /// </summary>
        public BindingList<PositionDecriptionType> PositionDescription
        {
            get { return this.m_positionDescriptionField.InnerList; }
        }

        IReadOnlyBindingList<IPositionDecription> IFlexCubeValveType.PositionDescription
        {
            get { return this.m_positionDescriptionField; }
        }

		public SwitchPositionEnum PositionSwitchMode
		{
			get { return this.m_positionSwitchModeField; }

			set
			{
				if (this.m_positionSwitchModeField != value)
				{
					this.m_positionSwitchModeField = value;
					this.OnPropertyChanged("PositionSwitchMode");
				}
			}
		}

		public int Position
		{
			get { return this.m_positionField; }

			set
			{
				if (this.m_positionField != value)
				{
					this.m_positionField = value;
					this.OnPropertyChanged("Position");
				}
			}
		}

        /// <summary>
        /// Computed from the mode and never stored. It is true only when the mode is
        /// PositionValueSpecified. OnCopyToSerializer writes it as the serializer's specified flag.
        /// </summary>
        public bool PositionSpecified
        {
            get { return this.PositionSwitchMode == SwitchPositionEnum.PositionValueSpecified; }
        }

		public SwitchPositionAfterRunEnum PositionSwitchAfterRunMode
		{
			get { return this.m_positionSwitchAfterRunModeField; }

			set
			{
				if (this.m_positionSwitchAfterRunModeField != value)
				{
					this.m_positionSwitchAfterRunModeField = value;
					this.OnPropertyChanged("PositionSwitchAfterRunMode");
				}
			}
		}

		public int PositionAfterRun
		{
			get { return this.m_positionAfterRunField; }

			set
			{
				if (this.m_positionAfterRunField != value)
				{
					this.m_positionAfterRunField = value;
					this.OnPropertyChanged("PositionAfterRun");
				}
			}
		}

		public bool PositionAfterRunSpecified
		{
			get
			{
				return this.PositionSwitchAfterRunMode == SwitchPositionAfterRunEnum.PositionValueSpecified;
			}
		}

		/// <summary>
		/// Each mode change also announces its computed flag, so bindings on PositionSpecified and
		/// PositionAfterRunSpecified update. Calls for the flag names come back here and match
		/// neither branch.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if (propertyName == "PositionSwitchMode")
			{
				this.OnPropertyChanged("PositionSpecified");
			}
			else if (propertyName == "PositionSwitchAfterRunMode")
			{
				this.OnPropertyChanged("PositionAfterRunSpecified");
			}
		}

		/// <summary>
		/// Builds the choice list for a mode selector. In time-table mode it offers IncreasePos,
		/// DecreasePos and PositionValueSpecified, in that order. Otherwise it offers UseCurrentPos
		/// followed by PositionValueSpecified.
		/// </summary>
		public static List<DataBindingHelper.EnumerationValue> GetPositionSwitchModeStringList(bool timeTableMode)
		{
			var result = new List<DataBindingHelper.EnumerationValue>();
			if (timeTableMode)
			{
				result.Add(new DataBindingHelper.EnumerationValue(
					FlexCube.BusinessObjects.Resources.FlexCubeMethodResources.Enum_SwitchPositionEnum_IncreasePos, SwitchPositionEnum.IncreasePos));
				result.Add(new DataBindingHelper.EnumerationValue(
					FlexCube.BusinessObjects.Resources.FlexCubeMethodResources.Enum_SwitchPositionEnum_DecreasePos, SwitchPositionEnum.DecreasePos));
			}
			else
			{
				result.Add(new DataBindingHelper.EnumerationValue(
					FlexCube.BusinessObjects.Resources.FlexCubeMethodResources.Enum_SwitchPositionEnum_UseCurrentPos, SwitchPositionEnum.UseCurrentPos));
			}
			result.Add(new DataBindingHelper.EnumerationValue(
				FlexCube.BusinessObjects.Resources.FlexCubeMethodResources.Enum_SwitchPositionEnum_PositionValueSpecified, SwitchPositionEnum.PositionValueSpecified));

			return result;
		}

		/// <summary>
		/// DecreasePos is offered only when the installed valve has more than two positions. A
		/// two-position valve gets four entries (DoNotSwitch, RestoreHomePos, IncreasePos,
		/// PositionValueSpecified), and a three-position valve gets five. A null config throws on
		/// NumPositions.
		/// </summary>
		public static List<DataBindingHelper.EnumerationValue> GetPositionSwitchAfterRunModeStringList(FlexCubeValveInstalledType config)
		{
			var result = new List<DataBindingHelper.EnumerationValue>();
			result.Add(new DataBindingHelper.EnumerationValue(FlexCube.BusinessObjects.Resources.FlexCubeMethodResources.Enum_SwitchPositionAfterRunEnum_DoNotSwitch, SwitchPositionAfterRunEnum.DoNotSwitch));
			result.Add(new DataBindingHelper.EnumerationValue(FlexCube.BusinessObjects.Resources.FlexCubeMethodResources.Enum_SwitchPositionAfterRunEnum_RestoreHomePos, SwitchPositionAfterRunEnum.RestoreHomePos));
			result.Add(new DataBindingHelper.EnumerationValue(FlexCube.BusinessObjects.Resources.FlexCubeMethodResources.Enum_SwitchPositionAfterRunEnum_IncreasePos, SwitchPositionAfterRunEnum.IncreasePos));
			if (config.NumPositions > 2)
			{
				result.Add(new DataBindingHelper.EnumerationValue(FlexCube.BusinessObjects.Resources.FlexCubeMethodResources.Enum_SwitchPositionAfterRunEnum_DecreasePos, SwitchPositionAfterRunEnum.DecreasePos));
			}
			result.Add(new DataBindingHelper.EnumerationValue(FlexCube.BusinessObjects.Resources.FlexCubeMethodResources.Enum_SwitchPositionAfterRunEnum_PositionValueSpecified, SwitchPositionAfterRunEnum.PositionValueSpecified));

			return result;
		}

		/// <summary>
		/// Returns the display text for a mode and position. Only PositionValueSpecified uses the
		/// position number, which is one-based. For example, position 3 with four descriptions
		/// reads entry [2], while position 0 or 5 gives the "no name" text.
		/// </summary>
		internal string GetPositionText(SwitchPositionEnum switchMode, int position)
		{
			switch (switchMode)
			{
				case SwitchPositionEnum.IncreasePos:
					return FlexCube.BusinessObjects.Resources.FlexCubeMethodResources.Enum_SwitchPositionEnum_IncreasePos;
				case SwitchPositionEnum.DecreasePos:
					return FlexCube.BusinessObjects.Resources.FlexCubeMethodResources.Enum_SwitchPositionEnum_DecreasePos;
				case SwitchPositionEnum.PositionValueSpecified:
                    string description = FlexCube.BusinessObjects.Resources.FlexCubeMethodResources.String_NoName;
					if (position > 0 && position <= this.PositionDescription.Count)
					{
						description = this.PositionDescription[position - 1].PositionNameAndDescription;
					}
					return description;
				// UseCurrentPos and any value not listed above both show the "use current
				// position" text.
				default:
					return FlexCube.BusinessObjects.Resources.FlexCubeMethodResources.Enum_SwitchPositionEnum_UseCurrentPos;
			}
		}

		protected override object CreateSerializerObject()
		{
			return new Serializer.FlexCubeValveType();
		}

        /// <summary>
        /// Factory passed to ListHelper for entries that the target list lacks. An infrastructure
        /// object, such as a limit or default, gets a plain entry of its own data type. An editable
        /// object gets an entry linked to its four peers.
        /// </summary>
        private PositionDecriptionType CreateDescription(Type type, int index)
        {
            if (this.ContainsInfrastructureData)
                return new PositionDecriptionType(this.Root, this.TypeOfData, index);

            PositionDecriptionType lower;
            // Reuses the peer entry at the same index when that peer list is long enough.
            // Otherwise a fresh entry of the peer's data type stands in, so index 5 against a
            // four-entry lower-limit list still yields a lower-limit object.
            if (index >= 0 && index < this.LowerLimit.PositionDescription.Count)
                lower = this.LowerLimit.PositionDescription[index];
            else
                lower = new PositionDecriptionType(Root, DataType.LowerLimit, index);

            PositionDecriptionType upper;
            if (index >= 0 && index < this.UpperLimit.PositionDescription.Count)
                upper = this.UpperLimit.PositionDescription[index];
            else
                upper = new PositionDecriptionType(Root, DataType.UpperLimit, index);

            PositionDecriptionType fullDefault;
            if (index >= 0 && index < this.FullDefault.PositionDescription.Count)
                fullDefault = this.FullDefault.PositionDescription[index];
            else
                fullDefault = new PositionDecriptionType(Root, DataType.FullDefault, index);

            PositionDecriptionType defaultData;
            if (index >= 0 && index < this.Default.PositionDescription.Count)
                defaultData = this.Default.PositionDescription[index];
            else
                defaultData = new PositionDecriptionType(Root, DataType.Default, index);

            return new PositionDecriptionType(Root, lower, upper, fullDefault, defaultData, index);
        }


        /// <summary>
        /// Copies the mode before the position and replaces the description list through
        /// ListHelper.CopyFrom. CreateDescription builds any entries the copy needs to add.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var dst = (FlexCubeValveType)src;

            PositionSwitchMode = dst.PositionSwitchMode;
            Position = dst.Position;
            ListHelper.CopyFrom(this.PositionDescription, dst.PositionDescription, CreateDescription);
            this.PositionSwitchAfterRunMode = dst.PositionSwitchAfterRunMode;
            this.PositionAfterRun = dst.PositionAfterRun;
        }

       
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var dst = (FlexCube.Serializer.FlexCubeValveType)serObj;

            // Each serializer enum is first converted by ValveHelper, then passed through
            // FromSerEnum. An unmapped value throws here, before any later field is copied.
            PositionSwitchMode = FromSerEnum<SwitchPositionEnum>(ValveHelper.MapEnum(dst.PositionSwitchMode));
            PositionSwitchAfterRunMode = FromSerEnum<SwitchPositionAfterRunEnum>(ValveHelper.MapEnum(dst.PositionSwitchAfterRunMode));
            ListHelper.CopyFromSerializer(this.PositionDescription, dst.PositionDescription, CreateDescription);

            // Infrastructure objects overwrite a position only when the serializer marks it as
            // specified. Otherwise they keep their current values.
            if (this.ContainsInfrastructureData)
            {
                if (dst.PositionSpecified)
                {
                    Position = FromSerInt(dst.Position, dst.PositionSpecified);
                }
                if (dst.PositionAfterRunSpecified)
                {
                    PositionAfterRun = FromSerInt(dst.PositionAfterRun, dst.PositionAfterRunSpecified);
                }
            }
            else
            {
                // Editable objects fall back to the full default's position. The last argument,
                // PositionSpecified, is computed from the PositionSwitchMode assigned a few lines
                // above, so the mode must be set before this line.
                Position = FromSerInt(dst.Position, dst.PositionSpecified, this.FullDefault.Position, this.PositionSpecified);
                PositionAfterRun = FromSerInt(dst.PositionAfterRun, dst.PositionAfterRunSpecified, this.FullDefault.PositionAfterRun, this.PositionAfterRunSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var dst = (FlexCube.Serializer.FlexCubeValveType)serObj;

            dst.PositionSwitchMode = ValveHelper.MapEnum(PositionSwitchMode);
            dst.PositionSwitchAfterRunMode = ValveHelper.MapEnum(PositionSwitchAfterRunMode);

            // Builds a new serializer array from the current entries and replaces whatever array
            // the serializer object held.
            dst.PositionDescription = ListHelper.CopyToSerializer<PositionDecriptionType, Serializer.PositionDecriptionType>(this.PositionDescription, true);
            // The specified flags come from the current modes. For example, a mode of IncreasePos
            // sends PositionSpecified false, while the position number is still written.
            dst.PositionSpecified = this.PositionSpecified;
            dst.Position = this.Position;
            dst.PositionAfterRunSpecified = this.PositionAfterRunSpecified;
            dst.PositionAfterRun = this.PositionAfterRun;
        }

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public FlexCubeMethod Root
		{
			get { return (FlexCubeMethod)base.Root; }
		}

		/// <summary>
		/// Typed views of the base limit and default objects. CreateDescription reads their
		/// PositionDescription lists, and OnCopyFromSerializer reads FullDefault for fallback
		/// positions.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public FlexCubeValveType LowerLimit
		{
			get { return (FlexCubeValveType)base.LowerLimit; }
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public FlexCubeValveType UpperLimit
		{
			get { return (FlexCubeValveType)base.UpperLimit; }
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public FlexCubeValveType FullDefault
		{
			get { return (FlexCubeValveType)base.FullDefault; }
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public FlexCubeValveType Default
		{
			get { return (FlexCubeValveType)base.Default; }
		}
	}
}
