using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	/// <summary>
	/// Backing class for the Business Object class ExtendedPurgeType.
	/// </summary>
    public sealed partial class ExtendedPurgeType : IExtendedPurge
    {
        /// <summary>
        /// Value attribute accessor for the attribute PurgeOn.
        /// </summary>
        public bool PurgeOn
        {
            get { return this.purgeOnField; }
            set { if (value != (this.purgeOnField)) { this.purgeOnField = value; OnPropertyChanged("PurgeOn"); } }
        }


	
        /// <summary>
        /// Value attribute accessor for the attribute Duration.
        /// </summary>
		public double Duration
		{
			get { return this.durationField; }
			set { if(value != (this.durationField)) { this.durationField = value; OnPropertyChanged("Duration"); } }
		}


	
        /// <summary>
        /// Value attribute accessor for the attribute Flow.
        /// </summary>
		public double Flow
		{
			get { return this.flowField; }
			set { if(value != (this.flowField)) { this.flowField = value; OnPropertyChanged("Flow"); } }
		}


	
        /// <summary>
        /// Value attribute accessor for the attribute CompositionA.
        /// </summary>
		public double CompositionA
		{
			// A is never stored; it is what remains of 100 after B and, on four-channel pumps
			// only, C and D. With B 30, C 20 and D 10 on four channels A is 40; on other pumps
			// only B counts, giving 70.
			get { double ret = 100; ret -= this.CompositionB; if( CompositionCSpecified ) ret -= this.CompositionC; if( CompositionDSpecified )	ret -= this.CompositionD; return ret; }
		}


	
        /// <summary>
        /// Value attribute accessor for the attribute CompositionB.
        /// </summary>
		public double CompositionB
		{
			get { return this.compositionBField; }
			set { if(value != (this.compositionBField)) { this.compositionBField = value; OnPropertyChanged("CompositionB"); } }
		}


		/// <summary>
		/// C and D count only when the configured pump reports exactly four channels; this reads
		/// the root configuration on every call, so it needs Root and its configuration in place.
		/// </summary>
		public bool CompositionCSpecified { get { return ((PumpValveClusterConfig)this.Root.Configuration).SupportedPumpCapabilities.NumberOfPumpChannels == 4; } }
	
        /// <summary>
        /// Value attribute accessor for the attribute CompositionC.
        /// </summary>
		public double CompositionC
		{
            get { return this.m_compositionC; }
			set { if(value != this.m_compositionC) { this.m_compositionC = value; OnPropertyChanged("CompositionC"); } }
		}

		public bool CompositionDSpecified { get { return ((PumpValveClusterConfig)this.Root.Configuration).SupportedPumpCapabilities.NumberOfPumpChannels == 4; } }
	
        /// <summary>
        /// Value attribute accessor for the attribute CompositionD.
        /// </summary>
		public double CompositionD
		{
			get { return this.m_compositionD; }
            set { if (value != this.m_compositionD) { this.m_compositionD = value; OnPropertyChanged("CompositionD"); } }
		}

        /// <summary>
        /// Overridden virtual Method the handle the property changed notification event
        /// </summary>
        /// <param name="propertyName">Name of the child attribute that has been changed</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            // The base notification is raised first, then the derived one, so listeners see the
            // changed part before A.
            base.OnPropertyChanged(propertyName);

            // A has no setter of its own, so its change notification is raised whenever one of the
            // parts it is computed from changes.
            if ((propertyName == nameof(CompositionB)) || (propertyName == nameof(CompositionC)) || (propertyName == nameof(CompositionD)))
            {
                OnPropertyChanged(nameof(CompositionA));
            }

        }

        /// <summary>
        /// Overridden virtual Method to create an empty instance of the serialzer object
        /// </summary>
        /// <returns>An empty serialzer object</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ExtendedPurgeType();
        }

        /// <summary>
        /// Overridden virtual Method that copies all child business objects and attributes 
        /// from the instance that is given as an argument.
        /// </summary>
        /// <param name="src">The business object that this method should copy from</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // C and D are copied unconditionally, even when the pump has fewer than four channels;
            // they then stay out of A.
            ExtendedPurgeType source = (ExtendedPurgeType) src;
			
			//
			// Copy PurgeOn
			//
			this.PurgeOn = source.PurgeOn;
			
			//
			// Copy Duration
			//
			this.Duration = source.Duration;
			
			//
			// Copy Flow
			//
			this.Flow = source.Flow;
			
			//
			// Copy CompositionB
			//
			this.CompositionB = source.CompositionB;
			
			//
			// Copy CompositionC
			//
			this.CompositionC = source.CompositionC;
			
			//
			// Copy CompositionD
			//
			this.CompositionD = source.CompositionD;
        }


        /// <summary>
        /// Overridden virtual Method that copies the serialization object data 
        /// to this instance.
        /// </summary>
        /// <param name="serObj">The serializable object</param>
        protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.ExtendedPurgeType theSerObj = (Serializer.ExtendedPurgeType) serObj;

			this.PurgeOn = BusinessObject.FromSerBool((System.Boolean) theSerObj.PurgeOn);
			this.Duration = BusinessObject.FromSerDouble((System.Double) theSerObj.Duration);
			this.Flow = BusinessObject.FromSerDouble((System.Double) theSerObj.Flow);
			this.CompositionB = BusinessObject.FromSerDouble((System.Double) theSerObj.CompositionB);
			// On pumps without four channels the stored C and D are ignored and the current values
			// are kept.
			if( this.CompositionCSpecified ) this.CompositionC = BusinessObject.FromSerDouble((System.Double) theSerObj.CompositionC);
			if( this.CompositionDSpecified ) this.CompositionD = BusinessObject.FromSerDouble((System.Double) theSerObj.CompositionD);
		}

        /// <summary>
        /// Overridden virtual Method that copies this instance to
        /// the serialization object data.
        /// </summary>
        /// <param name="serObj">The serializable object</param>
        protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.ExtendedPurgeType theSerObj = (Serializer.ExtendedPurgeType) serObj;

			theSerObj.PurgeOn = (System.Boolean) this.PurgeOn;
			theSerObj.Duration = (System.Double) this.Duration;
			theSerObj.Flow = (System.Double) this.Flow;
			theSerObj.CompositionB = (System.Double) this.CompositionB;
			// C and D are always written, while the Specified flags record whether the pump has
			// four channels so the stored form can tell if they apply.
			theSerObj.CompositionC = (System.Double) this.CompositionC;
			theSerObj.CompositionCSpecified = this.CompositionCSpecified;
			theSerObj.CompositionD = (System.Double) this.CompositionD;
			theSerObj.CompositionDSpecified = this.CompositionDSpecified;
		}
    }
}
