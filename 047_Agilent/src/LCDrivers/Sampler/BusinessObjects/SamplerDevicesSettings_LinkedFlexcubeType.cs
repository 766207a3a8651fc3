using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.BaseTypes.Attributes;


namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Linked flexcube part of the sampler settings: the chosen flexcube name plus the list of
    /// flexcubes offered for choice.
    /// </summary>
    public sealed class SamplerDevicesSettings_LinkedFlexcubeType : DeviceSettingsPart, ILinkedFlexcube
    {
        private string linkedFlexcubeField;

        /// <summary>
        /// Created once and never replaced; copies fill this same list, so bindings held on it stay
        /// valid.
        /// </summary>
        BindingList<string> availableFlexcubesField = new BindingList<string>();

        #region ------ ctor  -----------------------------------------

        public SamplerDevicesSettings_LinkedFlexcubeType(SamplerDeviceSettings root)
            : base(root)
        {
           	// nested collection has an owner object
	        RegisterNestedScalarList( availableFlexcubesField );

        }

        #endregion ---- ctor --------------------
        
        
        #region ------ public properties --------------------------------------------

        /// <summary>LinkedFlexcube</summary>
        public string LinkedFlexcube
        {
            // the getter
            get { return this.linkedFlexcubeField; }
            // the setter
            set 
            {
				// because the classes are "lazy", we reduce setter call spamming:
				if (this.linkedFlexcubeField != value)
				{
					// The change notification is raised only when the value really differs, so
					// copying an equal value raises no event.
					this.linkedFlexcubeField = value;
					this.OnPropertyChanged("LinkedFlexcube");
				}
            }
        }

        /// <summary>AvailableFlexcubes</summary>
        public BindingList<string> AvailableFlexcubes
        {
            get { return this.availableFlexcubesField; }
        }
        /// <summary>
        /// Explicit interface view exposes the same list only as a sequence.
        /// </summary>
        IEnumerable<string> ILinkedFlexcube.AvailableFlexcubes
        {
            get { return this.availableFlexcubesField; }
        }



      #endregion ---- public properties -----------------------------------------------

    
        #region ------ (de)serializing functions --------------------------------------

 
        /// <summary>
        /// Creates the new object inside the <b>SerializerObject</b> part of the current <b>BusinessObject</b>, if the <b>BusinessObject</b> acquires one.
        /// Called <c>only</c> if <see cref="P:Agilent.DriverBase.DriverBaseBO.BusinessObject.AquiresSerializerObject" /> is <c>true</c>.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerDevicesSettings_LinkedFlexcubeType();
        }

        /// <summary>
        /// Copies from the source
        /// </summary>
        /// <param name="src"></param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom( src );
            // The cast throws if src is a different settings part type.
            var typedSrc  =  (SamplerDevicesSettings_LinkedFlexcubeType) src;
            this.LinkedFlexcube = typedSrc.LinkedFlexcube;
			// Copies into the existing list instead of assigning a new one, since
			// AvailableFlexcubes has no setter.
			ListHelper.Copy(this.AvailableFlexcubes,  typedSrc.AvailableFlexcubes );
        }

        /// <summary>
        /// Copies from the serializable object
        /// </summary>
        /// <param name="serObj"></param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer( serObj );
            var typedSer = (Serializer.SamplerDevicesSettings_LinkedFlexcubeType) serObj;
            // Unlike the linked pump part, the name passes through FromSerString on read and
            // ToSerString on write, so both directions must stay paired.
            this.LinkedFlexcube = SamplerDevicesSettings_LinkedFlexcubeType.FromSerString(typedSer.LinkedFlexcube);;
			ListHelper.Copy(this.AvailableFlexcubes, typedSer.AvailableFlexcubes );
		}
		
		/// <summary>
		/// Copies to the serializable object
		/// </summary>
		/// <param name="serObj"></param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer( serObj );
			var typedSer = (Serializer.SamplerDevicesSettings_LinkedFlexcubeType) serObj;
            typedSer.LinkedFlexcube = SamplerDevicesSettings_LinkedFlexcubeType.ToSerString(this.LinkedFlexcube);;
			// The serializer gets a list built by CopyToSerializer rather than the bound
			// BindingList.
			typedSer.AvailableFlexcubes = ListHelper.CopyToSerializer(this.AvailableFlexcubes );
		}
        #endregion ---- (de)serializing functions --------------------------------------
    }
}
