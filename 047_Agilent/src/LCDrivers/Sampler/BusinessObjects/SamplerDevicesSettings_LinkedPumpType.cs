using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.BaseTypes.Attributes;


namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Linked pump part of the sampler settings: the chosen pump name plus the list of pumps
    /// offered for choice.
    /// </summary>
    public sealed class SamplerDevicesSettings_LinkedPumpType : DeviceSettingsPart, ILinkedPump
    {
        private string linkedPumpField;

        /// <summary>
        /// Created once and never replaced; copies fill this same list, so bindings held on it stay
        /// valid.
        /// </summary>
        BindingList<string> availablePumpsField = new BindingList<string>();
    
        #region ------ ctor  -----------------------------------------

        public SamplerDevicesSettings_LinkedPumpType(SamplerDeviceSettings root)
            : base(root)
        {
           	// nested collection has an owner object
	        RegisterNestedScalarList( availablePumpsField );

        }

        #endregion ---- ctor --------------------
        
        
        #region ------ public properties --------------------------------------------

        /// <summary>LinkedPump</summary>
        public string LinkedPump
        {
            // the getter
            get { return this.linkedPumpField; }
            // the setter
            set
            {
                // because the classes are "lazy", we reduce setter call spamming:
                if (this.linkedPumpField != value)
                {
                    // The change notification is raised only when the value really differs.
                    this.linkedPumpField = value;
                    this.OnPropertyChanged("LinkedPump");
                }
            }
        }

        /// <summary>AvailablePumps</summary>
        public BindingList<string> AvailablePumps
        {
            get { return this.availablePumpsField; }
        }
        /// <summary>
        /// Explicit interface view exposes the same list only as a sequence.
        /// </summary>
        IEnumerable<string> ILinkedPump.AvailablePumps
        {
            get { return this.availablePumpsField; }
        }

   

		#endregion ---- public properties ----------------------------------------------
        
        #region ------ (de)serializing functions --------------------------------------
 
        /// <summary>
        /// Creates the new object inside the <b>SerializerObject</b> part of the current <b>BusinessObject</b>, if the <b>BusinessObject</b> acquires one.
        /// Called <c>only</c> if <see cref="P:Agilent.DriverBase.DriverBaseBO.BusinessObject.AquiresSerializerObject" /> is <c>true</c>.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerDevicesSettings_LinkedPumpType();
        }

        /// <summary>
        /// Copies from the source
        /// </summary>
        /// <param name="src"></param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom( src );
            // The cast throws if src is a different settings part type.
            var typedSrc  =  (SamplerDevicesSettings_LinkedPumpType) src;
            this.LinkedPump = typedSrc.LinkedPump;
			// Copies into the existing list, since AvailablePumps has no setter.
			ListHelper.Copy(this.AvailablePumps,  typedSrc.AvailablePumps );
        }

        /// <summary>
        /// Copies from the serializable object
        /// </summary>
        /// <param name="serObj"></param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer( serObj );
            var typedSer = (Serializer.SamplerDevicesSettings_LinkedPumpType) serObj;
            // The pump name is copied unchanged, without the string conversion the flexcube part
            // applies.
            this.LinkedPump = typedSer.LinkedPump;
            ListHelper.Copy(this.AvailablePumps, typedSer.AvailablePumps );
		}
		
		/// <summary>
		/// Copies to the serializable object
		/// </summary>
		/// <param name="serObj"></param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer( serObj );
			var typedSer = (Serializer.SamplerDevicesSettings_LinkedPumpType) serObj;
            typedSer.LinkedPump = this.LinkedPump;
			// The serializer gets a list built by CopyToSerializer rather than the bound
			// BindingList.
			typedSer.AvailablePumps = ListHelper.CopyToSerializer(this.AvailablePumps );
		}

        #endregion ---- (de)serializing functions --------------------------------------
    }
}
