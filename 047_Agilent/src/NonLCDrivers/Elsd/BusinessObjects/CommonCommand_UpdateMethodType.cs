/*
 * Business-object form of the update-method command, carrying an integer cookie and a method
 * string. The two properties raise change notifications. Three copy overrides move both values
 * between two business objects, or between this object and its serializer counterpart. Each
 * override runs the base class step first, so inherited command state is copied before these two
 * fields.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    public sealed class CommonCommand_UpdateMethodType : CommandBaseType, ICommandUpdateMethod
    {
        private int cookieField;
        private string methodField;

        public CommonCommand_UpdateMethodType(ElsdConfig configuration)
            : base(configuration) { }
        protected override object CreateSerializerObject()
        {
            return new Serializer.CommonCommand_UpdateMethodType();
        }

        #region property Cookie
        public int Cookie
        {
            get
            {
                return cookieField;
            }
            set
            {
                // The value is written and change listeners are notified only when it differs, so
                // setting the same cookie twice raises no event.
                if (cookieField != value)
                {
                    cookieField = value;
                    OnPropertyChanged("Cookie");
                }
            }
        }
        #endregion

        #region property Method
        public string Method
        {
            get
            {
                return methodField;
            }
            set
            {
                // The string comparison is by value, so assigning an equal string raises no event;
                // a change from null to a string, or back, does.
                if (methodField != value)
                {
                    methodField = value;
                    OnPropertyChanged("Method");
                }
            }
        }
        #endregion


        /// <summary>
        /// The source must be a CommonCommand_UpdateMethodType, or the cast throws. Copying goes
        /// through the property setters, so listeners hear about each field that changes.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            this.Cookie = ((CommonCommand_UpdateMethodType)src).Cookie;
            this.Method = ((CommonCommand_UpdateMethodType)src).Method;
        }

        /// <summary>
        /// The incoming object must be the matching serializer type, or the cast throws; the values
        /// pass through the setters and raise change events.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            this.Cookie = ((Serializer.CommonCommand_UpdateMethodType)serObj).Cookie;
            this.Method = ((Serializer.CommonCommand_UpdateMethodType)serObj).Method;
        }

        /// <summary>
        /// This is the reverse of OnCopyFromSerializer. The base fields are written first, then
        /// Cookie and Method are copied onto the serializer object.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.CommonCommand_UpdateMethodType)serObj).Cookie = this.Cookie;
            ((Serializer.CommonCommand_UpdateMethodType)serObj).Method = this.Method;
        }
    }
}
