/*
 * Models a timetable entry that moves the left valve. It stores a switch mode and a target
 * position, copies them from another entry or to and from a serializer object, and turns them into
 * the entry's parameter text. The copy constructor subscribes to the left valve's
 * position-description list, so a change in that list raises a "Parameter" change and GetParameter
 * then looks up the position name again through GetPositionText. Position only matters when the
 * mode is PositionValueSpecified, and PositionSpecified reports exactly that condition.
 */
using System;
using System.ComponentModel;

using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.Logging;

using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;

using Agilent.DriverBase.DriverBaseBO;

using Fs = Agilent.LCDrivers.FlexCube.Serializer;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
	/// <summary>
	/// Represents the Valve settings.
	/// </summary>
	public sealed class ChangePositionValveLeft : TimeTableEntryBaseType, ITTChangePositionValve
        {
            #region default constructor

            public ChangePositionValveLeft(FlexCubeMethod root,
                                           MethodPart.DataType type)
                : base(root, type)
            {
            }

            #endregion

            #region copy constructor

            /// <summary>
            /// Only this constructor hooks the left valve's position list, so only entries built
            /// here refresh their parameter text when that list changes.
            /// </summary>
            public ChangePositionValveLeft(FlexCubeMethod root,
                                           TimeTableEntryBaseType lower,
                                           TimeTableEntryBaseType upper,
                                           TimeTableEntryBaseType fullDefault,
                                           TimeTableEntryBaseType defaultData)
                : base(root, lower,
                       upper,
                       fullDefault,
                       defaultData)
            {
		// react on changes in the valve configuration
		root.ValveLeft.PositionDescription.ListChanged += new ListChangedEventHandler(this.PositionDescription_ListChanged);
            }

            #endregion

            #region Properties

            /// <summary>
            /// The setter raises the PositionSwitchMode change only when the new value differs, so
            /// assigning the same mode raises nothing.
            /// </summary>
            public SwitchPositionEnum PositionSwitchMode
		{
			get{return m_positionSwitchModeField;}
			set
			{
				if(m_positionSwitchModeField!=value)
				{
					m_positionSwitchModeField = value;
                			OnPropertyChanged("PositionSwitchMode");

				}  
			}
		}

        /// <summary>
        /// Raises the Position change only on a real change; the number is read as a 1-based index
        /// into the left valve's position list.
        /// </summary>
        public int Position
		{
			get{return m_positionField;}
			set
			{
                		if(m_positionField!=value)
				{
					m_positionField = value;
                    			OnPropertyChanged("Position");

				}  
			}
		}
		/// <summary>
		/// Computed from the mode rather than stored: true only for PositionValueSpecified, so
		/// IncreasePos, for example, gives false.
		/// </summary>
		public bool PositionSpecified
		{
			get{return PositionSwitchMode == SwitchPositionEnum.PositionValueSpecified;}
		}
		#endregion



		#region Implementation

		private SwitchPositionEnum m_positionSwitchModeField;
        	private int m_positionField;
        
        	private string GetPositionText(SwitchPositionEnum switchMode, int position)
        	{
            		switch (switchMode)
            		{
                		case SwitchPositionEnum.IncreasePos:
                    			return FlexCubeMethodResources.Enum_SwitchPositionEnum_IncreasePos;

                		case SwitchPositionEnum.DecreasePos:
                    			return FlexCubeMethodResources.Enum_SwitchPositionEnum_DecreasePos;

                		case SwitchPositionEnum.PositionValueSpecified:
                    			// determine description text for ValuePosition
                    			string description = FlexCubeMethodResources.String_NoName;
                    			// The position is 1-based: with 5 descriptions, position 3 reads
                    			// index 2, while 0 or 6 keep String_NoName.
                    			if ((position > 0) && (position <= this.Root.ValveLeft.PositionDescription.Count))
                    			{								
						description = this.Root.ValveLeft.PositionDescription[position - 1].PositionNameAndDescription;
                    			}
                    			return description;

                		// Any mode not matched above, including UseCurrentPosition, yields the
                		// use-current-position text.
                		default:   // SwitchPositionEnum.UseCurrentPosition:
                    			return FlexCubeMethodResources.Enum_SwitchPositionEnum_UseCurrentPos;
            		}

        	}

		/// <summary>
		/// The stored position is unchanged, so the change is raised for Parameter, because only
		/// the display text built in GetParameter may differ.
		/// </summary>
		private void PositionDescription_ListChanged(object sender, ListChangedEventArgs e)
		{
			this.OnPropertyChanged("Parameter");
		}

		#endregion

		#region Abstract virtual methods

		protected override object CreateSerializerObject()
		{
			return new Fs.ChangePositionValveLeft();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom (src);

			ChangePositionValveLeft source = (src as ChangePositionValveLeft);
			// Assigned through the properties, so change notifications fire only for values that
			// differ from the current ones.
			this.PositionSwitchMode  = source.PositionSwitchMode;
			this.Position = source.Position;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			// call base function
			base.OnCopyFromSerializer (serObj);
			Fs.ChangePositionValveLeft ser = (Fs.ChangePositionValveLeft) serObj;
			
            		// The serializer enum is converted with ValveHelper.MapEnum, and the position
            		// is converted with the base type's FromSerInt.
            		PositionSwitchMode = ValveHelper.MapEnum(ser.PositionSwitchMode);
            		Position = FromSerInt(ser.Position);
            
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			// call base function
			base.OnCopyToSerializer (serObj);

			// cast to the required serialization type
			Fs.ChangePositionValveLeft ser  = (Fs.ChangePositionValveLeft) serObj;
			ser.PositionSwitchMode = ValveHelper.MapEnum(this.PositionSwitchMode);
			// Writes the derived flag next to Position, so the serialized entry marks whether the
			// position value applies to its mode.
			ser.PositionSpecified = this.PositionSpecified;
			ser.Position = this.Position;
		}

		protected override string GetParameter()
		{
			return GetPositionText(PositionSwitchMode, Position);
		}
		#endregion

		/// <summary>
		/// Access to the method root of class FlexCubeMethod
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public FlexCubeMethod Root
		{
			// Casts the base root to FlexCubeMethod, which GetPositionText needs in order to reach
			// ValveLeft.
			get {return (FlexCubeMethod)base.Root;}
		}
	}
}
