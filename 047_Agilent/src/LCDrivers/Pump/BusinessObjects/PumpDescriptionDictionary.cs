using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;
using System.ComponentModel;
using Agilent.DriverBase.DriverLibrary;
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	/// <summary>
	/// PumpDescriptionDictionary contains a PumpDescription list
	/// </summary>
	public sealed class PumpDescriptionDictionary : BusinessObject, IPumpDescriptionDictionary
	{
		private bool m_predefined;
		private bool m_target;
		private bool m_source;
		private readonly DescriptionID m_descriptionID = new DescriptionID();
		private readonly PumpParameterType m_defaultParams = new PumpParameterType();
		private readonly PumpParameterType m_lowerLimitParams = new PumpParameterType();
		private readonly PumpParameterType m_upperLimitParams = new PumpParameterType();
		private readonly BindingListWithReadOnlyInterface<PumpCharacterization, IPumpCharacterization> m_characterizations = new BindingListWithReadOnlyInterface<PumpCharacterization, IPumpCharacterization>();

		/// <summary>
		/// invoked by constructors
		/// </summary>
		public PumpDescriptionDictionary()
		{
			// Every owned sub-object and list is registered so the base class handles them
			// together with this object; one not registered here is left out of that handling.
			this.RegisterNestedObject(this.m_descriptionID);
			this.RegisterNestedObjectList(m_characterizations);
			this.RegisterNestedObject(this.m_defaultParams);
			this.RegisterNestedObject(this.m_lowerLimitParams);
			this.RegisterNestedObject(this.m_upperLimitParams);
		}


		/// <summary>
		/// pump descriptiom, such as 1260 1310
		/// </summary>
		public DescriptionID DescriptionID
		{
			get { return this.m_descriptionID; }
		}
		IDescriptionID IPumpDescriptionDictionary.DescriptionID
		{
			get { return this.m_descriptionID; }
		}

		/// <summary>
		/// pump default scheming parameters are set to auto scheme default parameters from baseline.
		/// </summary>
		public PumpParameterType DefaultParams
		{
			get { return this.m_defaultParams; }
		}
		IPumpParameterType IPumpDescriptionDictionary.DefaultParams
		{
			get { return this.m_defaultParams; }
		}

		/// <summary>
		/// Lower limit scheme parameters.  This type contains parameters for pump characterization.
		/// </summary>
		public PumpParameterType LowerLimitParams
		{
			get { return this.m_lowerLimitParams; }
		}
		IPumpParameterType IPumpDescriptionDictionary.LowerLimitParams
		{
			get { return this.m_lowerLimitParams; }
		}

		/// <summary>
		/// high limit scheme parameters.  This type contains parameters for pump characterization.
		/// </summary>
		public PumpParameterType UpperLimitParams
		{
			get { return this.m_upperLimitParams; }
		}
		IPumpParameterType IPumpDescriptionDictionary.UpperLimitParams
		{
			get { return this.m_upperLimitParams; }
		}

		/// <summary>
		/// list of pump characterization
		/// </summary>
		public BindingList<PumpCharacterization> Characterizations
		{
			get { return this.m_characterizations.InnerList; }
		}
		IReadOnlyBindingList<IPumpCharacterization> IPumpDescriptionDictionary.Characterizations
		{
			get { return this.m_characterizations; }
		}

		/// <summary>
		/// gets and sets the predefined variable for the PumpDescriptionDictionary instance
		/// </summary>
		public bool Predefined
		{
			get { return this.m_predefined; }
			set
			{
				if (this.m_predefined != value)
				{
					this.m_predefined = value;
					this.OnPropertyChanged("Predefined");
				}
			}
		}

		/// <summary>
		/// gets and sets the target variable for the PumpDescriptionDictionary instance
		/// </summary>
		public bool Target
		{
			get { return this.m_target; }
			set
			{
				if (this.m_target != value)
				{
					this.m_target = value;
					this.OnPropertyChanged("Target");
				}
			}
		}

		/// <summary>
		/// gets and sets the source variable for the PumpDescriptionDictionary instance
		/// </summary>
		public bool Source
		{
			get { return this.m_source; }
			set
			{
				if (this.m_source != value)
				{
					this.m_source = value;
					this.OnPropertyChanged("Source");
				}
			}
		}

		/// <summary>
		/// Creates instance of supporting serializer type.
		/// </summary>
		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.Pump.Serializer.PumpDescriptionDictionary();
		}
		private static PumpCharacterization CreatePumpCharacterization(Type type, int index)
		{
			return new PumpCharacterization();
		}

		/// <summary>
		/// Specific copying details for this Business Object.
		/// </summary>
		/// <param name="src">source instance</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			PumpDescriptionDictionary mySrc = (PumpDescriptionDictionary)src;
			// The readonly sub-objects are filled in place rather than replaced, so references
			// that callers already hold stay valid.
			this.DescriptionID.CopyFrom(mySrc.DescriptionID);
			this.DefaultParams.CopyFrom(mySrc.DefaultParams);
			this.LowerLimitParams.CopyFrom(mySrc.LowerLimitParams);
			this.UpperLimitParams.CopyFrom(mySrc.UpperLimitParams);
			ListHelper.CopyFrom<PumpCharacterization>(this.Characterizations, mySrc.Characterizations, new CreateBODelegate<PumpCharacterization>(CreatePumpCharacterization));
			// The flag setters raise PropertyChanged only when a value actually changes.
			this.Predefined = mySrc.Predefined;
			this.Target = mySrc.Target;
			this.Source = mySrc.Source;
		}
		/// <summary>
		/// Copies from translated serializer class to itself.
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Agilent.LCDrivers.Pump.Serializer.PumpDescriptionDictionary mySerObj = (Agilent.LCDrivers.Pump.Serializer.PumpDescriptionDictionary)serObj;
			// Serializer data is read into the existing readonly sub-objects; their instances are
			// never replaced.
			BusinessObject.FromSerObject(this.DescriptionID, mySerObj.DescriptionID);
			BusinessObject.FromSerObject(this.DefaultParams, mySerObj.DefaultParams);
			BusinessObject.FromSerObject(this.LowerLimitParams, mySerObj.LowerLimitParams);
			BusinessObject.FromSerObject(this.UpperLimitParams, mySerObj.UpperLimitParams);
			ListHelper.CopyFromSerializer<PumpCharacterization>(this.Characterizations, mySerObj.Characterizations, new CreateBODelegate<PumpCharacterization>(CreatePumpCharacterization));
			this.Predefined = BusinessObject.FromSerBool(mySerObj.Predefined);
			this.Target = BusinessObject.FromSerBool(mySerObj.Target);
			this.Source = BusinessObject.FromSerBool(mySerObj.Source);
		}
		/// <summary>
		/// Copies itself to translated serializer class.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Agilent.LCDrivers.Pump.Serializer.PumpDescriptionDictionary mySerObj = (Agilent.LCDrivers.Pump.Serializer.PumpDescriptionDictionary)serObj;
			mySerObj.DescriptionID = BusinessObject.ToSerObject<Agilent.LCDrivers.Pump.Serializer.DescriptionID>(this.DescriptionID);
			mySerObj.DefaultParams = BusinessObject.ToSerObject<Agilent.LCDrivers.Pump.Serializer.PumpParameterType>(this.DefaultParams);
			mySerObj.LowerLimitParams = BusinessObject.ToSerObject<Agilent.LCDrivers.Pump.Serializer.PumpParameterType>(this.LowerLimitParams);
			mySerObj.UpperLimitParams = BusinessObject.ToSerObject<Agilent.LCDrivers.Pump.Serializer.PumpParameterType>(this.UpperLimitParams);
			mySerObj.Characterizations = ListHelper.CopyToSerializer<PumpCharacterization, Agilent.LCDrivers.Pump.Serializer.PumpCharacterization>(this.Characterizations, true);
			mySerObj.Predefined = this.Predefined;
			mySerObj.Target = this.Target;
			mySerObj.Source = this.Source;
		}

		/// <summary>
		/// finds and return the pump characterization of teh pump description
		/// </summary>
		/// <param name="solvent1">solvent 1 nick name</param>
		/// <param name="solvent2">solvent 2 nick name</param>
		/// <param name="mixer">mixer</param>
		/// <returns>PumpCharacterization with these input strings</returns>
		public PumpCharacterization FindPumpCharacterization(string solvent1, string solvent2, string mixer)
		{
			foreach (PumpCharacterization pumpChar in this.Characterizations)
			{
				// A match is accepted with the solvents in either order, for example (A, B) also
				// finds a stored (B, A). A null Mixer, Solvent1 or Solvent2 on a stored entry
				// throws.
				if (pumpChar.Mixer.Equals(mixer) && pumpChar.Solvent1.Equals(solvent1) && pumpChar.Solvent2.Equals(solvent2))
				{
					return pumpChar;
				}
				else if (pumpChar.Mixer.Equals(mixer) && pumpChar.Solvent1.Equals(solvent2) && pumpChar.Solvent2.Equals(solvent1))
				{
					return pumpChar;
				}
			}
			return null;
		}

		/// <summary>
		/// copy values from a method pump description, which is mostly from the new tab view
		/// </summary>
		/// <param name="desc">The source of the copy </param>
		/// <param name="target">target flag</param>
		/// <param name="source">source flag</param>
		public void CopyFromMethod(MethodPumpDescription desc, bool target, bool source)
		{
			// Only ModuleType and Version are copied into the ID.
			this.DescriptionID.ModuleType = desc.DescriptionID.ModuleType;
			this.DescriptionID.Version = desc.DescriptionID.Version;
			PumpCharacterization pumpChar = new PumpCharacterization();
			pumpChar.CopyFromMethod(desc.Characterization);
			// The new characterization is appended and existing ones are kept, so calling this
			// again with the same values adds a duplicate.
			this.Characterizations.Add(pumpChar);
			this.DefaultParams.CopyFromMethod(desc.DefaultParams);
			this.UpperLimitParams.CopyFromMethod(desc.UpperLimitParams);
			this.LowerLimitParams.CopyFromMethod(desc.LowerLimitParams);
			this.Target = target;
			this.Source = source;
			// A dictionary built from a method is always marked as not predefined.
			this.Predefined = false;
		}

	}
}
