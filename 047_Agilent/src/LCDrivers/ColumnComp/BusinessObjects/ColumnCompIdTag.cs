/*
 * Holds the state of a column identification tag together with its content record, and moves both
 * between three sources: another tag of this class, an IColumnTag, and the generated serializer
 * object. The state decides whether the content counts as specified: only Inserted does. Each
 * State change also raises a ContentSpecified notification, so listeners of the derived flag stay
 * in step. The content child is created and registered in the constructor and has no setter, so
 * every copy path writes into that same instance.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.Serializer;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	public sealed class ColumnCompIdTag : StatusPart, IIdTag
	{
		/// <summary>
		/// Creates the content child against the same root and registers it as nested, so the base
		/// class handles it as part of this object; a new tag starts as NotPresent.
		/// </summary>
		public ColumnCompIdTag (ColumnCompStatus root) : base(root)
		{
			this.contentField = new ColumnCompIdTagContentType(root);
			this.RegisterNestedObject(this.contentField);
			this.stateField = ColumnCompIdTagStateEnum.NotPresent;
		}
        
		/// <summary>
		/// Variant that links this tag and its content to defaults. The default's content is passed
		/// down through an as-cast, so a content of another type arrives as null.
		/// </summary>
		public ColumnCompIdTag(ColumnCompStatus root, ColumnCompIdTag defaultData) : base(root, defaultData)
		{
			this.contentField = new ColumnCompIdTagContentType(root, defaultData.Content as ColumnCompIdTagContentType);
			this.RegisterNestedObject(contentField);
			this.stateField = ColumnCompIdTagStateEnum.NotPresent;
		}

		/// <summary>
		/// Converts the serializer enum to the business enum one value at a time. Any value outside
		/// the three known ones throws rather than falling back to NotPresent.
		/// </summary>
		private static ColumnCompIdTagStateEnum MapState(Serializer.ColumnCompIdTagStateEnum src)
		{
			Serializer.ColumnCompIdTagStateEnum colCompIdTagStateEnum = src;
            
			switch (colCompIdTagStateEnum)
			{
				case Serializer.ColumnCompIdTagStateEnum.NotPresent:
					return ColumnCompIdTagStateEnum.NotPresent;
				case Serializer.ColumnCompIdTagStateEnum.Inserted:
					return ColumnCompIdTagStateEnum.Inserted;
				case Serializer.ColumnCompIdTagStateEnum.ReadingData:
					return ColumnCompIdTagStateEnum.ReadingData;
				default:
					throw new Exception("invalid ColumnCompIdTagStateEnum");
			}
		}

		/// <summary>
		/// Reverse of the mapping above, used when writing to the serializer; it throws on unknown
		/// values in the same way.
		/// </summary>
		private static Serializer.ColumnCompIdTagStateEnum MapState(ColumnCompIdTagStateEnum src)
		{
			ColumnCompIdTagStateEnum colCompIdTagStateEnum = src;
            
			switch (colCompIdTagStateEnum)
			{
				case ColumnCompIdTagStateEnum.NotPresent:
					return Serializer.ColumnCompIdTagStateEnum.NotPresent;
				case ColumnCompIdTagStateEnum.Inserted:
					return Serializer.ColumnCompIdTagStateEnum.Inserted;
				case ColumnCompIdTagStateEnum.ReadingData:
					return Serializer.ColumnCompIdTagStateEnum.ReadingData;
				default:
					throw new Exception("invalid ColumnCompIdTagStateEnum");
			}
		}

		/// <summary>
		/// Assigning the current value is a no-op and raises no notification.
		/// </summary>
		public ColumnCompIdTagStateEnum State
		{
			get
			{
				return this.stateField;
			}
			set
			{
				if (this.stateField != value)
				{
					this.stateField = value;
					this.OnPropertyChanged("State");
				}
			}
		}


		public ColumnCompIdTagContentType Content
		{
			get
			{
				return this.contentField;
			}
		}

		IIdTagContent IIdTag.Content
		{
			get
			{
				return this.Content;
			}
		}

		/// <summary>
		/// True only in the Inserted state. ReadingData and NotPresent both report the content as
		/// unspecified.
		/// </summary>
		public bool ContentSpecified
		{
			get
			{
				return stateField == ColumnCompIdTagStateEnum.Inserted;
			}
		}

		/// <summary>
		/// Chains a ContentSpecified notification after every State notification, because that
		/// property is derived from State and has no setter of its own.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if (propertyName == "State")
			{
				this.OnPropertyChanged("ContentSpecified");
			}
		}

		protected override object CreateSerializerObject()
		{
			return new Serializer.ColumnCompIdTag();
		}


		/// <summary>
		/// Imports from the tag interface. Any source state other than Inserted or ReadingData
		/// becomes NotPresent. The content comes from the source itself when the source has no
		/// default or its content is specified. Otherwise it comes from the default's content, and
		/// that default must be an IColumnTag or the cast throws.
		/// </summary>
		internal void CopyFromTag(IColumnTag source)
		{
			switch (source.State)
			{
				case ColumnTagStateEnum.Inserted:
					this.State = ColumnCompIdTagStateEnum.Inserted;
					break;
				case ColumnTagStateEnum.ReadingData:
					this.State = ColumnCompIdTagStateEnum.ReadingData;
					break;
				default:
					this.State = ColumnCompIdTagStateEnum.NotPresent;
					break;
			}
			if (source.Default == null)
			{
				this.Content.CopyFromTag(source.Content);
				return;
			}
			if (source.ContentSpecified)
			{
				this.Content.CopyFromTag(source.Content);
				return;
			}
			this.Content.CopyFromTag(((IColumnTag)source.Default).Content);
		}
        
		/// <summary>
		/// Copies from another instance of this class; the cast throws if src is any other type.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			ColumnCompIdTag colCompIdTag = (ColumnCompIdTag)src;
			this.State = colCompIdTag.State;
			this.Content.CopyFrom(colCompIdTag.Content);
		}

		/// <summary>
		/// State is read first, so ContentSpecified already reflects the incoming state when the
		/// content branch below uses it.
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.ColumnCompIdTag colCompIdTag = (Serializer.ColumnCompIdTag)serObj;
			this.State = BusinessObject.FromSerEnum<ColumnCompIdTagStateEnum>(ColumnCompIdTag.MapState(colCompIdTag.State));
			// With infrastructure data, a missing serializer content leaves the current content
			// untouched. Without it, the default's content and the ContentSpecified flag are
			// handed to the helper, and this.Default must be a ColumnCompIdTag or the cast throws.
			if (this.ContainsInfrastructureData)
			{
				if (colCompIdTag.Content != null)
				{
					BusinessObject.FromSerObject(this.Content, colCompIdTag.Content);
					return;
				}
			}
			else
			{
				BusinessObject.FromSerObject(this.Content, colCompIdTag.Content, ((ColumnCompIdTag)this.Default).Content, this.ContentSpecified);
			}
		}

		/// <summary>
		/// The content goes through a helper that also receives ContentSpecified, which is true
		/// only when State is Inserted.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.ColumnCompIdTag colCompIdTag = (Serializer.ColumnCompIdTag)serObj;
			colCompIdTag.State = ColumnCompIdTag.MapState(this.State);
			colCompIdTag.Content = BusinessObject.ToSerObject<Serializer.ColumnCompIdTagContentType>(this.Content, this.ContentSpecified);
		}

		private ColumnCompIdTagStateEnum stateField;

		private ColumnCompIdTagContentType contentField;
	}
}
