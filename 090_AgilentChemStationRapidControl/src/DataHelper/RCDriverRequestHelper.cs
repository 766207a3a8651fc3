/*
 * Holds driver request data: RCDriverRequestHelper carries the request Identifier and its
 * ReturnValue, and four subclasses each add a RequestValue typed string, int, bool or double to
 * satisfy a typed request interface. Every class offers an empty constructor and one that passes a
 * source object to the inherited CopyFrom.
 */
namespace Agilent.ChemStation.RapidControl.DataHelper
{
    public class RCDriverRequestHelper : DataHelperBase, Agilent.RapidControl.DataInterfaces.IRCDriverRequest
    {
        #region Constructor

        public RCDriverRequestHelper() { }

        public RCDriverRequestHelper(object source)
        {
            CopyFrom(source);
        }

        #endregion
       
        # region IRCDriverRequest

        public string Identifier { get; set; }

        public Agilent.RapidControl.DataInterfaces.EDriverRequestReturnValue ReturnValue { get; set; }

        #endregion
    }

    public class RCDriverRequestStringHelper : RCDriverRequestHelper, Agilent.RapidControl.DataInterfaces.IRCDriverRequestString
    {
        #region Constructor

        public RCDriverRequestStringHelper() { }

        public RCDriverRequestStringHelper(object source)
        {
            // The implicit base() call runs the empty RCDriverRequestHelper constructor, so the
            // source reaches CopyFrom only through this call.
            CopyFrom(source);
        }

        #endregion

        #region IRCDriverRequestString

        /// <summary>
        /// Each subclass declares its own RequestValue of a different type and none is shared
        /// through the base, so code must use the concrete type or typed interface to read it.
        /// </summary>
        public string RequestValue { get; set; }

        #endregion
    }

    public class RCDriverRequestInt32Helper : RCDriverRequestHelper, Agilent.RapidControl.DataInterfaces.IRCDriverRequestInt32
    {
        #region Constructor

        public RCDriverRequestInt32Helper() { }

        public RCDriverRequestInt32Helper(object source)
        {
            CopyFrom(source);
        }

        #endregion

        #region IRCDriverRequestInt32

        public int RequestValue { get; set; }

        #endregion
    }

    public class RCDriverRequestBooleanHelper : RCDriverRequestHelper, Agilent.RapidControl.DataInterfaces.IRCDriverRequestBoolean
    {
        #region Constructor

        public RCDriverRequestBooleanHelper() { }

        public RCDriverRequestBooleanHelper(object source)
        {
            CopyFrom(source);
        }

        #endregion

        #region IRCDriverRequestBoolean

        public bool RequestValue { get; set; }

        #endregion
    }

    public class RCDriverRequestDoubleHelper : RCDriverRequestHelper, Agilent.RapidControl.DataInterfaces.IRCDriverRequestDouble
    {
        #region Constructor

        public RCDriverRequestDoubleHelper() { }

        public RCDriverRequestDoubleHelper(object source)
        {
            CopyFrom(source);
        }

        #endregion

        #region IRCDriverRequestDouble

        public double RequestValue { get; set; }

        #endregion
    }
}
