using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Pretreatment: Comment instruction.
    /// </summary>
    public sealed class InstructionComment :
        PretreatmentInstrBaseType,
        IPTComment
    {
        /// <summary>
        /// Define member variable for 'Comment' attribute.
        /// </summary>
        private string m_comment;                                // Comment

        /// <summary>
        /// Create object with default values.
        /// </summary>
        /// <param name="root"> Root object of the commands tree.</param>
        /// <param name="type"> The type of the data this object can hold.</param>
        public InstructionComment(SamplerPretreatment root, PretreatmentPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Create object with limits, fulldefault, and default values.
        /// </summary>
        public InstructionComment(SamplerPretreatment root, InstructionComment lower, InstructionComment upper,
                               InstructionComment fullDefault, InstructionComment defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        /// <summary>
        /// Gets or sets the acutal 'Comment' value.
        /// </summary>
        /// <value>
        /// The actual 'Comment' value.
        /// </value>
        public string Comment
        {
            get
            {
                return m_comment;
            }
            set
            {
                // Strings compare by value, so the event fires only when the text really changes.
                // Null and empty text count as different values.
                if (m_comment != value)
                {
                    m_comment = value;
                    OnPropertyChanged("Comment");
                }
            }
        }

        /// <summary>   
        /// When overriden in derived classes create derived serializer object and return him.
        /// </summary>
        /// <returns> The created serializer object. </returns>
        protected override object CreateSerializerObject()
        {
            // Must return the type that OnCopyToSerializer and OnCopyFromSerializer cast serObj
            // to. Any other type makes those casts throw InvalidCastException.
            return new Serializer.InstructionComment();
        }
        #region LUN
        /// <summary>
        /// Copy instruction specific business object data from src to destination object.
        /// Overrides standard CopyFrom method.
        /// </summary>
        /// <param name="src">Source object that will be copied.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The source must be an InstructionComment, otherwise this cast throws
            // InvalidCastException.
            InstructionComment obj = (InstructionComment)src;
            // Goes through the setter, so PropertyChanged for "Comment" fires on this object only
            // when the copied text differs.
            Comment = obj.Comment;
        }
        #endregion // LUN
        #region Serializer handling

        /// <summary>
        /// Copy instruction specific business object data from serializer to business object.
        /// Overrides standard CopyFromSerializer method.
        /// </summary>
        /// <param name="serObj">Serializer type object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The stored text is read through FromSerString, which pairs with the ToSerString used
            // when writing. Change both together to keep a load after a save returning the same
            // comment.
            Comment = BusinessObject.FromSerString(((Serializer.InstructionComment)serObj).Comment);
        }

        /// <summary>
        /// Copy instruction specific business object data from business object to serializer.
        /// Overrides standard CopyToSerializer  method.
        /// </summary>
        /// <param name="serObj">Serializer type object.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            // Copy prepared Comment value from it's temporary presentation
            ((Serializer.InstructionComment)serObj).Comment = BusinessObject.ToSerString(Comment);
        }
        #endregion

        /// <summary>
        /// Formats parameter.
        /// </summary>
        /// <returns>Formatted parameter</returns>
        protected override string GetParameter()
        {
            // The comment fills placeholder {0} of the resource format. A null comment is
            // formatted as empty text.
            string comment = string.Format(
                SamplerPretreatmentResources.PT_InstructionComment_Parameter,
                Comment
                );
            return comment;
        }
    }
}
