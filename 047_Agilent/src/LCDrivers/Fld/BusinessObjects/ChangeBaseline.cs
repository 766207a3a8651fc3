/*
 * Holds one time-table entry whose only setting is a baseline behaviour mode, and keeps that value
 * in step with a matching serializer object and with a display string. Each hook calls its base
 * version first, so base fields are handled before this entry adds its own value. The same
 * Helper.MapBaselineBehavior call converts the mode in both directions.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    public sealed class ChangeBaseline : TimeTableEntryBaseType, ITTChangeBaseline
    {
        /// <summary>
        /// Backing value for BaselineVariables. Only the setter writes it, so every real change
        /// raises a notification.
        /// </summary>
        private BaselineBehaviourModeEnum m_baselineVariables;

        public ChangeBaseline(FldMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        public ChangeBaseline(FldMethod root, ChangeBaseline lower, ChangeBaseline upper, ChangeBaseline fullDefault, ChangeBaseline defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        public BaselineBehaviourModeEnum BaselineVariables
        {
            get
            {
                return m_baselineVariables;
            }

            set
            {
                // Equal values return early, so reassigning the current mode raises no
                // PropertyChanged.
                if (m_baselineVariables != value)
                {
                    m_baselineVariables = value;
                    OnPropertyChanged("BaselineVariables");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Fld.Serializer.ChangeBaseline();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // A source of any other type makes this cast throw InvalidCastException, after the
            // base copy has already run.
            ChangeBaseline data = (ChangeBaseline)src;
            this.BaselineVariables = data.BaselineVariables;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Fld.Serializer.ChangeBaseline ser = (Agilent.LCDrivers.Fld.Serializer.ChangeBaseline)serObj;
            // The serializer value is mapped by Helper first, and only the mapped result is handed
            // to FromSerEnum.
            this.BaselineVariables = FromSerEnum<BaselineBehaviourModeEnum>(Helper.MapBaselineBehavior(ser.BaselineVariables));
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Fld.Serializer.ChangeBaseline ser = (Agilent.LCDrivers.Fld.Serializer.ChangeBaseline)serObj;
            ser.BaselineVariables = Helper.MapBaselineBehavior(this.BaselineVariables);
        }

        protected override string GetParameter()
        {
            ResourceMapper mapper = new ResourceMapper(FldMethodResources.ResourceManager);
            // A new ResourceMapper is built on each call. Its text for the current mode becomes
            // argument 0 of the resource format string.
            return String.Format(FldMethodResources.TT_ChangeBaseline_Parameter, mapper.GetEnumValue(BaselineVariables));
        }
    }
}
