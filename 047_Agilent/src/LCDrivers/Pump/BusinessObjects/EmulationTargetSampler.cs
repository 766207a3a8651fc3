/*
 * Holds one sampler's emulation settings: a module type string, syringe and seat numbers, and, for
 * each of the two numbers, a format string, an input mask and a unit. Every setter stores a value
 * and calls OnPropertyChanged only when the value actually differs. OnCopyFrom copies all nine
 * values from another instance through those setters. The serializer hooks exchange only Type,
 * Syringe and Seat with an EmulationTargetSamplerType, passing Type through FromSerString and
 * ToSerString. Each copy hook runs its base version before touching its own values.
 */
#region --- Using directives ---
using System;

using Agilent.LCDrivers.Pump.Serializer;
using Agilent.DriverBase.DriverBaseBO;


#endregion

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	/// <summary>
	/// Defines the behavior and properties of the emulation target sampler configuration part
	/// </summary>
    public sealed class EmulationTargetSampler : ConfigPart, IEmulationTargetSampler
	{
        #region --- private fields ---
        /// <summary>
        /// Type keeps the string exactly as assigned; conversion with FromSerString or ToSerString
        /// happens only in the serializer hooks.
        /// </summary>
        private string m_moduleType;
        private double m_syringe;
        private double m_seat;
        /// <summary>
        /// These six display strings appear in no serializer hook, so they move between objects
        /// only through OnCopyFrom.
        /// </summary>
        private string m_syringe_FormatString;
        private string m_syringe_InputMask;
        private string m_syringe_Unit;
        private string m_seat_FormatString;
        private string m_seat_InputMask;
        private string m_seat_Unit;
        #endregion

        #region --- constructor ---
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="isInfrastructure">appears only for infrastructure reason in this class</param>
        /// <param name="root">reference to entry point</param>
        /// <param name="defaultData">default value container</param>
        public EmulationTargetSampler(bool isInfrastructure,
                                   PumpConfig root,
                                   EmulationTargetSampler defaultData)
            : base(isInfrastructure, root, defaultData)
		{
		}
		#endregion

        #region --- public properties ---

        public string Type
        {
            get { return m_moduleType; }
            set
            {
                // Assigning the value already held does nothing, so repeated assignment raises no
                // property-change call.
                if (value != m_moduleType)
                {
                    m_moduleType = value;
                    OnPropertyChanged("Type");
                }
            }
        }

        public double Syringe
        {
            get { return m_syringe; }
            set
            {
                // A NaN never compares equal, so assigning NaN calls OnPropertyChanged on every
                // assignment, even when the field already holds NaN.
                if (value != m_syringe)
                {
                    m_syringe = value;
                    OnPropertyChanged("Syringe");
                }
            }
        }

        public double Seat
        {
            get { return m_seat; }
            set
            {
                // Seat follows the same rule: only a value that differs triggers
                // OnPropertyChanged("Seat"), and NaN always counts as different.
                if (value != m_seat)
                {
                    m_seat = value;
                    OnPropertyChanged("Seat");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Syringe_FormatString
        {
            get { return m_syringe_FormatString; }
            set
            {
                if (value != m_syringe_FormatString)
                {
                    m_syringe_FormatString = value;
                    OnPropertyChanged("Syringe_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Syringe_InputMask
        {
            get { return m_syringe_InputMask; }
            set
             {
                if (value != m_syringe_InputMask)
                {
                    m_syringe_InputMask = value;
                    OnPropertyChanged("Syringe_InputMask");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Syringe_Unit
        {
            get { return m_syringe_Unit; }
            set
            {
                if (value != m_syringe_Unit)
                {
                    m_syringe_Unit = value;
                    OnPropertyChanged("Syringe_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Seat_FormatString
        {
            get { return m_seat_FormatString; }
            set
            {
                if (value != m_seat_FormatString)
                {
                    m_seat_FormatString = value;
                    OnPropertyChanged("Seat_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Seat_InputMask
        {
            get { return m_seat_InputMask; }
            set
            {
                if (value != m_seat_InputMask)
                {
                    m_seat_InputMask = value;
                    OnPropertyChanged("Seat_InputMask");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Seat_Unit
        {
            get { return m_seat_Unit; }
            set
            {
                if (value != m_seat_Unit)
                {
                    m_seat_Unit = value;
                    OnPropertyChanged("Seat_Unit");
                }
            }
        }
        #endregion

        #region --- protected methods ---

        protected override object CreateSerializerObject()
        {
            // Returns a new, empty EmulationTargetSamplerType, the type that both serializer hooks
            // below cast their argument to.
            return new EmulationTargetSamplerType();
        }


        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base part is copied first, then the cast runs; a source of another type throws
            // InvalidCastException before any property of this object changes.
            base.OnCopyFrom(src);
            EmulationTargetSampler s = (EmulationTargetSampler)src;

            // Values go through the setters, so each one that differs raises its own change
            // notification, in this order from Type down to Seat_Unit.
            this.Type = s.Type;
            this.Syringe = s.Syringe;
            this.Seat = s.Seat;
            this.Syringe_FormatString = s.Syringe_FormatString;
            this.Syringe_InputMask = s.Syringe_InputMask;
            this.Syringe_Unit = s.Syringe_Unit;
            this.Seat_FormatString = s.Seat_FormatString;
            this.Seat_InputMask = s.Seat_InputMask;
            this.Seat_Unit = s.Seat_Unit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // A serializer object of another type throws InvalidCastException here, after the base
            // copy but before any property changes.
            EmulationTargetSamplerType s = (EmulationTargetSamplerType)serObj;

            // Only these three values are read from the serializer object; the six format, mask
            // and unit strings keep whatever they held before.
            this.Type = BusinessObject.FromSerString(s.Type);
            this.Syringe = s.Syringe;
            this.Seat = s.Seat;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            EmulationTargetSamplerType s = (EmulationTargetSamplerType)serObj;

            // ToSerString is the counterpart of FromSerString used when reading, and Syringe and
            // Seat are written unchanged, so a write followed by a read carries the same three
            // values.
            s.Type = BusinessObject.ToSerString(this.Type);
            s.Syringe = this.Syringe;
            s.Seat = this.Seat;
        }
        #endregion
	}
}
