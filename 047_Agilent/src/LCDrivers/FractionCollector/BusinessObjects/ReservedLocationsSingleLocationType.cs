using System;

using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    /// <summary>
    /// Single location of a reserved plate.
    /// </summary>
    /// <remarks>
    /// <para>The location is a string in the form of
    /// {Tray}:{TrayColumn}:{TrayRow}</para>
    /// <para><i>Tray</i> (the plate stage tray). See also <see cref="IConfigurationDefinitions.TrayPositions"/></para>
    /// <para><i>TrayColumn</i> (the column in the tray). See also <see cref="TrayUnitTypeInfo.TrayCols"/></para>
    /// <para><i>TrayRow</i> (the row in the tray). See also <see cref="TrayUnitTypeInfo.TrayRows"/></para>
    /// </remarks>
    public sealed class ReservedLocationsSingleLocationType : ConfigPart, IReservedLocationsSingleLocation
    {
        /// <summary>
        /// Holds the location as one unparsed string. No format check is done on assignment.
        /// </summary>
        string m_valueField;

        #region Constructors

        /// <summary>
        /// Constructor for the ReservedLocationsSingleLocationType object.
        /// </summary>
        /// <param name="isInfrastructure">Indicates if the instance of ReservedLocationsSingleLocationType is an infrastructure instance.</param>
        /// <param name="configuration">Root object.</param>
        /// <param name="defaultData">Default ReservedLocationsSingleLocationType. Will be <see langword="null"/> if there 
        /// is no default data.</param>
        public ReservedLocationsSingleLocationType(bool isInfrastructure, FractionCollectorConfig configuration, ReservedLocationsSingleLocationType defaultData) :
            base(isInfrastructure, configuration, defaultData) {
        }

        #endregion

        #region Properties

        /// <summary>
        /// String value of the ReservedLocationsSingleLocationType object.
        /// </summary>
        /// <remarks>
        /// <para>The value is string in the form of
        /// {Tray}:{TrayColumn}:{TrayRow}</para>
        /// <para><i>Tray</i> (the plate stage tray). See also <see cref="IConfigurationDefinitions.TrayPositions"/></para>
        /// <para><i>TrayColumn</i> (the column in the tray). See also <see cref="TrayUnitTypeInfo.TrayCols"/></para>
        /// <para><i>TrayRow</i> (the row in the tray). See also <see cref="TrayUnitTypeInfo.TrayRows"/></para>
        /// </remarks>
        public string Value {
            get {
                return m_valueField;
            }
            set {
                // The change event is raised only when the string actually differs, using ordinal
                // string equality.
                if(m_valueField != value) {
                    m_valueField = value;
                    OnPropertyChanged("Value");
                }
            }
        }

        #endregion

        #region Methods

        protected override object CreateSerializerObject() {
            // Creates the serializer class of the same name from the Serializer namespace, not
            // this business object.
            return new global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsSingleLocationType();
        }

        protected override void OnCopyFrom(IBusinessObject src) {
            base.OnCopyFrom(src);
            // The source must be this same type. Any other IBusinessObject makes the cast throw
            // InvalidCastException.
            ReservedLocationsSingleLocationType source = (ReservedLocationsSingleLocationType) src;
            Value = source.Value;
        }

        protected override void OnCopyFromSerializer(Object serObj) {
            base.OnCopyFromSerializer(serObj);
            global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsSingleLocationType reservedLocationsSingleLocationType = 
                (global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsSingleLocationType) serObj;


            // The serializer value is converted with FromSerString before assignment. Because it
            // goes through the setter, a change raises the Value event.
            Value = BusinessObject.FromSerString(reservedLocationsSingleLocationType.Value);
        }

        protected override void OnCopyToSerializer(Object serObj) {
            base.OnCopyToSerializer(serObj);
            global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsSingleLocationType reservedLocationsSingleLocationType = 
                (global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsSingleLocationType) serObj;

            // Written back unconverted. Any conversion applies only when reading from the
            // serializer.
            reservedLocationsSingleLocationType.Value = Value;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Root object.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new FractionCollectorConfig Root
        {
            get
            {
                // The cast throws if the root is not a FractionCollectorConfig.
                return (FractionCollectorConfig)base.Root;
            }
        }

        /// <summary>
        /// Default ReservedLocationsSingleLocationType
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new ReservedLocationsSingleLocationType Default
        {
            get
            {
                return (ReservedLocationsSingleLocationType)base.Default;
            }
        }

        #endregion

    }
}
