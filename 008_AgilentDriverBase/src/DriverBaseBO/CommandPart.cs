/*
 * Part of a command tree that knows its root command and takes the configuration for its units
 * from that root.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
    public abstract class CommandPart : BusinessObjectWithUnits, ICommandPart
    {
        private readonly CommandBaseType m_root;

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public CommandBaseType Root
        {
            // A null root means this object is the command itself. For any other type, a null root
            // makes this cast throw.
            get { return m_root ?? (CommandBaseType)this; }
        }

        public CommandPart(CommandBaseType root)
        {
            m_root = root;
        }

        #region ICommandPart Members

        protected override IConfiguration GetConfiguration()
        {
            return Root.Configuration;
        }

        ICommand ICommandPart.Root
        {
            get { return Root; }
        }

        #endregion
    }
}
