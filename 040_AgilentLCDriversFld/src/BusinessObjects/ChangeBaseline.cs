/*
 * Holds one timetable entry that sets the baseline behaviour mode, kept in a single enum field.
 * The value moves in three ways: it is copied from another entry of this type, read from or
 * written to a Serializer.ChangeBaseline object after the base class step, and turned into
 * parameter text through a resource lookup. Each copy method runs its base version first and then
 * casts its argument to the concrete type, so an argument of any other type throws
 * InvalidCastException.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;
using Agilent.LCDrivers.Fld.Serializer;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    public sealed class ChangeBaseline : TimeTableEntryBaseType, ITTChangeBaseline
    {
        BaselineBehaviourModeEnum m_baselineVariables;

        public ChangeBaseline(FldMethod root, MethodPart.DataType type) : base(root, type) { }
        /// <summary>
        /// Passes the four reference instances straight to the base constructor; this class keeps
        /// no reference to them itself.
        /// </summary>
        public ChangeBaseline(FldMethod root, ChangeBaseline lower, ChangeBaseline upper, ChangeBaseline fullDefault, ChangeBaseline defaultData) : base(root, lower, upper, fullDefault, defaultData) { }

        public BaselineBehaviourModeEnum BaselineVariables
        {
            get { return m_baselineVariables; }
            set
            {
                // The notice is raised only on a real change, so assigning the same mode twice
                // notifies once.
                if (m_baselineVariables != value)
                {
                    m_baselineVariables = value;
                    OnPropertyChanged("BaselineVariables");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            // OnCopyFromSerializer and OnCopyToSerializer cast to this exact type, so the object
            // created here must stay in step with those casts.
            return new Serializer.ChangeBaseline();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ChangeBaseline ch = (ChangeBaseline)src;

            BaselineVariables = ch.BaselineVariables;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.ChangeBaseline ch = (Serializer.ChangeBaseline)serObj;

            // The serialized value first goes through Helper.MapBaselineBehavior and then
            // FromSerEnum turns it into the business enum; writing calls the same helper with the
            // business value.
            BaselineVariables = BusinessObject.FromSerEnum<BaselineBehaviourModeEnum>(Helper.MapBaselineBehavior(ch.BaselineVariables));
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ChangeBaseline ch = (Serializer.ChangeBaseline)serObj;

            ch.BaselineVariables = Helper.MapBaselineBehavior(BaselineVariables);
        }

        protected override string GetParameter()
        {
            // A new mapper is built on every call, and GetEnumValue supplies the resource text for
            // the current mode as the only format argument.
            ResourceMapper mapper = new ResourceMapper(FldMethodResources.ResourceManager);
            return string.Format(FldMethodResources.TT_ChangeBaseline_Parameter,
                                 mapper.GetEnumValue(BaselineVariables));
        }
    }
}
