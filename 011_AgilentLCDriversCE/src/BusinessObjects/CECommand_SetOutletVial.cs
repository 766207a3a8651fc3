/*
 * Business object for a set-outlet-vial command, with one parameter, VialNumber. It copies that
 * number to another instance and to and from the serializer class of the same name.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
	using System.Xml.Serialization;
	using Agilent.LCDrivers.CE.BusinessObjects.Resources;
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.LCDrivers.CE.Serializer;

	public sealed class CECommand_SetOutletVial : 
		CommandBaseType, ICommandSetOutletVial 
	{
		public CECommand_SetOutletVial(CEConfig configuration)
			: base(configuration)
		{
		}

		private int vialNumberField;
		/// <summary>
		/// The setter raises "VialNumber" only when the value changes, so repeating the same number
		/// raises nothing.
		/// </summary>
		public int VialNumber 
		{
			get { return this.vialNumberField; }
			set
			{
				if (vialNumberField != value)
				{
					vialNumberField = value;
					OnPropertyChanged("VialNumber");
				}
			}
		}

		
		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.CE.Serializer.CECommand_SetOutletVial();
		}

		/// <summary>
		/// The cast throws InvalidCastException for any other command type. The base class copies
		/// its own state first.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			CECommand_SetOutletVial xsrc = (CECommand_SetOutletVial)src;
			this.VialNumber = xsrc.VialNumber;

		}

		/// <summary>
		/// The vial number passes through FromSerInt after the base class has read its part of the
		/// serializer object.
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.CECommand_SetOutletVial xserObj = (Serializer.CECommand_SetOutletVial)serObj;
			this.VialNumber = FromSerInt(xserObj.VialNumber);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.CECommand_SetOutletVial xserObj = (Serializer.CECommand_SetOutletVial)serObj;
			xserObj.VialNumber = this.VialNumber;
		}
	}
}
