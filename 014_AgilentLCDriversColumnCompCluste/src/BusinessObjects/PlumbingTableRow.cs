/*
 * Holds one row of a column compartment cluster's plumbing table: a valve position, a column type
 * kept in Usage, a module id, a color code and a nested location object. Static helpers pick
 * display lists and map valve positions and column types between the business enums, the
 * serializer enums, the LCBaseBO valve enum and zero-based integers. Conversion to and from the
 * serializer PlumbingTableRowType runs through the base class's copy hooks. Usage controls the
 * row's optional data: color code, module id and location count as specified only while Usage is
 * Column, and a change of Usage raises change notifications for all three flags.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// Sealed row class built on ConfigPart; instances are created only inside this assembly,
	/// through the internal constructor.
	/// </summary>
	public sealed class PlumbingTableRow : ConfigPart, IPlumbingTableRow
	{
		#region Member Variables

		/// <summary>
		/// Has no initializer, so a new row starts at the enum's zero value until a copy or the
		/// setter assigns one.
		/// </summary>
		ColumnValvePositionEnum                        m_valvePosition;
        /// <summary>
        /// Starts as None, so ColorCodeSpecified, ModuleIdSpecified and LocationSpecified are all
        /// false on a freshly built row.
        /// </summary>
        ColumnTypeEnum m_columnType = ColumnTypeEnum.None;
		/// <summary>
		/// Written to and read from the serializer only while Usage is Column; in other cases it
		/// keeps whatever value it last held.
		/// </summary>
		int                                     m_colorCode ;
		/// <summary>
		/// Like the color code, this takes part in serialization only while Usage is Column.
		/// </summary>
		ModuleIdEnum                            m_moduleId ;
		/// <summary>
		/// Readonly, so the row keeps the same location object for its whole life; copies write
		/// into it instead of replacing it.
		/// </summary>
		readonly LocationInColumnCompType       m_locationInColumnComp;

		#endregion Member Variables

		#region Public section

		#region Constructor

		/// <summary>
		/// The defaultData row is passed to the base and also supplies the default for the nested
		/// location, so the location defaults follow the row defaults.
		/// </summary>
		internal PlumbingTableRow(bool isInfrastructure, ColumnCompClusterConfig configuration,
								  PlumbingTableRow defaultData)
			: base(isInfrastructure, configuration, defaultData)
		{
			m_locationInColumnComp = new LocationInColumnCompType(isInfrastructure,
                                                                                 configuration,
                                                                                 defaultData != null // is this the default instance?
                                                                                    ? defaultData.LocationInColumnComp
                                                                                    : null);
			// Registers the location object created above with the base ConfigPart; this runs
			// after the field is assigned so a non-null object is passed.
			RegisterNestedObject(m_locationInColumnComp);
		}

		#endregion // Constructor

		/// <summary>
		/// Resets the module related settings of this row.
		/// </summary>
		/// <remarks>
		/// This method does not change the <see cref="ValvePosition"/> of this
		/// row.
		/// </remarks>
		internal void Reset()
		{
			// keep the removed valve position
			ColumnValvePositionEnum removedValvePosition = ValvePosition;

			// SetToNoModule clears the module id, the location, a Column usage and the color code;
			// the valve position is read before it and assigned again afterwards, and the setter
			// stays silent when the value is unchanged.
			SetToNoModule();

			// after the removed valve position has gone, insert it again
			ValvePosition = removedValvePosition;
		}

		/// <summary>
		/// Gets enum values and display strings as list
		/// </summary>
		/// <returns>List of EnumerationValues</returns>
		public static List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>
			                          GetValvePositionEnumStringList()
		{
			// Builds a new list on each call, so a caller may change it without affecting other
			// callers; the eight entries pair a resource display string with ValvePos_1 through
			// ValvePos_8, in that order.
			return new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>
						   {
							   new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_1, ColumnValvePositionEnum.ValvePos_1),
							   new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_2, ColumnValvePositionEnum.ValvePos_2),
							   new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_3, ColumnValvePositionEnum.ValvePos_3),
							   new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_4, ColumnValvePositionEnum.ValvePos_4),
							   new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_5, ColumnValvePositionEnum.ValvePos_5),
							   new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_6, ColumnValvePositionEnum.ValvePos_6),
							   new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_7, ColumnValvePositionEnum.ValvePos_7),
							   new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_8, ColumnValvePositionEnum.ValvePos_8),
							   };
		}

		/// <summary>
		/// Gets enum values and display strings as list
		/// </summary>
		/// <returns>List of EnumerationValues</returns>
		public static List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>
										  GetLocationInColumnCompEnumStringList()
		{
			// Ten entries, one per location value including Undefined, listed last; the list is
			// new on each call.
			return new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>
						   {
							   new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_UpperLeft, LocationInColumnCompEnum.UpperLeft),
							   new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_MiddleLeft, LocationInColumnCompEnum.MiddleLeft),
							   new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_LowerLeft, LocationInColumnCompEnum.LowerLeft),
							   new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_UpperRight, LocationInColumnCompEnum.UpperRight),
							   new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_MiddleRight, LocationInColumnCompEnum.MiddleRight),
							   new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_LowerRight, LocationInColumnCompEnum.LowerRight),
							   new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_UpperLeftRight, LocationInColumnCompEnum.UpperLeftRight),
							   new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_MiddleLeftRight, LocationInColumnCompEnum.MiddleLeftRight),
							   new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_LowerLeftRight, LocationInColumnCompEnum.LowerLeftRight),
							   new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(ColumnCompClusterConfigResources.Enum_LocationInColumnCompEnum_Undefined, LocationInColumnCompEnum.Undefined),							   
							   };
		}

		/// <summary>
		/// Gets enum values and display strings as list
		/// </summary>
		/// <returns>List of EnumerationValues</returns>
		public static List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetColumnTypeEnumStringList()
		{
			// Four entries for the column types, in the order Bypass, Column, None, Waste, each
			// paired with its resource display string.
			return new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>
						   {
							   new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnTypeEnum_Bypass, ColumnTypeEnum.Bypass),
							   new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnTypeEnum_Column, ColumnTypeEnum.Column),
							   new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnTypeEnum_None, ColumnTypeEnum.None),
							   new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(ColumnCompClusterConfigResources.Enum_ColumnTypeEnum_Waste, ColumnTypeEnum.Waste),							   
							   };
		}

		#endregion

        #region Enumeration mapping

        /// <summary>
        /// Converts a serializer column type to the business enum for OnCopyFromSerializer; the
        /// private overload below does the reverse, and the compiler picks between them by argument
        /// type.
        /// </summary>
        internal static ColumnTypeEnum MapColumnType(Serializer.ColumnTypeEnum src)
        {
            switch (src)
            {
                case Serializer.ColumnTypeEnum.Column:
                    return ColumnTypeEnum.Column;
                case Serializer.ColumnTypeEnum.Bypass:
                    return ColumnTypeEnum.Bypass;
                case Serializer.ColumnTypeEnum.Waste:
                    return ColumnTypeEnum.Waste;
                case Serializer.ColumnTypeEnum.None:
                    return ColumnTypeEnum.None;
            }

            // Reached only when src matches none of the four named members, for example an integer
            // cast to the enum, so no default value is ever returned silently.
            throw new ArgumentException(string.Format("Unknown enum {0} used",
                                                      src.ToString()));
        }

        /// <summary>
        /// Reverse of the mapping above, used by OnCopyToSerializer to write Usage into the
        /// serializer object; values other than the four members throw in the same way.
        /// </summary>
        private static Serializer.ColumnTypeEnum MapColumnType(ColumnTypeEnum src)
        {
            switch (src)
            {
                case ColumnTypeEnum.Column:
                    return Serializer.ColumnTypeEnum.Column;
                case ColumnTypeEnum.Bypass:
                    return Serializer.ColumnTypeEnum.Bypass;
                case ColumnTypeEnum.Waste:
                    return Serializer.ColumnTypeEnum.Waste;
                case ColumnTypeEnum.None:
                    return Serializer.ColumnTypeEnum.None;
            }

            throw new ArgumentException(string.Format("Unknown enum {0} used",
                                                      src.ToString()));
        }

        /// <summary>
        /// Converts the serializer's valve position enum to the business enum when a row is read
        /// from a serializer object; any value other than the eight positions throws
        /// ArgumentException.
        /// </summary>
        internal static ColumnValvePositionEnum MapSerializerValvePosition(ColumnValvePositionConfigEnum valvePosition)
        {
            switch (valvePosition)
            {
                case ColumnValvePositionConfigEnum.ValvePos_1:
                    return ColumnValvePositionEnum.ValvePos_1;
                case ColumnValvePositionConfigEnum.ValvePos_2:
                    return ColumnValvePositionEnum.ValvePos_2;
                case ColumnValvePositionConfigEnum.ValvePos_3:
                    return ColumnValvePositionEnum.ValvePos_3;
                case ColumnValvePositionConfigEnum.ValvePos_4:
                    return ColumnValvePositionEnum.ValvePos_4;
                case ColumnValvePositionConfigEnum.ValvePos_5:
                    return ColumnValvePositionEnum.ValvePos_5;
                case ColumnValvePositionConfigEnum.ValvePos_6:
                    return ColumnValvePositionEnum.ValvePos_6;
                case ColumnValvePositionConfigEnum.ValvePos_7:
                    return ColumnValvePositionEnum.ValvePos_7;
                case ColumnValvePositionConfigEnum.ValvePos_8:
                    return ColumnValvePositionEnum.ValvePos_8;
                default:
                    throw new ArgumentException(string.Format("Unknown enum {0} used", valvePosition));
            }// switch(valvePosition)
        }

        /// <summary>
        /// Reverse of the mapping above, used when ValvePosition is written to the serializer
        /// object; it maps position N to position N and rejects anything else.
        /// </summary>
        internal static ColumnValvePositionConfigEnum MapSerializerValvePosition(ColumnValvePositionEnum valvePosition)
        {
            switch (valvePosition)
            {
                case ColumnValvePositionEnum.ValvePos_1:
                    return ColumnValvePositionConfigEnum.ValvePos_1;
                case ColumnValvePositionEnum.ValvePos_2:
                    return ColumnValvePositionConfigEnum.ValvePos_2;
                case ColumnValvePositionEnum.ValvePos_3:
                    return ColumnValvePositionConfigEnum.ValvePos_3;
                case ColumnValvePositionEnum.ValvePos_4:
                    return ColumnValvePositionConfigEnum.ValvePos_4;
                case ColumnValvePositionEnum.ValvePos_5:
                    return ColumnValvePositionConfigEnum.ValvePos_5;
                case ColumnValvePositionEnum.ValvePos_6:
                    return ColumnValvePositionConfigEnum.ValvePos_6;
                case ColumnValvePositionEnum.ValvePos_7:
                    return ColumnValvePositionConfigEnum.ValvePos_7;
                case ColumnValvePositionEnum.ValvePos_8:
                    return ColumnValvePositionConfigEnum.ValvePos_8;
                default:
                    throw new ArgumentException(string.Format("Unknown enum {0} used", valvePosition));
            }// switch(valvePosition)
        }


        /// <summary>
        /// Maps the ValvePositionEnum (LCBaseBO::ValvePositionEnum) used by
        /// the cluster driver to the PlumbingTable's ColumnValvePositionEnum.
        /// </summary>
        /// <param name="valvePosition">
        /// ValvePosition
        /// </param>
        /// <returns>
        /// The corresponding ColumnValvePositionEnum member
        /// </returns>
        public static ColumnValvePositionEnum MapValvePosition(LCBaseBO.ValvePositionEnum valvePosition)
        {
            // Maps the Roman numeral positions to ValvePos_1 through ValvePos_8 in order; for
            // example II, noted as 1, becomes ValvePos_2. Undefined and Unspecified throw a "not
            // supported" message, kept apart from the "Unknown enum" message for any other value.
            switch (valvePosition)
            {
                case LCBaseBO.ValvePositionEnum.I: // 0
                    return ColumnValvePositionEnum.ValvePos_1;
                case LCBaseBO.ValvePositionEnum.II: // 1
                    return ColumnValvePositionEnum.ValvePos_2;
                case LCBaseBO.ValvePositionEnum.III: // 2
                    return ColumnValvePositionEnum.ValvePos_3;
                case LCBaseBO.ValvePositionEnum.IV: // 3
                    return ColumnValvePositionEnum.ValvePos_4;
                case LCBaseBO.ValvePositionEnum.V: // 4
                    return ColumnValvePositionEnum.ValvePos_5;
                case LCBaseBO.ValvePositionEnum.VI: // 5
                    return ColumnValvePositionEnum.ValvePos_6;
                case LCBaseBO.ValvePositionEnum.VII: // 6
                    return ColumnValvePositionEnum.ValvePos_7;
                case LCBaseBO.ValvePositionEnum.VIII: // 7
                    return ColumnValvePositionEnum.ValvePos_8;
                case LCBaseBO.ValvePositionEnum.Undefined:
                case LCBaseBO.ValvePositionEnum.Unspecified:
                    throw new ArgumentException(string.Format("enum {0} is not supported by cluster driver", valvePosition));
                default:
                    throw new ArgumentException(string.Format("Unknown enum {0} used", valvePosition));
            } // switch(valvePosition)
        }


        /// <summary>
        /// Maps the ColumnValvePositionEnum to the ValvePositionEnum.
        /// </summary>
        /// <param name="valvePosition">
        /// ValvePosition
        /// </param>
        /// <returns>
        /// The corresponding LCBaseBO.ValvePositionEnum member
        /// </returns>
 public static Agilent.LCDrivers.LCBaseBO.ValvePositionEnum MapValvePosition(ColumnValvePositionEnum valvePosition)
        {
            // Inverse of the overload above; ValvePos_5 gives V. Any value outside the eight
            // positions gets the "not supported" message here, because this direction does not
            // separate unknown values from unsupported ones.
            switch (valvePosition)
            {
                case ColumnValvePositionEnum.ValvePos_1:
                    return LCBaseBO.ValvePositionEnum.I;
                case ColumnValvePositionEnum.ValvePos_2:
                    return LCBaseBO.ValvePositionEnum.II;
                case ColumnValvePositionEnum.ValvePos_3:
                    return LCBaseBO.ValvePositionEnum.III;
                case ColumnValvePositionEnum.ValvePos_4:
                    return LCBaseBO.ValvePositionEnum.IV;
                case ColumnValvePositionEnum.ValvePos_5:
                    return LCBaseBO.ValvePositionEnum.V;
                case ColumnValvePositionEnum.ValvePos_6:
                    return LCBaseBO.ValvePositionEnum.VI;
                case ColumnValvePositionEnum.ValvePos_7:
                    return LCBaseBO.ValvePositionEnum.VII;
                case ColumnValvePositionEnum.ValvePos_8:
                    return LCBaseBO.ValvePositionEnum.VIII;
                default:
                    throw new ArgumentException(string.Format("enum {0} is not supported by cluster driver", valvePosition));
            } // switch(valvePosition)
        }

        /// <summary>
        ///  checks if an integer is in the ColumnValvePositionEnum
        /// </summary>
        /// <remarks>see also <see cref="ColumnValvePositionIntToEnum"/></remarks>
        /// <param name="valveVal">an interger</param>
        /// <returns>true if the integer is handled by this enum</returns>
        public static bool IsIntInValvePosEnum(int valveVal)
        {
            // Enum.IsDefined is true when valveVal equals the underlying value of a declared
            // member; ColumnValvePositionIntToEnum instead accepts 0 to 7, so the two agree only
            // while the members' underlying values are exactly those numbers.
            return Enum.IsDefined(typeof(ColumnValvePositionEnum), valveVal);
        }
        /// <summary>
        /// converts an integer to a ColumnValvePositionEnum member
        /// </summary>
        /// <param name="valveVal">an integer</param>
        /// <returns>the corresponding ColumnValvePositionEnum value: ValvePos_1 for 0, ValvePos_2 for 1 and so on</returns>
        /// <exception cref="System.ArgumentException">thrown if the integer passed cannot be converted to enum ColumnValvePositionEnum</exception>
        public static ColumnValvePositionEnum ColumnValvePositionIntToEnum(int valveVal)
        {
            // Zero-based mapping: 0 gives ValvePos_1 and 3 gives ValvePos_4; negative numbers and
            // numbers from 8 upward fall through to the exception.
            switch (valveVal)
            {
                case 0 : return ColumnValvePositionEnum.ValvePos_1;
                case 1 : return ColumnValvePositionEnum.ValvePos_2;
                case 2 : return ColumnValvePositionEnum.ValvePos_3;
                case 3 : return ColumnValvePositionEnum.ValvePos_4;
                case 4 : return ColumnValvePositionEnum.ValvePos_5;
                case 5 : return ColumnValvePositionEnum.ValvePos_6;
                case 6 : return ColumnValvePositionEnum.ValvePos_7;
                case 7 : return ColumnValvePositionEnum.ValvePos_8;
            }
            // Reached for any integer outside 0 to 7; the message includes the rejected number.
            throw new ArgumentException(string.Format("Cannot convert the integer {0} to ColumnValvePositionEnum", valveVal));
        }
        /// <summary>
        /// converts a ColumnValvePositionEnum member to an int
        /// </summary>
        /// <param name="valveEnum"> ColumnValvePositionEnum member</param>
        /// <returns>the corresponding integer: 0 for ValvePos_1, 1 for ValvePos_2 and so on</returns>
        /// <exception cref="System.ArgumentException">thrown if the enum passed cannot be converted to an integer</exception>
        public static int ColumnValvePositionEnumToInt(ColumnValvePositionEnum valveEnum)
        {
            // Inverse of ColumnValvePositionIntToEnum, so ValvePos_4 gives 3, and a round trip
            // through both methods returns the starting value for each of 0 to 7.
            switch (valveEnum)
            {
                case ColumnValvePositionEnum.ValvePos_1 : return 0;
                case ColumnValvePositionEnum.ValvePos_2 : return 1;
                case ColumnValvePositionEnum.ValvePos_3 : return 2;
                case ColumnValvePositionEnum.ValvePos_4 : return 3;
                case ColumnValvePositionEnum.ValvePos_5 : return 4;
                case ColumnValvePositionEnum.ValvePos_6 : return 5;
                case ColumnValvePositionEnum.ValvePos_7 : return 6;
                case ColumnValvePositionEnum.ValvePos_8 : return 7;
            }
            // Any value that is not one of the eight positions ends here rather than returning a
            // number.
            throw new ArgumentException(string.Format("received unknown enum {0}", valveEnum));
        }
        #endregion //Enumeration mapping

        #region PlumbingTableRow properties

        /// <summary>
        /// The setter raises a change notification only when the value actually differs, so
        /// assigning the current value again is silent.
        /// </summary>
        public ColumnValvePositionEnum ValvePosition
		{
			get
			{
				return m_valvePosition;
			}
			set
			{
				if(value != m_valvePosition)
				{
					m_valvePosition = value;
					OnPropertyChanged("ValvePosition");
				}
			}
		}

		
		/// <summary>
		/// Change notification follows the same rule: it is raised only when the id changes.
		/// </summary>
		public ModuleIdEnum ModuleId
		{
			get
			{
				return m_moduleId;
			}
			set
			{
				if(m_moduleId != value)
				{
					m_moduleId = value;
					OnPropertyChanged("ModuleId");
				}
			}
		}

		/// <summary>
		/// Derived from Usage and has no backing field; its change notification comes from the
		/// OnPropertyChanged override whenever Usage changes.
		/// </summary>
		public bool ModuleIdSpecified
		{
			get { return Usage == ColumnTypeEnum.Column; }
		}

		#region LocationInColumnComp properties
		
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public LocationInColumnCompType LocationInColumnComp
		{
			// Returns the single nested object created in the constructor; callers change that
			// object itself, since there is no setter.
			get { return m_locationInColumnComp; }
		}

		/// <summary>
		/// Explicit interface implementation that hands out the same object as the public property,
		/// typed as the interface.
		/// </summary>
		ILocationInColumnComp IPlumbingTableRow.LocationInColumnComp { get { return LocationInColumnComp; } }

		#endregion LocationInColumnComp properties

		#endregion

		#region Convert from/to Serialization classes

		/// <summary>
		/// Supplies the serializer type for this row, PlumbingTableRowType, which
		/// OnCopyToSerializer and OnCopyFromSerializer cast to.
		/// </summary>
		protected override object CreateSerializerObject()
		{
			return new PlumbingTableRowType();
		}

		// called by BusinessObject.CopyFrom()
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// The base copies its own state first; the cast throws InvalidCastException if src is
			// not a PlumbingTableRow.
			base.OnCopyFrom(src);
			PlumbingTableRow myClass = (PlumbingTableRow) src;
			ValvePosition = myClass.ValvePosition;
			ColorCode = myClass.ColorCode;
			// Copying Usage makes the three Specified flags follow the source row, and the setters
			// raise notifications only for values that differ.
			Usage = myClass.Usage;
			ModuleId = myClass.ModuleId;
			// The location is copied into the existing nested object through its own CopyFrom,
			// because the readonly field cannot be replaced.
			LocationInColumnComp.CopyFrom(myClass.LocationInColumnComp);
		}

		// called by FromSerObject()
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			PlumbingTableRowType serPlumbingTableRowObj = (PlumbingTableRowType) serObj;

			// ValvePosition and Usage are read without condition, and Usage has to be set before
			// the checks below because each Specified flag reads it. A serializer row with
			// ColumnType Column therefore makes all three optional items get read.
			ValvePosition = FromSerEnum(MapSerializerValvePosition(serPlumbingTableRowObj.ValvePosition));
            Usage = FromSerEnum(MapColumnType(serPlumbingTableRowObj.ColumnType));
			// Infrastructure rows read each optional item only when its flag is true; with Usage
			// Bypass, for example, the location, color code and module id keep their current
			// values.
			if (ContainsInfrastructureData)
			{
				// set all (maybe optional) data items
				if (LocationSpecified)
				{
					FromSerObject(LocationInColumnComp, serPlumbingTableRowObj.LocationInColumnComp);
				}
				if (ColorCodeSpecified)
				{
					// The serializer object's own ColorCodeSpecified flag goes to FromSerInt
					// together with the value.
					ColorCode = FromSerInt(serPlumbingTableRowObj.ColorCode, 
                                           serPlumbingTableRowObj.ColorCodeSpecified);
				}
				if (ModuleIdSpecified)
				{
					// The serializer module id is mapped to the business enum by
					// SubModuleConfigType before it is passed on, together with its specified
					// flag.
					ModuleId = FromSerEnum(SubModuleConfigType.MapModuleId(serPlumbingTableRowObj.ModuleId),
                        serPlumbingTableRowObj.ModuleIdSpecified);
				}
			}
			else
			{
				// process all (maybe optional) data items considering the Default values
				FromSerObject(LocationInColumnComp, serPlumbingTableRowObj.LocationInColumnComp,
					((PlumbingTableRow) Default).LocationInColumnComp,  LocationSpecified);
				// Unlike the infrastructure branch, these calls always run, with the Default row's
				// value and this row's Specified flag as extra arguments; the casts assume Default
				// is a PlumbingTableRow.
				ColorCode = FromSerInt(serPlumbingTableRowObj.ColorCode,
									   serPlumbingTableRowObj.ColorCodeSpecified,
				                       ((PlumbingTableRow)Default).ColorCode, ColorCodeSpecified);
                ModuleId = FromSerEnum(SubModuleConfigType.MapModuleId(serPlumbingTableRowObj.ModuleId),
                    serPlumbingTableRowObj.ModuleIdSpecified,
				                       ((PlumbingTableRow)Default).ModuleId, ModuleIdSpecified);
			}
		}

		// called by ToSerObject()
		protected override void OnCopyToSerializer(object serObj)
		{
			// The base writes its part first, then the cast fixes the target type; a serializer
			// object of another type throws InvalidCastException.
			base.OnCopyToSerializer(serObj);
		    var serPlumbingTableRowObj = (PlumbingTableRowType) serObj;

		    // The valve position and column type are always written. For Usage Bypass,
		    // ColorCodeSpecified and ModuleIdSpecified are set to false, and the ColorCode,
		    // ModuleId and LocationInColumnComp fields of the serializer object are left as they
		    // were.
		    serPlumbingTableRowObj.ValvePosition = MapSerializerValvePosition(ValvePosition);
			serPlumbingTableRowObj.ColorCodeSpecified = ColorCodeSpecified;
			if (ColorCodeSpecified)
			{
				serPlumbingTableRowObj.ColorCode = ColorCode;
			}
            // MapColumnType here resolves to the private overload that takes the business enum.
            serPlumbingTableRowObj.ColumnType = MapColumnType(Usage);
			serPlumbingTableRowObj.ModuleIdSpecified = ModuleIdSpecified;
			if (ModuleIdSpecified)
			{
                serPlumbingTableRowObj.ModuleId = SubModuleConfigType.MapModuleId(ModuleId);
			}
            if (LocationSpecified)
			{
				// The nested location is turned into its serializer type only while Usage is
				// Column, the same rule the read side applies.
				serPlumbingTableRowObj.LocationInColumnComp = ToSerObject<Serializer.LocationInColumnCompType>(LocationInColumnComp);
			}
		}
		#endregion Convert from/to Serialization classes

		#region UI properties

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public int ColorCode
		{
			get
			{
				return m_colorCode;
			}
			set
			{
				// Silent when the value is unchanged, matching the other setters in this class.
				if(value != m_colorCode)
				{
					m_colorCode = value;
					OnPropertyChanged("ColorCode");
				}
			}
		}

		/// <summary>
		/// Same rule as the other two Specified flags: true only while Usage is Column.
		/// </summary>
		public bool ColorCodeSpecified
		{
			get { return Usage == ColumnTypeEnum.Column; }
		}


        /// <summary>
        /// Usage decides whether the color code, module id and location are specified; raising
        /// "Usage" also raises notifications for those three flags through the OnPropertyChanged
        /// override.
        /// </summary>
        public ColumnTypeEnum Usage
		{
			get 
			{ 
				return m_columnType; 
			}
			set
			{
				if (value != m_columnType)
				{
					m_columnType = value;
					// This notification triggers the cascade in OnPropertyChanged, so bound views
					// see the three Specified flags change together with Usage.
					OnPropertyChanged("Usage");
				}
			}
		}
		#endregion UI properties

        
		/// <summary>
		/// Removes the module assignment of this row. 
 		/// </summary>
		/// <remarks>
        /// This method does not change the <see cref="ValvePosition"/> of this
		/// row, but all other properties.
		/// </remarks>
		private void SetToNoModule()
		{
			// ModuleId and Location are cleared while Usage is still unchanged, and Location is
			// set through the property, which writes into the nested object.
			ModuleId = ModuleIdEnum.None;
			Location = LocationInColumnCompEnum.Undefined;
			// Only a Column row goes back to None; Bypass, Waste and None stay as they are. A
			// Column row therefore ends with all three Specified flags false.
			if (Usage == ColumnTypeEnum.Column)
			{
				Usage = ColumnTypeEnum.None;
			}
			// The color code is reset to zero whatever the usage is.
			ColorCode = 0;
		}


        #region IPlumbingTableRow members

        [IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string ModuleDisplayId
		{
			// Computed on each read from the current ModuleId through SubModuleConfigType; nothing
			// is stored.
			get { return SubModuleConfigType.GetModuleDisplayId(ModuleId); }
		}


		public LocationInColumnCompEnum Location
		{
			// Reads from the nested location object; the row holds no location value of its own.
			get { return LocationInColumnComp.Location; }
			set
			{
				// The row raises "Location" only when the nested value actually changes, so
				// writing the same location again is silent.
				if (LocationInColumnComp.Location != value)
				{
					LocationInColumnComp.Location = value;
					OnPropertyChanged("Location");
				}
			}
		}

		public bool LocationSpecified
		{
			// True only while Usage is Column; the read and write sides both check this flag
			// before handling the nested location.
			get { return Usage == ColumnTypeEnum.Column; }
		}

		#endregion IPlumbingTableRow members

		/// <summary>
		/// Raise the PropertyChanged event and specify additional dependancies on other properties
		/// </summary>
		/// <param name="propertyName">The property for which a new value is avaiable.</param>
		protected override void OnPropertyChanged(string propertyName)
		{
			// The base raises the event for the given name first; the dependent names below go
			// through this same override, but none of them is "Usage", so the cascade stops after
			// one level.
			base.OnPropertyChanged(propertyName);

			// String.Compare with no options is case-sensitive, so only the exact name "Usage"
			// triggers the three extra notifications.
			if (String.Compare("Usage", propertyName) == 0)
			{
				OnPropertyChanged("ColorCodeSpecified");
				OnPropertyChanged("LocationSpecified");
				OnPropertyChanged("ModuleIdSpecified");
			}

		}

	}// PlumbingTableRow

}
