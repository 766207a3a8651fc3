/*
 * Converts commands to and from XML for one configuration type. Deserialization parses the XML
 * into a serializer object and has the subclass create a command bound to the stored
 * configuration. The command then fills itself from the parsed data. The same two operations are
 * exposed through the non-generic IGenericCommandBO.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
	public abstract class CommandBaseBO<TConfig> : DriverBaseBO<CommandBaseType>, IGenericCommandBO where TConfig : ConfigBaseType
	{
		private TConfig m_config;

		public CommandBaseBO(TConfig config)
		{
			m_config = config;
		}

		public TConfig Config
		{
			get { return m_config; }
		}

		abstract protected CommandBaseType CreateCommand(object serCommand, TConfig configuration);

		public string Serialize(CommandBaseType cmd)
		{
			return base.Serialize(cmd);
		}

		public CommandBaseType Deserialize(string Xml)
		{
			Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType serCommand = (Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType)InternalDeserialize(Xml);
			CommandBaseType cmd = CreateCommand(serCommand, m_config);
			cmd.FromSerializer(serCommand);
			return cmd;
		}

		#region IGenericCommandBO Members

		string IGenericCommandBO.Serialize(ICommand cmd)
		{
			// Throws InvalidCastException if cmd is not a CommandBaseType.
			return Serialize((CommandBaseType)cmd);
		}

		ICommand IGenericCommandBO.Deserialize(string Xml)
		{
			return Deserialize(Xml);
		}

		#endregion
	}
}
