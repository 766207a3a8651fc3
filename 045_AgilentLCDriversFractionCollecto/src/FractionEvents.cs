/*
 * Describes what a fraction detection event carries. Each FractionInfo, fixed at construction,
 * marks a fraction's start or end with a target module description and a time, and the event
 * arguments gather any number of them.
 */
using System;
using System.Collections.Generic;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    public class FractionInfo
    {
        /// <summary>
        /// DropStart and DropEnd share the values of BeginnOfFraction and EndOfFraction, so they
        /// compare equal, and converting a value to text may yield either name.
        /// </summary>
        public enum EnumFractionType { BeginnOfFraction, EndOfFraction,
            // Names the fraction collector driver uses for the drop start and end of a fraction.
            DropStart = BeginnOfFraction, DropEnd = EndOfFraction };
        
        private EnumFractionType m_fractionType = new EnumFractionType();
        private string m_targetModuleDescription;
        private double m_fractionTime;

        public FractionInfo(EnumFractionType fractionType, string targetModuleDescription, double fractionTime)
        {
            m_fractionType = fractionType;
            m_targetModuleDescription = targetModuleDescription;
            m_fractionTime = fractionTime;
        }

        public EnumFractionType FractionType
        { get { return m_fractionType; } }

        public string TargetModuleDescription
        { get { return m_targetModuleDescription; } }

        public double FractionTime
        { get { return m_fractionTime; } }
    }

    public class FractionDetectedEventArgs : EventArgs
    {
        private List<FractionInfo> m_fractionInfoList;

        /// <summary>
        /// The list starts empty and has no setter, so it is never null, and the event source fills
        /// it through FractionInfoList.
        /// </summary>
        public FractionDetectedEventArgs()
        {
            m_fractionInfoList = new List<FractionInfo>();
        }

        public List<FractionInfo> FractionInfoList
        { get { return m_fractionInfoList; } }
    }
}
