/*
 * Holds the pump method's compressibility settings (a mode, plus a numeric value with its unit,
 * display format, firmware format and input mask) and converts them to and from the serializer's
 * compressibility object. Setters raise property-change notifications only when the value actually
 * changes. A change of mode also raises a notification for the derived flag that says whether the
 * value applies. Reading from the serializer must set the mode before the value, because the
 * value's fallback handling is given that flag. Writing translates the mode through a switch and
 * writes the value together with the flag.
 */
using Agilent.DriverBase.DriverBaseBO;

using System;

using SerializerType = Agilent.LCDrivers.Pump.Serializer.CompressibilityType;
using SerializerEnumType = Agilent.LCDrivers.Pump.Serializer.CompressibilityModeEnum;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	public sealed class CompressibilityType : MethodPart, ICompressibility
	{
		#region Constructors

		public CompressibilityType(PumpMethod root, MethodPart.DataType type) : base(root, type) { }

		public CompressibilityType(
			PumpMethod root, 
			CompressibilityType lower, 
			CompressibilityType upper, 
			CompressibilityType fullDefault, 
			CompressibilityType defaultValue) : 
			base(root, lower, upper, fullDefault, defaultValue) { }

		#endregion Constructors

		#region Enum mapping

		/// <summary>
		/// Translates the serializer's mode to the business enum one member at a time; any value
		/// outside the three listed members, such as an integer cast to the enum, throws
		/// ArgumentException instead of being passed through.
		/// </summary>
		private static CompressibilityModeEnum MapCompressibilityMode(
			SerializerEnumType src)
		{
			switch (src)
			{
				case SerializerEnumType.AutomaticCompensation:
					return CompressibilityModeEnum.AutomaticCompensation;
				case SerializerEnumType.CompressibilityValueSet:
					return CompressibilityModeEnum.CompressibilityValueSet;
				case SerializerEnumType.NoCompensation:
					return CompressibilityModeEnum.NoCompensation;
				default:
					throw new ArgumentException($"Unknown unit enum {src.ToString()} used");
			}
		}

		/// <summary>
		/// Reverse of the mapping above, used when writing; it lists the same three members, so a
		/// round trip returns the mode unchanged.
		/// </summary>
		private static SerializerEnumType MapCompressibilityMode(
			CompressibilityModeEnum src)
		{
			switch (src)
			{
				case CompressibilityModeEnum.AutomaticCompensation:
					return SerializerEnumType.AutomaticCompensation;
				case CompressibilityModeEnum.CompressibilityValueSet:
					return SerializerEnumType.CompressibilityValueSet;
				case CompressibilityModeEnum.NoCompensation:
					return SerializerEnumType.NoCompensation;
				default:
					throw new ArgumentException($"Unknown unit enum {src.ToString()} used");
			}
		}

		#endregion Enum mapping

		#region Properties

		public CompressibilityModeEnum CompressibilityMode
		{
			get { return m_compressibilityMode; }
			set
			{
				// Equal values return early, so assigning the current mode raises no notification
				// and, through the override below, none for CompressibilityValueSetSpecified
				// either.
				if (m_compressibilityMode != value)
				{
					m_compressibilityMode = value;
					OnPropertyChanged("CompressibilityMode");
				}
			}
		}
		private CompressibilityModeEnum m_compressibilityMode;

		public double CompressibilityValueSet
		{
			get { return m_compressibilityValueSet; }
			set
			{
				if (m_compressibilityValueSet != value)
				{
					m_compressibilityValueSet = value;
					OnPropertyChanged("CompressibilityValueSet");
				}
			}
		}
		private double m_compressibilityValueSet;

		/// <summary>
		/// Derived from the mode and has no setter, so it is true only in CompressibilityValueSet
		/// mode; for AutomaticCompensation or NoCompensation it is false even though the stored
		/// value is kept.
		/// </summary>
		public bool CompressibilityValueSetSpecified
		{
			get { return (CompressibilityMode == CompressibilityModeEnum.CompressibilityValueSet); }
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string CompressibilityValueSet_Unit
		{
			get { return m_compressibilityValueSetUnit; }
			set
			{
				if (m_compressibilityValueSetUnit != value)
				{
					m_compressibilityValueSetUnit = value;
					OnPropertyChanged("CompressibilityValueSet_Unit");
				}
			}
		}
		private string m_compressibilityValueSetUnit;

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string CompressibilityValueSet_FormatString
		{
			get { return m_compressibilityValueSetFormatString; }
			set
			{
				if (m_compressibilityValueSetFormatString != value)
				{
					m_compressibilityValueSetFormatString = value;
					OnPropertyChanged("CompressibilityValueSet_FormatString");
				}
			}
		}
		private string m_compressibilityValueSetFormatString;

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string CompressibilityValueSet_FirmwareFormatString
		{
			get { return m_compressibilityValueSetFirmwareFormatString; }
			set
			{
				if (m_compressibilityValueSetFirmwareFormatString != value)
				{
					m_compressibilityValueSetFirmwareFormatString = value;
					OnPropertyChanged("CompressibilityValueSet_FirmwareFormatString");
				}
			}
		}
		private string m_compressibilityValueSetFirmwareFormatString;

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string CompressibilityValueSet_InputMask
		{
			get { return m_compressibilityValueSetInputMask; }
			set
			{
				if (m_compressibilityValueSetInputMask != value)
				{
					m_compressibilityValueSetInputMask = value;
					OnPropertyChanged("CompressibilityValueSet_InputMask");
				}
			}
		}
		private string m_compressibilityValueSetInputMask;

		#endregion Properties

		#region Base class overrides

		/// <summary>
		/// Chains the notification for the derived flag, since that property has no setter of its
		/// own to raise it; without this, listeners on CompressibilityValueSetSpecified would not
		/// hear when the mode changes.
		/// </summary>
		protected override void OnPropertyChanged(
			string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if (propertyName == "CompressibilityMode")
			{
				OnPropertyChanged("CompressibilityValueSetSpecified");
			}
		}

		#endregion Base class overrides

		#region Data conversion overrides

		protected override object CreateSerializerObject()
		{
			return new SerializerType();
		}

		protected override void OnCopyFrom(
			IBusinessObject src)
		{
			base.OnCopyFrom(src);

			// The cast throws InvalidCastException if src is a different business object type.
			var source = (CompressibilityType)src;

			this.CompressibilityMode = source.CompressibilityMode;
			this.CompressibilityValueSet = source.CompressibilityValueSet;
			this.CompressibilityValueSet_FormatString = source.CompressibilityValueSet_FormatString;
			this.CompressibilityValueSet_InputMask = source.CompressibilityValueSet_InputMask;
			this.CompressibilityValueSet_Unit = source.CompressibilityValueSet_Unit;
			this.CompressibilityValueSet_FirmwareFormatString = source.m_compressibilityValueSetFirmwareFormatString;
		}

		protected override void OnCopyFromSerializer(
			object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			var src = (SerializerType)serObj;

			// Mode is assigned first because the else branch below passes
			// CompressibilityValueSetSpecified, which is computed from this newly read mode rather
			// than the previous one.
			this.CompressibilityMode = FromSerEnum(MapCompressibilityMode(src.CompressibilityMode));
			// With infrastructure data, only the serializer's value and its specified flag are
			// given; otherwise the default object's value and this object's current specified flag
			// are also passed to FromSerDouble.
			if (ContainsInfrastructureData)
			{
				this.CompressibilityValueSet = FromSerDouble(src.CompressibilityValueSet, src.CompressibilityValueSetSpecified);
			}
			else
			{
				var defaultBO = (CompressibilityType)Default;
				this.CompressibilityValueSet = FromSerDouble(src.CompressibilityValueSet, src.CompressibilityValueSetSpecified,
					defaultBO.CompressibilityValueSet, CompressibilityValueSetSpecified);
			}
		}

		protected override void OnCopyToSerializer(
			object serObj)
		{
			base.OnCopyToSerializer(serObj);
			var result = (SerializerType)serObj;
			result.CompressibilityMode = MapCompressibilityMode(this.CompressibilityMode);
			// The flag is taken from the mode while the value is copied unconditionally; for
			// example, in NoCompensation mode the flag is written as false and the stored value is
			// still written beside it.
			result.CompressibilityValueSetSpecified = this.CompressibilityValueSetSpecified;
			result.CompressibilityValueSet = this.CompressibilityValueSet;
		}

		#endregion Data conversion overrides
	}
}
