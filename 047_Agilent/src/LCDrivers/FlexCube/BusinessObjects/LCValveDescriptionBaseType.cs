/*
 * Holds the descriptive data of one LC valve as a bindable business object: its header, base kind,
 * pressure limit, port and position counts, chemicals type, icon key, and per-position resource
 * keys and descriptions. Each setter raises a change notification only when the value differs.
 * Images and display text are not stored but looked up in LCValveResources on every read, using
 * the stored keys and counts. Copying runs either from another instance field by field, or from
 * the serializer type, where the enum is translated through MapEnum and position descriptions are
 * rebuilt by resolving the copied resource keys.
 */
using System;
using System.Text;
using System.ComponentModel;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseSerializer;
using Agilent.LCDrivers.FlexCube.Serializer;
using Agilent.LCDrivers.FlexCube;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;


namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Sealed, so the cast in OnCopyFrom succeeds only for an instance of exactly this class; any
    /// other IBusinessObject raises InvalidCastException.
    /// </summary>
    public sealed class LCValveDescriptionBaseType : BusinessObject, ILCValveDescriptionBaseType
    {
        /// <summary>
        /// Resource key used by ValveImage when no icon key is set, or when the set key has no
        /// matching resource.
        /// </summary>
        private const string DEFAULT_IMAGE = "Image_Default";

        private LCValveBaseEnum m_baseEnumField;

#pragma warning disable 649
        private string m_defaultIconStringResourceField;
#pragma warning restore 649

        private string m_headerField;

        private double m_maxPressureField;

        private int m_portsField;

        private int m_positionsField;

        private string m_chemicalsTypeField;

#pragma warning disable 649
        private BindingList<string> m_defaultPositionStringResourceField;
#pragma warning restore 649

        /// <summary>
        /// Both list fields are created in the constructor, so they are non-null after construction
        /// unless a setter assigns null.
        /// </summary>
        private BindingList<string> m_defaultPositionDescriptionField;

        public LCValveDescriptionBaseType()
        {
            m_defaultPositionDescriptionField = new BindingList<string>();
            m_defaultPositionStringResourceField = new BindingList<string>();

            // Both lists are registered with the base class right after creation; the copy methods
            // fill these same instances through ListHelper.Copy rather than assigning new lists.
            RegisterNestedScalarList(m_defaultPositionDescriptionField);
            RegisterNestedScalarList(m_defaultPositionStringResourceField);
        }

        #region ILCValveDescriptionBaseType Members

        public string Header
        {
            get { return m_headerField; }
            set
            {
                // String comparison is by value, so assigning an equal header raises no
                // PropertyChanged; every setter here follows this pattern.
                if (m_headerField != value)
                {
                    m_headerField = value;
                    OnPropertyChanged("Header");
                }
            }
        }

        public LCValveBaseEnum BaseEnum
        {
            get { return m_baseEnumField; }
            set
            {
                if (m_baseEnumField != value)
                {
                    m_baseEnumField = value;
                    OnPropertyChanged("BaseEnum");
                }
            }
        }

        public double MaxPressure
        {
            get { return m_maxPressureField; }
            set
            {
                // Since NaN != NaN is true, assigning NaN raises a change notification every time,
                // even when the stored value is already NaN.
                if (m_maxPressureField != value)
                {
                    m_maxPressureField = value;
                    OnPropertyChanged("MaxPressure");
                }
            }
        }

        public int Ports
        {
            get { return m_portsField; }
            set
            {
                if (m_portsField != value)
                {
                    m_portsField = value;
                    OnPropertyChanged("Ports");
                }
            }
        }

        public int Positions
        {
            get { return m_positionsField; }
            set
            {
                if (m_positionsField != value)
                {
                    m_positionsField = value;
                    OnPropertyChanged("Positions");
                }
            }
        }

        public string ChemicalsType
        {
            get { return m_chemicalsTypeField; }
            set
            {
                if (m_chemicalsTypeField != value)
                {
                    m_chemicalsTypeField = value;
                    OnPropertyChanged("ChemicalsType");
                }
            }
        }

        public string DefaultIconStringResource
        {
            get { return m_defaultIconStringResourceField; }
            set
            {
                if (m_defaultIconStringResourceField != value)
                {
                    m_defaultIconStringResourceField = value;
                    OnPropertyChanged("DefaultIconStringResource");
                }
            }
        }
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public object ValveImage
        {
            get
            {
                // A null key skips the lookup, because ResourceManager.GetObject throws
                // ArgumentNullException for a null name. An unknown key returns null and also
                // falls through to the default image.
                object tempObject = DefaultIconStringResource == null ? null : Resources.LCValveResources.ResourceManager.GetObject(DefaultIconStringResource);
                if (tempObject == null)
                {
                    return Resources.LCValveResources.ResourceManager.GetObject(DEFAULT_IMAGE);
                }
                return tempObject;
            }
        }

        public object GetValveImageOfPosition(int position)
        {
            String pattern = Resources.LCValveResources.String_Image_Position;
            // The key is formatted from the counts, not from the Pod enum: with Ports 6, Positions
            // 2 and position 1, placeholders {0}, {1} and {2} receive 6, 2 and 1.
            object tempObject = Resources.LCValveResources.ResourceManager.GetObject(String.Format(pattern, Ports, Positions, position));
            // Generic valves always get the icon image, even if a position-specific resource
            // exists. For other valves a missing position image also falls back to ValveImage,
            // which itself falls back to the default image.
            if (BaseEnum == LCValveBaseEnum.Generic || tempObject == null)
            {
                return ValveImage;
            }
            return tempObject;
        }

        public BindingList<string> DefaultPositionStringResource
        {
            get { return m_defaultPositionStringResourceField; }
            set
            {
                // This is a reference comparison, so assigning another list instance raises the
                // notification, while edits inside the current list never pass through this
                // setter.
                if (m_defaultPositionStringResourceField != value)
                {
                    m_defaultPositionStringResourceField = value;
                    OnPropertyChanged("DefaultPositionStringResource");
                }
            }
        }

        public BindingList<string> DefaultPositionDescription
        {
            get { return m_defaultPositionDescriptionField; }
            set
            {
                if (m_defaultPositionDescriptionField != value)
                {
                    m_defaultPositionDescriptionField = value;
                    OnPropertyChanged("DefaultPositionDescription");
                }
            }
        }

        #endregion
        public string DisplayValue
        {
            get
            {
                // Generic valves get one fixed resource text that carries no port, position or
                // pressure data.
                if (BaseEnum == LCValveBaseEnum.Generic)
                {
                    return String.Format(Resources.LCValveResources.String_ValveVersion_GenericValve);
                }
                // Positions, Ports, the localized chemicals type, MaxPressure and Header fill
                // placeholders {0} to {4} in that order. ChemicalsType is used as a resource key:
                // a null key makes GetString throw ArgumentNullException, and an unknown key
                // yields null, which Format prints as empty text.
                return String.Format(Resources.LCValveResources.String_ValveVersion, Positions, Ports, Resources.LCValveResources.ResourceManager.GetString(ChemicalsType), MaxPressure, Header);



            }

        }

        #region BusinessObject Members

        protected override object CreateSerializerObject()
        {
            // Creates the serializer counterpart, which the namespace prefix distinguishes from
            // this class of the same name.
            return new Serializer.LCValveDescriptionBaseType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Scalars are assigned through the setters, so each differing value raises its own
            // change notification on this object.
            LCValveDescriptionBaseType tempSrc = (LCValveDescriptionBaseType)src;
            Positions = tempSrc.Positions;
            Ports = tempSrc.Ports;
            ChemicalsType = tempSrc.ChemicalsType;
            MaxPressure = tempSrc.MaxPressure;
            BaseEnum = tempSrc.BaseEnum;
            Header = tempSrc.Header;
            DefaultIconStringResource = tempSrc.DefaultIconStringResource;
            // The lists are passed as copy targets, so the instances registered in the constructor
            // stay in place.
            ListHelper.Copy(DefaultPositionDescription, tempSrc.DefaultPositionDescription);
            ListHelper.Copy(DefaultPositionStringResource, tempSrc.DefaultPositionStringResource);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            // The base part is copied first, then the cast runs; a serializer object of any other
            // type throws InvalidCastException.
            base.OnCopyFromSerializer(serObj);
            Serializer.LCValveDescriptionBaseType tempObj = (Serializer.LCValveDescriptionBaseType)serObj;
            Positions = FromSerInt(tempObj.Positions);
            Ports = FromSerInt(tempObj.Ports);
            ChemicalsType = FromSerString(tempObj.ChemicalsType);
            MaxPressure = FromSerDouble(tempObj.MaxPressure);
            Header = FromSerString(tempObj.Header);
            DefaultIconStringResource = FromSerString(tempObj.DefaultIconStringResource);
            // Overload resolution picks the serializer-to-business MapEnum here, which throws
            // ArgumentException for any value outside its ten cases.
            BaseEnum = FromSerEnum<LCValveBaseEnum>(MapEnum(tempObj.BaseEnum));
            ListHelper.Copy(DefaultPositionStringResource, tempObj.DefaultPositionStringResource);
            // Descriptions are seeded from the serializer's resource key list, not from a separate
            // description list, so both lists start with the same count and contents.
            ListHelper.Copy(DefaultPositionDescription, tempObj.DefaultPositionStringResource);
            for (int i = 0; i < DefaultPositionDescription.Count; i++)
            {
                // Each key is replaced by its localized text from LCValveResources. A key without
                // a resource becomes null, and a null key makes GetString throw
                // ArgumentNullException.
                DefaultPositionDescription[i] = Resources.LCValveResources.ResourceManager.GetString(DefaultPositionDescription[i]);
            }
        }
        #endregion

        /// <summary>
        /// Maps each business enum value to the serializer value of the same name, one to one; any
        /// unlisted value throws ArgumentException.
        /// </summary>
        private Serializer.LCValveBaseEnum MapEnum(LCValveBaseEnum valveBaseEnum)
        {
            switch (valveBaseEnum)
            {
                case LCValveBaseEnum.Generic: return Serializer.LCValveBaseEnum.Generic;
                case LCValveBaseEnum.Pod_9_8: return Serializer.LCValveBaseEnum.Pod_9_8;
                case LCValveBaseEnum.Pod_6_2: return Serializer.LCValveBaseEnum.Pod_6_2;
                case LCValveBaseEnum.Pod_14_6: return Serializer.LCValveBaseEnum.Pod_14_6;
                case LCValveBaseEnum.Pod_13_12: return Serializer.LCValveBaseEnum.Pod_13_12;
                case LCValveBaseEnum.Pod_10_4: return Serializer.LCValveBaseEnum.Pod_10_4;
                case LCValveBaseEnum.Pod_10_2: return Serializer.LCValveBaseEnum.Pod_10_2;
                case LCValveBaseEnum.Pod_7_6: return Serializer.LCValveBaseEnum.Pod_7_6;
                case LCValveBaseEnum.Pod_8_2: return Serializer.LCValveBaseEnum.Pod_8_2;
                case LCValveBaseEnum.Pod_7_3: return Serializer.LCValveBaseEnum.Pod_7_3;
                default: throw new ArgumentException("Unknown enum value in Serializer.LCValveBaseEnum LCValveDescriptionBaseType.MapEnum(LCValveBaseEnum)", "valveBaseEnum");
            }
        }

        /// <summary>
        /// Inverse of the mapping above. A new enum member has to be added to both switches, or
        /// conversion in that direction throws.
        /// </summary>
        private LCValveBaseEnum MapEnum(Serializer.LCValveBaseEnum valveBaseEnum)
        {
            switch (valveBaseEnum)
            {
                case Serializer.LCValveBaseEnum.Generic: return LCValveBaseEnum.Generic;
                case Serializer.LCValveBaseEnum.Pod_9_8: return LCValveBaseEnum.Pod_9_8;
                case Serializer.LCValveBaseEnum.Pod_6_2: return LCValveBaseEnum.Pod_6_2;
                case Serializer.LCValveBaseEnum.Pod_14_6: return LCValveBaseEnum.Pod_14_6;
                case Serializer.LCValveBaseEnum.Pod_13_12: return LCValveBaseEnum.Pod_13_12;
                case Serializer.LCValveBaseEnum.Pod_10_4: return LCValveBaseEnum.Pod_10_4;
                case Serializer.LCValveBaseEnum.Pod_10_2: return LCValveBaseEnum.Pod_10_2;
                case Serializer.LCValveBaseEnum.Pod_7_6: return LCValveBaseEnum.Pod_7_6;
                case Serializer.LCValveBaseEnum.Pod_8_2: return LCValveBaseEnum.Pod_8_2;
                case Serializer.LCValveBaseEnum.Pod_7_3: return LCValveBaseEnum.Pod_7_3;
                default: throw new ArgumentException("Unknown enum value in LCValveBaseEnum LCValveDescriptionBaseType.MapEnum(Serializer.LCValveBaseEnum)", "valveBaseEnum");
            }
        }
    }
}
