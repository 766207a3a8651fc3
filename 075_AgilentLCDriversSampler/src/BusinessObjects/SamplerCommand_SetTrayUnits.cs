namespace Agilent.LCDrivers.Sampler.BusinessObjects 
{
    using System;
    
    using System.ComponentModel;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;


    /// <summary>
    /// Sets tray type and type of plate into the tray
    /// </summary>
    /// <include file='SamplerServiceRootAPI.xml' path='docs/class[@name="SetTrayUnitType"]/*'/>
    public sealed partial class SetTrayUnitType
 : DriverBase.DriverBaseBO.CommandPart, ISetTrayUnit
    {
        /// <summary>
        /// Sets tray type and type of plate into the tray
        /// </summary>
        ///<param name="root">The root command object.</param>
        ///<remarks><para>Possible exceptions: if configuration is null a NullReferenceException is thrown.</para></remarks>
        

        public SetTrayUnitType(Agilent.DriverBase.DriverBaseBO.CommandBaseType root)
            : base(root)
        {
            // The orientation defaults to front-to-back. Tray, TrayUnit and PlateID are left at
            // the language defaults of 0, 0 and null.
            backToFrontOrientationField = false;

        }

        private int trayField;

        private int trayUnitField;

        private string plateIDField;

        private bool backToFrontOrientationField;


        /// <summary>
        /// Tray location :<para> - FIP: 1-3</para><para> - STP: 1</para><para> - Hip Wash: 1</para>
        /// </summary>
        ///<include file='SamplerServiceRootAPI.xml' path='docs/class[@name="SetTrayUnitType"]/property[@name="Tray"]/remarks/*'/>

        public int Tray
        {
            get { return trayField; }
            set 
            {
                // None of the setters check the documented ranges. They only suppress the event
                // when the value is unchanged.
                if (trayField != value)
                {
                    trayField = value;
                    OnPropertyChanged("Tray");
                }
            }
        }

        /// <summary>
        /// Tray unit location :<para> - FIP: 0-80</para><para> - STP: 0-100</para><para> - 0: describes the reservoir  is to be added to this tray</para>
        /// </summary>
        ///<include file='SamplerServiceRootAPI.xml' path='docs/class[@name="SetTrayUnitType"]/property[@name="TrayUnit"]/remarks/*'/>

        public int TrayUnit
        {
            get { return trayUnitField; }
            set 
            {
                if (trayUnitField != value)
                {
                    trayUnitField = value;
                    OnPropertyChanged("TrayUnit");
                }
            }
        }

        /// <summary>
        /// Used to tell the system what type of plate is in the tray, (if the plates have barcodes, the need not be specified here)
        /// </summary>
        ///<include file='SamplerServiceRootAPI.xml' path='docs/class[@name="SetTrayUnitType"]/property[@name="PlateID"]/remarks/*'/>

        public string PlateID
        {
            get { return plateIDField; }
            set 
            {
                // String inequality here compares contents, so assigning an equal string from
                // another object does not raise the event.
                if (plateIDField != value)
                {
                    plateIDField = value;
                    OnPropertyChanged("PlateID");
                }
            }
        }

        /// <summary>
        /// Setting to true means that the plate is placed backwards into the available slots relative to the center of the tray (the wells are placed near the outside of the tray)
        /// </summary>
        ///<include file='SamplerServiceRootAPI.xml' path='docs/class[@name="SetTrayUnitType"]/property[@name="BackToFrontOrientation"]/remarks/*'/>

        public bool BackToFrontOrientation
        {
            get { return backToFrontOrientationField; }
            set 
            {
                if (backToFrontOrientationField != value)
                {
                    backToFrontOrientationField = value;
                    OnPropertyChanged("BackToFrontOrientation");
                }
            }
        }


        /// <summary>
        /// Creates the xml serializer object for the class.
        /// </summary>
        /// <returns>The created xml serializer object.</returns>
        /// <remarks>
        /// <para>Possible exceptions:</para>
        /// </remarks>

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Sampler.Serializer.SetTrayUnitType();
        }

        /// <summary>
        /// Copies all members of the specified business object in this business object.
        /// </summary>
        /// <param name="src">The business object to copy the values from.</param>
        /// <remarks>
        /// <para>Possible exceptions: if src is null a NullReferenceException is thrown. 
        /// An InvalidCastException is thrown if src has a type different from the class's type.</para>
        /// </remarks>

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Each property is set through its own setter, so a copy raises a separate change
            // event for every field that differs.
            Tray = (src as Agilent.LCDrivers.Sampler.BusinessObjects.SetTrayUnitType).Tray;

            TrayUnit = (src as Agilent.LCDrivers.Sampler.BusinessObjects.SetTrayUnitType).TrayUnit;

            PlateID = (src as Agilent.LCDrivers.Sampler.BusinessObjects.SetTrayUnitType).PlateID;

            BackToFrontOrientation = (src as Agilent.LCDrivers.Sampler.BusinessObjects.SetTrayUnitType).BackToFrontOrientation;
        }

        /// <summary>
        /// Copies all members of the specified serialized object into this business object.
        /// </summary>
        /// <param name="serObj">The serialized object to copy the values from.</param>
        /// <remarks>
        /// <para>Possible exceptions: if serObj is null a NullReferenceException is thrown. 
        /// An InvalidCastException is thrown if serObj has a type different from the className_Ser type.</para>
        /// </remarks>

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.Sampler.Serializer.SetTrayUnitType serializer = serObj as Agilent.LCDrivers.Sampler.Serializer.SetTrayUnitType;

            // The fields are copied as they stand. A null PlateID from XML stays null and is not
            // replaced by an empty string.
            Tray = serializer.Tray;

            TrayUnit = serializer.TrayUnit;

            PlateID = serializer.PlateID;

            BackToFrontOrientation = serializer.BackToFrontOrientation;
        }

        /// <summary>
        /// Copies all members of this business object into the specified serialized object.
        /// </summary>
        /// <param name="serObj">The serialized object to copy the values to.</param>
        /// <remarks>
        /// <para>Possible exceptions: if serObj is null a NullReferenceException is thrown. 
        /// An InvalidCastException is thrown if serObj has a type different from the className_Ser type.
        /// A ConstraintException is thrown if the business object contains an invalid value. You can use the Validate method 
        /// to check the business object before serialization.</para>
        /// </remarks>

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.Sampler.Serializer.SetTrayUnitType serializer = serObj as Agilent.LCDrivers.Sampler.Serializer.SetTrayUnitType;

            serializer.Tray = Tray;

            serializer.TrayUnit = TrayUnit;

            serializer.PlateID = PlateID;

            serializer.BackToFrontOrientation = BackToFrontOrientation;
        }
        

    }

    /// <summary>
    /// This Command is used to define the locations of plates/reservoirs/other objects in the Sampler. 
    /// </summary>
    /// <include file='SamplerServiceRootAPI.xml' path='docs/class[@name="SamplerCommand_SetTrayUnits"]/*'/>
    public sealed partial class SamplerCommand_SetTrayUnits : DriverBase.DriverBaseBO.CommandBaseType, ICommandSetTrayUnits
    {
        /// <summary>
        /// This Command is used to define the locations of plates/reservoirs/other objects in the Sampler. 
        /// </summary>
        ///<param name="configuration">The root configuration object. Is needed to create nested command and configuration objects (of the same root object family).</param>
        ///<remarks><para>Possible exceptions: if configuration is null a NullReferenceException is thrown.</para></remarks>
        
        public SamplerCommand_SetTrayUnits(SamplerConfig configuration)
            : base(configuration)
        {
            // The list is registered with the base class in the constructor, before any copy runs.
            // Its items are created with this command as their root, which lets the base class
            // handle them as nested parts.
            RegisterNestedObjectList(trayUnitsField);

        }

        /// <summary>
        /// The field is initialised inline, so it already exists when the constructor registers it.
        /// The same list backs both the editable and the read-only view.
        /// </summary>
        private BindingListWithReadOnlyInterface<Agilent.LCDrivers.Sampler.BusinessObjects.SetTrayUnitType, Agilent.LCDrivers.Sampler.BusinessObjects.ISetTrayUnit> trayUnitsField = new Agilent.DriverBase.DriverLibrary.BindingListWithReadOnlyInterface<Agilent.LCDrivers.Sampler.BusinessObjects.SetTrayUnitType, Agilent.LCDrivers.Sampler.BusinessObjects.ISetTrayUnit>();


        /// <summary>
        /// This can by empty for further use. ( the list copying defines the tray types) Note that to configure Sampler, all Trays with units on it must be defined.
        /// </summary>
        ///<include file='SamplerServiceRootAPI.xml' path='docs/class[@name="SamplerCommand_SetTrayUnits"]/property[@name="SamplerCommand_SetTrayUnits"]/remarks/*'/>

       public System.ComponentModel.BindingList<SetTrayUnitType> TrayUnits
       {
          get
          {
             // Callers edit the inner binding list directly. Items added here are the same items
             // the read-only interface view exposes.
             return trayUnitsField.InnerList;
          }
       }


        /// <summary>
        /// This can by empty for further use. ( the list copying defines the tray types) Note that to configure Sampler, all Trays with units on it must be defined.
        /// </summary>
        ///<include file='SamplerServiceRootAPI.xml' path='docs/class[@name="ICommandSetTrayUnits"]/property[@name="SamplerCommand_SetTrayUnits"]/remarks/*'/>

       Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<Agilent.LCDrivers.Sampler.BusinessObjects.ISetTrayUnit> ICommandSetTrayUnits.TrayUnits
       {
          get
          {
             // The explicit interface returns the wrapper itself, so interface users get read-only
             // access to the very same items.
             return trayUnitsField;
          }
       }

        /// <summary>
        /// Creates the xml serializer object for the class.
        /// </summary>
        /// <returns>The created xml serializer object.</returns>
        /// <remarks>
        /// <para>Possible exceptions:</para>
        /// </remarks>

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SetTrayUnits();
        }

        /// <summary>
        /// This is the item factory for ListHelper. The type and index arguments are ignored, and
        /// every new item gets this command as its root.
        /// </summary>
        private Agilent.LCDrivers.Sampler.BusinessObjects.SetTrayUnitType CreateTrayUnit(Type type, int index)
        {
            return new Agilent.LCDrivers.Sampler.BusinessObjects.SetTrayUnitType(this);
        }
     
        /// <summary>
        /// Copies all members of the specified business object in this business object.
        /// </summary>
        /// <param name="src">The business object to copy the values from.</param>
        /// <remarks>
        /// <para>Possible exceptions: if src is null a NullReferenceException is thrown. 
        /// An InvalidCastException is thrown if src has a type different from the class's type.</para>
        /// </remarks>

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // ListHelper uses CreateTrayUnit whenever the target needs a new item, so copied items
            // belong to this command and never to the source command.
            ListHelper.CopyFrom(TrayUnits, (src as Agilent.LCDrivers.Sampler.BusinessObjects.SamplerCommand_SetTrayUnits).TrayUnits, 
                CreateTrayUnit);
        }

        /// <summary>
        /// Copies all members of the specified serialized object into this business object.
        /// </summary>
        /// <param name="serObj">The serialized object to copy the values from.</param>
        /// <remarks>
        /// <para>Possible exceptions: if serObj is null a NullReferenceException is thrown. 
        /// An InvalidCastException is thrown if serObj has a type different from the className_Ser type.</para>
        /// </remarks>

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SetTrayUnits serializer = serObj as Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SetTrayUnits;

            // When the XML has no TrayUnits element, the existing list is left unchanged rather
            // than cleared.
            if (serializer.TrayUnits != null)
                ListHelper.CopyFromSerializer(TrayUnits, serializer.TrayUnits, 
                    CreateTrayUnit);
       }

        /// <summary>
        /// Copies all members of this business object into the specified serialized object.
        /// </summary>
        /// <param name="serObj">The serialized object to copy the values to.</param>
        /// <remarks>
        /// <para>Possible exceptions: if serObj is null a NullReferenceException is thrown. 
        /// An InvalidCastException is thrown if serObj has a type different from the className_Ser type.
        /// A ConstraintException is thrown if the business object contains an invalid value. You can use the Validate method 
        /// to check the business object before serialization.</para>
        /// </remarks>

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SetTrayUnits serializer = serObj as Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SetTrayUnits;

            // The whole list is rebuilt into a new serializer collection each time, so earlier
            // serializer contents are replaced.
            serializer.TrayUnits = ListHelper.CopyToSerializer<SetTrayUnitType, 
                 Agilent.LCDrivers.Sampler.Serializer.SetTrayUnitType>(TrayUnits, true);
        }
        

    }
}
