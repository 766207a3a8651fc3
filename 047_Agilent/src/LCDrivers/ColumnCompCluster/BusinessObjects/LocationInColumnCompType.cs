/*
 * Wraps a column's hardware location inside a column compartment as a configuration business
 * object that sits between the serializer class of the same name and the rest of the driver.
 * Values come in through OnCopyFromSerializer, which maps the serializer enum to the business enum
 * with one MapLocation overload and stores the result through the Location setter so a change
 * notification fires. OnCopyToSerializer runs the reverse overload. OnCopyFrom copies the location
 * from another object of this type. The internal Convert method reduces a location to the left,
 * right or both-sides temperature zone it belongs to.
 */
using System;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// Business object for <see cref="Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompType"/> serializer class.
    /// </summary>
    public sealed class LocationInColumnCompType : ConfigPart, ILocationInColumnComp
    {
        #region fields

        /// <summary>
        /// Backing store for Location; only the property setter writes it. It holds the enum's zero
        /// value until a copy or a serializer load assigns one.
        /// </summary>
        private LocationInColumnCompEnum m_location;

        #endregion

        #region ctor

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="isInfrastructure">true: Driver is running in infrastructure mode</param>
        /// <param name="configuration">configuration root of business object tree.</param>
        /// <param name="defaultData">business object with default values</param>
        public LocationInColumnCompType(bool isInfrastructure, ColumnCompClusterConfig configuration, LocationInColumnCompType defaultData)
            :
            base(isInfrastructure, configuration, defaultData)
        {
        }

        #endregion

        #region Mapping

        /// <summary>
        /// Maps a serializer location to the business member of the same name, with one case per
        /// member. Any value outside the ten listed members, such as an integer cast into the enum,
        /// falls to default and throws ArgumentException. A new serializer member therefore needs a
        /// case here and in the reverse overload.
        /// </summary>
        private static LocationInColumnCompEnum MapLocation(Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum src)
        {
            Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum loc_src = src;

            switch (loc_src)
            {
                case Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.Undefined:
                    return Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum.Undefined;
                case Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.UpperLeft:
                    return Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum.UpperLeft;
                case Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.UpperRight:
                    return Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum.UpperRight;
                case Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.MiddleLeft:
                    return Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum.MiddleLeft;
                case Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.MiddleRight:
                    return Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum.MiddleRight;
                case Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.LowerLeft:
                    return Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum.LowerLeft;
                case Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.LowerRight:
                    return Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum.LowerRight;
                case Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.UpperLeftRight:
                    return Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum.UpperLeftRight;
                case Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.MiddleLeftRight:
                    return Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum.MiddleLeftRight;
                case Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.LowerLeftRight:
                    return Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum.LowerLeftRight;
                default:
                    // For a value with no enum member, ToString gives its number, so the message
                    // reads like "Unknown enum 42 used".
                    throw new ArgumentException(string.Format("Unknown enum {0} used", src.ToString()));
            }
        }

        /// <summary>
        /// Reverse mapping used when writing to the serializer. It must stay the mirror of the
        /// overload above, or a value would not come back unchanged after a write followed by a
        /// read.
        /// </summary>
        private static Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum MapLocation(LocationInColumnCompEnum src)
        {
            LocationInColumnCompEnum loc_src = src;

            switch (loc_src)
            {
                case LocationInColumnCompEnum.Undefined:
                    return Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.Undefined;
                case LocationInColumnCompEnum.UpperLeft:
                    return Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.UpperLeft;
                case LocationInColumnCompEnum.UpperRight:
                    return Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.UpperRight;
                case LocationInColumnCompEnum.MiddleLeft:
                    return Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.MiddleLeft;
                case LocationInColumnCompEnum.MiddleRight:
                    return Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.MiddleRight;
                case LocationInColumnCompEnum.LowerLeft:
                    return Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.LowerLeft;
                case LocationInColumnCompEnum.LowerRight:
                    return Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.LowerRight;
                case LocationInColumnCompEnum.UpperLeftRight:
                    return Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.UpperLeftRight;
                case LocationInColumnCompEnum.MiddleLeftRight:
                    return Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.MiddleLeftRight;
                case LocationInColumnCompEnum.LowerLeftRight:
                    return Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.LowerLeftRight;
                default:
                    throw new ArgumentException(string.Format("Unknown enum {0} used", src.ToString()));
            }
        }


        /// <summary>
        /// Reduces a location to its temperature zone by dropping the row (upper, middle, lower)
        /// and keeping only the side. For example, MiddleLeft gives Left, LowerRight gives Right,
        /// and UpperLeftRight, which spans both sides, gives All.
        /// </summary>
        internal static Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.TemperatureZoneEnum Convert(Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum locationInColumnComp)
        {
            Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum loc_locationInColumnComp = locationInColumnComp;
            
            switch (loc_locationInColumnComp)
            {
                case Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum.Undefined:
                    // Undefined is rejected rather than mapped, so callers must make sure a
                    // location has been set before asking for its zone.
                    throw new ArgumentException("An undefined column location cannot be translated into a temperature zone");
                case Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum.UpperLeftRight:
                case Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum.MiddleLeftRight:
                case Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum.LowerLeftRight:
                    return Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.TemperatureZoneEnum.All;
                case Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum.UpperLeft:
                case Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum.MiddleLeft:
                case Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum.LowerLeft:
                    return Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.TemperatureZoneEnum.Left;
                case Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum.UpperRight:
                case Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum.MiddleRight:
                case Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum.LowerRight:
                    return Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.TemperatureZoneEnum.Right;
                default:
                    // Reached only by values that are not enum members, because every named member
                    // has a case above.
                    throw new ArgumentException(string.Format("Unknown enum: {0}", locationInColumnComp));
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// H/W location inside the compartment.
        /// </summary>
        public Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum Location
        {
            get { return m_location; }
            set
            {
                // Setting the same value again raises no PropertyChanged event, so copy and load,
                // which assign unconditionally, notify only on a real change.
                if (m_location != value)
                {
                    m_location = value;
                    OnPropertyChanged("Location");
                }
            }
        }
        #endregion

        #region Mapping

        /// <summary>
        /// Creates the serializer object which is wrapped by this business object.
        /// </summary>
        /// <returns>the serializer instance</returns>
        protected override object CreateSerializerObject()
        {
            // Returns a new, empty serializer instance on each call; this object keeps no
            // reference to it.
            return new Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompType();
        }

        #endregion

        #region copy

        /// <summary>
        /// Copies all properties from a given source into 'this' object.
        /// Is called by IBusinessObject.CopyFrom(...).
        /// </summary>
        /// <param name="src">The LocationInColumnCompType object containing the new data.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base copy runs before Location is set. The cast below throws
            // InvalidCastException if src is a different business object type.
            base.OnCopyFrom(src);
            // we use temporary variable w/o null check since it eases up code coverage
            LocationInColumnCompType srcHelper = (LocationInColumnCompType)src;

            // Assigning through the property rather than the field means a changed location raises
            // PropertyChanged.
            this.Location = srcHelper.Location;
        }

        #endregion

        #region Serializer

        // interfaces towards XML Serializer

        /// <summary>
        /// Copy from Serializer object to wrapped values.
        /// </summary>
        /// <param name="serObj">the serializer object to copy from</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompType ser = (Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompType)serObj;
            // The serializer value is mapped first and then passed through the base FromSerEnum
            // helper. An unmapped value throws from MapLocation before anything is assigned.
            this.Location = FromSerEnum<Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LocationInColumnCompEnum>(MapLocation(ser.Location));
        }

        /// <summary>
        /// Copy from wrapped values to Serializer object.
        /// </summary>
        /// <param name="serObj">the serializer object to copy to</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompType ser = (Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompType)serObj;
            // Undefined is written out as the serializer's Undefined, unlike Convert, which
            // rejects it.
            ser.Location = MapLocation(this.Location);
        }
        #endregion
    }
}
