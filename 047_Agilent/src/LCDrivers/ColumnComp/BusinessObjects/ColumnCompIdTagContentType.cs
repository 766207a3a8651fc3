/*
 * Holds the identification data of one column as change-notifying properties and copies it between
 * three sources: an IColumnTagContent, another instance of this class, and the generated
 * serializer content object. There are thirteen data values, five text, four integer and four
 * double. There are also eighteen display strings: a unit, a format string and an input mask for
 * six of the numeric values, all marked to skip limit checks and reports. The tag copy and the
 * instance copy move all thirty-one properties through the setters. The serializer overrides move
 * only the thirteen data values.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.Serializer;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	public sealed class ColumnCompIdTagContentType : StatusPart, IIdTagContent
	{
		/// <summary>
		/// Starts every data value at an empty string or zero. The eighteen display strings are not
		/// set and stay null until one of the copy methods fills them.
		/// </summary>
		public ColumnCompIdTagContentType (ColumnCompStatus root) : 
			base(root)
		{
			this.descriptionField = "";
			this.lengthField = 0;
			this.diameterField = unchecked((double)0);
			this.particleSizeField = unchecked((double)0);
			this.productNumberField = "";
			this.serialNumberField = "";
			this.batchNumberField = "";
			this.voidVolumeField = unchecked((double)0);
			this.maxPressureField = 0;
			this.maxTemperatureField = 0;
			this.maxPHField = unchecked((double)0);
			this.injectionsField = 0;
			this.commentField = "";
		}

		/// <summary>
		/// Same starting values as the other constructor. defaultData only goes to the base class;
		/// none of its values are copied here.
		/// </summary>
		public ColumnCompIdTagContentType(ColumnCompStatus root, ColumnCompIdTagContentType defaultData) : base(root, defaultData)
		{
			this.descriptionField = "";
			this.lengthField = 0;
			this.diameterField = unchecked((double)0);
			this.particleSizeField = unchecked((double)0);
			this.productNumberField = "";
			this.serialNumberField = "";
			this.batchNumberField = "";
			this.voidVolumeField = unchecked((double)0);
			this.maxPressureField = 0;
			this.maxTemperatureField = 0;
			this.maxPHField = unchecked((double)0);
			this.injectionsField = 0;
			this.commentField = "";
		}

		/// <summary>
		/// Each setter in this class stores the value and raises a notification only when the new
		/// value differs, so copying identical data raises no events. For strings the != operator
		/// compares content, not references.
		/// </summary>
		public string Description
		{
			get
			{
				return this.descriptionField;
			}
			set
			{
				if (this.descriptionField != value)
				{
					this.descriptionField = value;
					this.OnPropertyChanged("Description");
				}
			}
		}

		/// <summary>
		/// Integer value. On read it passes through FromSerInt, and on write it is assigned to the
		/// serializer object directly.
		/// </summary>
		public int Length
		{
			get
			{
				return this.lengthField;
			}
			set
			{
				if (this.lengthField != value)
				{
					this.lengthField = value;
					this.OnPropertyChanged("Length");
				}
			}
		}

		/// <summary>
		/// For the double properties, assigning NaN always counts as a change because NaN is
		/// unequal to every value, itself included. The setter therefore raises a notification each
		/// time NaN is assigned.
		/// </summary>
		public double Diameter
		{
			get
			{
				return this.diameterField;
			}
			set
			{
				if (this.diameterField != value)
				{
					this.diameterField = value;
					this.OnPropertyChanged("Diameter");
				}
			}
		}

		/// <summary>
		/// Double like Diameter, starting at zero and copied unchanged to the serializer object.
		/// </summary>
		public double ParticleSize
		{
			get
			{
				return this.particleSizeField;
			}
			set
			{
				if (this.particleSizeField != value)
				{
					this.particleSizeField = value;
					this.OnPropertyChanged("ParticleSize");
				}
			}
		}

		public string ProductNumber
		{
			get
			{
				return this.productNumberField;
			}
			set
			{
				if (this.productNumberField != value)
				{
					this.productNumberField = value;
					this.OnPropertyChanged("ProductNumber");
				}
			}
		}

		/// <summary>
		/// Like the other text values, it is written to the serializer through ToSerString and read
		/// back through FromSerString.
		/// </summary>
		public string SerialNumber
		{
			get
			{
				return this.serialNumberField;
			}
			set
			{
				if (this.serialNumberField != value)
				{
					this.serialNumberField = value;
					this.OnPropertyChanged("SerialNumber");
				}
			}
		}

		public string BatchNumber
		{
			get
			{
				return this.batchNumberField;
			}
			set
			{
				if (this.batchNumberField != value)
				{
					this.batchNumberField = value;
					this.OnPropertyChanged("BatchNumber");
				}
			}
		}

		/// <summary>
		/// Double with its own unit, format and mask strings further down; it starts at zero.
		/// </summary>
		public double VoidVolume
		{
			get
			{
				return this.voidVolumeField;
			}
			set
			{
				if (this.voidVolumeField != value)
				{
					this.voidVolumeField = value;
					this.OnPropertyChanged("VoidVolume");
				}
			}
		}

		/// <summary>
		/// MaxPressure and MaxTemperature are integers while MaxPH is a double. All three start at
		/// zero.
		/// </summary>
		public int MaxPressure
		{
			get
			{
				return this.maxPressureField;
			}
			set
			{
				if (this.maxPressureField != value)
				{
					this.maxPressureField = value;
					this.OnPropertyChanged("MaxPressure");
				}
			}
		}

		public int MaxTemperature
		{
			get
			{
				return this.maxTemperatureField;
			}
			set
			{
				if (this.maxTemperatureField != value)
				{
					this.maxTemperatureField = value;
					this.OnPropertyChanged("MaxTemperature");
				}
			}
		}

		/// <summary>
		/// MaxPH and Injections are the only numeric values with no unit, format or mask strings of
		/// their own.
		/// </summary>
		public double MaxPH
		{
			get
			{
				return this.maxPHField;
			}
			set
			{
				if (this.maxPHField != value)
				{
					this.maxPHField = value;
					this.OnPropertyChanged("MaxPH");
				}
			}
		}

		/// <summary>
		/// Integer, assigned directly on write and read back through FromSerInt.
		/// </summary>
		public int Injections
		{
			get
			{
				return this.injectionsField;
			}
			set
			{
				if (this.injectionsField != value)
				{
					this.injectionsField = value;
					this.OnPropertyChanged("Injections");
				}
			}
		}

		/// <summary>
		/// Last of the thirteen data values that the serializer overrides read and write.
		/// </summary>
		public string Comment
		{
			get
			{
				return this.commentField;
			}
			set
			{
				if (this.commentField != value)
				{
					this.commentField = value;
					this.OnPropertyChanged("Comment");
				}
			}
		}

		/// <summary>
		/// First of the eighteen display strings. Each one carries NoLimitCheck(true) and
		/// IncludeIntoReport(false); the order of the two attributes varies from property to
		/// property. Neither constructor sets these strings, so each is null until CopyFromTag or
		/// OnCopyFrom assigns it.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Length_Unit
		{
			get
			{
				return this.length_UnitField;
			}
			set
			{
				if (this.length_UnitField != value)
				{
					this.length_UnitField = value;
					this.OnPropertyChanged("Length_Unit");
				}
			}
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Length_FormatString
		{
			get
			{
				return this.length_FormatStringField;
			}
			set
			{
				if (this.length_FormatStringField != value)
				{
					this.length_FormatStringField = value;
					this.OnPropertyChanged("Length_FormatString");
				}
			}
		}

		/// <summary>
		/// Input mask for Length. Like every display string, OnCopyFromSerializer does not read it,
		/// so a serializer import leaves its previous value in place.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Length_InputMask
		{
			get
			{
				return this.length_InputMaskField;
			}
			set
			{
				if (this.length_InputMaskField != value)
				{
					this.length_InputMaskField = value;
					this.OnPropertyChanged("Length_InputMask");
				}
			}
		}

		/// <summary>
		/// Diameter's unit, format and mask follow the same pattern as Length's three strings.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Diameter_Unit
		{
			get
			{
				return this.diameter_UnitField;
			}
			set
			{
				if (this.diameter_UnitField != value)
				{
					this.diameter_UnitField = value;
					this.OnPropertyChanged("Diameter_Unit");
				}
			}
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Diameter_FormatString
		{
			get
			{
				return this.diameter_FormatStringField;
			}
			set
			{
				if (this.diameter_FormatStringField != value)
				{
					this.diameter_FormatStringField = value;
					this.OnPropertyChanged("Diameter_FormatString");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Diameter_InputMask
		{
			get
			{
				return this.diameter_InputMaskField;
			}
			set
			{
				if (this.diameter_InputMaskField != value)
				{
					this.diameter_InputMaskField = value;
					this.OnPropertyChanged("Diameter_InputMask");
				}
			}
		}

		/// <summary>
		/// ParticleSize's three display strings, copied only by the tag and instance copy methods.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string ParticleSize_Unit
		{
			get
			{
				return this.particleSize_UnitField;
			}
			set
			{
				if (this.particleSize_UnitField != value)
				{
					this.particleSize_UnitField = value;
					this.OnPropertyChanged("ParticleSize_Unit");
				}
			}
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string ParticleSize_FormatString
		{
			get
			{
				return this.particleSize_FormatStringField;
			}
			set
			{
				if (this.particleSize_FormatStringField != value)
				{
					this.particleSize_FormatStringField = value;
					this.OnPropertyChanged("ParticleSize_FormatString");
				}
			}
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string ParticleSize_InputMask
		{
			get
			{
				return this.particleSize_InputMaskField;
			}
			set
			{
				if (this.particleSize_InputMaskField != value)
				{
					this.particleSize_InputMaskField = value;
					this.OnPropertyChanged("ParticleSize_InputMask");
				}
			}
		}

		/// <summary>
		/// VoidVolume's three display strings, with the same attributes and change check as the
		/// others.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string VoidVolume_Unit
		{
			get
			{
				return this.voidVolume_UnitField;
			}
			set
			{
				if (this.voidVolume_UnitField != value)
				{
					this.voidVolume_UnitField = value;
					this.OnPropertyChanged("VoidVolume_Unit");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string VoidVolume_FormatString
		{
			get
			{
				return this.voidVolume_FormatStringField;
			}
			set
			{
				if (this.voidVolume_FormatStringField != value)
				{
					this.voidVolume_FormatStringField = value;
					this.OnPropertyChanged("VoidVolume_FormatString");
				}
			}
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string VoidVolume_InputMask
		{
			get
			{
				return this.voidVolume_InputMaskField;
			}
			set
			{
				if (this.voidVolume_InputMaskField != value)
				{
					this.voidVolume_InputMaskField = value;
					this.OnPropertyChanged("VoidVolume_InputMask");
				}
			}
		}

		/// <summary>
		/// MaxPressure's three display strings, copied together with the integer value they belong
		/// to.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string MaxPressure_Unit
		{
			get
			{
				return this.maxPressure_UnitField;
			}
			set
			{
				if (this.maxPressure_UnitField != value)
				{
					this.maxPressure_UnitField = value;
					this.OnPropertyChanged("MaxPressure_Unit");
				}
			}
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string MaxPressure_FormatString
		{
			get
			{
				return this.maxPressure_FormatStringField;
			}
			set
			{
				if (this.maxPressure_FormatStringField != value)
				{
					this.maxPressure_FormatStringField = value;
					this.OnPropertyChanged("MaxPressure_FormatString");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string MaxPressure_InputMask
		{
			get
			{
				return this.maxPressure_InputMaskField;
			}
			set
			{
				if (this.maxPressure_InputMaskField != value)
				{
					this.maxPressure_InputMaskField = value;
					this.OnPropertyChanged("MaxPressure_InputMask");
				}
			}
		}

		/// <summary>
		/// MaxTemperature's unit, format and mask close the eighteen display strings.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string MaxTemperature_Unit
		{
			get
			{
				return this.maxTemperature_UnitField;
			}
			set
			{
				if (this.maxTemperature_UnitField != value)
				{
					this.maxTemperature_UnitField = value;
					this.OnPropertyChanged("MaxTemperature_Unit");
				}
			}
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string MaxTemperature_FormatString
		{
			get
			{
				return this.maxTemperature_FormatStringField;
			}
			set
			{
				if (this.maxTemperature_FormatStringField != value)
				{
					this.maxTemperature_FormatStringField = value;
					this.OnPropertyChanged("MaxTemperature_FormatString");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string MaxTemperature_InputMask
		{
			get
			{
				return this.maxTemperature_InputMaskField;
			}
			set
			{
				if (this.maxTemperature_InputMaskField != value)
				{
					this.maxTemperature_InputMaskField = value;
					this.OnPropertyChanged("MaxTemperature_InputMask");
				}
			}
		}

		/// <summary>
		/// Returns a new serializer content object of the matching generated type for the base
		/// class's serializer handling.
		/// </summary>
		protected override object CreateSerializerObject()
		{
			return new Serializer.ColumnCompIdTagContentType();
		}

		/// <summary>
		/// Copies all thirty-one properties from the tag interface through the setters, so each
		/// property notifies only if its value actually changes. The thirteen data values come
		/// first and the display strings after them. A null source throws on its first member read.
		/// </summary>
		internal void CopyFromTag(IColumnTagContent source)
		{
			this.Description = source.Description;
			this.Length = source.Length;
			this.Diameter = source.Diameter;
			this.ParticleSize = source.ParticleSize;
			this.ProductNumber = source.ProductNumber;
			this.SerialNumber = source.SerialNumber;
			this.BatchNumber = source.BatchNumber;
			this.VoidVolume = source.VoidVolume;
			this.MaxPressure = source.MaxPressure;
			this.MaxTemperature = source.MaxTemperature;
			this.MaxPH = source.MaxPH;
			this.Injections = source.Injections;
			this.Comment = source.Comment;
			this.Length_Unit = source.Length_Unit;
			this.Length_FormatString = source.Length_FormatString;
			this.Length_InputMask = source.Length_InputMask;
			this.Diameter_Unit = source.Diameter_Unit;
			this.Diameter_FormatString = source.Diameter_FormatString;
			this.Diameter_InputMask = source.Diameter_InputMask;
			this.ParticleSize_Unit = source.ParticleSize_Unit;
			this.ParticleSize_FormatString = source.ParticleSize_FormatString;
			this.ParticleSize_InputMask = source.ParticleSize_InputMask;
			this.VoidVolume_Unit = source.VoidVolume_Unit;
			this.VoidVolume_FormatString = source.VoidVolume_FormatString;
			this.VoidVolume_InputMask = source.VoidVolume_InputMask;
			this.MaxPressure_Unit = source.MaxPressure_Unit;
			this.MaxPressure_FormatString = source.MaxPressure_FormatString;
			this.MaxPressure_InputMask = source.MaxPressure_InputMask;
			this.MaxTemperature_Unit = source.MaxTemperature_Unit;
			this.MaxTemperature_FormatString = source.MaxTemperature_FormatString;
			this.MaxTemperature_InputMask = source.MaxTemperature_InputMask;
		}

		/// <summary>
		/// Same thirty-one property copy as CopyFromTag, but from another instance of this class.
		/// The cast throws if src is of another type.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			ColumnCompIdTagContentType colCompIdTagContentType = (ColumnCompIdTagContentType)src;
			this.Description = colCompIdTagContentType.Description;
			this.Length = colCompIdTagContentType.Length;
			this.Diameter = colCompIdTagContentType.Diameter;
			this.ParticleSize = colCompIdTagContentType.ParticleSize;
			this.ProductNumber = colCompIdTagContentType.ProductNumber;
			this.SerialNumber = colCompIdTagContentType.SerialNumber;
			this.BatchNumber = colCompIdTagContentType.BatchNumber;
			this.VoidVolume = colCompIdTagContentType.VoidVolume;
			this.MaxPressure = colCompIdTagContentType.MaxPressure;
			this.MaxTemperature = colCompIdTagContentType.MaxTemperature;
			this.MaxPH = colCompIdTagContentType.MaxPH;
			this.Injections = colCompIdTagContentType.Injections;
			this.Comment = colCompIdTagContentType.Comment;
			this.Length_Unit = colCompIdTagContentType.Length_Unit;
			this.Length_FormatString = colCompIdTagContentType.Length_FormatString;
			this.Length_InputMask = colCompIdTagContentType.Length_InputMask;
			this.Diameter_Unit = colCompIdTagContentType.Diameter_Unit;
			this.Diameter_FormatString = colCompIdTagContentType.Diameter_FormatString;
			this.Diameter_InputMask = colCompIdTagContentType.Diameter_InputMask;
			this.ParticleSize_Unit = colCompIdTagContentType.ParticleSize_Unit;
			this.ParticleSize_FormatString = colCompIdTagContentType.ParticleSize_FormatString;
			this.ParticleSize_InputMask = colCompIdTagContentType.ParticleSize_InputMask;
			this.VoidVolume_Unit = colCompIdTagContentType.VoidVolume_Unit;
			this.VoidVolume_FormatString = colCompIdTagContentType.VoidVolume_FormatString;
			this.VoidVolume_InputMask = colCompIdTagContentType.VoidVolume_InputMask;
			this.MaxPressure_Unit = colCompIdTagContentType.MaxPressure_Unit;
			this.MaxPressure_FormatString = colCompIdTagContentType.MaxPressure_FormatString;
			this.MaxPressure_InputMask = colCompIdTagContentType.MaxPressure_InputMask;
			this.MaxTemperature_Unit = colCompIdTagContentType.MaxTemperature_Unit;
			this.MaxTemperature_FormatString = colCompIdTagContentType.MaxTemperature_FormatString;
			this.MaxTemperature_InputMask = colCompIdTagContentType.MaxTemperature_InputMask;
		}

		/// <summary>
		/// Reads only the thirteen data values, each through the FromSer helper for its type. The
		/// display strings keep whatever they held before.
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.ColumnCompIdTagContentType colCompIdTagContentType = (Serializer.ColumnCompIdTagContentType)serObj;
			this.Description = BusinessObject.FromSerString(colCompIdTagContentType.Description);
			this.Length = BusinessObject.FromSerInt(colCompIdTagContentType.Length);
			this.Diameter = BusinessObject.FromSerDouble(colCompIdTagContentType.Diameter);
			this.ParticleSize = BusinessObject.FromSerDouble(colCompIdTagContentType.ParticleSize);
			this.ProductNumber = BusinessObject.FromSerString(colCompIdTagContentType.ProductNumber);
			this.SerialNumber = BusinessObject.FromSerString(colCompIdTagContentType.SerialNumber);
			this.BatchNumber = BusinessObject.FromSerString(colCompIdTagContentType.BatchNumber);
			this.VoidVolume = BusinessObject.FromSerDouble(colCompIdTagContentType.VoidVolume);
			this.MaxPressure = BusinessObject.FromSerInt(colCompIdTagContentType.MaxPressure);
			this.MaxTemperature = BusinessObject.FromSerInt(colCompIdTagContentType.MaxTemperature);
			this.MaxPH = BusinessObject.FromSerDouble(colCompIdTagContentType.MaxPH);
			this.Injections = BusinessObject.FromSerInt(colCompIdTagContentType.Injections);
			this.Comment = BusinessObject.FromSerString(colCompIdTagContentType.Comment);
		}

		/// <summary>
		/// Text values pass through ToSerString while numbers are assigned directly. This override
		/// writes none of the eighteen display strings.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.ColumnCompIdTagContentType colCompIdTagContentType = (Serializer.ColumnCompIdTagContentType)serObj;
			colCompIdTagContentType.Description = BusinessObject.ToSerString(this.Description);
			colCompIdTagContentType.Length = this.Length;
			colCompIdTagContentType.Diameter = this.Diameter;
			colCompIdTagContentType.ParticleSize = this.ParticleSize;
			colCompIdTagContentType.ProductNumber = BusinessObject.ToSerString(this.ProductNumber);
			colCompIdTagContentType.SerialNumber = BusinessObject.ToSerString(this.SerialNumber);
			colCompIdTagContentType.BatchNumber = BusinessObject.ToSerString(this.BatchNumber);
			colCompIdTagContentType.VoidVolume = this.VoidVolume;
			colCompIdTagContentType.MaxPressure = this.MaxPressure;
			colCompIdTagContentType.MaxTemperature = this.MaxTemperature;
			colCompIdTagContentType.MaxPH = this.MaxPH;
			colCompIdTagContentType.Injections = this.Injections;
			colCompIdTagContentType.Comment = BusinessObject.ToSerString(this.Comment);
		}

		/// <summary>
		/// Backing fields for the data values. The constructors give each an empty string or zero,
		/// so none of these starts null.
		/// </summary>
		private string descriptionField;

		private int lengthField;

		private double diameterField;

		private double particleSizeField;

		private string productNumberField;

		private string serialNumberField;

		private string batchNumberField;

		private double voidVolumeField;

		private int maxPressureField;

		private int maxTemperatureField;

		private double maxPHField;

		private int injectionsField;

		private string commentField;

		/// <summary>
		/// Backing fields for the display strings. No constructor touches them, so they start null
		/// and change only through their setters.
		/// </summary>
		private string length_UnitField;

		private string length_FormatStringField;

		private string length_InputMaskField;

		private string diameter_UnitField;

		private string diameter_FormatStringField;

		private string diameter_InputMaskField;

		private string particleSize_UnitField;

		private string particleSize_FormatStringField;

		private string particleSize_InputMaskField;

		private string voidVolume_UnitField;

		private string voidVolume_FormatStringField;

		private string voidVolume_InputMaskField;

		private string maxPressure_UnitField;

		private string maxPressure_FormatStringField;

		private string maxPressure_InputMaskField;

		private string maxTemperature_UnitField;

		private string maxTemperature_FormatStringField;

		private string maxTemperature_InputMaskField;
	}
}
