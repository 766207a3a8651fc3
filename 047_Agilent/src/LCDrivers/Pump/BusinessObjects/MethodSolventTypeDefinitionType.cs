using System;
using System.ComponentModel;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using SCA = Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// MethodSolventTypeDefinitionType class for pump driver type.
    /// </summary>
    public sealed class MethodSolventTypeDefinitionType : MethodPart, IMethodSolventTypeDefinition
    {

        /// <summary>
        /// The m_solvent type ID.
        /// </summary>
        private int m_solventTypeID;

        /// <summary>
        /// The m_solvent name.
        /// </summary>
        private string m_solventName;

        /// <summary>
        /// The m_compress values.
        /// </summary>
        private readonly BindingList<int> m_compressValues = new BindingList<int>();

        /// <summary>
        /// The m_thermal expansion.
        /// </summary>
        private readonly MethodThermalExpansionType m_thermalExpansion;

        /// <summary>
        /// Initializes a new instance of the MethodSolventTypeDefinitionType class.
        /// </summary>
        /// <param name="root">input root variable</param>
        /// <param name="type">input type variable</param>
        public MethodSolventTypeDefinitionType(PumpMethod root, DataType type)
            : base(root, type)
        {
            this.m_thermalExpansion = new MethodThermalExpansionType(root, type);

            // The compress list and thermal expansion are registered as nested parts, so the base
            // class takes them into account along with this object. The list is readonly and is
            // filled in place, never replaced.
            this.RegisterNestedScalarList(this.m_compressValues);

            this.RegisterNestedObject(this.m_thermalExpansion);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MethodSolventTypeDefinitionType"/> class.
        /// </summary>
        /// <param name="root">
        /// The root.
        /// </param>
        /// <param name="lower">
        /// The lower.
        /// </param>
        /// <param name="upper">
        /// The upper.
        /// </param>
        /// <param name="fullDefault">
        /// The full default.
        /// </param>
        /// <param name="defaultValue">
        /// The default value.
        /// </param>
        public MethodSolventTypeDefinitionType(
            PumpMethod root,
            MethodSolventTypeDefinitionType lower,
            MethodSolventTypeDefinitionType upper,
            MethodSolventTypeDefinitionType fullDefault,
            MethodSolventTypeDefinitionType defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
            // The thermal expansion limits are built from the matching child of each limit object,
            // so none of lower, upper, fullDefault or defaultValue may be null.
            this.m_thermalExpansion = new MethodThermalExpansionType(
                root, lower.ThermalExpansion, upper.ThermalExpansion, fullDefault.ThermalExpansion, defaultValue.ThermalExpansion);

            this.RegisterNestedScalarList(this.m_compressValues);

            this.RegisterNestedObject(this.m_thermalExpansion);
        }

        /// <summary>
        /// Gets or sets the solvent type ID.
        /// </summary>
        /// <value>The solvent type ID.</value>
        [SCA.NoLimitCheck(true)]
        [SCA.IncludeIntoReport(false)]
        public int SolventTypeID
        {
            get { return this.m_solventTypeID; }
            private set
            {
                if (value != this.m_solventTypeID)
                {
                    this.m_solventTypeID = value;
                    this.OnPropertyChanged("SolventTypeID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the solvent.
        /// </summary>
        /// <value>The name of the solvent.</value>
        public string SolventName
        {
            get
            {
                return this.m_solventName;
            }
            set
            {
                if (value != this.m_solventName)
                {
                    this.m_solventName = value;
                    // When infrastructure data is held, only the name changes; id, compress values
                    // and thermal expansion keep their old values.
                    if (!this.ContainsInfrastructureData)
                    {
                        SolventTypeDefinitionType def = ((PumpMethod)this.Root).SolventTypeDefinitions.FindSolventType(value);
                        if (def != null)
                        {
                            this.CopyFromSolventTypeDefinition(def);
                        }
                        else
                        {
                            // No library match for the new name: the first library entry's id,
                            // compressibility and thermal data are copied, but the assignment
                            // further down in that copy resets the name to the first entry's name,
                            // so the typed name is not kept. This needs at least one entry in
                            // SolventTypeArray, or indexing fails.
                            this.CopyFromSolventTypeDefinition(((PumpMethod)this.Root).SolventTypeDefinitions.SolventTypeArray[0]);
                        }
                    }

                    this.OnPropertyChanged("SolventName");
                }
            }
        }

        /// <summary>
        /// Gets the compress values.
        /// </summary>
        /// <value>The compress values.</value>
        [SCA.NoLimitCheck(true)]
        [SCA.IncludeIntoReport(false)]
        public BindingList<int> CompressValues
        {
            get
            {
                return this.m_compressValues;
            }
        }

        /// <summary>
        /// Gets the IMethodSolventTypeDefinition.CompressValues.
        /// </summary>
        IEnumerable<int> IMethodSolventTypeDefinition.CompressValues
        {
            get
            {
                // Values are yielded one at a time, so interface callers read the list but cannot
                // change the BindingList itself.
                foreach (int value in this.m_compressValues)
                {
                    yield return value;
                }
            }
        }

        /// <summary>
        /// Gets the thermal expansion.
        /// </summary>
        /// <value>The thermal expansion.</value>
        [SCA.NoLimitCheck(true)]
        [SCA.IncludeIntoReport(false)]
        public MethodThermalExpansionType ThermalExpansion
        {
            get
            {
                return this.m_thermalExpansion;
            }
        }

        /// <summary>
        /// Gets the IMethodSolventTypeDefinition.ThermalExpansion.
        /// </summary>
        IMethodThermalExpansion IMethodSolventTypeDefinition.ThermalExpansion
        {
            get
            {
                return this.ThermalExpansion;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is user defined type.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is user defined type; otherwise, <c>false</c>.
        /// </value>
        [SCA.NoLimitCheck(true)]
        public bool IsUserDefinedType
        {
            get
            {
                // An id of -1 marks a solvent the user defined and not a built-in type.
                return this.SolventTypeID == -1;
            }
        }

        /// <summary>
        /// The CreateSerializerObject.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.SolventTypeDefinitionType();
        }

        /// <summary>
        /// CopyFrom method.
        /// </summary>
        /// <param name="src">input src variable</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            MethodSolventTypeDefinitionType s = (MethodSolventTypeDefinitionType)src;

            // A solvent already in the library wins over the source's own values: the library id,
            // compress values and thermal data replace those carried by the source, and nothing is
            // added to the library.
            SolventTypeDefinitionType def = ((PumpMethod)this.Root).SolventTypeDefinitions.FindSolventType(s.SolventName);
            if (def != null)
            {
                this.CopyFromSolventTypeDefinition(def);
                return;
            }

            this.m_solventTypeID = s.SolventTypeID;
            this.m_solventName = s.SolventName;

            // Raised before the lists are copied; it is raised again at the end along with
            // SolventTypeID.
            this.OnPropertyChanged("SolventName");

            ListHelper.Copy(this.m_compressValues, s.CompressValues);

            this.m_thermalExpansion.CopyFrom(s.ThermalExpansion);

            // An unknown named solvent is added to the method library, so a later lookup by this
            // name finds it. An empty or null name is copied but never added.
            if (!String.IsNullOrEmpty(s.SolventName))
            {
                this.AddToSolventTypeDefinitions();
            }

            this.OnPropertyChanged("SolventTypeID");
            this.OnPropertyChanged("SolventName");
        }

        /// <summary>
        /// CopyFromSerializer method.
        /// </summary>
        /// <param name="serObj">input serObj variable</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.SolventTypeDefinitionType src = (Serializer.SolventTypeDefinitionType)serObj;

            // As in OnCopyFrom, a saved solvent whose name is found in the library takes the
            // library values, not the saved ones.
            SolventTypeDefinitionType def = ((PumpMethod)this.Root).SolventTypeDefinitions.FindSolventType(src.SolventName);
            if (def != null)
            {
                this.CopyFromSolventTypeDefinition(def);
                return;
            }

            this.m_solventTypeID = src.SolventTypeID;
            this.m_solventName = src.SolventName;

            ListHelper.Copy(this.m_compressValues, src.CompressValues);

            BusinessObject.FromSerObject(this.m_thermalExpansion, src.ThermalExpansion);

            // A loaded solvent the library lacks is added, so later name changes and copies in
            // this method can find it.
            if (!String.IsNullOrEmpty(src.SolventName))
            {
                this.AddToSolventTypeDefinitions();
            }

            this.OnPropertyChanged("SolventTypeID");
            this.OnPropertyChanged("SolventName");
        }
        

        /// <summary>
        /// CopyToSerializer method.
        /// </summary>
        /// <param name="serObj">input serObj variable</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.SolventTypeDefinitionType dst = (Serializer.SolventTypeDefinitionType)serObj;

            dst.SolventTypeID = this.SolventTypeID;
            // ToSerString is used on the name because m_solventName can be null when no solvent
            // was chosen.
            dst.SolventName = this.SolventName.ToSerString();
            dst.CompressValues = ListHelper.CopyToSerializer(this.CompressValues);
            dst.ThermalExpansion = this.ThermalExpansion.ToSerObject<Serializer.ThermalExpansionType>();
        }

        /// <summary>
        /// CopyFromSolventTypeDefinition method.
        /// </summary>
        /// <param name="src">input src variable</param>
        public void CopyFromSolventTypeDefinition(ISolventTypeDefinition src)
        {
            // Goes through the property setter, so SolventTypeID change events are raised only
            // when the id differs. The name is written to the field directly, so the library
            // lookup in the SolventName setter does not run again.
            this.SolventTypeID = src.SolventTypeID;
            this.m_solventName = src.SolventName;
            this.OnPropertyChanged("SolventName");

            ListHelper.Copy(this.CompressValues, src.CompressValues);
            // Only FRO, FDEL and FDR are copied one by one into the existing ThermalExpansion
            // object, which stays registered as a nested object.
            this.ThermalExpansion.FRO = src.ThermalExpansion.FRO;
            this.ThermalExpansion.FDEL = src.ThermalExpansion.FDEL;
            this.ThermalExpansion.FDR = src.ThermalExpansion.FDR;
        }

        /// <summary>
        /// AddToSolventTypeDefinitions method.
        /// </summary>
        private void AddToSolventTypeDefinitions()
        {
            // A separate library entry is built with copied values, so later edits to this method
            // part do not change the library entry. The caller must check first that the name is
            // not already listed, or a duplicate is added.
            SolventTypeDefinitionType t = new SolventTypeDefinitionType();

            t.SolventName = this.SolventName;
            t.SolventTypeID = this.SolventTypeID;
            t.ThermalExpansion.FDEL = this.ThermalExpansion.FDEL;
            t.ThermalExpansion.FDR = this.ThermalExpansion.FDR;
            t.ThermalExpansion.FRO = this.ThermalExpansion.FRO;
            ListHelper.Copy(t.CompressValues, this.CompressValues);

            ((PumpMethod)this.Root).SolventTypeDefinitions.SolventTypeArray.Add(t);
        }
    }
}
