/*
 * Records who created a pump data record, when, with what comment and on which module, as a
 * change-notifying business object that can be copied to and from a serializer form. The three
 * scalar setters store a value and raise OnPropertyChanged only when it differs from the stored
 * one, so copying from an equal object raises no events. The nested module is created with the
 * object, registered with the base once, and then filled in place by both copy-in paths rather
 * than replaced. Each copy override calls the base first and then casts its argument, so an
 * argument of another type throws InvalidCastException.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class CreateContextType : BusinessObject, ICreateContext
    {
        private string operatorNameField;
        private DateTime creationTimeField;
        private string commentField;
        /// <summary>
        /// Never reassigned, so the instance registered in the constructor is the same one that
        /// Module returns.
        /// </summary>
        private CreateContextTypeModule moduleField = new CreateContextTypeModule();

        public CreateContextType()
        {
            this.RegisterNestedObject(this.moduleField);
        }

        #region Properties

        /// <summary>
        /// Gets the OperatorName
        /// </summary>
        public string OperatorName { get { return this.operatorNameField; } set { if (value != this.operatorNameField) { this.operatorNameField = value; this.OnPropertyChanged("OperatorName"); } } }

        /// <summary>
        /// Gets the CreationTime
        /// </summary>
        public DateTime CreationTime { get { return this.creationTimeField; } set { if (value != this.creationTimeField) { this.creationTimeField = value; this.OnPropertyChanged("CreationTime"); } } }

        /// <summary>
        /// Gets the Comment
        /// </summary>
        public string Comment { get { return this.commentField; } set { if (value != this.commentField) { this.commentField = value; this.OnPropertyChanged("Comment"); } } }
        public CreateContextTypeModule Module { get { return this.moduleField; } }
        /// <summary>
        /// The interface view returns the same instance as Module, so a change made through either
        /// is seen through both.
        /// </summary>
        ICreateContextTypeModule ICreateContext.Module { get { return this.Module; } }
        #endregion

        protected override object CreateSerializerObject()
        {
            return new Serializer.CreateContextType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast comes after the base copy has already run, so a source of another type
            // fails here with InvalidCastException.
            var other = (CreateContextType)src;

            this.OperatorName = other.OperatorName;
            // DateTime inequality compares ticks only, so a value that differs just in Kind is not
            // stored and raises no change.
            this.CreationTime = other.CreationTime;
            this.Comment = other.Comment;
            // The module is filled through its own CopyFrom, which keeps the registered instance.
            this.Module.CopyFrom(other.Module);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.CreateContextType)serObj;

            // Strings pass through FromSerString on the way in, matching ToSerString on the way
            // out, while CreationTime is copied unchanged.
            this.OperatorName = BusinessObject.FromSerString(ser.OperatorName);
            this.CreationTime = ser.CreationTime;
            this.Comment = BusinessObject.FromSerString(ser.Comment);
            BusinessObject.FromSerObject(this.Module, ser.Module);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var ser = (Serializer.CreateContextType)serObj;

            ser.OperatorName = BusinessObject.ToSerString(this.OperatorName);
            ser.CreationTime = this.CreationTime;
            ser.Comment = BusinessObject.ToSerString(this.Comment);
            // Unlike the strings, the module is converted into a
            // Serializer.CreateContextTypeModule and attached to the parent serializer object.
            ser.Module = BusinessObject.ToSerObject<Serializer.CreateContextTypeModule>(this.Module);
        }
    }
}
