/*
 * Abstract base for one pretreatment instruction. It keeps an ObjectID that is carried across
 * serializer copies and object copies, reports its runtime type name as Function, and shows a
 * Parameter text that each subclass computes. After any change, OnObjectChanged recomputes that
 * text and raises a Parameter notification only if the text differs from the cached copy. Error
 * lookup for Parameter joins the instruction's own errors with its children's errors. The
 * restorable-ID interface maps ObjectID as is, TypeID to Function and ContentHash to Parameter.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.LCDrivers.LCBaseBO.Resources;
using Agilent.LabDeviceToolkit.Common;


namespace Agilent.LCDrivers.LCBaseBO
{
	// - - - - -  Business Object Class  - - - - -
	[SortedCollectionValidation(true)]
	public abstract class PretreatmentInstrBaseType : PretreatmentPart,
                                            IPretreatmentInstruction,
                                            IEntryWithRestorableObjectID
	{

		// - - - - -  Implementierung  - - - - -

		private string m_objectID;

		// private variables
		private string m_parameter = string.Empty;

		
		protected PretreatmentInstrBaseType(PretreatmentBaseType root, DataType type) : base(root, type)
		{
		}
		protected PretreatmentInstrBaseType(PretreatmentBaseType root,
						PretreatmentInstrBaseType lower,
						PretreatmentInstrBaseType upper,
						PretreatmentInstrBaseType fullDefault,
						PretreatmentInstrBaseType defaultData)
			: base(root,
				   lower,
				   upper,
				   fullDefault,
				   defaultData)
		{
		}
		
		
		// Our own public properties which is required as each business object has a unique ID
		public string ObjectID
		{
			// The change event fires only when the value differs, so copying an equal ID raises no
			// notification.
			set
			{
				if (m_objectID != value)
				{
					m_objectID = value;
					OnPropertyChanged("ObjectID");
				}
			}
			get
			{
				return m_objectID;
			}
		} 

		// Pretreatment function
		[NoLimitCheck(true)]
		[IncludeIntoReport(true)]
		public string Function { set { } get { return GetType().ToString(); } }
    /// <summary>
    /// Subclasses build the text from their own settings; it is recomputed on every Parameter read
    /// and after every object change.
    /// </summary>
    protected abstract string GetParameter();
		[IncludeIntoReport(true), NoLimitCheck(true)]
		public string Parameter { get { return GetParameter(); } }

		protected override void OnObjectChanged()
		{
			base.OnObjectChanged();
			// m_parameter holds the last reported text and starts empty. An instruction whose text
			// stays empty raises no notification; going from "" to "abc" raises one, and a later
			// change that still gives "abc" raises none.
			string param = GetParameter();
			if (m_parameter != param)
			{
				m_parameter = param;
				OnPropertyChanged("Parameter");
			}
		}

		
		// - - -  Serialization  - - -
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			// copy specific objects:
			Serializer.PretreatmentInstrBaseType x = (Serializer.PretreatmentInstrBaseType)serObj;
			// Restores the identity from serialized data so the same entry keeps its ID across a
			// round-trip.
			ObjectID = x.ObjectID;
		}
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			// copy specific objects:
			Serializer.PretreatmentInstrBaseType x = (Serializer.PretreatmentInstrBaseType)serObj;
			x.ObjectID = ObjectID;
		}
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// copy specific objects:
			PretreatmentInstrBaseType o = (PretreatmentInstrBaseType)src;
			ObjectID = o.ObjectID;
		}

		/// <summary>
		/// For "Parameter", the own error s and the child errors c are joined with ", " only when
		/// both are non-empty. Otherwise they are concatenated, so an empty part drops out: "" and
		/// "x" give "x". Other property names go to the base lookup.
		/// </summary>
		protected override string OnGetError(string propertyName)
		{
			//  Fehlermeldung für aus der eigenen Klasse geprüfte Attribute aus Basisklasse holen
			if (propertyName == "Parameter")
			{	// Prüfung der Fehlermeldung für eigenes Attribut ausführen
				string s = this.OnGetError();
				// Prüfung der Fehlermeldungen in enthaltenen Objekten hinzufügen
				string c = DataErrorInfoFunc.GetChildErrorInfo(this);
				if (!string.IsNullOrEmpty(s) && !string.IsNullOrEmpty(c))
				{
					c = s + ", " + c;
				}
				else
				{
					c = s + c;
				}
				return c;
			}
			else
			{
				return base.OnGetError(propertyName);
			}
		}


		/// <summary>
		/// These hide the base properties with typed versions; the explicit
		/// IPretreatmentInstruction members below forward to them.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new PretreatmentInstrBaseType Default
		{
			get { return (PretreatmentInstrBaseType)base.Default; }
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public new PretreatmentInstrBaseType LowerLimit
		{
			get { return (PretreatmentInstrBaseType)base.LowerLimit; }
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public new PretreatmentInstrBaseType UpperLimit
		{
			get { return (PretreatmentInstrBaseType)base.UpperLimit; }
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new PretreatmentInstrBaseType FullDefault
		{
			get { return (PretreatmentInstrBaseType)base.FullDefault; }
		}


		IPretreatmentInstruction IPretreatmentInstruction.Default
		{
			get { return Default; }
		}
		IPretreatmentInstruction IPretreatmentInstruction.LowerLimit
		{
			get { return LowerLimit; }
		}
		IPretreatmentInstruction IPretreatmentInstruction.UpperLimit
		{
			get { return UpperLimit; }
		}

		#region IEntryWithRestorableObjectId Members

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		string IEntryWithRestorableObjectID.ObjectID
		{
			get { return ObjectID; }
			set { ObjectID = value; }
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		string IEntryWithRestorableObjectID.TypeID
		{
			// The full runtime type name identifies the entry kind, and ContentHash is the raw
			// Parameter text rather than a computed hash. Entries of one type with equal Parameter
			// text therefore match.
			get { return Function; }
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		string IEntryWithRestorableObjectID.ContentHash
		{
			get { return Parameter; }
		}

		#endregion
	}
}
