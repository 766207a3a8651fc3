/*
 * Business-object forms of the three valve commands, each converting to and from the generated
 * serializer type of the same name. The switch-position command carries a target position that is
 * copied in both directions. The next- and previous-position commands have no fields of their own,
 * so they only supply the empty serializer object.
 */
namespace Agilent.LCDrivers.Valve.BusinessObjects
{
	using System.Runtime.CompilerServices;
    using System.Resources;
	using System.Xml.Serialization;
	using Agilent.DriverBase.DriverBaseBO;
	using B = Agilent.DriverBase.DriverBaseBO.BusinessObject;
	using S = Agilent.LCDrivers.Valve.Serializer;

	public sealed class ValveCommand_SwitchPositionType : CommandBaseType, ICommandSwitchPositionType
	{
		public ValveCommand_SwitchPositionType(ValveConfig configuration) : base(configuration)
		{
		}

		/// <summary>
		/// Backing field for Position. The setter raises a change notification only when the value
		/// differs, so assigning the same number twice notifies once.
		/// </summary>
		private int positionField;
		public int Position
		{
			get
			{
				return this.positionField;
			}
			set
			{
				if (this.positionField != value)
				{
					this.positionField = value;
					this.OnPropertyChanged("Position");
				}
			}
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// This cast runs after the base copy. Copying from any other command type throws
			// InvalidCastException.
			ValveCommand_SwitchPositionType src2 = (ValveCommand_SwitchPositionType) src;
			Position = src2.Position;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			// The cast throws InvalidCastException if the serializer object is of another type.
			S.ValveCommand_SwitchPositionType src = (S.ValveCommand_SwitchPositionType) serObj;
			Position = B.FromSerInt(src.Position);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			S.ValveCommand_SwitchPositionType dest = (S.ValveCommand_SwitchPositionType) serObj;
			dest.Position = Position;
		}

		protected override object CreateSerializerObject()
		{
			return new S.ValveCommand_SwitchPositionType();
		}
	}

	public sealed class ValveCommand_NextPositionType : CommandBaseType, ICommandNextPositionType
	{
		public ValveCommand_NextPositionType(ValveConfig configuration) : base(configuration)
		{
		}

        /// <summary>
        /// No copy hooks are overridden because this command holds no data beyond what the base
        /// type copies.
        /// </summary>
        protected override object CreateSerializerObject()
		{
			return new S.ValveCommand_NextPositionType();
		}
	}

	public sealed class ValveCommand_PreviousPositionType : CommandBaseType, ICommandPreviousPositionType
	{
		public ValveCommand_PreviousPositionType(ValveConfig configuration) : base(configuration)
		{
		}

        protected override object CreateSerializerObject()
		{
			return new S.ValveCommand_PreviousPositionType();
		}
	}
}
