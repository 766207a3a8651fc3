/*
 * Models a timetable entry that moves the right valve, the mirror of the left-valve entry but
 * bound to root.ValveRight. It keeps a switch mode and a position, copies them from a sibling
 * entry or to and from Fs.ChangePositionValveRight, and shows them as parameter text. Entries made
 * by the copy constructor listen to the right valve's position-description list and raise a
 * "Parameter" change when it changes, so the resolved position name is read again through
 * GetParameter.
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
	/// Represents the right Valve settings.
	/// </summary>
	public sealed class ChangePositionValveRight : TimeTableEntryBaseType, ITTChangePositionValve
        {
            #region default constructor

            public ChangePositionValveRight(FlexCubeMethod root,MethodPart.DataType type)
                : base(root, type)
            {
            }

            #endregion

            #region copy constructor

            /// <summary>
            /// The subscription uses root.ValveRight, matching the list that GetPositionText reads;
            /// the data-type constructor above registers no handler.
            /// </summary>
            public ChangePositionValveRight(FlexCubeMethod root,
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
		root.ValveRight.PositionDescription.ListChanged += new ListChangedEventHandler(this.PositionDescription_ListChanged);
            }

            #endregion

            #region Properties

            /// <summary>
            /// Change notification is raised only when the mode actually changes.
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
		/// Compared and stored as a plain int; its meaning as a 1-based list index only applies in
		/// GetPositionText.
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
		/// True only when the mode is PositionValueSpecified; the serializer receives this flag
		/// next to Position.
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
                    // Range check before indexing: with 4 right-valve descriptions, position 4
                    // reads element 3, while position 0 or 5 returns String_NoName.
                    if ((position > 0) && (position <= this.Root.ValveRight.PositionDescription.Count))
                    {								
    			description = this.Root.ValveRight.PositionDescription[position - 1].PositionNameAndDescription;
                    }
                    return description;

                // Any mode not listed above falls back to the use-current-position text.
                default:   // SwitchPositionEnum.UseCurrentPosition:
                    return FlexCubeMethodResources.Enum_SwitchPositionEnum_UseCurrentPos;
            }

        }

		/// <summary>
		/// Only the rendered name can have changed, not the stored number, so Parameter is the
		/// property reported as changed.
		/// </summary>
		private void PositionDescription_ListChanged(object sender, ListChangedEventArgs e)
		{
			this.OnPropertyChanged("Parameter");
		}

		#endregion

		#region Abstract virtual methods

		protected override object CreateSerializerObject()
		{
			return new Fs.ChangePositionValveRight();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom (src);

			// Copies mode and position through the setters, so listeners see changes only for
			// differing values.
			ChangePositionValveRight source = (src as ChangePositionValveRight);
			this.PositionSwitchMode  = source.PositionSwitchMode;
			this.Position = source.Position;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			// call base function
			base.OnCopyFromSerializer (serObj);

			Fs.ChangePositionValveRight ser = (Fs.ChangePositionValveRight) serObj;
			// Mode goes through ValveHelper.MapEnum and position through FromSerInt before
			// reaching the setters.
			PositionSwitchMode = ValveHelper.MapEnum(ser.PositionSwitchMode);
			Position = FromSerInt(ser.Position);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			// call base function
			base.OnCopyToSerializer (serObj);

			// cast to the required serialization type
			Fs.ChangePositionValveRight ser  = (Fs.ChangePositionValveRight) serObj;
			ser.PositionSwitchMode = ValveHelper.MapEnum(this.PositionSwitchMode);
			// PositionSpecified is derived from the mode, so this flag and the mode written above
			// always agree.
			ser.PositionSpecified  = this.PositionSpecified;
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
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public FlexCubeMethod Root
		{
			// Typed access to the root; GetPositionText depends on it to reach ValveRight.
			get {return (FlexCubeMethod)base.Root;}
		}
	}
}
