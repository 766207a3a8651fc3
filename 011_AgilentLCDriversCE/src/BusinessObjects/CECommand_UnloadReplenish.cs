/*
 * Parameterless unload-replenish command. It only supplies its matching serializer object, and all
 * copying is left to the base class.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
	using System.Xml.Serialization;
	using Agilent.LCDrivers.CE.BusinessObjects.Resources;
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.LCDrivers.CE.Serializer;

	public sealed class CECommand_UnloadReplenish : 
		CommandBaseType, ICommandUnloadReplenish 
	{
		public CECommand_UnloadReplenish(CEConfig configuration)
			: base(configuration)
		{
		}

		
		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.CE.Serializer.CECommand_UnloadReplenish();
		}

	}
}
