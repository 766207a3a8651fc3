/*
 * Represents an autozero command that takes no parameters. It declares no fields, and its only
 * override supplies a new Serializer.ElsdCommand_ExecuteAutozeroType, so all other copy behaviour
 * is inherited unchanged from CommandBaseType.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
	#region ExecuteAutozero
	/// <summary>s
	/// Business object for command ElsdCommand_ExecuteAutozero
	/// </summary>
	public sealed class ElsdCommand_ExecuteAutozeroType : CommandBaseType
	{
		#region Constructors
		public ElsdCommand_ExecuteAutozeroType(ElsdConfig configuration)
			: base(configuration)
		{
		}
		#endregion

		#region Copy operations

		protected override object CreateSerializerObject()
		{
			return new Serializer.ElsdCommand_ExecuteAutozeroType();
		}

		#endregion
	}
	#endregion
}
