/*
 * Represents a free-text comment step in a sampler pretreatment program as a business object. It
 * holds one string and raises a change notification when that string changes. The base class copy
 * hooks move the string between business objects and to and from its serializer counterpart.
 * GetParameter renders it into the step's parameter text. Each copy override runs the base part
 * first and then handles Comment.
 */
using System;
using DriverBaseBO = Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class InstructionComment : LCBaseBO.PretreatmentInstrBaseType, IPTComment
    {
        #region members
        /// <summary>
        /// Holds the comment text. Only the Comment setter writes it, so every change passes the
        /// equality check and the notification.
        /// </summary>
        private string m_comment;
        #endregion

        #region construction
        public InstructionComment(SamplerPretreatment root, DataType type)
            : base(root, type)
        {
        }
        public InstructionComment(SamplerPretreatment root, InstructionComment lower, InstructionComment upper, InstructionComment fullDefault, InstructionComment defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }
        #endregion

        #region public properties
        public string Comment
        {
            get
            {
                return m_comment;
            }
            set
            {
                // Assigning the same text again raises no notification, so copying an unchanged
                // value is silent.
                if (m_comment != value)
                {
                    m_comment = value;
                    this.OnPropertyChanged(Properties.Settings.PropertyNameComment);
                }
            }
        }
        #endregion

        #region assign serializer to business object and vice versa

        protected override object CreateSerializerObject()
        {
            return new Serializer.InstructionComment();
        }
        /// <summary>
        /// The cast assumes src is an InstructionComment. Any other business object type throws
        /// InvalidCastException.
        /// </summary>
        protected override void OnCopyFrom(DriverBaseBO.IBusinessObject src)
        {
            // call base before doing own stuff - this triggers the calculation of the enable states - including the allowed transitions
            base.OnCopyFrom(src);

            // copy business object depending properties
            Comment = ((InstructionComment)src).Comment;
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // copy declared serializer properties
            Comment = DriverBaseBO.BusinessObject.FromSerString(((Serializer.InstructionComment)serObj).Comment);
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            // copy business object depending properties
            ((Serializer.InstructionComment)serObj).Comment = DriverBaseBO.BusinessObject.ToSerString(this.Comment);
        }
        #endregion

        #region protected methods
        protected override string GetParameter()
        {
            // String.Format treats a null Comment as an empty string, so a missing comment still
            // produces parameter text.
            return String.Format(Resources.SamplerPretreatmentResources.PT_InstructionComment_Parameter, Comment);
        }
        #endregion
    }
}
