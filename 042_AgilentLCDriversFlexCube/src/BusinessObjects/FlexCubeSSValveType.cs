/*
 * Holds one valve's method settings: a position number and two channel user names, each raising
 * PropertyChanged only when its value changes. The copy overrides carry all three values between
 * business objects and their serializer counterpart. Reading from a serializer object turns a
 * missing channel name into an empty string, so these properties never come back null from
 * deserialization. Writing converts the names with ToSerString.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Bo = Agilent.LCDrivers.FlexCube.BusinessObjects;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects {
    public sealed class FlexCubeSSValveType : MethodPart, IFlexCubeSSValveType {

        #region Member variables

        /// <summary>
        /// Valve position number, copied to and from the serializer without range checks in this
        /// class.
        /// </summary>
        private int m_positionField;
        private string m_channel1UserNameField;
        private string m_channel2UserNameField;

        #endregion // Member variables

        #region Constructors

        public FlexCubeSSValveType(FlexCubeMethod root, DataType type) : base(root, type) { }

        public FlexCubeSSValveType(FlexCubeMethod root, MethodPart lower, MethodPart upper, MethodPart fullDefault, MethodPart defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        #endregion // Constructors

        #region Properties

	    public int Position {
            get { return this.m_positionField; }
            set {
                if ((this.m_positionField != value)) {
                    this.m_positionField = value;
                    this.OnPropertyChanged("Position");
                }
            }
        }

	    public string Channel1UserName {
            get { return this.m_channel1UserNameField; }
            set {
                // A string comparison by value, so assigning an equal string raises no
                // notification.
                if ((this.m_channel1UserNameField != value)) {
                    this.m_channel1UserNameField = value;
                    this.OnPropertyChanged("Channel1UserName");
                }
            }
        }

	    public string Channel2UserName {
            get { return this.m_channel2UserNameField; }
            set {
                if ((this.m_channel2UserNameField != value)) {
                    this.m_channel2UserNameField = value;
                    this.OnPropertyChanged("Channel2UserName");
                }
            }
        }

	    /// <summary>
	    /// Exposes the owning method as FlexCubeMethod and keeps it out of limit checks and
	    /// reports.
	    /// </summary>
	    [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new FlexCubeMethod Root { get { return (FlexCubeMethod)base.Root; } }

        #endregion // Properties

        #region Overrides

        protected override object CreateSerializerObject() {
            return new LCDrivers.FlexCube.Serializer.FlexCubeSSValveType();
        }

        protected override void OnCopyFrom(IBusinessObject src) {
            base.OnCopyFrom(src);
            // Throws if src is not a FlexCubeSSValveType.
            FlexCubeSSValveType x = (FlexCubeSSValveType)src;
            this.Position = x.Position;
            this.Channel1UserName = x.Channel1UserName;
            this.Channel2UserName = x.Channel2UserName;
        }

        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            LCDrivers.FlexCube.Serializer.FlexCubeSSValveType x = (LCDrivers.FlexCube.Serializer.FlexCubeSSValveType)serObj;
            this.Position = FromSerInt(x.Position);
            // A null name in the serializer object becomes String.Empty; only non-null names pass
            // through FromSerString.
            this.Channel1UserName = (x.Channel1UserName != null) ? FromSerString(x.Channel1UserName) : String.Empty;
            this.Channel2UserName = (x.Channel2UserName != null) ? FromSerString(x.Channel2UserName) : String.Empty;
        }

        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);
            LCDrivers.FlexCube.Serializer.FlexCubeSSValveType x = (LCDrivers.FlexCube.Serializer.FlexCubeSSValveType)serObj;
            // Position is copied directly, unlike the names, which go through ToSerString.
            x.Position = this.Position;
            x.Channel1UserName = ToSerString(this.Channel1UserName);
            x.Channel2UserName = ToSerString(this.Channel2UserName);
        }

        #endregion // Overrides
    }
}
