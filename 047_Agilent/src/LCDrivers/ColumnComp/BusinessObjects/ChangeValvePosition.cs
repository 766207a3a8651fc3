/*
 * Represents one time-table entry that switches the column valve to a chosen position, and holds
 * that position as a bindable property. The value moves in both directions through a pair of
 * overloaded MapPosition switches. Reading a serializer object maps the serializer enum to the
 * internal ValvePositionTTEnum, and writing one maps it back. Creating the serializer object and
 * copying between business objects or serializer objects all override base hooks, and each
 * override calls its base hook before it touches the position. GetParameter turns the current
 * position into display text by looking it up in the list that the root's configuration provides.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using System;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// ChangeValvePosition
    /// </summary>
    public sealed class ChangeValvePosition : TimeTableEntryBaseType, ITTChangeValvePosition
    {
		#region private data
        // Time Table - Change Position
        // Position
        private ValvePositionTTEnum	m_columnValvePosition;
		#endregion

        /// <summary>
        /// Creates an entry for the given method root and data type. The position field keeps its
        /// enum default until a setter or one of the copy hooks fills it.
        /// </summary>
        public ChangeValvePosition(ColumnCompMethod root, DataType type)
            : base(root, type)
		{
        }

        /// <summary>
        /// Hands the lower and upper limits, the full default and the default data to the base. No
        /// position is copied here, so the field keeps its enum default until a copy hook runs.
        /// </summary>
        public ChangeValvePosition(ColumnCompMethod root,
            ChangeValvePosition lower,
            ChangeValvePosition upper,
            ChangeValvePosition fullDefault,
            ChangeValvePosition defaultData) :
            base(root, lower, upper, fullDefault, defaultData)
        {
        }

		#region private methods
		/// <summary>
		/// Mapping of the position enumeration set in the serializer to a internal C# enumeration.
		/// </summary>
		/// <param name="src">enum value of Serializer.ColumnValvePositionTTEnum</param>
        private static ValvePositionTTEnum MapPosition(Serializer.ColumnValvePositionTTEnum src)
        {
            // Translates a serializer value into the internal enum one case at a time. The first
            // two cases do not match by name: ValvePos_1_2 becomes ValvePos_1, and ValvePos_1_6_10
            // becomes ValvePos_2. From ValvePos_3 through ValvePos_31, and for ValvePos_Next, the
            // names line up directly.
            switch (src)
            {
				case Serializer.ColumnValvePositionTTEnum.ValvePos_1_2:
					return ValvePositionTTEnum.ValvePos_1;
				case Serializer.ColumnValvePositionTTEnum.ValvePos_1_6_10:
                    return ValvePositionTTEnum.ValvePos_2;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_3:
                    return ValvePositionTTEnum.ValvePos_3;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_4:
                    return ValvePositionTTEnum.ValvePos_4;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_5:
                    return ValvePositionTTEnum.ValvePos_5;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_6:
                    return ValvePositionTTEnum.ValvePos_6;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_7:
                    return ValvePositionTTEnum.ValvePos_7;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_8:
                    return ValvePositionTTEnum.ValvePos_8;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_9:
                    return ValvePositionTTEnum.ValvePos_9;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_10:
                    return ValvePositionTTEnum.ValvePos_10;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_11:
                    return ValvePositionTTEnum.ValvePos_11;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_12:
                    return ValvePositionTTEnum.ValvePos_12;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_13:
                    return ValvePositionTTEnum.ValvePos_13;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_14:
                    return ValvePositionTTEnum.ValvePos_14;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_15:
                    return ValvePositionTTEnum.ValvePos_15;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_16:
                    return ValvePositionTTEnum.ValvePos_16;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_17:
                    return ValvePositionTTEnum.ValvePos_17;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_18:
                    return ValvePositionTTEnum.ValvePos_18;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_19:
                    return ValvePositionTTEnum.ValvePos_19;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_20:
                    return ValvePositionTTEnum.ValvePos_20;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_21:
                    return ValvePositionTTEnum.ValvePos_21;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_22:
                    return ValvePositionTTEnum.ValvePos_22;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_23:
                    return ValvePositionTTEnum.ValvePos_23;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_24:
                    return ValvePositionTTEnum.ValvePos_24;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_25:
                    return ValvePositionTTEnum.ValvePos_25;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_26:
                    return ValvePositionTTEnum.ValvePos_26;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_27:
                    return ValvePositionTTEnum.ValvePos_27;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_28:
                    return ValvePositionTTEnum.ValvePos_28;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_29:
                    return ValvePositionTTEnum.ValvePos_29;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_30:
                    return ValvePositionTTEnum.ValvePos_30;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_31:
                    return ValvePositionTTEnum.ValvePos_31;
                case Serializer.ColumnValvePositionTTEnum.ValvePos_Next:
                    return ValvePositionTTEnum.ValvePos_Next;
				// A serializer value with no case, such as an integer cast into the enum, throws a
				// plain System.Exception that names the value. Reading that entry then stops
				// inside OnCopyFromSerializer.
				default:
                    throw new System.Exception(string.Format("invalid Serializer ColumnValvePositionTTEnum {0}", src));
            }
        }
		/// <summary>
		/// Mapping of the position enumeration set in the internal C# enumeration to a serializer object.
		/// </summary>
		/// <param name="src">enum value of ValvePositionTTEnum</param>
		private static Serializer.ColumnValvePositionTTEnum MapPosition(ValvePositionTTEnum src)
		{
			// Each case pairs exactly with one case of the overload above, so a position read and
			// written back ends with the same serializer value. For example, ValvePos_2 is written
			// as ValvePos_1_6_10 and ValvePos_17 as ValvePos_17. A case added to one switch has to
			// be mirrored in the other, or round trips through the serializer fail.
			switch (src)
			{
				case ValvePositionTTEnum.ValvePos_1:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_1_2;
				case ValvePositionTTEnum.ValvePos_2:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_1_6_10;
				case ValvePositionTTEnum.ValvePos_3:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_3;
				case ValvePositionTTEnum.ValvePos_4:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_4;
				case ValvePositionTTEnum.ValvePos_5:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_5;
				case ValvePositionTTEnum.ValvePos_6:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_6;
				case ValvePositionTTEnum.ValvePos_7:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_7;
				case ValvePositionTTEnum.ValvePos_8:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_8;
				case ValvePositionTTEnum.ValvePos_9:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_9;
				case ValvePositionTTEnum.ValvePos_10:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_10;
				case ValvePositionTTEnum.ValvePos_11:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_11;
				case ValvePositionTTEnum.ValvePos_12:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_12;
				case ValvePositionTTEnum.ValvePos_13:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_13;
				case ValvePositionTTEnum.ValvePos_14:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_14;
				case ValvePositionTTEnum.ValvePos_15:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_15;
				case ValvePositionTTEnum.ValvePos_16:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_16;
				case ValvePositionTTEnum.ValvePos_17:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_17;
				case ValvePositionTTEnum.ValvePos_18:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_18;
				case ValvePositionTTEnum.ValvePos_19:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_19;
				case ValvePositionTTEnum.ValvePos_20:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_20;
				case ValvePositionTTEnum.ValvePos_21:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_21;
				case ValvePositionTTEnum.ValvePos_22:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_22;
				case ValvePositionTTEnum.ValvePos_23:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_23;
				case ValvePositionTTEnum.ValvePos_24:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_24;
				case ValvePositionTTEnum.ValvePos_25:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_25;
				case ValvePositionTTEnum.ValvePos_26:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_26;
				case ValvePositionTTEnum.ValvePos_27:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_27;
				case ValvePositionTTEnum.ValvePos_28:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_28;
				case ValvePositionTTEnum.ValvePos_29:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_29;
				case ValvePositionTTEnum.ValvePos_30:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_30;
				case ValvePositionTTEnum.ValvePos_31:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_31;
				case ValvePositionTTEnum.ValvePos_Next:
					return Serializer.ColumnValvePositionTTEnum.ValvePos_Next;
				// An unlisted internal value throws ArgumentOutOfRangeException here, while the
				// reverse mapping throws System.Exception. A handler that catches only one of
				// these types will miss the other.
				default:
					throw new ArgumentOutOfRangeException(string.Format("invalid ValvePositionTTEnum {0}", src));
			}
		}
		#endregion
		#region public properties
        /// <summary>
        /// Gets or sets the valve position
        /// </summary>
		public ValvePositionTTEnum ColumnValvePosition
        {
            get { return m_columnValvePosition; }
            set
            {
                // Only a real change stores the value and raises the change notification.
                // Assigning the same position again, as a copy from an equal entry does, notifies
                // nobody.
                if (m_columnValvePosition != value)
                {
                    m_columnValvePosition = value;
                    OnPropertyChanged("ColumnValvePosition");
                }
            }
        }
		#endregion

		#region copy members
		/// <summary>
		/// Create a new instance of the serializer type
		/// </summary>
		/// <returns>new serializer object</returns>
		protected override object CreateSerializerObject()
		{
			// The serializer hooks below cast their argument to this exact type,
			// Serializer.ChangeValvePosition.
			return new Serializer.ChangeValvePosition();
		}

        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Base data is copied first, then the position, following the same order as the
            // serializer hooks.
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is not a ChangeValvePosition, so only
            // entries of this same type can be copied in.
            ChangeValvePosition srcObj = (ChangeValvePosition)src;
            // Assigning through the property instead of the field raises the ColumnValvePosition
            // notification whenever the copied value differs.
            ColumnValvePosition = srcObj.ColumnValvePosition;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
			Serializer.ChangeValvePosition src = (Serializer.ChangeValvePosition)serObj;
			// The serializer value is first mapped to ValvePositionTTEnum and then passed through
			// FromSerEnum before it is assigned. An unmapped serializer value throws before the
			// setter runs, so the previous position stays in place.
			ColumnValvePosition = FromSerEnum<ValvePositionTTEnum>(MapPosition(src.ColumnValvePosition));
        }

        protected override void OnCopyToSerializer(object serObj)
        {
			base.OnCopyToSerializer(serObj);
            Serializer.ChangeValvePosition dst = (Serializer.ChangeValvePosition)serObj;
            // Writes the mapped serializer value. For example, an entry holding ValvePos_1 is
            // stored as ValvePos_1_2.
            dst.ColumnValvePosition = MapPosition(ColumnValvePosition);
		}
		#endregion
        protected override string GetParameter()
        {
            // The allowed positions and their display texts come from the root's configuration,
            // cast to ColumnCompConfig. The cast throws if the root holds a configuration of
            // another type.
            List<EnumerationValue> list = ColumnCompMethod.GetValvePositionTTModeEnumStringList((ColumnCompConfig)this.Root.Configuration);
            foreach (EnumerationValue item in list)
            {
                // Each item's Value is cast to ValvePositionTTEnum and compared with the current
                // position. The first match wins, and its DisplayText is inserted into the
                // resource format string.
                if (ColumnValvePosition == (ValvePositionTTEnum)item.Value)
                {
                    return string.Format(ColumnCompMethodResources.TT_ChangeValvePosition_Parameter, item.DisplayText);
                }
            }
            // If no item in the list matches, including when the list is empty, the parameter text
            // is an empty string rather than an exception.
            return String.Empty;
        }

	}
}
