/*
 * Holds the pump's emulation settings: an on/off flag, a model name and a nested ISET1Model with
 * that model's parameters. Three flags are chained. Changing Enabled sets ModelSpecified to match.
 * Any change to ModelSpecified or Model recomputes ISETV1ParameterSpecified, which is true only
 * when a model is specified and equals "EMULATIONV1.0". Each change of that flag asks the nested
 * model to update its current solvent combinations. The flags decide what OnCopyToSerializer
 * writes, and the order of assignments in the copy methods keeps them in step.
 */
using System;
using System.Collections.Generic;

using Agilent.LCDrivers.Pump.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Represents the EMULATION mode settings
    /// <para>Created on 7/27/2009</para>
    /// </summary>
    public sealed class EmulationModeType : MethodPart, IEmulationModeType
    {
        /// <summary>
        /// The only model value that turns on the nested parameters. It is also the value of the
        /// single entry offered by GetEmulationModelEnumStringList.
        /// </summary>
        private const string EmulationV10 = "EMULATIONV1.0";

        private readonly ISET1Model m_ISETV1ModelParameter;
        /// <summary>
        /// Normally recomputed by UpdateModelSelection from ModelSpecified and Model.
        /// </summary>
        private bool m_ISETV1ModelParameterSpecified;

        public static List<EnumerationValue> GetEmulationModelEnumStringList()
        {
            // Builds a new list on each call, with one entry pairing a localized display text and
            // the EMULATIONV1.0 value.
            return new List<EnumerationValue> {   
                new EnumerationValue(PumpMethodResources.EmulationModel_EmulationV10, EmulationV10)
            };
        }

        private void Init()
        {
            // ModelSpecified is brought in line first because the model selection reads it.
            UpdateModelSpecified();
            UpdateModelSelection();
        }

        public EmulationModeType(PumpMethod root, DataType type)
            : base(root, type)
        {
            // The nested model is created and registered before Init, because Init can reach
            // ISETV1Parameter through the ISETV1ParameterSpecified setter.
            m_ISETV1ModelParameter = new ISET1Model(root, type);
            RegisterNestedObject(m_ISETV1ModelParameter);
            Init();
        }

        public EmulationModeType(PumpMethod root, EmulationModeType lower, EmulationModeType upper, EmulationModeType fullDefault, EmulationModeType defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
            // Takes the nested parameters from each of the four template objects, so none of them
            // may be null.
            m_ISETV1ModelParameter = new ISET1Model(root, lower.ISETV1Parameter, upper.ISETV1Parameter, fullDefault.ISETV1Parameter, defaultValue.ISETV1Parameter);
            RegisterNestedObject(m_ISETV1ModelParameter);
            Init();
        }

        /// <summary>
        /// Gets/Sets the Emulation mode
        /// </summary>
        public bool Enabled
        {
            get { return m_enabled; }
            set
            {
                if (m_enabled != value)
                {
                    m_enabled = value;
                    UpdateModelSpecified();
                    OnPropertyChanged("Enabled");
                }
            }
        }
        private bool m_enabled;

        /// <summary>
        /// Gets/Sets the Emulation model 
        /// </summary>
        public string Model
        {
            get
            {
                return m_model;
            }
            set
            {
                if (m_model != value)
                {
                    m_model = value;
                    UpdateModelSelection();
                    OnPropertyChanged("Model");
                }
            }
        }
        private string m_model;

        public bool ModelSpecified
        {
            get
            {
                return m_modelSpecified;
            }
            set
            {
                if (m_modelSpecified != value)
                {
                    m_modelSpecified = value;
                    UpdateModelSelection();
                    OnPropertyChanged("ModelSpecified");
                }
            }
        }
        private bool m_modelSpecified;

        private void UpdateModelSpecified()
        {
            // For example, turning Enabled off makes ModelSpecified false, and that forces
            // ISETV1ParameterSpecified to false whatever Model holds.
            ModelSpecified = Enabled;
        }

        /// <summary>
        /// Gets the parameters of the EMULATIONV1.0 model
        /// </summary>
        public ISET1Model ISETV1Parameter { get { return m_ISETV1ModelParameter; } }
        IISET1Model IEmulationModeType.ISETV1Parameter { get { return m_ISETV1ModelParameter; } }

        public bool ISETV1ParameterSpecified
        {
            get { return m_ISETV1ModelParameterSpecified; }
            set
            {
                if (m_ISETV1ModelParameterSpecified != value)
                {
                    m_ISETV1ModelParameterSpecified = value;
                    ISETV1Parameter.UpdateCurrentSolventCombinations();
                    OnPropertyChanged("ISETV1ParameterSpecified");
                }
            }
        }

        private void UpdateModelSelection()
        {
            // With ModelSpecified true and Model "EMULATIONV1.0" the result is true. A null, empty
            // or different model, or ModelSpecified false, gives false. The comparison is ordinal
            // and case-sensitive.
            ISETV1ParameterSpecified = ModelSpecified && !string.IsNullOrEmpty(Model) && Model.Equals(EmulationV10);
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.EmulationModeType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            EmulationModeType srcT = (EmulationModeType)src;

            // The nested parameters are copied first. When setting Enabled and Model then toggles
            // ISETV1ParameterSpecified, the solvent update works on the copied values.
            this.ISETV1Parameter.CopyFrom(srcT.ISETV1Parameter);
            this.Enabled = srcT.Enabled;
            this.Model = srcT.Model;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.EmulationModeType ser = (Agilent.LCDrivers.Pump.Serializer.EmulationModeType)serObj;

            // With infrastructure data the serialized nested object is read as it is. Otherwise
            // this object's Default parameters, and whether the serialized nested object exists,
            // are passed along too.
            if (ContainsInfrastructureData)
            {
                BusinessObject.FromSerObject(this.ISETV1Parameter, ser.ISETV1Parameter);
            }
            else
            {
                BusinessObject.FromSerObject(this.ISETV1Parameter, ser.ISETV1Parameter, ((EmulationModeType)this.Default).ISETV1Parameter, ser.ISETV1Parameter != null);
            }

            // Enabled is set before Model so that ModelSpecified, used a few lines below, already
            // reflects the serialized Enabled value.
            this.Enabled = BusinessObject.FromSerBool(ser.Enabled);

            if (ContainsInfrastructureData)
            {
                this.Model = BusinessObject.FromSerString(ser.Model);
            }
            else
            {
                this.Model = BusinessObject.FromSerString(ser.Model, ((EmulationModeType)this.Default).Model, ModelSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.EmulationModeType ser = (Agilent.LCDrivers.Pump.Serializer.EmulationModeType)serObj;

            ser.Enabled = this.Enabled;
            // The model and the nested parameters are written together with their Specified flags,
            // which follow from Enabled and Model.
            ser.Model = BusinessObject.ToSerString(this.Model, ModelSpecified);
            ser.ISETV1Parameter = BusinessObject.ToSerObject<Agilent.LCDrivers.Pump.Serializer.ISET1Model>(this.ISETV1Parameter, ISETV1ParameterSpecified);
        }
    }
}
