/*
 * Holds a single on/off flag for fast composition change as a device-settings part and copies it
 * to and from another instance or the matching serializer type. The setter raises notifications
 * for two property names, so anything bound to either the "on" or the "off" name refreshes on
 * every real change.
 */
using Agilent.DriverBase.DriverBaseBO;

using S = Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public partial interface IFastCompositionChangeSettingsType
    {
    }
    public sealed class FastCompositionChangeSettingsType : DeviceSettingsPart, IFastCompositionChangeSettingsType
    {
        #region --- construction / destruction  -------------------
        public FastCompositionChangeSettingsType(PumpDeviceSettings deviceSettings) : base(deviceSettings)
        {
        }
        #endregion

        #region --- public data -----------------------------------
        /// <summary>
        /// Gets or sets a value indicating whether [fast composition change on].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [fast composition change on]; otherwise, <c>false</c>.
        /// </value>
        public bool FastCompositionChangeOn
        {
            get
            {
                return this.fastCompositionChangeOnField;
            }
            set
            {
                // Nothing is raised when the assigned value equals the current one.
                if (value != this.fastCompositionChangeOnField)
                {
                    this.fastCompositionChangeOnField = value;
                    // A second notification under the name "FastCompositionChangeOff" follows the
                    // first, so listeners keyed to that name see the same change.
                    this.OnPropertyChanged("FastCompositionChangeOn");
                    this.OnPropertyChanged("FastCompositionChangeOff");
                }
            }
        }
        private bool fastCompositionChangeOnField;
        #endregion

        #region --- Serialization-related methods -----------------
        protected override object CreateSerializerObject()
        {
            return new S.FastCompositionChangeSettingsType();
        }
        /// <summary>
        /// The base part copies first; the cast throws InvalidCastException if src is another type.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var obj = (FastCompositionChangeSettingsType)src;
            FastCompositionChangeOn = obj.FastCompositionChangeOn;
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var o = (S.FastCompositionChangeSettingsType)serObj;
            // FromSerBool turns the serializer value into a bool, which then passes through the
            // setter and notifies only on change.
            FastCompositionChangeOn = BusinessObject.FromSerBool(o.FastCompositionChangeOn);
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var o = (S.FastCompositionChangeSettingsType)serObj;
            // The flag is written to the serializer object as is.
            o.FastCompositionChangeOn = FastCompositionChangeOn;
        }
        #endregion

    } // class
} // namespace
