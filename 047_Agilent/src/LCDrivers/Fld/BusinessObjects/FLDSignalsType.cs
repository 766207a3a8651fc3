/*
 * Holds an ordered list of FLD signal entries as one method part. The list is registered as a
 * nested list when the object is built, so the base class can manage it. Callers see it as an
 * editable BindingList or as a read-only interface list. Copying from another object or from a
 * serializer object rebuilds the list through CreateFldSignal, which receives an element index.
 * That index picks the matching entry from each of the four limit objects. Writing to a serializer
 * converts each element into its serializer counterpart.
 */
using System;
using System.Linq;
using System.ComponentModel;

using Serializer = Agilent.LCDrivers.Fld.Serializer;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

using Agilent.LCDrivers.Fld.Serializer;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    public sealed class FLDSignalsType : MethodPart, IFLDSignals
    {
                #region Constructors
                ///<summary>
                ///Public constructor to be used when creating the FLDSignalsType Business Object from scratch.
                ///</summary>
                public FLDSignalsType(FldMethod root, MethodPart.DataType type)
                    : base(root, type)
                {
                    // m_signal is created by its field initializer, which C# runs before the base
                    // constructor, so the list already exists when it is registered here.
                    RegisterNestedObjectList(m_signal);
                }

                ///<summary>
                ///Public constructor to be used when creating the FLDSignalsType Business Object by combining Limit values.
                ///This is typically used when creating a child method by combining two parent methods.
                ///</summary>
                public FLDSignalsType(FldMethod root, FLDSignalsType lower, FLDSignalsType upper, FLDSignalsType fullDefault, FLDSignalsType defaultData)
					: base(root, lower, upper, fullDefault, defaultData)
                {
                    // Unlike the scratch constructor, no elements are built from the limit objects
                    // here; list elements appear later, when a copy creates them through
                    // CreateFldSignal.
                    RegisterNestedObjectList(m_signal);
                }
        #endregion Constructor

        #region Nested Items
        		private readonly BindingListWithReadOnlyInterface <FldSignalType,IFldSignal> m_signal = new BindingListWithReadOnlyInterface <FldSignalType,IFldSignal> ( ) ; 
		///<summary>
		///FLD Excitation and Emission initial wavelengths
		///</summary>
		public System . ComponentModel . BindingList < FldSignalType > Signal 
		{
			get
			{
				// Returns the inner list itself, so adding or removing items here changes this
				// object's data.
				return m_signal . InnerList ;
			}
		}
		IReadOnlyBindingList < IFldSignal > IFLDSignals . Signal 
		{
			get
			{
				// Hands out the wrapper, so interface users get a read-only view of the same
				// items.
				return m_signal ;
			}
		}
        #endregion Nested Items

        #region Serialization
        protected override object CreateSerializerObject()
        {
            return new Serializer.FLDSignalsType();
        }

        /// <summary>
        /// Builds a new list element for the given position; the type argument is not read.
        /// </summary>
        private FldSignalType CreateFldSignal(Type type, int index)
        {
            // An object that holds infrastructure data makes a plain element of its own data type.
            // Any other object combines the index-th entries of the four limit objects, so each
            // limit list must have at least index + 1 items. For example, index 2 needs a count of
            // 3 or more in every limit list.
            if (ContainsInfrastructureData == true)
            {
                return new FldSignalType((FldMethod)Root, TypeOfData);
            }
            return new FldSignalType((FldMethod)Root,
										((FLDSignalsType)LowerLimit).Signal [ index ] ,
										((FLDSignalsType)UpperLimit).Signal [ index ] ,
										((FLDSignalsType)FullDefault).Signal [ index ] ,
										((FLDSignalsType)Default).Signal [ index ] );
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Auto-generated code .")]
		protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            
			FLDSignalsType castedSrc = (FLDSignalsType)src;
			// CreateFldSignal is passed as the factory for any element this object must create
			// while taking over the source's items.
			Signal.CopyFrom ( castedSrc.Signal , 	CreateFldSignal ); 
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Auto-generated code .")]
		protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.FLDSignalsType binaryData = (Serializer.FLDSignalsType)serObj;
            // Elements read from the serializer object are created through the same factory, so
            // they get the same limit-based setup as copied ones.
            Signal.CopyFromSerializer ( binaryData.Signal , 	CreateFldSignal );
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Auto-generated code .")]
		protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.FLDSignalsType binaryData = (Serializer.FLDSignalsType)serObj;
            // Replaces the serializer's Signal list with a newly converted list of serializer
            // elements.
            binaryData.Signal = Signal.CopyToSerializer < FldSignalType, Serializer.FldSignalType > ( true ) ;
        }
        #endregion Serialization
    }
}
