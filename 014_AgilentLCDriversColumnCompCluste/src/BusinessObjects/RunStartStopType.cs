/*
 * Holds a temperature value and its display metadata for one run start or stop point of the column
 * compartment cluster diagnostics. ColumnSelected also serves as the temperature's specified flag.
 * TemperatureSpecified has no field of its own and returns the ColumnSelected field, so
 * OnPropertyChanged re-announces it whenever ColumnSelected changes. Values are copied to and from
 * another instance or a serializer object, and ColumnSelected maps to the serializer's
 * TemperatureSpecified.
 */
namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	using System;

	using Agilent.DriverBase.DriverBaseBO;


	public sealed class RunStartStopType : DiagPart, IRunStartStop
	{
		#region Constructors
		public RunStartStopType(ColumnCompClusterDiag root)
			: base(root)
		{
		}
		public RunStartStopType(ColumnCompClusterDiag root, RunStartStopType defaultData)
			: base(root, defaultData)
		{
		}
		#endregion

		#region AutoGenProperties
		private double temperatureField;

		public double Temperature
		{
			get { return this.temperatureField; }
			set
			{
				if (this.temperatureField != value)
				{
					this.temperatureField = value;
					this.OnPropertyChanged("Temperature");
				}
			}
		}

		/// <summary>
		/// This one field backs both ColumnSelected and TemperatureSpecified, so the two can never
		/// differ.
		/// </summary>
		private bool columnSelectedField;

		public bool TemperatureSpecified
		{
			get { return this.columnSelectedField; }
		}

		public bool ColumnSelected
		{
			get { return this.columnSelectedField; }
			set
			{
				if (this.columnSelectedField != value)
				{
					this.columnSelectedField = value;
					this.OnPropertyChanged("ColumnSelected");
				}
			}
		}

		private string temperature_UnitField;

		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string Temperature_Unit
		{
			get { return this.temperature_UnitField; }
			set
			{
				if (this.temperature_UnitField != value)
				{
					this.temperature_UnitField = value;
					this.OnPropertyChanged("Temperature_Unit");
				}
			}
		}

		private string temperature_FormatStringField;

		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string Temperature_FormatString
		{
			get { return this.temperature_FormatStringField; }
			set
			{
				if (this.temperature_FormatStringField != value)
				{
					this.temperature_FormatStringField = value;
					this.OnPropertyChanged("Temperature_FormatString");
				}
			}
		}

		private string temperature_InputMaskField;

		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string Temperature_InputMask
		{
			get { return this.temperature_InputMaskField; }
			set
			{
				if (this.temperature_InputMaskField != value)
				{
					this.temperature_InputMaskField = value;
					this.OnPropertyChanged("Temperature_InputMask");
				}
			}
		}
		#endregion

		#region TypeSpecificMethodsAndProperties
		/// <summary>
		/// The TemperatureSpecified notice is raised before the base is told about ColumnSelected.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			switch (propertyName)
			{
				case "ColumnSelected":
					this.OnPropertyChanged("TemperatureSpecified");
					break;
			}

			base.OnPropertyChanged(propertyName);
		}
		#endregion

		#region BusinessObject specific Methods

		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.ColumnCompCluster.Serializer.RunStartStopType();
		}

		/// <summary>
		/// All five values are copied, with ColumnSelected first. The cast throws if src is another
		/// type.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			RunStartStopType source = (RunStartStopType)src;
			this.ColumnSelected = source.ColumnSelected;
			this.Temperature = source.Temperature;
			this.Temperature_Unit = source.Temperature_Unit;
			this.Temperature_FormatString = source.Temperature_FormatString;
			this.Temperature_InputMask = source.Temperature_InputMask;

		}

		/// <summary>
		/// The serializer's specified flag becomes ColumnSelected. The unit, format string and
		/// input mask are not read here, so they keep their earlier values.
		/// </summary>
		protected override void OnCopyFromSerializer(Object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Agilent.LCDrivers.ColumnCompCluster.Serializer.RunStartStopType serLocal =
				(Agilent.LCDrivers.ColumnCompCluster.Serializer.RunStartStopType)serObj;
			this.ColumnSelected = serLocal.TemperatureSpecified;
			this.Temperature = FromSerDouble(serLocal.Temperature);
		}

		/// <summary>
		/// Temperature is written even when ColumnSelected is false, and only the
		/// TemperatureSpecified flag tells the two cases apart.
		/// </summary>
		protected override void OnCopyToSerializer(Object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Agilent.LCDrivers.ColumnCompCluster.Serializer.RunStartStopType serLocal =
				(Agilent.LCDrivers.ColumnCompCluster.Serializer.RunStartStopType)serObj;

			serLocal.Temperature = this.Temperature;
			serLocal.TemperatureSpecified = this.ColumnSelected;
		}
		#endregion
	}
}
