namespace Agilent.LCDrivers.CE.BusinessObjects
{
	using Agilent.DriverBase.DriverBaseBO;

	#region class VialInfoType

	/// <summary>
	/// Number and content of the vial reported as loaded. Unlike the limit types, this class has no
	/// unit, format string or input mask metadata.
	/// </summary>
	public sealed class VialInfoType : StatusPart, IVialInfo
	{
		#region fields

		private int vialNumberField;

		private string vialContentField;

		#endregion

		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="VialInfoType" /> class.
		/// </summary>
		/// <param name="root">Parameter for any type that is defining a property of type VialInfoType.(f.ex. if this type (VialInfoType) is used by System (SystemType), this parameter would be this type (SystemType)).</param>
		public VialInfoType(CEStatus root)
			:base(root)
		{
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="VialInfoType" /> class.
		/// </summary>
		/// <param name="root">Parameter for any type that is defining a property of type VialInfoType.(f.ex. if this type (VialInfoType) is used by System (SystemType), this parameter would be this type (SystemType)).</param>
		/// <param name="defaultData">The default data.</param>
		public VialInfoType(CEStatus root, VialInfoType defaultData)
			:base(root, defaultData)
		{
		}


		#endregion

		#region properties

		/// <summary>
		/// Gets or sets The vial number currently installed in the autosampler.
		/// </summary>
		public int VialNumber
		{
			get
			{
				return this.vialNumberField;
			}
			set
			{
				if ((this.vialNumberField != value))
				{
					this.vialNumberField = value;
					this.OnPropertyChanged("VialNumber");
				}
			}
		}


		/// <summary>
		/// Gets or sets The vial content currently installed in the autosampler.
		/// </summary>
		public string VialContent
		{
			get
			{
				return this.vialContentField;
			}
			set
			{
				if ((this.vialContentField != value))
				{
					this.vialContentField = value;
					this.OnPropertyChanged("VialContent");
				}
			}
		}

		#endregion

		#region Copy Stuff

		/// <summary>
		/// Called when the serializer object serObj need to be created to be filled in OnCopyToSerializer method.
		/// </summary>
		/// <returns>New instance of the serializer object.</returns>
		protected override object CreateSerializerObject()
		{
			return new Serializer.VialInfoType();
		}

		/// <summary>
		/// Called when copy-ing one VialInfoType instance to another.
		/// </summary>
		/// <param name="src">The source VialInfoType instance.</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast throws if src is not a VialInfoType. Each setter raises a change only when
			// the value differs.
			VialInfoType s = (VialInfoType)src;
			this.VialNumber = s.VialNumber;
			this.VialContent = s.VialContent;
		}

		/// <summary>
		/// Called when the VialInfoType instance is being copied from the serializer object specified as a parameter.
		/// </summary>
		/// <param name="serObj">The target serializer object.</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.VialInfoType ser = (Serializer.VialInfoType)serObj;
			this.VialNumber = FromSerInt(ser.VialNumber);
			// Null or empty serialized content becomes string.Empty, so a VialContent read from
			// the serializer is never null. OnCopyFrom does not do this and copies a null as it
			// is.
			if (string.IsNullOrEmpty(ser.VialContent))
			{
				VialContent = string.Empty;
			}
			else
			{
				this.VialContent = FromSerString(ser.VialContent);
			}
		}

		/// <summary>
		/// Called when the VialInfoType instance is being copied to the serializer object.
		/// </summary>
		/// <param name="serObj">The target serializer object.</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Serializer.VialInfoType ser = (Serializer.VialInfoType)serObj;
			ser.VialNumber = this.VialNumber;
			// Content is written as held, which can be null after a direct set or a copy from
			// another instance.
			ser.VialContent = this.VialContent;
		}

		#endregion
	}

	#endregion
}
