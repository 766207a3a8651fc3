/*
 * Represents a timetable entry that switches automatic balance on or off. It holds one boolean,
 * copies it between business objects and to and from its serializer counterpart, and renders it as
 * one of two resource strings. Each copy hook calls the base version first, so the shared
 * timetable fields are handled before DoBalance.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Ser = Agilent.LCDrivers.Dad.Serializer;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    public sealed class ChangeBalance : TimeTableEntryBaseType, ITTChangeBalance
    {
        #region Private Variables

        private bool m_doBalance;

        #endregion

        #region Constructor

        public ChangeBalance(DadMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Builds an entry with its lower and upper limit objects and two default objects, all
        /// passed unchanged to the base constructor.
        /// </summary>
        public ChangeBalance(DadMethod root, ChangeBalance lower, ChangeBalance upper, 
            ChangeBalance fullDefault, ChangeBalance defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        #endregion

        #region Business Object Properties

        public bool DoBalance
        {
            get { return m_doBalance; }
            set
            {
                // The comparison means PropertyChanged fires only on a real change, so assigning
                // the same value during a copy notifies no listeners.
                if (m_doBalance != value)
                {
                    m_doBalance = value;
                    OnPropertyChanged("DoBalance");
                }
            }
        }

        #endregion

        #region Base API Implementation

        protected override object CreateSerializerObject()
        {
            return new Ser.ChangeBalance();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            DoBalance = ((ChangeBalance)src).DoBalance;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The serializer's DoBalance goes through the base FromSerBool helper before it
            // reaches the property setter.
            DoBalance = FromSerBool(((Ser.ChangeBalance)serObj).DoBalance);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Ser.ChangeBalance)serObj).DoBalance = DoBalance;
        }

        /// <summary>
        /// A bool has only two states, so every entry maps to exactly one of the two resource
        /// texts: true gives the auto text and false the no-auto text.
        /// </summary>
        protected override string GetParameter()
        {
            if (DoBalance)
            {
                return DadMethodResources.TT_ChangeBalance_Parameter_Auto;
            }

            return DadMethodResources.TT_ChangeBalance_Parameter_NoAuto;
        }

        #endregion
    }
}
