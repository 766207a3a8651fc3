/*
 * Carries three thermal expansion values of the pump method, FRO, FDEL and FDR, and copies them
 * between business objects and the serializer's thermal expansion object. Their setters are
 * internal, so code outside this assembly can read them but not assign them directly. Each setter
 * raises a property-change notification only when the value differs.
 */
using Agilent.DriverBase.DriverBaseBO;
using SerializerType = Agilent.LCDrivers.Pump.Serializer.ThermalExpansionType;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	public sealed class MethodThermalExpansionType : MethodPart, IMethodThermalExpansion
	{
		#region Constructors

		public MethodThermalExpansionType(PumpMethod root, MethodPart.DataType type) : base(root, type) { }

		public MethodThermalExpansionType(
			PumpMethod root, 
			MethodThermalExpansionType lower, 
			MethodThermalExpansionType upper, 
			MethodThermalExpansionType fullDefault, 
			MethodThermalExpansionType defaultValue) : 
			base(root, lower, upper, fullDefault, defaultValue) { }

		#endregion Constructors

		#region Properties

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public float FRO
		{
			get { return m_fro; }
			internal set
			{
				if (m_fro != value)
				{
					m_fro = value;
					OnPropertyChanged("FRO");
				}
			}
		}
		private float m_fro;

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public int FDEL
		{
			get { return m_fdel; }
			internal set
			{
				if (m_fdel != value)
				{
					m_fdel = value;
					OnPropertyChanged("FDEL");
				}
			}
		}
		private int m_fdel;

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public int FDR
		{
			get { return m_fdr; }
			internal set
			{
				if (m_fdr != value)
				{
					m_fdr = value;
					OnPropertyChanged("FDR");
				}
			}
		}
		private int m_fdr;

		#endregion Properties

		#region Data conversion overrides

		protected override object CreateSerializerObject()
		{
			return new SerializerType();
		}

		protected override void OnCopyFrom(
			IBusinessObject src)
		{
			base.OnCopyFrom(src);
			var source = (MethodThermalExpansionType)src;
			this.FRO = source.FRO;
			this.FDEL = source.FDEL;
			this.FDR = source.FDR;
		}

		protected override void OnCopyFromSerializer(
			object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			var src = (SerializerType)serObj;
			// FRO is assigned straight from the serializer, while the two integer fields pass
			// through FromSerInt.
			this.FRO = src.FRO;
			this.FDEL = FromSerInt(src.FDEL);
			this.FDR = FromSerInt(src.FDR);
		}

		protected override void OnCopyToSerializer(
			object serObj)
		{
			base.OnCopyToSerializer(serObj);
			var dest = (SerializerType)serObj;
			dest.FRO = this.FRO;
			// All three values are written unconditionally; unlike the compressibility and
			// minimum-stroke parts, there is no specified flag to set.
			dest.FDEL = this.FDEL;
			dest.FDR = this.FDR;
		}

		#endregion Data conversion overrides
	}
}
