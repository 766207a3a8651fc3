using System;

using Agilent.DriverBase.DriverBaseBO;

using Serializer = Agilent.LCDrivers.Pump.Serializer.ThermalExpansionType;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	/// <summary>
	/// Settings of the thermal expansion constants on the pump
	/// </summary>
	public sealed class MethodThermalExpansionType : MethodPart, IMethodThermalExpansion
	{
		#region Fields

		float m_fro;
		int m_fdel;
		int m_fdr;
		
		#endregion
     
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="root">Root of this business object (must not be null)</param>
    /// <param name="type">There type of method part</param>
    public MethodThermalExpansionType(PumpMethod root, MethodPart.DataType type)
      : base(root, type)
    {
    }
    
    /// <summary>
    /// Constructor to create the full default, lower and upper instances
    /// </summary>
    public MethodThermalExpansionType(PumpMethod root,
				      		   MethodThermalExpansionType lower, MethodThermalExpansionType upper,
				      		   MethodThermalExpansionType fullDefault, MethodThermalExpansionType defaultValue)
      : base(root, lower, upper, fullDefault, defaultValue)
    {
    }

    #region Properties

		/// <summary>
		/// Thermal expansion constant FRO
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public float FRO
		{
			get { return m_fro; }
			// The setter is internal, so outside this assembly the constants change only through
			// copying or deserialization.
			internal set
			{
				// Floats are compared exactly, so a NaN value raises the event on every
				// assignment.
				if (m_fro != value)
				{
					m_fro = value;
					OnPropertyChanged("FRO");
				}
			}
		}
		
		/// <summary>
		/// Thermal expansion constant FDEL
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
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

		/// <summary>
		/// Thermal expansion constant FDR
		/// </summary>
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
		
    #endregion

    #region Implementation of Abstract members

		/// <summary>
		/// Method that is used to create an instance of the matching
		/// serializer object
		/// </summary>
		///
		/// <returns>A new serializer instance</returns>
		protected override Object CreateSerializerObject()
		{
      return new Serializer();
		}

		/// <summary>
		/// Copy the content of one business object to this one
		/// </summary>
		///
		/// <param name="src">The business object that should be copied</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
					
			// All three constants are copied unconditionally; this type has no Specified flags and
			// no fallback to a Default instance.
			this.FRO = ((MethodThermalExpansionType)src).FRO;
			this.FDEL = ((MethodThermalExpansionType)src).FDEL;
			this.FDR = ((MethodThermalExpansionType)src).FDR;
		}

		/// <summary>
		/// Define all member variables from the given de-serializer object.<br>
		/// If the business object is configuration data then the non existing
		/// values should be taken from the business object. If it is method data
		/// then the non existing values should be taken from the full default one
		/// because they are set in configuration data.
		/// </summary>
		///
		/// <param name="serObj">Serializer object</param>
		protected override void OnCopyFromSerializer(Object serObj)
		{
			// Unlike the other method parts, nothing here depends on ContainsInfrastructureData,
			// so configuration and method data load the same way.
			base.OnCopyFromSerializer(serObj);

			// Now copy all other members

			this.FRO = ((Serializer)serObj).FRO;
			// The integer constants pass through FromSerInt while FRO is assigned directly from
			// the serializer.
			this.FDEL = FromSerInt(((Serializer)serObj).FDEL);
			this.FDR = FromSerInt(((Serializer)serObj).FDR);

		}

		/// <summary>
		/// Define all serializer members from the given object.
		/// </summary>
		///
		/// <param name="serObj">Serializer object</param>
		protected override void OnCopyToSerializer(Object serObj)
		{
			base.OnCopyToSerializer(serObj);
			
			((Serializer)serObj).FRO = this.FRO;
			((Serializer)serObj).FDEL = this.FDEL;
			((Serializer)serObj).FDR = this.FDR;
			
		}
		
		#endregion
	}
}
