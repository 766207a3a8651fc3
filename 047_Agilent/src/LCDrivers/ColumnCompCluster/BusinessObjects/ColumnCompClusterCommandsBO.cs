using System;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// Business Object representing ColumnCompCluster.ColumnCompClusterCommandsBO.ColumnCompClusterCommand_TemperatureControlType.
	/// </summary>
	public sealed class ColumnCompClusterCommand_TemperatureControlType : CommandBaseType, ICommandTemperatureControl
	{
		private Boolean switchOnField;

		public ColumnCompClusterCommand_TemperatureControlType( ColumnCompClusterConfig configuration )
			: base( configuration )
		{
		}

		/// <summary>
		/// Unlike the tag objects, these commands have working serializer support in both
		/// directions.
		/// </summary>
		public Boolean SwitchOn
		{
			get { return switchOnField; }
			set
			{
				if (switchOnField != value)
				{
					switchOnField = value;
					OnPropertyChanged( "SwitchOn" );
				}
			}
		}


		/// <summary>
		/// Creates a CLR serializer object.
		/// </summary>
		/// <returns>The created object.</returns>
		protected override Object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterCommand_TemperatureControlType();
		}

		/// <summary>
		/// Copies business object data from the provided source.
		/// </summary>
		/// <param name="src">The source object, or <see langword="null"/> if anything is fine. The source is expected to be at most the same type as this instance.</param>
		protected override void OnCopyFrom( IBusinessObject src )
		{
			base.OnCopyFrom( src );
			ColumnCompClusterCommand_TemperatureControlType csrc = (ColumnCompClusterCommand_TemperatureControlType)src;

			SwitchOn = csrc.SwitchOn;
		}

		/// <summary>
		/// Copies business object data from the provided source.
		/// </summary>
		/// <param name="serObj">The serializer object.</param>
		protected override void OnCopyFromSerializer( Object serObj )
		{
			base.OnCopyFromSerializer( serObj );
			Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterCommand_TemperatureControlType s = (Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterCommand_TemperatureControlType)serObj;

			// This goes through FromSerBool when reading, while writing assigns the value
			// directly. The serializer field therefore takes a plain Boolean on the way out.
			SwitchOn = BusinessObject.FromSerBool( s.SwitchOn );
		}

		/// <summary>
		/// Copies business object data to the provided target.
		/// </summary>
		/// <param name="serObj">The serializer object.</param>
		protected override void OnCopyToSerializer( Object serObj )
		{
			base.OnCopyToSerializer( serObj );
			Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterCommand_TemperatureControlType s = (Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterCommand_TemperatureControlType)serObj;

			s.SwitchOn = SwitchOn;
		}
	}


	/// <summary>
	/// Business Object representing ColumnCompCluster.ColumnCompClusterCommandsBO.ColumnCompClusterCommand_SwitchColumnValveType.
	/// </summary>
	public sealed class ColumnCompClusterCommand_SwitchColumnValveType : CommandBaseType, ICommandSwitchColumnValve
	{
		private Int32 positionField;

		public ColumnCompClusterCommand_SwitchColumnValveType( ColumnCompClusterConfig configuration )
			: base( configuration )
		{
		}

		/// <summary>
		/// No range check is done here. Any Int32 is stored, and it raises a change notification
		/// only when it differs from the current value.
		/// </summary>
		public Int32 Position
		{
			get { return positionField; }
			set
			{
				if (positionField != value)
				{
					positionField = value;
					OnPropertyChanged( "Position" );
				}
			}
		}


		/// <summary>
		/// Creates a CLR serializer object.
		/// </summary>
		/// <returns>The created object.</returns>
		protected override Object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterCommand_SwitchColumnValveType();
		}

		/// <summary>
		/// Copies business object data from the provided source.
		/// </summary>
		/// <param name="src">The source object, or <see langword="null"/> if anything is fine. The source is expected to be at most the same type as this instance.</param>
		protected override void OnCopyFrom( IBusinessObject src )
		{
			base.OnCopyFrom( src );
			ColumnCompClusterCommand_SwitchColumnValveType csrc = (ColumnCompClusterCommand_SwitchColumnValveType)src;

			Position = csrc.Position;
		}

		/// <summary>
		/// Copies business object data from the provided source.
		/// </summary>
		/// <param name="serObj">The serializer object.</param>
		protected override void OnCopyFromSerializer( Object serObj )
		{
			base.OnCopyFromSerializer( serObj );
			Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterCommand_SwitchColumnValveType s = (Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterCommand_SwitchColumnValveType)serObj;

			// This goes through FromSerInt when reading, while the write-back assigns the integer
			// directly.
			Position = BusinessObject.FromSerInt( s.Position );
		}

		/// <summary>
		/// Copies business object data to the provided target.
		/// </summary>
		/// <param name="serObj">The serializer object.</param>
		protected override void OnCopyToSerializer( Object serObj )
		{
			base.OnCopyToSerializer( serObj );
			Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterCommand_SwitchColumnValveType s = (Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterCommand_SwitchColumnValveType)serObj;

			s.Position = Position;
		}
	}
}
