using System;

using Agilent.DriverBase.DriverBaseBO;

using Serializer = Agilent.LCDrivers.Pump.Serializer.MinimumStrokeType;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	/// <summary>
	/// Settings of the minimum stroke on the pump
	/// </summary>
	public sealed class MinimumStrokeType : MethodPart, IMinimumStroke
	{
		#region Fields

		bool m_automaticStrokeCalculation;
		double m_strokeValue;
		string m_strokeValueUnit;
		string m_strokeValueFormatString;
		string m_strokeValueInputMask;
		
		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="root">Root of this business object (must not be null)</param>
		/// <param name="type">There type of method part</param>
		public MinimumStrokeType(PumpMethod root, MethodPart.DataType type)
			: base(root, type)
		{
		}
		
		/// <summary>
		/// Constructor to create the full default, lower and upper instances
		/// </summary>
		public MinimumStrokeType(PumpMethod root,
			MinimumStrokeType lower, MinimumStrokeType upper,
			MinimumStrokeType fullDefault, MinimumStrokeType defaultValue)
			: base(root, lower, upper, fullDefault, defaultValue)
		{
		}
		
		#region Properties

		/// <summary>
		/// If true the pump calculates the lowest possible stroke value
		/// </summary>
		public bool AutomaticStrokeCalculation
		{
			get { return m_automaticStrokeCalculation; }
			set
			{
				// The event is raised only on a real change, so assigning the same value raises no
				// notification.
				if (m_automaticStrokeCalculation != value)
				{
					m_automaticStrokeCalculation = value;
					OnPropertyChanged("AutomaticStrokeCalculation");
				}
			}
		}

		/// <summary>
		/// The stroke value that is used if AutomaticStrokeCalculation is false
		/// </summary>
		public double StrokeValue
		{
			get { return m_strokeValue; }
			set
			{
				// Doubles are compared exactly, so a NaN value never equals itself and raises the
				// event on every assignment.
				if (m_strokeValue != value)
				{
					m_strokeValue = value;
					OnPropertyChanged("StrokeValue");
				}
			}
		}
		
		/// <summary>
		/// Defines if the stroke value should be specified in the pump method or the pump will calculate the best value
		/// </summary>
		public bool StrokeValueSpecified
		{
			// The value is derived from the automatic flag, so it is specified exactly when
			// automatic calculation is off.
			get { return !AutomaticStrokeCalculation; }
		}
		
		/// <summary>
		/// Unit of the StrokeValue
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public String StrokeValue_Unit
		{
			get { return m_strokeValueUnit; }
			set
			{
				if (m_strokeValueUnit != value)
				{
					m_strokeValueUnit = value;
					OnPropertyChanged("StrokeValue_Unit");
				}
			}
		}
		
		/// <summary>
		/// Format string which should be used to display the StrokeValue value
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public String StrokeValue_FormatString
		{
			get { return m_strokeValueFormatString; }
			set
			{
				if (m_strokeValueFormatString != value)
				{
					m_strokeValueFormatString = value;
					OnPropertyChanged("StrokeValue_FormatString");
				}
			}
		}
		
		/// <summary>
		/// Contains the format which must be used to enter the StrokeValue value.
		/// This value depends on the display unit that is used.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public String StrokeValue_InputMask
		{
			get { return m_strokeValueInputMask; }
			set
			{
				if (m_strokeValueInputMask != value)
				{
					m_strokeValueInputMask = value;
					OnPropertyChanged("StrokeValue_InputMask");
				}
			}
		}		
		
		#endregion

		//###########################################################

		#region Overridden from BusinessObject

		/// <summary>
		/// Event handler for property changed event
		/// </summary>
		///
		/// <param name="propertyName">Name of the changed property</param>
		protected override void OnPropertyChanged(string propertyName)
		{
		
			base.OnPropertyChanged(propertyName);
			
			// StrokeValueSpecified has no setter of its own, so its change is raised here whenever
			// the automatic flag changes, keeping bound views in step.
			if (propertyName =="AutomaticStrokeCalculation")
			{
				OnPropertyChanged("StrokeValueSpecified");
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
		
			// The flag is copied before StrokeValue so that the derived StrokeValueSpecified is
			// current when the value changes.
			this.AutomaticStrokeCalculation = ((MinimumStrokeType)src).AutomaticStrokeCalculation;
			this.StrokeValue = ((MinimumStrokeType)src).StrokeValue;
			this.StrokeValue_FormatString = ((MinimumStrokeType)src).StrokeValue_FormatString;
			this.StrokeValue_InputMask = ((MinimumStrokeType)src).StrokeValue_InputMask;
			this.StrokeValue_Unit = ((MinimumStrokeType)src).StrokeValue_Unit;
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
			// Members of the base class are filled before this type's own values, so base state
			// such as ContainsInfrastructureData and Default is in place when it is read below.
			base.OnCopyFromSerializer(serObj);
			
			// Now copy all other members

			this.AutomaticStrokeCalculation = FromSerBool(((Serializer)serObj).AutomaticStrokeCalculation);

			// Configuration data takes the stroke value from the serializer alone, while method
			// data may fall back to the stroke value of the Default instance.
			if (this.ContainsInfrastructureData)
			{
  			  this.StrokeValue = FromSerDouble(((Serializer)serObj).StrokeValue,
				((Serializer)serObj).StrokeValueSpecified);
			}
			else
			{
			  // The last argument is read after AutomaticStrokeCalculation has just been set from
			  // the serializer, so it already reflects the automatic or fixed flag being loaded.
			  this.StrokeValue = FromSerDouble(((Serializer)serObj).StrokeValue,
				((Serializer)serObj).StrokeValueSpecified,
				((MinimumStrokeType)this.Default).StrokeValue, 
				this.StrokeValueSpecified);
			}
		}

		/// <summary>
		/// Define all serializer members from the given object.
		/// </summary>
		///
		/// <param name="serObj">Serializer object</param>
		protected override void OnCopyToSerializer(Object serObj)
		{
			base.OnCopyToSerializer(serObj);
		
			((Serializer)serObj).AutomaticStrokeCalculation = this.AutomaticStrokeCalculation;
			
			
			((Serializer)serObj).StrokeValueSpecified = this.StrokeValueSpecified;
			((Serializer)serObj).StrokeValue = this.StrokeValue;
			
		}
		#endregion
	}
}
