/*
 * Holds the data read from a column identification tag and the tag that carries it:
 * ColumnTagContentType stores the tag's fields plus unit, format and input-mask strings for the
 * numeric ones, and ColumnTag pairs one content object with a presence state. Both types copy
 * their values to and from the separate ColumnComp business-object interfaces field by field, and
 * ColumnTag maps its state enum value by value. Each serializer hook in both types throws
 * NotSupportedException, so these objects move data only through OnCopyFrom or the ColumnComp copy
 * methods. A ColumnTag owns its content object for its whole lifetime, and copies overwrite that
 * instance in place.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// Business Object representing ColumnTagBO.ColumnTagContentType.
	/// </summary>
	public sealed class ColumnTagContentType : ColumnTagsPart, IColumnTagContent
	{
		/// <summary>
		/// Tag data fields, each exposed through a property that raises a change notification; the
		/// ColumnComp copy methods move exactly these thirteen values.
		/// </summary>
		private String descriptionField;
		private Int32 lengthField;
		private Double diameterField;
		private Double particleSizeField;
		private String productNumberField;
		private String serialNumberField;
		private String batchNumberField;
		private Double voidVolumeField;
		private Int32 maxPressureField;
		private Int32 maxTemperatureField;
		private Double maxPHField;
		private Int32 injectionsField;
		private String commentField;

		/// <summary>
		/// Display-support strings for the six numeric fields; neither constructor assigns them, so
		/// they stay null until set directly or copied by OnCopyFrom.
		/// </summary>
		private String length_UnitField;
		private String length_FormatStringField;
		private String length_InputMaskField;
		private String diameter_UnitField;
		private String diameter_FormatStringField;
		private String diameter_InputMaskField;
		private String particleSize_UnitField;
		private String particleSize_FormatStringField;
		private String particleSize_InputMaskField;
		private String voidVolume_UnitField;
		private String voidVolume_FormatStringField;
		private String voidVolume_InputMaskField;
		private String maxPressure_UnitField;
		private String maxPressure_FormatStringField;
		private String maxPressure_InputMaskField;
		private String maxTemperature_UnitField;
		private String maxTemperature_FormatStringField;
		private String maxTemperature_InputMaskField;

		/// <summary>
		/// Initializes a new instance of the <see cref="ColumnTagContentType"/> class.
		/// </summary>
		/// <param name="root">The root.</param>
		public ColumnTagContentType( ColumnTags root )
			: base( root )
		{
			// Resets every data field to an empty string or zero; the unit, format and input-mask
			// strings are deliberately left untouched here.
			descriptionField = "";
			lengthField = 0;
			diameterField = 0;
			particleSizeField = 0;
			productNumberField = "";
			serialNumberField = "";
			batchNumberField = "";
			voidVolumeField = 0;
			maxPressureField = 0;
			maxTemperatureField = 0;
			maxPHField = 0;
			injectionsField = 0;
			commentField = "";
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ColumnTagContentType"/> class.
		/// </summary>
		/// <param name="root">The root.</param>
		/// <param name="defaultData">The default data.</param>
		public ColumnTagContentType( ColumnTags root, ColumnTagContentType defaultData )
			: base( root, defaultData )
		{
			// The defaultData argument goes only to the base constructor; the data fields below
			// are still reset to empty or zero rather than taken from defaultData.
			descriptionField = "";
			lengthField = 0;
			diameterField = 0;
			particleSizeField = 0;
			productNumberField = "";
			serialNumberField = "";
			batchNumberField = "";
			voidVolumeField = 0;
			maxPressureField = 0;
			maxTemperatureField = 0;
			maxPHField = 0;
			injectionsField = 0;
			commentField = "";
		}

		public String Description
		{
			get { return descriptionField; }
			set
			{
				// Every setter in this class follows this pattern: the field changes and
				// OnPropertyChanged fires only when the new value differs, so reassigning the same
				// value is silent. String comparison is by value, so an equal but distinct string
				// raises nothing.
				if (descriptionField != value)
				{
					descriptionField = value;
					OnPropertyChanged( "Description" );
				}
			}
		}

		public Int32 Length
		{
			get { return lengthField; }
			set
			{
				if (lengthField != value)
				{
					lengthField = value;
					OnPropertyChanged( "Length" );
				}
			}
		}

		public Double Diameter
		{
			get { return diameterField; }
			set
			{
				// For the Double properties, assigning NaN always counts as a change, since NaN
				// never compares equal to itself, and it raises the notification on every
				// assignment.
				if (diameterField != value)
				{
					diameterField = value;
					OnPropertyChanged( "Diameter" );
				}
			}
		}

		public Double ParticleSize
		{
			get { return particleSizeField; }
			set
			{
				if (particleSizeField != value)
				{
					particleSizeField = value;
					OnPropertyChanged( "ParticleSize" );
				}
			}
		}

		public String ProductNumber
		{
			get { return productNumberField; }
			set
			{
				if (productNumberField != value)
				{
					productNumberField = value;
					OnPropertyChanged( "ProductNumber" );
				}
			}
		}

		public String SerialNumber
		{
			get { return serialNumberField; }
			set
			{
				if (serialNumberField != value)
				{
					serialNumberField = value;
					OnPropertyChanged( "SerialNumber" );
				}
			}
		}

		public String BatchNumber
		{
			get { return batchNumberField; }
			set
			{
				if (batchNumberField != value)
				{
					batchNumberField = value;
					OnPropertyChanged( "BatchNumber" );
				}
			}
		}

		public Double VoidVolume
		{
			get { return voidVolumeField; }
			set
			{
				if (voidVolumeField != value)
				{
					voidVolumeField = value;
					OnPropertyChanged( "VoidVolume" );
				}
			}
		}

		public Int32 MaxPressure
		{
			get { return maxPressureField; }
			set
			{
				if (maxPressureField != value)
				{
					maxPressureField = value;
					OnPropertyChanged( "MaxPressure" );
				}
			}
		}

		public Int32 MaxTemperature
		{
			get { return maxTemperatureField; }
			set
			{
				if (maxTemperatureField != value)
				{
					maxTemperatureField = value;
					OnPropertyChanged( "MaxTemperature" );
				}
			}
		}

		public Double MaxPH
		{
			get { return maxPHField; }
			set
			{
				if (maxPHField != value)
				{
					maxPHField = value;
					OnPropertyChanged( "MaxPH" );
				}
			}
		}

		public Int32 Injections
		{
			get { return injectionsField; }
			set
			{
				if (injectionsField != value)
				{
					injectionsField = value;
					OnPropertyChanged( "Injections" );
				}
			}
		}

		public String Comment
		{
			get { return commentField; }
			set
			{
				if (commentField != value)
				{
					commentField = value;
					OnPropertyChanged( "Comment" );
				}
			}
		}

		/// <summary>
		/// These unit, format and input-mask properties have no counterpart in CopyFromColumnComp
		/// or CopyToColumnComp; only OnCopyFrom between two objects of this type carries them.
		/// </summary>
		[NoLimitCheck]
		[IncludeIntoReport(false)]
		public String Length_Unit
		{
			get { return length_UnitField; }
			set
			{
				if (length_UnitField != value)
				{
					length_UnitField = value;
					OnPropertyChanged("Length_Unit");
				}
			}
		}

		[NoLimitCheck]
		[IncludeIntoReport(false)]
		public String Length_FormatString
		{
			get { return length_FormatStringField; }
			set
			{
				if (length_FormatStringField != value)
				{
					length_FormatStringField = value;
					OnPropertyChanged("Length_FormatString");
				}
			}
		}

		[NoLimitCheck]
		[IncludeIntoReport(false)]
		public String Length_InputMask
		{
			get { return length_InputMaskField; }
			set
			{
				if (length_InputMaskField != value)
				{
					length_InputMaskField = value;
					OnPropertyChanged("Length_InputMask");
				}
			}
		}

		[NoLimitCheck]
		[IncludeIntoReport(false)]
		public String Diameter_Unit
		{
			get { return diameter_UnitField; }
			set
			{
				if (diameter_UnitField != value)
				{
					diameter_UnitField = value;
					OnPropertyChanged("Diameter_Unit");
				}
			}
		}

		[NoLimitCheck]
		[IncludeIntoReport(false)]
		public String Diameter_FormatString
		{
			get { return diameter_FormatStringField; }
			set
			{
				if (diameter_FormatStringField != value)
				{
					diameter_FormatStringField = value;
					OnPropertyChanged("Diameter_FormatString");
				}
			}
		}

		[NoLimitCheck]
		[IncludeIntoReport(false)]
		public String Diameter_InputMask
		{
			get { return diameter_InputMaskField; }
			set
			{
				if (diameter_InputMaskField != value)
				{
					diameter_InputMaskField = value;
					OnPropertyChanged("Diameter_InputMask");
				}
			}
		}

		[NoLimitCheck]
		[IncludeIntoReport(false)]
		public String ParticleSize_Unit
		{
			get { return particleSize_UnitField; }
			set
			{
				if (particleSize_UnitField != value)
				{
					particleSize_UnitField = value;
					OnPropertyChanged("ParticleSize_Unit");
				}
			}
		}

		[NoLimitCheck]
		[IncludeIntoReport(false)]
		public String ParticleSize_FormatString
		{
			get { return particleSize_FormatStringField; }
			set
			{
				if (particleSize_FormatStringField != value)
				{
					particleSize_FormatStringField = value;
					OnPropertyChanged("ParticleSize_FormatString");
				}
			}
		}

		[NoLimitCheck]
		[IncludeIntoReport(false)]
		public String ParticleSize_InputMask
		{
			get { return particleSize_InputMaskField; }
			set
			{
				if (particleSize_InputMaskField != value)
				{
					particleSize_InputMaskField = value;
					OnPropertyChanged("ParticleSize_InputMask");
				}
			}
		}

		[NoLimitCheck]
		[IncludeIntoReport(false)]
		public String VoidVolume_Unit
		{
			get { return voidVolume_UnitField; }
			set
			{
				if (voidVolume_UnitField != value)
				{
					voidVolume_UnitField = value;
					OnPropertyChanged("VoidVolume_Unit");
				}
			}
		}

		[NoLimitCheck]
		[IncludeIntoReport(false)]
		public String VoidVolume_FormatString
		{
			get { return voidVolume_FormatStringField; }
			set
			{
				if (voidVolume_FormatStringField != value)
				{
					voidVolume_FormatStringField = value;
					OnPropertyChanged("VoidVolume_FormatString");
				}
			}
		}

		[NoLimitCheck]
		[IncludeIntoReport(false)]
		public String VoidVolume_InputMask
		{
			get { return voidVolume_InputMaskField; }
			set
			{
				if (voidVolume_InputMaskField != value)
				{
					voidVolume_InputMaskField = value;
					OnPropertyChanged("VoidVolume_InputMask");
				}
			}
		}

		[NoLimitCheck]
		[IncludeIntoReport(false)]
		public String MaxPressure_Unit
		{
			get { return maxPressure_UnitField; }
			set
			{
				if (maxPressure_UnitField != value)
				{
					maxPressure_UnitField = value;
					OnPropertyChanged("MaxPressure_Unit");
				}
			}
		}

		[NoLimitCheck]
		[IncludeIntoReport(false)]
		public String MaxPressure_FormatString
		{
			get { return maxPressure_FormatStringField; }
			set
			{
				if (maxPressure_FormatStringField != value)
				{
					maxPressure_FormatStringField = value;
					OnPropertyChanged("MaxPressure_FormatString");
				}
			}
		}

		[NoLimitCheck]
		[IncludeIntoReport(false)]
		public String MaxPressure_InputMask
		{
			get { return maxPressure_InputMaskField; }
			set
			{
				if (maxPressure_InputMaskField != value)
				{
					maxPressure_InputMaskField = value;
					OnPropertyChanged("MaxPressure_InputMask");
				}
			}
		}

		[NoLimitCheck]
		[IncludeIntoReport(false)]
		public String MaxTemperature_Unit
		{
			get { return maxTemperature_UnitField; }
			set
			{
				if (maxTemperature_UnitField != value)
				{
					maxTemperature_UnitField = value;
					OnPropertyChanged("MaxTemperature_Unit");
				}
			}
		}

		[NoLimitCheck]
		[IncludeIntoReport(false)]
		public String MaxTemperature_FormatString
		{
			get { return maxTemperature_FormatStringField; }
			set
			{
				if (maxTemperature_FormatStringField != value)
				{
					maxTemperature_FormatStringField = value;
					OnPropertyChanged("MaxTemperature_FormatString");
				}
			}
		}

		[NoLimitCheck]
		[IncludeIntoReport(false)]
		public String MaxTemperature_InputMask
		{
			get { return maxTemperature_InputMaskField; }
			set
			{
				if (maxTemperature_InputMaskField != value)
				{
					maxTemperature_InputMaskField = value;
					OnPropertyChanged("MaxTemperature_InputMask");
				}
			}
		}


		/// <summary>
		/// Creates a CLR serializer object.
		/// </summary>
		/// <returns>The created object.</returns>
		protected override Object CreateSerializerObject()
		{
			// Serializer conversion is not available for this type, so any base path that reaches
			// it fails with NotSupportedException.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Copies business object data from the provided source.
		/// </summary>
		/// <param name="src">The source object, or <see langword="null"/> if anything is fine. The source is expected to be at most the same type as this instance.</param>
		protected override void OnCopyFrom( IBusinessObject src )
		{
			base.OnCopyFrom( src );
			// The cast requires src to be a ColumnTagContentType; any other business object type
			// throws InvalidCastException here, after the base copy has already run.
			ColumnTagContentType csrc = (ColumnTagContentType)src;

			// Each value goes through its property setter, so only fields whose value actually
			// differs raise notifications, and they fire in the order listed.
			Description = csrc.Description;
			Length = csrc.Length;
			Diameter = csrc.Diameter;
			ParticleSize = csrc.ParticleSize;
			ProductNumber = csrc.ProductNumber;
			SerialNumber = csrc.SerialNumber;
			BatchNumber = csrc.BatchNumber;
			VoidVolume = csrc.VoidVolume;
			MaxPressure = csrc.MaxPressure;
			MaxTemperature = csrc.MaxTemperature;
			MaxPH = csrc.MaxPH;
			Injections = csrc.Injections;
			Comment = csrc.Comment;

			// Unlike the ColumnComp copy, this object-to-object copy also carries all eighteen
			// unit, format and input-mask strings.
			Length_Unit = csrc.Length_Unit;
			Length_FormatString = csrc.Length_FormatString;
			Length_InputMask = csrc.Length_InputMask;
			Diameter_Unit = csrc.Diameter_Unit;
			Diameter_FormatString = csrc.Diameter_FormatString;
			Diameter_InputMask = csrc.Diameter_InputMask;
			ParticleSize_Unit = csrc.ParticleSize_Unit;
			ParticleSize_FormatString = csrc.ParticleSize_FormatString;
			ParticleSize_InputMask = csrc.ParticleSize_InputMask;
			VoidVolume_Unit = csrc.VoidVolume_Unit;
			VoidVolume_FormatString = csrc.VoidVolume_FormatString;
			VoidVolume_InputMask = csrc.VoidVolume_InputMask;
			MaxPressure_Unit = csrc.MaxPressure_Unit;
			MaxPressure_FormatString = csrc.MaxPressure_FormatString;
			MaxPressure_InputMask = csrc.MaxPressure_InputMask;
			MaxTemperature_Unit = csrc.MaxTemperature_Unit;
			MaxTemperature_FormatString = csrc.MaxTemperature_FormatString;
			MaxTemperature_InputMask = csrc.MaxTemperature_InputMask;
		}

		/// <summary>
		/// Copies the thirteen data fields from the ColumnComp content; the unit, format and
		/// input-mask strings keep their current values, so display settings survive an import.
		/// </summary>
		public void CopyFromColumnComp( Agilent.LCDrivers.ColumnComp.BusinessObjects.IColumnTagContent source )
		{
			Description = source.Description;
			Length = source.Length;
			Diameter = source.Diameter;
			ParticleSize = source.ParticleSize;
			ProductNumber = source.ProductNumber;
			SerialNumber = source.SerialNumber;
			BatchNumber = source.BatchNumber;
			VoidVolume = source.VoidVolume;
			MaxPressure = source.MaxPressure;
			MaxTemperature = source.MaxTemperature;
			MaxPH = source.MaxPH;
			Injections = source.Injections;
			Comment = source.Comment;
		}

		/// <summary>
		/// Writes the same thirteen data fields into the ColumnComp content; no unit, format or
		/// input-mask string is passed across.
		/// </summary>
		public void CopyToColumnComp( Agilent.LCDrivers.ColumnComp.BusinessObjects.IColumnTagContent target )
		{
			target.Description = Description;
			target.Length = Length;
			target.Diameter = Diameter;
			target.ParticleSize = ParticleSize;
			target.ProductNumber = ProductNumber;
			target.SerialNumber = SerialNumber;
			target.BatchNumber = BatchNumber;
			target.VoidVolume = VoidVolume;
			target.MaxPressure = MaxPressure;
			target.MaxTemperature = MaxTemperature;
			target.MaxPH = MaxPH;
			target.Injections = Injections;
			target.Comment = Comment;
		}

		/// <summary>
		/// Copies business object data from the provided source.
		/// </summary>
		/// <param name="serObj">The serializer object.</param>
		protected override void OnCopyFromSerializer( Object serObj )
		{
			// Reading from a serializer object is not available for this type.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Copies business object data to the provided target.
		/// </summary>
		/// <param name="serObj">The serializer object.</param>
		protected override void OnCopyToSerializer( Object serObj )
		{
			// Writing to a serializer object is not available for this type.
			throw new NotSupportedException();
		}
	}

	
	/// <summary>
	/// Business Object representing ColumnTagBO.ColumnTagType.
	/// </summary>
	public sealed class ColumnTag : ColumnTagsPart, IColumnTag
	{
		/// <summary>
		/// Presence of the tag; it starts as NotPresent in both constructors and also decides
		/// ContentSpecified.
		/// </summary>
		private ColumnTagStateEnum stateField;
		/// <summary>
		/// The owned content object, created once in the constructor and never replaced, so
		/// references obtained through Content stay valid.
		/// </summary>
		private ColumnTagContentType contentField;

		/// <summary>
		/// Initializes a new instance of the <see cref="ColumnTag"/> class.
		/// </summary>
		/// <param name="root">The root.</param>
		public ColumnTag( ColumnTags root )
			: base( root )
		{
			// The content shares this tag's root and is registered as a nested object of this tag.
			this.contentField = new ColumnTagContentType( root );
			RegisterNestedObject( this.contentField );
			stateField = ColumnTagStateEnum.NotPresent;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ColumnTag"/> class.
		/// </summary>
		/// <param name="root">The root.</param>
		/// <param name="defaultData">The default data.</param>
		public ColumnTag( ColumnTags root, ColumnTag defaultData )
			: base( root, defaultData )
		{
			// defaultData must not be null, because its Content is read here; the nested content
			// receives that default content as its own defaults.
			this.contentField = new ColumnTagContentType( root, defaultData.Content );
			RegisterNestedObject( this.contentField );
			stateField = ColumnTagStateEnum.NotPresent;
		}

		public ColumnTagStateEnum State
		{
			get { return stateField; }
			set
			{
				if (stateField != value)
				{
					stateField = value;
					OnPropertyChanged( "State" );
				}
			}
		}

		/// <summary>
		/// Read-only: callers change tag data by setting properties on this instance, not by
		/// swapping in another object.
		/// </summary>
		public ColumnTagContentType Content
		{
			get { return this.contentField; }
		}

		/// <summary>
		/// The interface view returns the same content instance as the public property.
		/// </summary>
		IColumnTagContent IColumnTag.Content
		{
			get { return this.Content; }
		}

		/// <summary>
		/// True only for Inserted; both NotPresent and ReadingData report no content, even though
		/// the content object still holds whatever values were last copied in.
		/// </summary>
		public Boolean ContentSpecified
		{
			get { return this.State == ColumnTagStateEnum.Inserted; }
		}


		/// <summary>
		/// Creates a CLR serializer object.
		/// </summary>
		/// <returns>The created object.</returns>
		protected override Object CreateSerializerObject()
		{
			// Serializer conversion is not available for column tags.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Copies business object data from the provided source.
		/// </summary>
		/// <param name="src">The source object, or <see langword="null"/> if anything is fine. The source is expected to be at most the same type as this instance.</param>
		protected override void OnCopyFrom( IBusinessObject src )
		{
			// State is copied first, then the source content is copied into the existing Content
			// instance rather than replacing it, so nested registration and references to Content
			// are kept.
			base.OnCopyFrom( src );
			// The cast requires src to be a ColumnTag; a different business object type throws
			// InvalidCastException.
			ColumnTag csrc = (ColumnTag)src;

			State = csrc.State;
			this.Content.CopyFrom( csrc.Content );
		}

		public void CopyFromColumnComp( Agilent.LCDrivers.ColumnComp.BusinessObjects.IColumnTag src )
		{
			// The two state enums are distinct types, so each value is mapped by name. For
			// example, ColumnComp Inserted becomes Inserted here, and ContentSpecified then
			// reports true.
			switch (src.State)
			{
				case Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnTagStateEnum.Inserted:
					State = ColumnTagStateEnum.Inserted;
					break;
				case Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnTagStateEnum.NotPresent:
					State = ColumnTagStateEnum.NotPresent;
					break;
				case Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnTagStateEnum.ReadingData:
					State = ColumnTagStateEnum.ReadingData;
					break;
				default:
					// Any value outside the three known states stops the copy before the content
					// is touched, leaving this tag's state and content unchanged.
					throw new Exception( "Invalid ColumnComp.BusinessObjects.ColumnTagStateEnum" );
			}

			// The content is copied whatever the mapped state is, so a NotPresent tag still takes
			// over the source's field values.
			Content.CopyFromColumnComp( src.Content );
		}

		public void CopyToColumnComp( Agilent.LCDrivers.ColumnComp.BusinessObjects.IColumnTag target )
		{
			// Mirrors CopyFromColumnComp in the other direction: the target's state is set from
			// this tag's state by name.
			switch (State)
			{
				case ColumnTagStateEnum.Inserted:
					target.State = Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnTagStateEnum.Inserted;
					break;
				case ColumnTagStateEnum.NotPresent:
					target.State = Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnTagStateEnum.NotPresent;
					break;
				case ColumnTagStateEnum.ReadingData:
					target.State = Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnTagStateEnum.ReadingData;
					break;
				default:
					// An unknown state throws before anything is written, so neither the target's
					// state nor its content is changed.
					throw new Exception( "Invalid ColumnTagStateEnum" );

			}
			// Copied after the state and for every state, including NotPresent, so the target
			// always receives this tag's current field values.
			Content.CopyToColumnComp( target.Content );
		}

		/// <summary>
		/// Copies business object data from the provided source.
		/// </summary>
		/// <param name="serObj">The serializer object.</param>
		protected override void OnCopyFromSerializer( Object serObj )
		{
			// Reading from a serializer object is not available for column tags.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Copies business object data to the provided target.
		/// </summary>
		/// <param name="serObj">The serializer object.</param>
		protected override void OnCopyToSerializer( Object serObj )
		{
			// Writing to a serializer object is not available for column tags.
			throw new NotSupportedException();
		}
	}
}
