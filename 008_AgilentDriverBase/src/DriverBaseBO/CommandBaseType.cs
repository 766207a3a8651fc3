/*
 * Root of a command tree. It holds the configuration it was built against and validates by
 * collecting errors from OnValidate and attaching each one to the object it names.
 */
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverBaseBO
{
    public abstract class CommandBaseType : CommandPart, ICommand
    {
        private readonly ConfigBaseType m_configuration;

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public ConfigBaseType Configuration
        {
            get { return m_configuration; }
        }

        /// <summary>
        /// Passes null as root, so CommandPart.Root resolves to this object.
        /// </summary>
        public CommandBaseType(ConfigBaseType configuration) : base(null)
        {
            m_configuration = configuration;
        }

        public List<BOValidationError> Validate()
        {
            // Errors are computed before ClearErrors, so OnValidate still sees the previous error
            // state. Then the tree is cleared and only errors whose object implements
            // IDataErrorInfoSet are attached, while the full list is returned.
            List<BOValidationError> ret = OnValidate();
            this.ClearErrors();
            foreach (BOValidationError err in ret)
            {
                IDataErrorInfoSet de = err.Obj as IDataErrorInfoSet;
                if (de != null)
                {
                    de.SetDataPropertyError(err.Name, err.Text);
                }
            }
            return ret;
        }

        protected virtual List<BOValidationError> OnValidate()
        {
            return new List<BOValidationError>();
        }

        #region ICommand Members

        IConfiguration ICommand.Configuration
        {
            get { return Configuration; }
        }

        #endregion
    }
}
