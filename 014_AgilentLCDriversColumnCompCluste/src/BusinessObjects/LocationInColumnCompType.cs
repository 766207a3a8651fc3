using System;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;
using Clb = Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Ser = Agilent.LCDrivers.ColumnCompCluster.Serializer;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// Application Note: ColumnCompCluster interface specification document
	/// </summary>
    public sealed class LocationInColumnCompType : ConfigPart, ILocationInColumnComp
    {

        /// <summary>
        /// Location is stored as given. The temperature zone is derived from it only on demand
        /// through Convert.
        /// </summary>
        private LocationInColumnCompEnum m_location;

        /// <summary>
        /// Constructs child member according to passed configuration and assigns default value.
        /// </summary>
        /// <param name="isInfrastructure">flag, indicating if this is the infrastructure BO, or
        ///      a normal BO for data handling.
        /// </param>
        /// <param name="configuration">Module configuration</param>
        /// <param name="defaultData">default value, that should be used for newly creating this BO.</param>
        public LocationInColumnCompType( bool isInfrastructure, ColumnCompClusterConfig configuration, LocationInColumnCompType defaultData)
            : base( isInfrastructure, configuration, defaultData)
        {
        }

        #region Enum Mapping Methods
        /// <summary>
        /// The location mapping is one to one in both directions. A new enum member needs a case in
        /// both methods and in Convert, or it throws an ArgumentException.
        /// </summary>
        private static LocationInColumnCompEnum MapLocation(Ser.LocationInColumnCompEnum src)
        {
            switch (src)
            {
                case Ser.LocationInColumnCompEnum.Undefined: return LocationInColumnCompEnum.Undefined;
                case Ser.LocationInColumnCompEnum.UpperLeft: return LocationInColumnCompEnum.UpperLeft;
                case Ser.LocationInColumnCompEnum.UpperRight: return LocationInColumnCompEnum.UpperRight;
                case Ser.LocationInColumnCompEnum.MiddleLeft: return LocationInColumnCompEnum.MiddleLeft;
                case Ser.LocationInColumnCompEnum.MiddleRight: return LocationInColumnCompEnum.MiddleRight;
                case Ser.LocationInColumnCompEnum.LowerLeft: return LocationInColumnCompEnum.LowerLeft;
                case Ser.LocationInColumnCompEnum.LowerRight: return LocationInColumnCompEnum.LowerRight;
                case Ser.LocationInColumnCompEnum.UpperLeftRight: return LocationInColumnCompEnum.UpperLeftRight;
                case Ser.LocationInColumnCompEnum.MiddleLeftRight: return LocationInColumnCompEnum.MiddleLeftRight;
                case Ser.LocationInColumnCompEnum.LowerLeftRight: return LocationInColumnCompEnum.LowerLeftRight;
                default: throw new ArgumentException(String.Format("Unknown enum {0} used", src.ToString()));
            }
        }

        private static Ser.LocationInColumnCompEnum MapLocation(LocationInColumnCompEnum src)
        {
            switch (src)
            {
                case LocationInColumnCompEnum.Undefined: return Ser.LocationInColumnCompEnum.Undefined;
                case LocationInColumnCompEnum.UpperLeft: return Ser.LocationInColumnCompEnum.UpperLeft;
                case LocationInColumnCompEnum.UpperRight: return Ser.LocationInColumnCompEnum.UpperRight;
                case LocationInColumnCompEnum.MiddleLeft: return Ser.LocationInColumnCompEnum.MiddleLeft;
                case LocationInColumnCompEnum.MiddleRight: return Ser.LocationInColumnCompEnum.MiddleRight;
                case LocationInColumnCompEnum.LowerLeft: return Ser.LocationInColumnCompEnum.LowerLeft;
                case LocationInColumnCompEnum.LowerRight: return Ser.LocationInColumnCompEnum.LowerRight;
                case LocationInColumnCompEnum.UpperLeftRight: return Ser.LocationInColumnCompEnum.UpperLeftRight;
                case LocationInColumnCompEnum.MiddleLeftRight: return Ser.LocationInColumnCompEnum.MiddleLeftRight;
                case LocationInColumnCompEnum.LowerLeftRight: return Ser.LocationInColumnCompEnum.LowerLeftRight;
                default: throw new ArgumentException(String.Format("Unknown enum {0} used", src.ToString()));
            }
        }        
        #endregion

        #region static methods
        /// <summary>
        /// Only the left or right side of a location decides the zone; the row is ignored. Left
        /// positions give Left, right positions give Right, and the LeftRight positions give All.
        /// Undefined cannot be converted and throws an ArgumentException.
        /// </summary>
        internal static TemperatureZoneEnum Convert(LocationInColumnCompEnum locationInColumnComp)
        {
            switch (locationInColumnComp)
            {
                case LocationInColumnCompEnum.Undefined:
                    throw new ArgumentException( "An undefined column location cannot be translated into a temperature zone" );
                case LocationInColumnCompEnum.UpperLeft:
                        return TemperatureZoneEnum.Left;
                case LocationInColumnCompEnum.UpperRight:
                    return TemperatureZoneEnum.Right;
                case LocationInColumnCompEnum.MiddleLeft:
                    return TemperatureZoneEnum.Left;
                case LocationInColumnCompEnum.MiddleRight:
                    return TemperatureZoneEnum.Right;
                case LocationInColumnCompEnum.LowerLeft:
                    return TemperatureZoneEnum.Left;
                case LocationInColumnCompEnum.LowerRight:
                    return TemperatureZoneEnum.Right;
                case LocationInColumnCompEnum.UpperLeftRight:
                    return TemperatureZoneEnum.All;
                case LocationInColumnCompEnum.MiddleLeftRight:
                    return TemperatureZoneEnum.All;
                case LocationInColumnCompEnum.LowerLeftRight:
                    return TemperatureZoneEnum.All;
                default:
                    throw new ArgumentException( String.Format("Unknown enum: {0}", locationInColumnComp) );
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Describes the column location inside the column compartment. This information is required
        /// in order to apply optimized connections for fluid paths, e.g. solvent channel connections.
        /// 
        /// Example pump, if located in the Upper Left position: Combine left-top with right-top, and left-bottom with right-bottom.
        /// </summary>
        public LocationInColumnCompEnum Location
        {
            get
            {
                return this.m_location;
            }
            set
            {
                if ((this.m_location != value))
                {
                    this.m_location = value;
                    // PropertyChanged is raised only when the location actually changes.
                    this.OnPropertyChanged("Location");
                }
            }
        }
        #endregion

        #region serialization

        /// <summary>
        /// When using serializable business objects, this function will create the serializer object.
        /// May be either auto-generated or customized.
        /// </summary>
        /// <returns></returns>
        protected override object CreateSerializerObject()
        {
            return new Ser.LocationInColumnCompType();
        }

        /// <summary>
        /// Customized Copy function, to implement deep copy method.
        /// </summary>
        /// <param name="src">source object from which the data will be copied.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // src must be a LocationInColumnCompType, or the cast throws.
            LocationInColumnCompType o = (LocationInColumnCompType)src;
            this.Location = o.Location;
        }

        /// <summary>
        /// When using a serializable business object. This function copies the contents from the passed serializer
        /// object into local members.
        /// </summary>
        /// <param name="serObj">serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Ser.LocationInColumnCompType ser =
            (Ser.LocationInColumnCompType)serObj;

            // An unknown serializer value throws in MapLocation before anything is assigned.
            this.Location = BusinessObject.FromSerEnum<LocationInColumnCompEnum>( MapLocation( ser.Location ) );

        }

        /// <summary>
        /// When using a serializable business object. This function copies the contents from the local members
        /// into passed object.
        /// </summary>
        /// <param name="serObj">serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Ser.LocationInColumnCompType ser =
            (Ser.LocationInColumnCompType)serObj;
            // Undefined is written as Undefined; only values outside the enum throw.
            ser.Location = MapLocation(this.m_location);
        }
        #endregion
	}
}
