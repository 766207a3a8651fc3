/*
 * Status business object for the pump side of the cluster, holding measured and reported values
 * such as flow, pressure, pressure limits, power state, ripple, drive health, valve position,
 * mixer data, and per-channel solvent and bottle lists. Most optional values have a bool companion
 * with the Specified suffix; those for ValvePosition, Health, HealthB and Emulation have setters,
 * and the rest have only getters. Numeric values also appear as *_FormatString, *_InputMask and
 * *_Unit strings, and pressures also appear as settable *_DisplayValue doubles marked for
 * PRESSURE_UNIT conversion. GetSolventElement and GetBottleFillingElement look up single entries
 * by pump channel.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Business Object that stores information about the status (measured, constantly changed) 
    /// </summary>
    [AnnotatedData]
    public interface IPumpStatus : 
        ILCStatus,
        IBusinessObjectWithUnits,
        IBusinessObjectWithDefault
    {
        /// <summary>
        /// Per-channel bottle fill data; the list is read-only, and a single entry can be fetched
        /// with GetBottleFillingElement.
        /// </summary>
        [ViewProperty]
        IReadOnlyBindingList<IBottleFillings> BottleFillings
        {
            get;
        }

        /// <summary>
        /// Flow limits come from the argument-free ViewLimitsFlow attribute and not from literal
        /// numbers.
        /// </summary>
        [ViewProperty, ViewLimitsFlow]
        double Flow
        {
            get;
            set;
        }

        /// <summary>
        /// According to capability, pressure is only needed if ETC is present
        /// </summary>
        [ViewProperty,  ViewLimitsPressure]
        double Pressure
        {
            get;
            set;
        }

        /// <summary>
        /// This is the method-side pressure limit, and MaxPressureSystemLimit is its system
        /// counterpart. Each has a settable *_DisplayValue further down, and MaxPressureLimitedBy
        /// reports which of the two limits the pressure is held to.
        /// </summary>
        [ViewProperty, ViewLimitsPressure]
        double MaxPressureMethodLimit
        {
            get;
            set;
        }

        /// <summary>
        /// According to capability, MaxPressureSystemLimit is only needed if ETC is present
        /// </summary>
        [ViewProperty, ViewLimitsPressure]
        double MaxPressureSystemLimit
        {
            get;
            set;
        }

        /// <summary>
        /// PumpPower has no Specified companion, unlike Ripple below.
        /// </summary>
        [ViewProperty("STOPPED", "READY", "RUN")]
        PumpPowerEnum PumpPower
        {
            get;
            set;
        }

        /// <summary>
        /// According to capability, Ripple is only needed if ETC is present
        /// </summary>
        [ViewProperty]
        double Ripple
        {
            get;
            set;
        }

        /// <summary>
        /// RippleSpecified has no setter, whereas ValvePositionSpecified, HealthSpecified and
        /// HealthBSpecified further down can be written directly.
        /// </summary>
        bool RippleSpecified
        {
            get;
        }

        /// <summary>
        /// Holds one IStatusSolventElement per entry; GetSolventElement returns a single element
        /// for a given pump channel.
        /// </summary>
        [ViewProperty("SolventComposition")]
        IReadOnlyBindingList<IStatusSolventElement> SolventComposition
        {
            get;
        }

        IWasteBottleFilling WasteBottleFilling
        {
            get;
        }

        bool WasteBottleFillingSpecified
        {
            get;
        }

        /// <summary>
        /// Four Is*Executing flags follow, for extended purging, priming, conditioning and filter
        /// back flush, each paired with a getter-only Specified flag.
        /// </summary>
        [ViewProperty]
        bool IsExtendedPurgingExecuting
        {
            get;
            set;
        }

        bool IsExtendedPurgingExecutingSpecified
        {
            get;
        }

        [ViewProperty]
        bool IsPrimingExecuting
        {
            get;
            set;
        }

        bool IsPrimingExecutingSpecified
        {
            get;
        }

        [ViewProperty]
        bool IsConditioningExecuting
        {
            get;
            set;
        }

        bool IsConditioningExecutingSpecified
        {
            get;
        }

        [ViewProperty]
        bool IsFilterBackFlushExecuting
        {
            get;
            set;
        }

        bool IsFilterBackFlushExecutingSpecified
        {
            get;
        }

        /// <summary>
        /// This ViewLayout takes int arrays instead of single ints, as do MixerName, ValvePosition,
        /// Health and MaxPressureLimitedBy, while HealthB uses the single-int form.
        /// </summary>
        [ViewLayout("3,0,Bold", new int[]{2}, new[]{2})]
        [ViewTranslation("mixerType")]
        [ViewProperty("mixerType")]
        MixerTypeEnum MixerType
        {
            get;
            set;
        }

        bool MixerTypeSpecified
        {
            get;
        }

        /// <summary>
        /// Updated during method transfer, Ignored when set by the user
        /// Value only needed if MixerSelection method was specified. This may be specified by the Pump upon request
        /// </summary>
        [ViewProperty, ViewLayout("2,0,Bold", new int[]{2}, new int[]{1})]
        [ViewTranslation("method")]
        string MixerName
        { 
            get; 
            set;
        }

        bool MixerNameSpecified
        {
            get;
        }

        [ViewProperty, ViewLayout("6,0,Bold", new[]{2, 4}, new[]{2, 1})]
        string ValvePosition
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike most Specified flags in this interface, this one has a setter, so code writing
        /// the status can set it independently of ValvePosition.
        /// </summary>
        bool ValvePositionSpecified
        {
            get;
            set;
        }

        /// <summary>
        /// Health limits use named HealthCapability constants rather than literals. HealthB below
        /// uses the separate B set of constants and the DRIVEHEALTH_B key.
        /// </summary>
        [ViewProperty, ViewLimits("DRIVEHEALTHWORST", HealthCapability.HEALTH_WORST_MIN_VALUE, HealthCapability.HEALTH_WORST_MAX_VALUE, HealthCapability.HEALTH_WORST_USER_DEFAULTS_MIN_VALUE, HealthCapability.HEALTH_WORST_USER_DEFAULTS_MAX_VALUE)]
        [ViewLayout("6,1,Bold", new int[]{2}, new[]{2})]
        double Health
        {
            get;
            set;
        }

        bool HealthSpecified
        {
            get;
            set;
        }

        [ViewProperty, ViewLimits("DRIVEHEALTH_B", HealthCapability.HEALTH_WORST_B_MIN_VALUE, HealthCapability.HEALTH_WORST_B_MAX_VALUE, HealthCapability.HEALTH_WORST_USER_DEFAULTS_B_MIN_VALUE, HealthCapability.HEALTH_WORST_USER_DEFAULTS_B_MAX_VALUE)]
        [ViewLayout("9,1,Bold", 18, 2)]
        double HealthB
        {
            get;
            set;
        }

        bool HealthBSpecified
        {
            get;
            set;
        }

        /// <summary>
        /// "METHOD_LIMITED"/"MODULE_LIMITED";
        /// </summary>
        [ViewProperty, ViewLayout("1,0,Bold", new[]{3,5}, new[]{2,1})]
        string MaxPressureLimitedBy
        {
            get; 
            set;
        }

        /// <summary>
        /// The nested emulation status is read-only, while its EmulationSpecified flag is settable.
        /// </summary>
        [ViewProperty]
        IStatusEmulationType Emulation
        {
            get;
        }

        bool EmulationSpecified
        {
            get;
            set;
        }

        ////////////////////// Representation /////////////////////

        [ViewUnit("FLOW_UNIT")]
        [ViewFormatString("FLOW_FORMAT")]
        [ViewInputMask("FLOW_INPUTMASK")]
        string Flow_FormatString
        {
            get;
        }
        /// <summary>
        /// Flow_FormatString, Flow_InputMask and Flow_Unit carry the identical FLOW_* attribute
        /// trio, so only their names tell them apart.
        /// </summary>
        [ViewUnit("FLOW_UNIT")]
        [ViewFormatString("FLOW_FORMAT")]
        [ViewInputMask("FLOW_INPUTMASK")]
        string Flow_InputMask
        {
            get;
        }
        [ViewUnit("FLOW_UNIT")]
        [ViewFormatString("FLOW_FORMAT")]
        [ViewInputMask("FLOW_INPUTMASK")]
        string Flow_Unit
        {
            get;
        }

        /// <summary>
        /// This settable double carries ViewConvertUnit and is the display-unit counterpart of
        /// Pressure; the string members after it carry the same PRESSURE_* keys without the
        /// conversion attribute.
        /// </summary>
        [ViewConvertUnit("PRESSURE_UNIT")]
        [ViewUnit("PRESSURE_UNIT")]
        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        double Pressure_DisplayValue
        {
            get;
            set;
        }
        [ViewUnit("PRESSURE_UNIT")]
        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        string Pressure_FormatString
        {
            get;
        }
        [ViewUnit("PRESSURE_UNIT")]
        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        string Pressure_InputMask
        {
            get;
        }
        [ViewUnit("PRESSURE_UNIT")]
        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        string Pressure_Unit
        {
            get;
        }

        /// <summary>
        /// The system limit block here and the method limit block below repeat the Pressure
        /// pattern: a converted, settable double followed by format string, input mask and unit.
        /// </summary>
        [ViewConvertUnit("PRESSURE_UNIT")]
        [ViewUnit("PRESSURE_UNIT")]
        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        double MaxPressureSystemLimit_DisplayValue
        {
            get;
            set;
        }
        [ViewUnit("PRESSURE_UNIT")]
        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        string MaxPressureSystemLimit_FormatString
        {
            get;
        }
        [ViewUnit("PRESSURE_UNIT")]
        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        string MaxPressureSystemLimit_InputMask
        {
            get;
        }
        [ViewUnit("PRESSURE_UNIT")]
        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        string MaxPressureSystemLimit_Unit
        {
            get;
        }

        [ViewConvertUnit("PRESSURE_UNIT")]
        [ViewUnit("PRESSURE_UNIT")]
        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        double MaxPressureMethodLimit_DisplayValue
        {
            get;
            set;
        }
        [ViewUnit("PRESSURE_UNIT")]
        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        string MaxPressureMethodLimit_FormatString
        {
            get;
        }
        [ViewUnit("PRESSURE_UNIT")]
        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        string MaxPressureMethodLimit_InputMask
        {
            get;
        }
        [ViewUnit("PRESSURE_UNIT")]
        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        string MaxPressureMethodLimit_Unit
        {
            get;
        }

        /// <summary>
        /// Ripple and the health values have no ViewUnit attribute, only format and input mask
        /// keys, even though a *_Unit property is still declared for each.
        /// </summary>
        [ViewFormatString("RIPPLE_FORMAT")]
        [ViewInputMask("RIPPLE_INPUTMASK")]
        string Ripple_FormatString
        {
            get;
        }
        [ViewFormatString("RIPPLE_FORMAT")]
        [ViewInputMask("RIPPLE_INPUTMASK")]
        string Ripple_InputMask
        {
            get;
        }
        [ViewFormatString("RIPPLE_FORMAT")]
        [ViewInputMask("RIPPLE_INPUTMASK")]
        string Ripple_Unit
        {
            get;
        }

        [ViewFormatString("HEALTH_FORMAT")]
        [ViewInputMask("HEALTH_INPUTMASK")]
        string Health_FormatString
        {
            get;
        }
        [ViewFormatString("HEALTH_FORMAT")]
        [ViewInputMask("HEALTH_INPUTMASK")]
        string Health_InputMask
        {
            get;
        }
        [ViewFormatString("HEALTH_FORMAT")]
        [ViewInputMask("HEALTH_INPUTMASK")]
        string Health_Unit
        {
            get;
        }

        /// <summary>
        /// HealthB reuses the HEALTH_FORMAT and HEALTH_INPUTMASK keys, so it takes the same format
        /// and mask as Health.
        /// </summary>
        [ViewFormatString("HEALTH_FORMAT")]
        [ViewInputMask("HEALTH_INPUTMASK")]
        string HealthB_FormatString
        {
            get;
        }
        [ViewFormatString("HEALTH_FORMAT")]
        [ViewInputMask("HEALTH_INPUTMASK")]
        string HealthB_InputMask
        {
            get;
        }
        [ViewFormatString("HEALTH_FORMAT")]
        [ViewInputMask("HEALTH_INPUTMASK")]
        string HealthB_Unit
        {
            get;
        }

        /// <summary>
        /// Looks up the solvent status element for one pump channel, the same channel number
        /// exposed by IMethodSolventElement.PumpChannel and IChannelConfig.PumpChannel. The
        /// interface fixes no result for a channel that has no element.
        /// </summary>
        IStatusSolventElement GetSolventElement(int pumpChannel);

        /// <summary>
        /// Channel-keyed lookup into BottleFillings, the counterpart of GetSolventElement.
        /// </summary>
        IBottleFillings GetBottleFillingElement(int pumpChannel);
    }
}
