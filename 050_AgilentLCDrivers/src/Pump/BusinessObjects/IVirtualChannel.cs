#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.LCDrivers.Pump.Serializer;
    
    
    /// <summary>
    /// Virtual Channel for methods
    /// We assume that the pump supports 4 solvent channels but in
    /// reality a 2-channel unit  uses channel A and B only
    /// </summary>
    public partial interface IVirtualChannel : Agilent.DriverBase.DriverBaseBO.IMethodPart
    {
        /// <summary>
        /// The solvent channel A, B, C, D
        /// </summary>
        SolventChannelEnum Channel
        {
            // A two-channel pump uses only Channel_A and Channel_B, although all four values can
            // be set.
            get;
            set;
        }

        /// <summary>
        /// virtual Channel could be not blank, Solvent 1..4 or Solvent 1..4 +Additive
        /// </summary>
        VirtualChannelEnum VirtualSolventChannel
        {
            // The Additive values are the ones that need Name and the concentration members below.
            get;
            set;
        }

        /// <summary>
        /// There are no comments for ExtendedSolventType.
        /// </summary>
        IMethodExtendedSolvent ExtendedSolventType
        {
            get;
        }

        /// <summary>
        /// There are no comments for ExtendedSolventTypeDescription.
        /// </summary>
        string ExtendedSolventTypeDescription
        {
            get;
        }

        /// <summary>
        /// Channel Name: Not empty if Solvent-Channel1 or 2 + Additive is used.
        /// </summary>
        string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Concentration of additive in Solvent
        /// </summary>
        double StockConcentration
        {
            // Check StockConcentrationSpecified; an unset value cannot be told apart from zero.
            get;
            set;
        }

        /// <summary>
        /// StockConcentration has been set and is specified; otherwise false.
        /// </summary>
        bool StockConcentrationSpecified
        {
            get;
        }

        /// <summary>
        /// Concentration of additive in Solvent+ additive now - used.
        /// </summary>
        double FinalConcentration
        {
            // Check FinalConcentrationSpecified before use.
            get;
            set;
        }

        /// <summary>
        /// FinalConcentration has been set and is specified; otherwise false.
        /// </summary>
        bool FinalConcentrationSpecified
        {
            get;
        }

        /// <summary>
        /// Determines whether the additive concentration is given in Percent or Mol.
        /// </summary>
        ConcentrationMode ConcentrationMode
        {
            // Percent or Mol sets how both concentrations read; check ConcentrationModeSpecified
            // first.
            get;
            set;
        }

        /// <summary>
        /// ConcentrationMode has been set and is specified; otherwise false.
        /// </summary>
        bool ConcentrationModeSpecified
        {
            get;
        }

        /// <summary>
        /// FormatString of the StockConcentration attribute in display unit.
        /// </summary>
        string StockConcentration_FormatString
        {
            get;
        }

        /// <summary>
        /// InputMask of the StockConcentration attribute in display unit.
        /// </summary>
        string StockConcentration_InputMask
        {
            get;
        }

        /// <summary>
        /// Unit of the StockConcentration attribute.
        /// </summary>
        string StockConcentration_Unit
        {
            get;
        }

        /// <summary>
        /// FormatString of the FinalConcentration attribute in display unit.
        /// </summary>
        string FinalConcentration_FormatString
        {
            get;
        }

        /// <summary>
        /// InputMask of the FinalConcentration attribute in display unit.
        /// </summary>
        string FinalConcentration_InputMask
        {
            get;
        }

        /// <summary>
        /// Unit of the FinalConcentration attribute.
        /// </summary>
        string FinalConcentration_Unit
        {
            get;
        }
    }
}

#pragma warning restore 1591
