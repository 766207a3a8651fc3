/*
 * Holds a pump method's column-flow ready condition: a mode that is either always ready or
 * governed by a deviation, plus the deviation value and its unit, format and input-mask strings.
 * Setters notify only on a real change, and a mode change also notifies DeviationSpecified,
 * because that flag is derived from the mode. Loading and saving map between the business enum and
 * the serializer enum. A separate valid flag remembers whether a deviation was actually present.
 * The config check and config adaptation compare that flag with what the current mode requires.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using DBH = Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Res = Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources;
using Ser = Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// XML Serializable type: ColumnFlowReadyConditionType
    /// </summary>
    public sealed class ColumnFlowReadyConditionType : Agilent.DriverBase.DriverBaseBO.MethodPart, IColumnFlowReadyCondition
    {
        #region Member variables
        private ColumnFlowReadyConditionModeEnum m_columnFlowReadyConditionMode;
        private double m_deviation;
        private string m_deviation_FormatString;
        private string m_deviation_InputMask;
        private string m_deviation_Unit;
        /// <summary>
        /// Tells whether the deviation holds a loaded or filled-in value. It is set from the
        /// serializer's specified flag, copied in OnCopyFrom and reconciled with DeviationSpecified
        /// in OnAdaptToConfig. The Deviation setter never touches it.
        /// </summary>
        private bool m_deviationValid;
        #endregion

        #region Constructors
        public ColumnFlowReadyConditionType(PumpMethod root, DataType type):
            base(root, type)
        {
        }

        public ColumnFlowReadyConditionType(PumpMethod root, ColumnFlowReadyConditionType lower, ColumnFlowReadyConditionType upper,
                           ColumnFlowReadyConditionType fullDefault, ColumnFlowReadyConditionType defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
        }
        #endregion

        #region Public properties
        //--DocBegin Description--
        //<para type="summary">
        //Defines the behavior when deciding for the column flow ready condition.
        //</para>
        //
        //<para type="detail">
        //When set to 'Deviation_Set' the value of the deviation is used to base
        //the decision if the column flow is ready or not.
        //<para />
        //<para />
        //Signals column flow to be ready when it deviates from the pump flow by the specified percentage/volume. If set to zero, the column_flow shall be exactly the same as the pump flow.
        //</para>
        //--DocEnd--
        public ColumnFlowReadyConditionModeEnum ColumnFlowReadyConditionMode
	    {
		    get { return m_columnFlowReadyConditionMode; }
		    set 
            { 
                // Assigning the mode it already has raises no notification. A real change also
                // triggers a DeviationSpecified notification through the OnPropertyChanged
                // override.
                if(false== this.m_columnFlowReadyConditionMode.Equals(value))
                {
                    m_columnFlowReadyConditionMode = value;
                    OnPropertyChanged("ColumnFlowReadyConditionMode");
                }
            }
	    }
    
        //--DocBegin Description--
        //<para type="summary">
        //Defines the deviation for the column flow ready condition.
        //</para>
        //
        //<para type="detail">
        //Signals column flow to be ready when it deviates from the pump flow by the specified percentage/volume. If set to zero, the column_flow shall be exactly the same as the pump flow.
        //<para />
        //<para />
        //note:
        //if ColumnFlowReadyConditionMode==Deviation_Set the value of the deviation is used.
        //</para>
        //--DocEnd--
        public double Deviation
	    {
		    get { return m_deviation; }
		    set 
            { 
                // This is an exact double comparison, so any differing value notifies, however
                // small the difference.
                if(this.m_deviation != value)
                {
                    m_deviation = value;
                    OnPropertyChanged("Deviation");
                }
            }
	    }
    
        /// <summary>
        /// shows if the deviation is used by the current column flow ready condition mode
        /// </summary>
        public bool DeviationSpecified
        {
            get
            {
                // Computed from the mode on every read rather than stored, so it cannot disagree
                // with the mode. It is true only for Deviation_Set, and OnCopyToSerializer writes
                // it as the saved deviation's specified flag.
                return (this.ColumnFlowReadyConditionMode == ColumnFlowReadyConditionModeEnum.Deviation_Set);
            }
        }

        /// <summary>
        /// The attributes on this and the next two helper strings keep them out of reports and out
        /// of limit checking.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Deviation_Unit
        {
            get { return m_deviation_Unit; }
            set
            {
                if (m_deviation_Unit != value)
                {
                    m_deviation_Unit = value;
                    OnPropertyChanged("Deviation_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Deviation_FormatString
        {
            get { return m_deviation_FormatString; }
            set
            {
                if (m_deviation_FormatString != value)
                {
                    m_deviation_FormatString = value;
                    OnPropertyChanged("Deviation_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Deviation_InputMask
        {
            get { return m_deviation_InputMask; }
            set
            {
                if (m_deviation_InputMask != value)
                {
                    m_deviation_InputMask = value;
                    OnPropertyChanged("Deviation_InputMask");
                }
            }
        }
        #endregion

        #region Mapping static functions
        /// <summary>
        /// Converts a loaded serializer value. Any member other than the two handled throws
        /// ArgumentException, so loading stops instead of picking a default mode.
        /// </summary>
        private static ColumnFlowReadyConditionModeEnum MapColumnFlowReadyConditionMode(Ser.ColumnFlowReadyConditionModeEnum src)
        {
            switch (src)
            {	
			case Ser.ColumnFlowReadyConditionModeEnum.Always_Ready:
			   return ColumnFlowReadyConditionModeEnum.Always_Ready;
			case Ser.ColumnFlowReadyConditionModeEnum.Deviation_Set:
			   return ColumnFlowReadyConditionModeEnum.Deviation_Set;
			default:
			   throw new ArgumentException(string.Format("Unknown unit enum {0} used", src));
			}
        }

        /// <summary>
        /// Reverse mapping used when saving, with the same two members and the same exception for
        /// anything else.
        /// </summary>
        private static Ser.ColumnFlowReadyConditionModeEnum MapColumnFlowReadyConditionMode(ColumnFlowReadyConditionModeEnum src)
        {
            switch (src)
            {	
			case ColumnFlowReadyConditionModeEnum.Always_Ready:
			   return Ser.ColumnFlowReadyConditionModeEnum.Always_Ready;
			case ColumnFlowReadyConditionModeEnum.Deviation_Set:
			   return Ser.ColumnFlowReadyConditionModeEnum.Deviation_Set;
			default:
			   throw new ArgumentException(string.Format("Unknown unit enum {0} used", src));
			}
        }
        #endregion

        #region Overriden BO methods
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // To notify the data binding that the dependent properties of xxxSpecified also changed call notify changed:
            if (propertyName == "ColumnFlowReadyConditionMode")
            {
                // This nested call passes "DeviationSpecified", which does not match the mode
                // name, so the notification chain stops after one extra step.
                OnPropertyChanged("DeviationSpecified");
            }
        }

		protected override object CreateSerializerObject()
        {
            return new Ser.ColumnFlowReadyConditionType();
        }
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws if src is a different business object type.
            ColumnFlowReadyConditionType _src = (ColumnFlowReadyConditionType)src;
            // These assignments go through the properties, so each changed value raises its own
            // notification.
            ColumnFlowReadyConditionMode = _src.ColumnFlowReadyConditionMode;
            Deviation = _src.Deviation;
            Deviation_FormatString = _src.Deviation_FormatString;
            Deviation_InputMask = _src.Deviation_InputMask;
            Deviation_Unit = _src.Deviation_Unit;
            // The valid flag is copied directly and raises no notification.
            m_deviationValid = _src.m_deviationValid;
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Ser.ColumnFlowReadyConditionType _typedobj = (Ser.ColumnFlowReadyConditionType)serObj;
            // The serializer mode is first mapped to the business enum, then passed through
            // FromSerEnum.
            ColumnFlowReadyConditionMode = FromSerEnum<ColumnFlowReadyConditionModeEnum>(MapColumnFlowReadyConditionMode(_typedobj.ColumnFlowReadyConditionMode));
            // Recorded before the deviation is read, because the fallback branch below passes it
            // to FromSerDouble.
            m_deviationValid = _typedobj.DeviationSpecified;
            if (ContainsInfrastructureData)
            {
                Deviation = FromSerDouble(_typedobj.Deviation, _typedobj.DeviationSpecified);
            }
            else
            {
                // Without infrastructure data, the full default's deviation and the valid flag are
                // passed along as well.
                Deviation = FromSerDouble(_typedobj.Deviation, _typedobj.DeviationSpecified,
                       ((ColumnFlowReadyConditionType)FullDefault).Deviation, m_deviationValid);
            }
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Ser.ColumnFlowReadyConditionType _typedobj = (Ser.ColumnFlowReadyConditionType)serObj;
            _typedobj.ColumnFlowReadyConditionMode = MapColumnFlowReadyConditionMode(ColumnFlowReadyConditionMode);
            _typedobj.Deviation = this.Deviation;
            // The deviation number is always written, but it is flagged as specified only in
            // Deviation_Set mode. In Always_Ready mode, for example, it is saved unflagged.
            _typedobj.DeviationSpecified = this.DeviationSpecified;
        }

        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum _result = base.OnIsConsistentWithConfig(inconsistencies);
            // Reports the case where the mode needs a deviation but none is marked valid, as
            // automatically resolvable. OnAdaptToConfig handles this case by filling in the
            // default.
            CheckIfMissing("Deviation", Res.Property_ColumnFlowReadyCondition_Deviation, DeviationSpecified, m_deviationValid, inconsistencies, ref _result, ResolutionEnum.AutomaticallyResolvable);
            // Reports the opposite case, a valid deviation that the mode does not use, with manual
            // resolution recommended.
            CheckIfUnnecessary("Deviation", Res.Property_ColumnFlowReadyCondition_Deviation, DeviationSpecified, m_deviationValid, inconsistencies, ref _result, ResolutionEnum.ManualResolutionRecommended);
            return _result;
        }
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();
		    // ------------------ Deviation  ------------------
            if (DeviationSpecified && ! m_deviationValid)
            {
                // For example, if a document is loaded without a deviation and the mode is then
                // set to Deviation_Set, this branch copies the full default's deviation and marks
                // it valid.
                Deviation = ((ColumnFlowReadyConditionType)FullDefault).Deviation;
                m_deviationValid = true;
            }
            else if (!DeviationSpecified && m_deviationValid)
            {
                // Only the flag is cleared. The deviation number stays as it was and is still
                // written unflagged on save.
                m_deviationValid = false;
            }
       }
        #endregion

        #region General, Global Private functions
        /// <summary>
        /// Builds a new list on every call, pairing each localized display string with its mode in
        /// Always_Ready, Deviation_Set order, for use in bound selection lists.
        /// </summary>
        public static List<DBH.EnumerationValue> GetColumnFlowReadyConditionModeEnumStringList()
        {
            return new List<DBH.EnumerationValue>() 
                                 {
                                     new DBH.EnumerationValue(Res.String_ColumnFlowReadyConditionMode_Always_Ready, ColumnFlowReadyConditionModeEnum.Always_Ready), 
                                     new DBH.EnumerationValue(Res.String_ColumnFlowReadyConditionMode_Deviation_Set, ColumnFlowReadyConditionModeEnum.Deviation_Set)
                                 };
        }
           #endregion
    }
}
