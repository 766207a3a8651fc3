/*
 * Holds the settings of a FlexCube autoclean command as a bindable business object. The settings
 * cover a metering purge block, three per-solvent purge blocks, a needle wash and a needle
 * seatback flush, plus unit, format and input-mask strings for display. Each setter raises a
 * change event only on a real change, and the overridden OnPropertyChanged then re-raises the
 * derived "Specified" flags that hang off the DoPurge and DoWash switches. Those flags are
 * computed from the switches rather than stored, so OnCopyFromSerializer must assign each switch
 * before reading the values it gates. Static helpers build display lists for solvent and flow
 * choices, and private mappers convert the solvent enum to and from the serializer's enum.
 */
namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
    using System.Collections.Generic;
    using DriverBaseBO = Agilent.DriverBase.DriverBaseBO;
    using DriverLibrary = Agilent.DriverBase.DriverLibrary;
    
    
    /// <summary>
    /// Autoclean Command object
    /// FlexCube version
    /// </summary>
    public sealed class SamplerCommand_FlexcubeAutocleanFLIType : CommandBaseType, ICommandFlexcubeAutocleanFLI
    {
        
        /// <summary>
        /// Backing value for Metering_DoPurge; it alone decides the three metering Specified flags
        /// (flush factor, flow, solvent).
        /// </summary>
        private bool metering_DoPurgeField;

        private int metering_FlushFactorField;

        private double metering_FlowField;

        private FlexCubeSolventType metering_SolventField;

        private bool solvent1_DoPurgeField;

        private int solvent1_FlushFactorField;

        private double solvent1_FlowField;

        private bool solvent2_DoPurgeField;

        private int solvent2_FlushFactorField;

        private double solvent2_FlowField;

        private bool solvent3_DoPurgeField;

        private int solvent3_FlushFactorField;

        private double solvent3_FlowField;

        /// <summary>
        /// Seatback flush flow has no switch of its own; it counts as specified whenever any of the
        /// three solvent purge switches is on.
        /// </summary>
        private double needleSeatbackFlushFlow_Field;

        /// <summary>
        /// Seatback flush duration, gated the same way as the seatback flush flow by the OR of the
        /// three solvent purge switches.
        /// </summary>
        private double needleSeatbackFlush_DurationField;
        
        /// <summary>
        /// Backing value for NeedleWash_DoWash, which gates only NeedleWash_DurationSpecified.
        /// </summary>
        private bool needleWash_DoWashField;

        private double needleWash_DurationField;
        
        /// <summary>
        /// The unit, format and input-mask strings get no value in InitDefaults and stay null until
        /// set. OnCopyFrom and the serializer copy methods in this class do not read or write them.
        /// </summary>
        private string metering_Flow_UnitField;

        private string metering_Flow_FormatStringField;

        private string metering_Flow_InputMaskField;

        private string solvent1_Flow_UnitField;

        private string solvent1_Flow_FormatStringField;

        private string solvent1_Flow_InputMaskField;

        private string solvent2_Flow_UnitField;

        private string solvent2_Flow_FormatStringField;

        private string solvent2_Flow_InputMaskField;

        private string solvent3_Flow_UnitField;

        private string solvent3_Flow_FormatStringField;

        private string solvent3_Flow_InputMaskField;

        private string needleWash_Duration_UnitField;

        private string needleWash_Duration_FormatStringField;

        private string needleWash_Duration_InputMaskField;

        /// <summary>
        /// Seatback flush display strings, kept separately for flow and duration like the other
        /// numeric settings.
        /// </summary>
        private string needleSeatbackFlush_Flow_UnitField;

        private string needleSeatbackFlush_Flow_FormatStringField;

        private string needleSeatbackFlush_Flow_InputMaskField;

        private string needleSeatbackFlush_Duration_UnitField;

        private string needleSeatbackFlush_Duration_FormatStringField;

        private string needleSeatbackFlush_Duration_InputMaskField;
        
        
        // all the static stuff
        #region static stuff

        #region mapping from Type to Serializer.Type

        private static FlexCubeSolventType MapFlexCubeSolventType(Agilent.LCDrivers.Sampler.Serializer.FlexCubeSolventType src)
        {
            // Maps the serializer's solvent enum to this layer's enum by name. Only Solvent1 to
            // Solvent3 have a case.
            switch (src)
            {
                case Agilent.LCDrivers.Sampler.Serializer.FlexCubeSolventType.Solvent1:
                    return FlexCubeSolventType.Solvent1;
                case Agilent.LCDrivers.Sampler.Serializer.FlexCubeSolventType.Solvent2:
                    return FlexCubeSolventType.Solvent2;
                case Agilent.LCDrivers.Sampler.Serializer.FlexCubeSolventType.Solvent3:
                    return FlexCubeSolventType.Solvent3;
                // A value outside the three named cases leaves the switch here and falls through
                // to the Solvent1 return below.
                default:
                    break;
            }
            return FlexCubeSolventType.Solvent1; // default value
        }

        /// <summary>
        /// Reverse mapping, used when writing Metering_Solvent out in OnCopyToSerializer. Like the
        /// forward mapping, it sends any value without a case to Solvent1.
        /// </summary>
        private static Agilent.LCDrivers.Sampler.Serializer.FlexCubeSolventType MapFlexCubeSolventType(FlexCubeSolventType src)
        {
            switch (src)
            {
                case FlexCubeSolventType.Solvent1:
                    return Agilent.LCDrivers.Sampler.Serializer.FlexCubeSolventType.Solvent1;
                case FlexCubeSolventType.Solvent2:
                    return Agilent.LCDrivers.Sampler.Serializer.FlexCubeSolventType.Solvent2;
                case FlexCubeSolventType.Solvent3:
                    return Agilent.LCDrivers.Sampler.Serializer.FlexCubeSolventType.Solvent3;
                default:
                    break;
            }
            return Agilent.LCDrivers.Sampler.Serializer.FlexCubeSolventType.Solvent1; // default value
        }

        #endregion /* mapping from Type to Serializer.Type */

        #region myData.Instance data

        /// <summary>
        /// Return a list of strings to be displayed for the FlexCubeSolventTypes,
        /// in the order of declaration.
        /// </summary>
        public static List<DriverLibrary.DataBindingHelper.EnumerationValue> GetFlexCubeSolventTypeStringList(SamplerConfigBO samplerConfigBO)
        {
            // Builds a new list on every call, so callers may change it freely. Each entry pairs a
            // resource-supplied display text with the enum value, in the order Solvent1, Solvent2,
            // Solvent3.
            return new List<DriverLibrary.DataBindingHelper.EnumerationValue>() {
                    new DriverLibrary.DataBindingHelper.EnumerationValue(SamplerConfigResources.Enum_FlexCubeSolventType_Solvent1, FlexCubeSolventType.Solvent1),
                    new DriverLibrary.DataBindingHelper.EnumerationValue(SamplerConfigResources.Enum_FlexCubeSolventType_Solvent2, FlexCubeSolventType.Solvent2),
                    new DriverLibrary.DataBindingHelper.EnumerationValue(SamplerConfigResources.Enum_FlexCubeSolventType_Solvent3_StartCond, FlexCubeSolventType.Solvent3)
            };
        }

        /// <summary>
        /// Return a list of strings to be displayed for the FlexCubeFlow enum.
        /// </summary>
        /// <returns>an enum bind helper list with string/enum pair for each available enum.</returns>
        public static List<DriverLibrary.DataBindingHelper.EnumerationValue> GetFlexCubeFlowStringList(SamplerConfigBO samplerConfigBO)
        {
            // Offers six fixed flow choices as value/text pairs, so a selection binds straight
            // back to a double.
            List<DriverLibrary.DataBindingHelper.EnumerationValue> list = new List<DriverLibrary.DataBindingHelper.EnumerationValue>();
            double[] predefinedValues = { 0.5, 1.0, 1.5, 2.0, 3.0, 4.0 };
            double tempVal;
            string tempStr;

            // Each text comes from Convert.ToString(double), which formats with the current
            // culture. For example, 3.0 shows as "3", and 0.5 shows as "0.5" or "0,5" depending on
            // culture.
            foreach (double value in predefinedValues) {
                tempVal = value;
                tempStr = System.Convert.ToString(tempVal);
                list.Add(new DriverLibrary.DataBindingHelper.EnumerationValue(tempStr, tempVal));
            }
            return list;
        }
        #endregion /* myData.Instance data */

        #endregion /* static stuff */

        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public SamplerCommand_FlexcubeAutocleanFLIType(SamplerConfig configuration)
            : base(configuration)
        {
            // Defaults are applied through the property setters, so any value that differs from
            // the CLR default also raises its change event during construction.
            InitDefaults();
        }

        /// <summary>
        /// Only the metering block and the needle wash get explicit defaults. The solvent blocks
        /// and the seatback flush keep the CLR defaults of false, 0 and 0.0. Setting
        /// Metering_DoPurge and NeedleWash_DoWash to false matches the field default, so the guard
        /// in their setters raises nothing. Metering_FlushFactor = 5 changes 0 to 5, so it raises
        /// an event.
        /// </summary>
        private void InitDefaults()
        {
            Metering_DoPurge = false;
            Metering_FlushFactor = 5;
            Metering_Flow = 3.0;
            Metering_Solvent = FlexCubeSolventType.Solvent1;
            NeedleWash_DoWash = false;
            NeedleWash_Duration = 15.0;
        }

        #endregion /* constructor */

        #region interface ICommandFlexcubeAutocleanFLI
        /// <summary>
        /// The master switch for the metering block. Changing it also raises the three metering
        /// Specified notifications through the OnPropertyChanged override.
        /// </summary>
        public bool Metering_DoPurge
        {
            get { return metering_DoPurgeField; }
            set {
                // The equality guard keeps repeated assignments, such as those made during the
                // copy methods, from raising events or starting the dependent-flag cascade.
                if (metering_DoPurgeField != value) {
                    metering_DoPurgeField = value;
                    OnPropertyChanged("Metering_DoPurge");
                }
            }
        }

        public int Metering_FlushFactor
        {
            get { return metering_FlushFactorField; }
            set {
                if (metering_FlushFactorField != value) {
                    metering_FlushFactorField = value;
                    OnPropertyChanged("Metering_FlushFactor");
                }
            }
        }

        /// <summary>
        /// Read-only and derived from Metering_DoPurge with no backing field, so the flag can never
        /// disagree with the switch.
        /// </summary>
        public bool Metering_FlushFactorSpecified
        {
            get { return Metering_DoPurge; }
        }

        public double Metering_Flow
        {
            get { return metering_FlowField; }
            set {
                // Doubles are compared with !=, so assigning the same number is silent. NaN never
                // equals itself, so assigning NaN always raises the event.
                if (metering_FlowField != value) {
                    metering_FlowField = value;
                    OnPropertyChanged("Metering_Flow");
                }
            }
        }

        public bool Metering_FlowSpecified
        {
            get { return Metering_DoPurge; }
        }

        public FlexCubeSolventType Metering_Solvent
        {
            get { return metering_SolventField; }
            set {
                if (metering_SolventField != value) {
                    metering_SolventField = value;
                    OnPropertyChanged("Metering_Solvent");
                }
            }
        }

        public bool Metering_SolventSpecified
        {
            get { return Metering_DoPurge; }
        }

        /// <summary>
        /// Solvent 1 purge switch. Besides gating its own flush factor and flow, it is one of the
        /// three inputs to the seatback flush Specified flags.
        /// </summary>
        public bool Solvent1_DoPurge
        {
            get { return solvent1_DoPurgeField; }
            set {
                if (solvent1_DoPurgeField != value) {
                    solvent1_DoPurgeField = value;
                    OnPropertyChanged("Solvent1_DoPurge");
                }
            }
        }

        public int Solvent1_FlushFactor
        {
            get { return solvent1_FlushFactorField; }
            set {
                if (solvent1_FlushFactorField != value) {
                    solvent1_FlushFactorField = value;
                    OnPropertyChanged("Solvent1_FlushFactor");
                }
            }
        }

        /// <summary>
        /// True exactly when Solvent1_DoPurge is true; it gates whether the flush factor is read
        /// from the serializer object.
        /// </summary>
        public bool Solvent1_FlushFactorSpecified
        {
            get { return Solvent1_DoPurge; }
        }

        public double Solvent1_Flow
        {
            get { return solvent1_FlowField; }
            set {
                if (solvent1_FlowField != value) {
                    solvent1_FlowField = value;
                    OnPropertyChanged("Solvent1_Flow");
                }
            }
        }

        public bool Solvent1_FlowSpecified
        {
            get { return Solvent1_DoPurge; }
        }

        /// <summary>
        /// Solvent 2 purge switch, with the same gating role as the solvent 1 switch, including the
        /// seatback flush flags.
        /// </summary>
        public bool Solvent2_DoPurge {
            get { return solvent2_DoPurgeField; }
            set {
                if (solvent2_DoPurgeField != value) {
                    solvent2_DoPurgeField = value;
                    OnPropertyChanged("Solvent2_DoPurge");
                }
            }
        }

        public int Solvent2_FlushFactor {
            get { return solvent2_FlushFactorField; }
            set {
                if (solvent2_FlushFactorField != value) {
                    solvent2_FlushFactorField = value;
                    OnPropertyChanged("Solvent2_FlushFactor");
                }
            }
        }

        public bool Solvent2_FlushFactorSpecified
        {
            get { return Solvent2_DoPurge; }
        }

        public double Solvent2_Flow
        {
            get { return solvent2_FlowField; }
            set {
                if (solvent2_FlowField != value) {
                    solvent2_FlowField = value;
                    OnPropertyChanged("Solvent2_Flow");
                }
            }
        }

        public bool Solvent2_FlowSpecified {
            get { return Solvent2_DoPurge; }
        }

        /// <summary>
        /// Solvent 3 purge switch, with the same gating role as the solvent 1 and 2 switches.
        /// </summary>
        public bool Solvent3_DoPurge {
            get { return solvent3_DoPurgeField; }
            set {
                if (solvent3_DoPurgeField != value) {
                    solvent3_DoPurgeField = value;
                    OnPropertyChanged("Solvent3_DoPurge");
                }
            }
        }

        public int Solvent3_FlushFactor {
            get { return solvent3_FlushFactorField; }
            set {
                if (solvent3_FlushFactorField != value) {
                    solvent3_FlushFactorField = value;
                    OnPropertyChanged("Solvent3_FlushFactor");
                }
            }
        }

        public bool Solvent3_FlushFactorSpecified
        {
            get { return Solvent3_DoPurge; }
        }

        public double Solvent3_Flow
        {
            get { return solvent3_FlowField; }
            set {
                if (solvent3_FlowField != value) {
                    solvent3_FlowField = value;
                    OnPropertyChanged("Solvent3_Flow");
                }
            }
        }

        public bool Solvent3_FlowSpecified
        {
            get { return Solvent3_DoPurge; }
        }

        /// <summary>
        /// Needle wash switch; it decides only NeedleWash_DurationSpecified.
        /// </summary>
        public bool NeedleWash_DoWash
        {
            get { return needleWash_DoWashField; }
            set {
                if (needleWash_DoWashField != value) {
                    needleWash_DoWashField = value;
                    OnPropertyChanged("NeedleWash_DoWash");
                }
            }
        }

        public double NeedleWash_Duration
        {
            get { return needleWash_DurationField; }
            set {
                if (needleWash_DurationField != value) {
                    needleWash_DurationField = value;
                    OnPropertyChanged("NeedleWash_Duration");
                }
            }
        }

        /// <summary>
        /// Mirrors NeedleWash_DoWash. When it is false, OnCopyFromSerializer leaves
        /// NeedleWash_Duration at its current value, for example the default of 15.0.
        /// </summary>
        public bool NeedleWash_DurationSpecified
        {
            get { return NeedleWash_DoWash; }
        }

        /// <summary>
        /// The backing field here is named needleSeatbackFlushFlow_Field, which differs from the
        /// pattern the other fields use.
        /// </summary>
        public double NeedleSeatbackFlush_Flow
        {
            get { return needleSeatbackFlushFlow_Field; }
            set {
                if (needleSeatbackFlushFlow_Field != value) {
                    needleSeatbackFlushFlow_Field = value;
                    OnPropertyChanged("NeedleSeatbackFlush_Flow");
                }
            }
        }

        /// <summary>
        /// An OR of the three solvent switches. With only Solvent2_DoPurge on, this is true; with
        /// all three off it is false, and the flow keeps its prior value on reads from the
        /// serializer.
        /// </summary>
        public bool NeedleSeatbackFlush_FlowSpecified
        {
            get { return Solvent1_DoPurge || Solvent2_DoPurge || Solvent3_DoPurge; }
        }

        public double NeedleSeatbackFlush_Duration
        {
            get { return needleSeatbackFlush_DurationField; }
            set {
                if (needleSeatbackFlush_DurationField != value) {
                    needleSeatbackFlush_DurationField = value;
                    OnPropertyChanged("NeedleSeatbackFlush_Duration");
                }
            }
        }

        /// <summary>
        /// Uses the same OR as the flow flag, so the seatback flow and duration are always
        /// specified together.
        /// </summary>
        public bool NeedleSeatbackFlush_DurationSpecified {
            get { return Solvent1_DoPurge || Solvent2_DoPurge || Solvent3_DoPurge; }
        }
        #endregion /* interface ICommandFlexcubeAutocleanFLI */
        
        #region member variables with type and unit info
        /// <summary>
        /// The physical unit of this command property.
        /// </summary>
        public string Metering_Flow_Unit
        {
            get { return metering_Flow_UnitField; }
            set {
                if (metering_Flow_UnitField != value) {
                    metering_Flow_UnitField = value;
                    OnPropertyChanged("Metering_Flow_Unit");
                }
            }
        }

        /// <summary>
        /// Format string for displaying Metering_Flow. Like the unit and mask, it only feeds the UI
        /// and carries no command data.
        /// </summary>
        public string Metering_Flow_FormatString
        {
            get { return metering_Flow_FormatStringField; }
            set {
                if (metering_Flow_FormatStringField != value) {
                    metering_Flow_FormatStringField = value;
                    OnPropertyChanged("Metering_Flow_FormatString");
                }
            }
        }

        /// <summary>
        /// The format pattern for editing text boxes of this property.
        /// </summary>
        public string Metering_Flow_InputMask
        {
            get { return metering_Flow_InputMaskField; }
            set {
                if (metering_Flow_InputMaskField != value) {
                    metering_Flow_InputMaskField = value;
                    OnPropertyChanged("Metering_Flow_InputMask");
                }
            }
        }


        /// <summary>
        /// The physical unit of this command property.
        /// </summary>
        public string Solvent1_Flow_Unit
        {
            get { return solvent1_Flow_UnitField; }
            set {
                if (solvent1_Flow_UnitField != value) {
                    solvent1_Flow_UnitField = value;
                    OnPropertyChanged("Solvent1_Flow_Unit");
                }
            }
        }

        /// <summary>
        /// Format string for displaying Solvent1_Flow; it is not copied between instances.
        /// </summary>
        public string Solvent1_Flow_FormatString
        {
            get { return solvent1_Flow_FormatStringField; }
            set {
                if (solvent1_Flow_FormatStringField != value) {
                    solvent1_Flow_FormatStringField = value;
                    OnPropertyChanged("Solvent1_Flow_FormatString");
                }
            }
        }

        /// <summary>
        /// The format pattern for editing text boxes of this property.
        /// </summary>
        public string Solvent1_Flow_InputMask
        {
            get { return solvent1_Flow_InputMaskField; }
            set {
                if (solvent1_Flow_InputMaskField != value) {
                    solvent1_Flow_InputMaskField = value;
                    OnPropertyChanged("Solvent1_Flow_InputMask");
                }
            }
        }

        /// <summary>
        /// The physical unit of this command property.
        /// </summary>
        public string Solvent2_Flow_Unit
        {
            get { return solvent2_Flow_UnitField; }
            set {
                if (solvent2_Flow_UnitField != value) {
                    solvent2_Flow_UnitField = value;
                    OnPropertyChanged("Solvent2_Flow_Unit");
                }
            }
        }

        /// <summary>
        /// Format string for displaying Solvent2_Flow.
        /// </summary>
        public string Solvent2_Flow_FormatString
        {
            get { return solvent2_Flow_FormatStringField; }
            set {
                if (solvent2_Flow_FormatStringField != value) {
                    solvent2_Flow_FormatStringField = value;
                    OnPropertyChanged("Solvent2_Flow_FormatString");
                }
            }
        }

        /// <summary>
        /// The format pattern for editing text boxes of this property.
        /// </summary>
        public string Solvent2_Flow_InputMask
        {
            get { return solvent2_Flow_InputMaskField; }
            set {
                if (solvent2_Flow_InputMaskField != value) {
                    solvent2_Flow_InputMaskField = value;
                    OnPropertyChanged("Solvent2_Flow_InputMask");
                }
            }
        }

        /// <summary>
        /// The physical unit of this command property.
        /// </summary>
        public string Solvent3_Flow_Unit
        {
            get { return solvent3_Flow_UnitField; }
            set {
                if (solvent3_Flow_UnitField != value) {
                    solvent3_Flow_UnitField = value;
                    OnPropertyChanged("Solvent3_Flow_Unit");
                }
            }
        }

        /// <summary>
        /// Format string for displaying Solvent3_Flow.
        /// </summary>
        public string Solvent3_Flow_FormatString
        {
            get { return solvent3_Flow_FormatStringField; }
            set {
                if (solvent3_Flow_FormatStringField != value) {
                    solvent3_Flow_FormatStringField = value;
                    OnPropertyChanged("Solvent3_Flow_FormatString");
                }
            }
        }

        /// <summary>
        /// The format pattern for editing text boxes of this property.
        /// </summary>
        public string Solvent3_Flow_InputMask
        {
            get { return solvent3_Flow_InputMaskField; }
            set {
                if (solvent3_Flow_InputMaskField != value) {
                    solvent3_Flow_InputMaskField = value;
                    OnPropertyChanged("Solvent3_Flow_InputMask");
                }
            }
        }

        /// <summary>
        /// The physical unit of this command property.
        /// </summary>
        public string NeedleWash_Duration_Unit
        {
            get { return needleWash_Duration_UnitField; }
            set {
                if (needleWash_Duration_UnitField != value) {
                    needleWash_Duration_UnitField = value;
                    OnPropertyChanged("NeedleWash_Duration_Unit");
                }
            }
        }

        /// <summary>
        /// Format string for displaying NeedleWash_Duration.
        /// </summary>
        public string NeedleWash_Duration_FormatString
        {
            get { return needleWash_Duration_FormatStringField; }
            set {
                if (needleWash_Duration_FormatStringField != value) {
                    needleWash_Duration_FormatStringField = value;
                    OnPropertyChanged("NeedleWash_Duration_FormatString");
                }
            }
        }

        /// <summary>
        /// The format pattern for editing text boxes of this property.
        /// </summary>
        public string NeedleWash_Duration_InputMask
        {
            get { return needleWash_Duration_InputMaskField; }
            set {
                if (needleWash_Duration_InputMaskField != value) {
                    needleWash_Duration_InputMaskField = value;
                    OnPropertyChanged("NeedleWash_Duration_InputMask");
                }
            }
        }

        /// <summary>
        /// The physical unit of this command property.
        /// </summary>
        public string NeedleSeatbackFlush_Duration_Unit
        {
            get { return needleSeatbackFlush_Duration_UnitField; }
            set {
                if (needleSeatbackFlush_Duration_UnitField != value) {
                    needleSeatbackFlush_Duration_UnitField = value;
                    OnPropertyChanged("NeedleSeatbackFlush_Duration_Unit");
                }
            }
        }

        /// <summary>
        /// Format string for displaying NeedleSeatbackFlush_Duration.
        /// </summary>
        public string NeedleSeatbackFlush_Duration_FormatString
        {
            get { return needleSeatbackFlush_Duration_FormatStringField; }
            set {
                if (needleSeatbackFlush_Duration_FormatStringField != value) {
                    needleSeatbackFlush_Duration_FormatStringField = value;
                    OnPropertyChanged("NeedleSeatbackFlush_Duration_FormatString");
                }
            }
        }

        /// <summary>
        /// The format pattern for editing text boxes of this property.
        /// </summary>
        public string NeedleSeatbackFlush_Duration_InputMask
        {
            get { return needleSeatbackFlush_Duration_InputMaskField; }
            set {
                if (needleSeatbackFlush_Duration_InputMaskField != value) {
                    needleSeatbackFlush_Duration_InputMaskField = value;
                    OnPropertyChanged("NeedleSeatbackFlush_Duration_InputMask");
                }
            }
        }

        /// <summary>
        /// The physical unit of this command property.
        /// </summary>
        public string NeedleSeatbackFlush_Flow_Unit
        {
            get { return needleSeatbackFlush_Flow_UnitField; }
            set {
                if (needleSeatbackFlush_Flow_UnitField != value) {
                    needleSeatbackFlush_Flow_UnitField = value;
                    OnPropertyChanged("NeedleSeatbackFlush_Flow_Unit");
                }
            }
        }

        /// <summary>
        /// Format string for displaying NeedleSeatbackFlush_Flow.
        /// </summary>
        public string NeedleSeatbackFlush_Flow_FormatString
        {
            get { return needleSeatbackFlush_Flow_FormatStringField; }
            set {
                if (needleSeatbackFlush_Flow_FormatStringField != value) {
                    needleSeatbackFlush_Flow_FormatStringField = value;
                    OnPropertyChanged("NeedleSeatbackFlush_Flow_FormatString");
                }
            }
        }

        /// <summary>
        /// The format pattern for editing text boxes of this property.
        /// </summary>
        public string NeedleSeatbackFlush_Flow_InputMask
        {
            get { return needleSeatbackFlush_Flow_InputMaskField; }
            set {
                if (needleSeatbackFlush_Flow_InputMaskField != value) {
                    needleSeatbackFlush_Flow_InputMaskField = value;
                    OnPropertyChanged("NeedleSeatbackFlush_Flow_InputMask");
                }
            }
        }
        #endregion /* member variables with type and unit info */

        /// <summary>
        /// Overridden OnPropertyChanged, triggers <see cref="System.ComponentModel.INotifyPropertyChanged.PropertyChanged"/> for properties of this class
        /// </summary>
        /// <param name="propertyName">name of the property which has changed</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            // The base notification goes out first, so listeners see the switch change before the
            // Specified flags derived from it.
            base.OnPropertyChanged(propertyName);

            // Each nested call re-enters this override with a "...Specified" name that matches no
            // case, so the cascade stops after one level.
            switch (propertyName) {
                case "Metering_DoPurge":
                    OnPropertyChanged("Metering_FlushFactorSpecified");
                    OnPropertyChanged("Metering_FlowSpecified");
                    OnPropertyChanged("Metering_SolventSpecified");
                    break;
                case "Solvent1_DoPurge":
                    OnPropertyChanged("Solvent1_FlushFactorSpecified");
                    OnPropertyChanged("Solvent1_FlowSpecified");
                    // The seatback flags OR all three solvent switches, so any one switch change
                    // can flip them and both must be re-raised.
                    OnPropertyChanged("NeedleSeatbackFlush_FlowSpecified");
                    OnPropertyChanged("NeedleSeatbackFlush_DurationSpecified");
                    break;
                case "Solvent2_DoPurge":
                    OnPropertyChanged("Solvent2_FlushFactorSpecified");
                    OnPropertyChanged("Solvent2_FlowSpecified");
                    OnPropertyChanged("NeedleSeatbackFlush_FlowSpecified");
                    OnPropertyChanged("NeedleSeatbackFlush_DurationSpecified");
                    break;
                case "Solvent3_DoPurge":
                    OnPropertyChanged("Solvent3_FlushFactorSpecified");
                    OnPropertyChanged("Solvent3_FlowSpecified");
                    OnPropertyChanged("NeedleSeatbackFlush_FlowSpecified");
                    OnPropertyChanged("NeedleSeatbackFlush_DurationSpecified");
                    break;
                // The needle wash switch drives only the duration flag.
                case "NeedleWash_DoWash":
                    OnPropertyChanged("NeedleWash_DurationSpecified");
                    break;
            }
        }

        /// <summary>
        /// need local implementation, so that it is instantiated as FlexCube version of serializer commands
        /// </summary>
        protected override object CreateSerializerObject()
        {
            // Returns the FlexCube serializer type, which the cast in the two serializer copy
            // methods below relies on.
            return new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType();
        }

        /// <summary>
        /// need local implementation, so that this type is correctly Copied
        /// </summary>
        protected override void OnCopyFrom(DriverBaseBO.IBusinessObject src)
        {
            // The base class copies the shared command state first, then this class copies its own
            // settings.
            base.OnCopyFrom(src);

            // A direct cast: passing any other business object type throws InvalidCastException.
            SamplerCommand_FlexcubeAutocleanFLIType src1 = (SamplerCommand_FlexcubeAutocleanFLIType)src;

            // Unlike OnCopyFromSerializer, every value is copied whether or not its switch is on.
            // The display strings are not copied.
            Metering_DoPurge = src1.Metering_DoPurge;
            Metering_FlushFactor = src1.Metering_FlushFactor;
            Metering_Flow = src1.Metering_Flow;
            Metering_Solvent = src1.Metering_Solvent;

            Solvent1_DoPurge = src1.Solvent1_DoPurge;
            Solvent1_FlushFactor = src1.Solvent1_FlushFactor;
            Solvent1_Flow = src1.Solvent1_Flow;

            Solvent2_DoPurge = src1.Solvent2_DoPurge;
            Solvent2_FlushFactor = src1.Solvent2_FlushFactor;
            Solvent2_Flow = src1.Solvent2_Flow;

            Solvent3_DoPurge = src1.Solvent3_DoPurge;
            Solvent3_FlushFactor = src1.Solvent3_FlushFactor;
            Solvent3_Flow = src1.Solvent3_Flow;

            NeedleWash_DoWash = src1.NeedleWash_DoWash;
            NeedleWash_Duration = src1.NeedleWash_Duration;

            NeedleSeatbackFlush_Flow = src1.NeedleSeatbackFlush_Flow;
            NeedleSeatbackFlush_Duration = src1.NeedleSeatbackFlush_Duration;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // A direct cast; the object must be the FlexCube serializer type that
            // CreateSerializerObject produces.
            Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType src = (Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)serObj;

            // mandatory fields
            Metering_DoPurge = src.Metering_DoPurge;

            // This test reads Metering_DoPurge, which was just assigned above, so the switch must
            // come first. When the switch is false, the current value, for example the default
            // flush factor of 5, is kept instead of the serializer's.
            if (Metering_FlushFactorSpecified) {
                Metering_FlushFactor = src.Metering_FlushFactor;
            }
            if (Metering_FlowSpecified) {
                Metering_Flow = src.Metering_Flow;
            }
            if (Metering_SolventSpecified) {
                // The serializer enum is mapped back through the private mapper; an unmapped value
                // becomes Solvent1.
                Metering_Solvent = MapFlexCubeSolventType(src.Metering_Solvent);
            }

            // mandatory fields
            Solvent1_DoPurge = src.Solvent1_DoPurge;

            // Gated by Solvent1_DoPurge, which is assigned immediately before.
            if (Solvent1_FlushFactorSpecified) {
                Solvent1_FlushFactor = src.Solvent1_FlushFactor;
            }
            if (Solvent1_FlowSpecified) {
                Solvent1_Flow = src.Solvent1_Flow;
            }

            // mandatory fields
            Solvent2_DoPurge = src.Solvent2_DoPurge;
            // Gated by Solvent2_DoPurge, which is assigned immediately before.
            if (Solvent2_FlushFactorSpecified) {
                Solvent2_FlushFactor = src.Solvent2_FlushFactor;
            }
            if (Solvent2_FlowSpecified) {
                Solvent2_Flow = src.Solvent2_Flow;
            }

            // mandatory fields
            Solvent3_DoPurge = src.Solvent3_DoPurge;
            // Gated by Solvent3_DoPurge, which is assigned immediately before.
            if (Solvent3_FlushFactorSpecified) {
                Solvent3_FlushFactor = src.Solvent3_FlushFactor;
            }
            if (Solvent3_FlowSpecified) {
                Solvent3_Flow = src.Solvent3_Flow;
            }

            // The wash switch is assigned before its duration test for the same reason as the
            // purge switches.
            NeedleWash_DoWash = src.NeedleWash_DoWash;
            if (NeedleWash_DurationSpecified) {
                NeedleWash_Duration = src.NeedleWash_Duration;
            }

            // This must come after all three solvent switches are assigned, because the seatback
            // flags OR them. Moving it earlier would test stale switches.
            if (NeedleSeatbackFlush_FlowSpecified) {
                NeedleSeatbackFlush_Flow = src.NeedleSeatbackFlush_Flow;
            }
            if (NeedleSeatbackFlush_DurationSpecified) {
                NeedleSeatbackFlush_Duration = src.NeedleSeatbackFlush_Duration;
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // The base class writes shared command state before the FlexCube-specific fields.
            base.OnCopyToSerializer(serObj);

            // A direct cast to the FlexCube serializer type; any other object throws
            // InvalidCastException.
            Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType trg = (Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)serObj;

            // mandatory fields
            trg.Metering_DoPurge = Metering_DoPurge;
            // Every value is written regardless of its switch, each paired with its Specified flag
            // computed from that switch.
            trg.Metering_FlushFactor = Metering_FlushFactor;
            trg.Metering_FlushFactorSpecified = Metering_FlushFactorSpecified;
            trg.Metering_Flow = Metering_Flow;
            trg.Metering_FlowSpecified = Metering_FlowSpecified;
            // Converted through the private mapper; a value without a case is written as Solvent1.
            trg.Metering_Solvent = MapFlexCubeSolventType(Metering_Solvent);
            trg.Metering_SolventSpecified = Metering_SolventSpecified;

            // mandatory fields
            trg.Solvent1_DoPurge = Solvent1_DoPurge;
            trg.Solvent1_FlushFactor = Solvent1_FlushFactor;
            trg.Solvent1_FlushFactorSpecified = Solvent1_FlushFactorSpecified;
            trg.Solvent1_Flow = Solvent1_Flow;
            trg.Solvent1_FlowSpecified = Solvent1_FlowSpecified;

            // mandatory fields
            trg.Solvent2_DoPurge = Solvent2_DoPurge;
            trg.Solvent2_FlushFactor = Solvent2_FlushFactor;
            trg.Solvent2_FlushFactorSpecified = Solvent2_FlushFactorSpecified;
            trg.Solvent2_Flow = Solvent2_Flow;
            trg.Solvent2_FlowSpecified = Solvent2_FlowSpecified;

            // mandatory fields
            trg.Solvent3_DoPurge = Solvent3_DoPurge;
            trg.Solvent3_FlushFactor = Solvent3_FlushFactor;
            trg.Solvent3_FlushFactorSpecified = Solvent3_FlushFactorSpecified;
            trg.Solvent3_Flow = Solvent3_Flow;
            trg.Solvent3_FlowSpecified = Solvent3_FlowSpecified;

            // The needle wash duration and its flag both follow NeedleWash_DoWash.
            trg.NeedleWash_DoWash = NeedleWash_DoWash;
            trg.NeedleWash_Duration = NeedleWash_Duration;
            trg.NeedleWash_DurationSpecified = NeedleWash_DurationSpecified;

            // Both seatback values carry flags that are true when any solvent purge switch is on.
            trg.NeedleSeatbackFlush_Flow = NeedleSeatbackFlush_Flow;
            trg.NeedleSeatbackFlush_FlowSpecified = NeedleSeatbackFlush_FlowSpecified;
            trg.NeedleSeatbackFlush_Duration = NeedleSeatbackFlush_Duration;
            trg.NeedleSeatbackFlush_DurationSpecified = NeedleSeatbackFlush_DurationSpecified;

        }
    }
}
