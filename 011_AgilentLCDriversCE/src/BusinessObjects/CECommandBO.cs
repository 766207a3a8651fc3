/*
 * Turns deserialized CE command XML into driver command objects. The base class is supplied with a
 * CEConfig and with the serializer, schema resources and schema string returned by the overrides
 * here. CreateCommand maps each deserialized Ser command to the matching CE command object, built
 * from the configuration it is given. Types not matched here go to the base implementation.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

using Ser = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// ComandBO for CE driver
	/// </summary>
	public class CECommandBO : LCCommandBaseBO<CEConfig>
	{
		public CECommandBO(CEConfig config) : base (config)
		{

		}


		/// <summary>
		/// Returns the serializer from the generated CECommandSerializer class rather than building
		/// one from a type.
		/// </summary>
		protected override XmlSerializer CreateXMLSerializer()
		{
			return GeneratedSerializers.CECommandSerializer.Create();
		}

		/// <summary>
		/// Schema resources come from the shared ResourceHierarchy, the same call CEConfigBO and
		/// CEDiagBO make.
		/// </summary>
		protected override List<System.Resources.ResourceManager> GetXmlSchemaResources()
		{
			 return ResourceHierarchy.GetXmlSchemaResources();
		}

		protected override string GetXmlSchemaString()
		{
			return CurrentXmlSchemaResources.CECOMMANDS_XSD;
		}

		/// <summary>
		/// Chooses by the runtime type of serCommand. Each branch builds a new command from
		/// configuration alone, so no field of serCommand is read here. The first matching is-check
		/// wins, so if one serializer type ever derives from another, the derived check must come
		/// first.
		/// </summary>
		protected override CommandBaseType CreateCommand(object serCommand, CEConfig configuration)
		{
			if (serCommand is Ser.CECommand_Abort)
			{
				return new CECommand_Abort(configuration);
			}
			else if (serCommand is Ser.CECommand_ApplyPressure)
			{
				return new CECommand_ApplyPressure(configuration);
			}
			else if (serCommand is Ser.CECommand_ApplyHighPressure)
			{
				return new CECommand_ApplyHighPressure(configuration);
			}
			else if (serCommand is Ser.CECommand_ApplyVoltage)
			{
				return new CECommand_ApplyVoltage(configuration);
			}
			else if (serCommand is Ser.CECommand_CleanTubes)
			{
				return new CECommand_CleanTubes(configuration);
			}
			else if (serCommand is Ser.CECommand_EmptyVial)
			{
				return new CECommand_EmptyVial(configuration);
			}
			else if (serCommand is Ser.CECommand_FillVial)
			{
				return new CECommand_FillVial(configuration);
			}
			else if (serCommand is Ser.CECommand_FinalizeBottleChange)
			{
				return new CECommand_FinalizeBottleChange(configuration);
			}
			else if (serCommand is Ser.CECommand_FinalizeCassetteChange)
			{
				return new CECommand_FinalizeCassetteChange(configuration);
			}
			else if (serCommand is Ser.CECommand_Flush)
			{
				return new CECommand_Flush(configuration);
			}
			else if (serCommand is Ser.CECommand_GetVialToFront)
			{
				return new CECommand_GetVialToFront(configuration);
			}
			else if (serCommand is Ser.CECommand_LoadVials)
			{
				return new CECommand_LoadVials(configuration);
			}
			else if (serCommand is Ser.CECommand_PrepareBottleChange)
			{
				return new CECommand_PrepareBottleChange(configuration);
			}
			else if (serCommand is Ser.CECommand_PrepareCassetteChange)
			{
				return new CECommand_PrepareCassetteChange(configuration);
			}
			else if (serCommand is Ser.CECommand_RefillVial)
			{
				return new CECommand_RefillVial(configuration);
			}
			else if (serCommand is Ser.CECommand_SetInletVial)
			{
				return new CECommand_SetInletVial(configuration);
			}
			else if (serCommand is Ser.CECommand_SetOutletVial)
			{
				return new CECommand_SetOutletVial(configuration);
			}
			else if (serCommand is Ser.CECommand_SetReplenishVial)
			{
				return new CECommand_SetReplenishVial(configuration);
			}
			else if (serCommand is Ser.CECommand_SetTemperature)
			{
				return new CECommand_SetTemperature(configuration);
			}
			else if (serCommand is Ser.CECommand_UnloadInlet)
			{
				return new CECommand_UnloadInlet(configuration);
			}
			else if (serCommand is Ser.CECommand_UnloadOutlet)
			{
				return new CECommand_UnloadOutlet(configuration);
			}
			else if (serCommand is Ser.CECommand_UnloadReplenish)
			{
				return new CECommand_UnloadReplenish(configuration);
			}
			// Any serCommand not matched above, including null (an is-check is false for null), is
			// handed to the base class.
			return base.CreateCommand(serCommand, configuration);
		}
	}
}
