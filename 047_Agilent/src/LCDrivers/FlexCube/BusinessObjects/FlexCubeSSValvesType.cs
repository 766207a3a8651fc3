/*
 * Groups two nested valve parts, SSVA and SSVB, into one method part and passes copying and
 * serialization on to each of them. Both constructors create the children and register them as
 * nested objects of this part. The copy constructor builds each child from the matching child of
 * the lower, upper, full-default and default parts, passing null where a parent part is null.
 * Reading a serializer object uses one of two FromSerObject overloads, chosen by
 * ContainsInfrastructureData.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.Logging;


using Fs  = Agilent.LCDrivers.FlexCube.Serializer;


namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
	/// <summary>
	/// Defines additional values of LC Unit.
	/// </summary>
	public sealed class FlexCubeSSValvesType : MethodPart         ,
                                                     IFlexCubeSSValvesType
	{
		public FlexCubeSSValvesType(FlexCubeMethod root, MethodPart.DataType type) : base( root, type )
		{
			// Both children receive the same root and data type as this part.
			m_sSVAField = new FlexCubeSSValveType( root, type );
			m_sSVBField = new FlexCubeSSValveType( root, type );

			// Registers the newly created children with the base type as nested objects of this
			// part.
			RegisterNestedObject(m_sSVAField);
			RegisterNestedObject(m_sSVBField);
		}

		public FlexCubeSSValvesType(FlexCubeMethod root,
                                                        MethodPart lower,
							MethodPart upper,
							MethodPart fullDefault,
							MethodPart defaultData) : base (root,lower,upper,fullDefault, defaultData)
		{
			// Each non-null part is cast to FlexCubeSSValvesType, so an argument of another
			// MethodPart type throws InvalidCastException; a null part passes null for that child.
			m_sSVAField = new FlexCubeSSValveType(root, lower != null ? ((FlexCubeSSValvesType)lower).SSVA : null,
                                                      upper != null ? ((FlexCubeSSValvesType)upper).SSVA : null,
								fullDefault != null ? ((FlexCubeSSValvesType)fullDefault).SSVA : null,
								defaultData != null ? ((FlexCubeSSValvesType)defaultData).SSVA : null);
			m_sSVBField = new FlexCubeSSValveType(root, lower != null ? ((FlexCubeSSValvesType)lower).SSVB : null,
                                                      upper != null ? ((FlexCubeSSValvesType)upper).SSVB : null,
								fullDefault != null ? ((FlexCubeSSValvesType)fullDefault).SSVB : null,
								defaultData != null ? ((FlexCubeSSValvesType)defaultData).SSVB : null);

			RegisterNestedObject(m_sSVAField);
			RegisterNestedObject(m_sSVBField);            
		}

		#region Properties

		public FlexCubeSSValveType SSVA
		{
			get{return m_sSVAField;}
			set
			{
				if(m_sSVAField!=value)
				{
					m_sSVAField = value;
					OnPropertyChanged("SSVA");

				}  
			}
		}
		/// <summary>
		/// Explicit interface members expose the children only through IFlexCubeSSValveType,
		/// without a setter.
		/// </summary>
		IFlexCubeSSValveType IFlexCubeSSValvesType.SSVA
		{
			get { return m_sSVAField; }
		}


		public FlexCubeSSValveType SSVB
		{
			get{return m_sSVBField;}
			set
			{
				if(m_sSVBField!=value)
				{
					m_sSVBField = value;
					OnPropertyChanged("SSVB");

				}  
			}
		}
		IFlexCubeSSValveType IFlexCubeSSValvesType.SSVB
		{
			get { return m_sSVBField; }
		}

	      
		#endregion


		#region Abstract virtual methods

		protected override object CreateSerializerObject()
		{
			return new Fs.FlexCubeSSValvesType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom (src);

			// Hard cast, so a source of another type throws; the children are copied into the
			// existing SSVA and SSVB objects rather than replaced.
			FlexCubeSSValvesType source = (FlexCubeSSValvesType)src;

			SSVA.CopyFrom(source.SSVA);
			SSVB.CopyFrom(source.SSVB);
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			// call base function
			base.OnCopyFromSerializer (serObj);
			Fs.FlexCubeSSValvesType ser = (Fs.FlexCubeSSValvesType) serObj;
			// With infrastructure data the children are filled from the serializer alone;
			// otherwise the overload also receives the full-default part's matching child and
			// true.
			if (ContainsInfrastructureData)
			{
            			BusinessObject.FromSerObject(SSVA, ser.SSVA);
            			BusinessObject.FromSerObject(SSVB, ser.SSVB);
 			}
			else
			{
            			BusinessObject.FromSerObject(SSVA, ser.SSVA, ((FlexCubeSSValvesType)FullDefault).SSVA, true); 
            			BusinessObject.FromSerObject(SSVB, ser.SSVB, ((FlexCubeSSValvesType)FullDefault).SSVB, true);
			}


		}

		protected override void OnCopyToSerializer(object serObj)
		{
			// call base function
			base.OnCopyToSerializer (serObj);

			// cast to the required serialization type
			Fs.FlexCubeSSValvesType ser  = (Fs.FlexCubeSSValvesType) serObj;

    			// Each child builds its own serializer object, which then replaces ser.SSVA and
    			// ser.SSVB.
    			ser.SSVA = BusinessObject.ToSerObject<Fs.FlexCubeSSValveType>(SSVA);
           		ser.SSVB = BusinessObject.ToSerObject<Fs.FlexCubeSSValveType>(SSVB);
		}

		#endregion

		#region Implementation

		private FlexCubeSSValveType m_sSVAField;
		private FlexCubeSSValveType m_sSVBField;

		#endregion
	}
}
