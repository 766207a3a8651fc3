using Agilent.ChemStation.Util.BspProxyLib;
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.LogicalInstrument.Helper
{
    using System;
    using Agilent.ChemStation.hpcoreApi;

    /// <summary>
    /// Subscribes to CP variables through BSP links and raises ChangedEvent with the variable's
    /// current value read from CP.
    /// </summary>
    internal class CpNotificationHelper
    {
        #region Delegates

        public delegate void CpVarChangedEventHandler(object sender, CpVarEventArgs e);

        #endregion Delegates
        #region Events
        public CpVarChangedEventHandler ChangedEvent;

        #endregion Events
        #region DataMembers
        readonly BspProxy bspProxy;
        readonly CpProxy cpProxy;
        readonly HpCore hpCore;

        #endregion DataMembers

        #region Constructors
        public CpNotificationHelper()
        {
            this.hpCore = HpCore.getInstance();
            this.cpProxy = new CpProxy(hpCore.hCpMain);
            this.bspProxy = new BspProxy(cpProxy.hCp);
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Each call adds a new link. Adding the same variable twice produces two notifications per
        /// change.
        /// </summary>
        public void Add(string cpVariable)
        {
            BspTypes.Subject subject = new BspTypes.Subject();
            subject.cpvar(cpVariable);
            BspLink notify = new BspLink(subject);
            notify.MySubjectChanged += this.BspSubjectChanged;
            this.bspProxy.AddLink(notify);
        }

        /// <summary>
        /// Distributes all subject changed events of this class.
        /// </summary>
        /// <param name="sender">See event declaration.</param>
        /// <param name="eventArg">See event declaration.</param>
        private void BspSubjectChanged(object sender, BspEventArgs eventArg)
        {
            // When nobody is subscribed, the change is dropped without reading the value from CP.
            if (this.ChangedEvent != null)
            {
                // The subject text is expected to hold a colon, and the name is taken after the
                // first one. For example, "x: GUISystemStatus$" gives "GUISystemStatus$". Text
                // without a colon throws IndexOutOfRangeException.
                string cpVariable = eventArg.Who.Split(':')[1].Trim();

                CpVarEventArgs cpVarEventArg;

                // A trailing "$" marks a string variable. Every other variable is read as a
                // number.
                if (cpVariable.EndsWith("$")) // string variable?
                {
                    string value = string.Empty;
                    // The result of the read is ignored. If the read does not set the value, the
                    // string stays empty; likewise, a numeric value stays NaN.
                    this.cpProxy.GetVarString(cpVariable, ref value);
                    cpVarEventArg = new CpVarEventArgs(cpVariable, value);
                }
                else // double variable
                {
                    double value = double.NaN;
                    this.cpProxy.GetVarNumber(cpVariable, ref value);
                    cpVarEventArg = new CpVarEventArgs(cpVariable, value);
                }

                this.ChangedEvent(this, cpVarEventArg);
            }
        }
        #endregion Methods

        #region Nested Types
        /// <summary>
        /// IsString and IsNumeric are always opposite. The value that does not apply is null for a
        /// string, or NaN for a number.
        /// </summary>
        public class CpVarEventArgs : EventArgs
        {
            #region Constructors
            public CpVarEventArgs(string variableName, string value)
            {
                this.VariableName = variableName;
                this.NumericValue = double.NaN;
                this.StringValue = value;

                this.IsNumeric = false;
                this.IsString = true;
            }

            public CpVarEventArgs(string variableName, double value)
            {
                this.VariableName = variableName;
                this.NumericValue = value;
                this.StringValue = null;

                this.IsNumeric = true;
                this.IsString = false;
            }
            #endregion Constructors
            #region Methods
            /// <summary>
            /// Check is the CpVariable names equal?
            /// </summary>
            /// <param name="variableName">The CpVariable name for comparation.</param>
            /// <returns>True if equal, else false.</returns>
            public bool VariableEquals(string variableName)
            {
                // The comparison ignores case and trims both names. A null argument throws.
                return (string.Compare(variableName.Trim(), this.VariableName.Trim(), true) == 0);
            }

            #endregion Methods
            #region Properties
            /// <summary>
            /// The CP varable name.
            /// </summary>
            public string VariableName { get; private set; }

            /// <summary>
            /// The CpVariable value as string.
            /// </summary>
            public string StringValue { get; private set; }

            /// <summary>
            /// The CpVariable value.
            /// </summary>
            public double NumericValue { get; private set; }

            /// <summary>
            /// Gets whether this is a numeric value.
            /// </summary>
            /// <value>True if a numeric value else false.</value>
            public bool IsNumeric { get; private set; }

            /// <summary>
            /// Gets whether this is a string value.
            /// </summary>
            /// <value>True if a string value else false.</value>
            public bool IsString { get; private set; }
            #endregion Properties
        }
        #endregion Nested Types
    }
}
